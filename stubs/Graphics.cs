// Stand-in for the bririlin.unity renderer: it draws no pixels. Each drawing call of a frame is
// recorded as one line of text in screen coordinates (the origin applied), with the current colour.
using System.Collections.Generic;
using System.Globalization;

namespace bririlin.unity.ui
{
	public class Graphics
	{
		public const int LEFT = 0;

		public const int CENTER = 1;

		public const int RIGHT = 2;

		private static readonly string[] ANCHOR_NAMES = new string[]
		{
			"left",
			"center",
			"right"
		};

		private static float imageExpand_ = 1f;

		private readonly List<string> lines_ = new List<string>();

		private int originX_;

		private int originY_;

		private int color_;

		public static int GetColorOfRGB(int r, int g, int b)
		{
			return (r & 255) << 16 | (g & 255) << 8 | (b & 255);
		}

		public static void SetImageExpand(float expand)
		{
			Graphics.imageExpand_ = expand;
		}

		public void SetOrigin(int x, int y)
		{
			this.originX_ = x;
			this.originY_ = y;
		}

		public int GetOriginX()
		{
			return this.originX_;
		}

		public int GetOriginY()
		{
			return this.originY_;
		}

		public void SetColor(int r, int g, int b)
		{
			this.color_ = Graphics.GetColorOfRGB(r, g, b);
		}

		public void FillRect(int x, int y, int w, int h)
		{
			this.Record("FillRect " + this.At(x, y) + " " + w + "x" + h);
		}

		public void DrawString(string s, int x, int y)
		{
			this.DrawString(s, x, y, Graphics.LEFT);
		}

		public void DrawString(string s, int x, int y, int anchor)
		{
			this.Record("DrawString \"" + s + "\" " + this.At(x, y) + " " + Graphics.ANCHOR_NAMES[anchor]);
		}

		public void DrawImage(Image image, float x, float y, int sx, int sy, int w, int h)
		{
			string px = (x + this.originX_).ToString(CultureInfo.InvariantCulture);
			string py = (y + this.originY_).ToString(CultureInfo.InvariantCulture);
			this.Record("DrawImage " + image + " [" + sx + "," + sy + " " + w + "x" + h + "] " + px + "," + py);
		}

		public void SetClip(int x, int y, int w, int h)
		{
			this.Record("SetClip " + this.At(x, y) + " " + w + "x" + h);
		}

		public void ClearClip()
		{
			this.Record("ClearClip");
		}

		public List<string> GetLines()
		{
			return this.lines_;
		}

		private string At(int x, int y)
		{
			return (x + this.originX_) + "," + (y + this.originY_);
		}

		private void Record(string call)
		{
			this.lines_.Add(call + " #" + this.color_.ToString("x6"));
		}
	}

	// Placeholder art: a name and a size, no pixels.
	public class Image
	{
		private readonly string name_;

		public readonly int width;

		public readonly int height;

		public Image(string name, int width, int height)
		{
			this.name_ = name;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return this.name_;
		}
	}
}
