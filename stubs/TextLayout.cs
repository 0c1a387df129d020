// Replacement for bririlin.unity's text layout: text broken into lines to fit a box, revealed over time.
using System.Text;
using java.lang;

namespace bririlin.unity.ui.component
{
	public class TextLayout
	{
		private const int FONT_HEIGHT = 12;

		private float width_;

		private float height_;

		private int speed_;

		private int color_;

		private int lineSpace_;

		private string text_ = string.Empty;

		private long startTime_;

		private bool flushed_;

		public void SetSize(float width, float height)
		{
			this.width_ = width;
			this.height_ = height;
		}

		public void SetSpeed(int charactersPerSecond)
		{
			this.speed_ = charactersPerSecond;
		}

		public void SetColor(int color)
		{
			this.color_ = color;
		}

		public void SetLineSpace(int lineSpace)
		{
			this.lineSpace_ = lineSpace;
		}

		public void SetText(string text)
		{
			this.text_ = text;
			this.startTime_ = JSystem.CurrentTimeMillis();
			this.flushed_ = false;
		}

		public void Flush()
		{
			this.flushed_ = true;
		}

		public void Draw(Graphics g, int x, int y)
		{
			int shown = this.text_.Length;
			if (!this.flushed_)
			{
				long revealed = (JSystem.CurrentTimeMillis() - this.startTime_) * this.speed_ / 1000L;
				shown = (int)System.Math.Min(shown, revealed);
			}
			g.SetColor(this.color_ >> 16 & 255, this.color_ >> 8 & 255, this.color_ & 255);
			int lineHeight = FONT_HEIGHT + this.lineSpace_;
			int lineY = y;
			int lineWidth = 0;
			StringBuilder line = new StringBuilder();
			for (int i = 0; i <= shown; i++)
			{
				char c = (i < shown) ? this.text_[i] : '\n';
				int w = (c < 256 || (c >= '\uff61' && c <= '\uff9f')) ? 6 : 12;
				if (c == '\n' || c == '\t' || lineWidth + w > this.width_)
				{
					if (lineY - y + FONT_HEIGHT > this.height_)
					{
						return;
					}
					if (line.Length > 0)
					{
						g.DrawString(line.ToString(), x, lineY);
					}
					lineY += lineHeight;
					line.Clear();
					lineWidth = 0;
					if (c == '\n' || c == '\t')
					{
						continue;
					}
				}
				line.Append(c);
				lineWidth += w;
			}
		}
	}
}
