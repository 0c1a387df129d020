/*
 * Serves as the base form for the game's screens. Init fetches the shared GameView, Draw paints up
 * to four soft-key labels along the bottom strip, and SetSoftLabel replaces all four at once. YEN
 * formats money with thousands separators, followed by the currency name chosen in AppData's
 * config.
 */
using bririlin.unity.form;
using bririlin.unity.ui;
using bririlin.unity.util;
using main;
using surface;

namespace form
{
	public class MyFormBase : FormBase
	{
		public MyFormBase(int id) : base(id)
		{
		}

		public override bool Init()
		{
			this.view_ = GameView.GetInstance();
			return true;
		}

		public override void Draw(Graphics g)
		{
			for (int i = 0; i < this.softLabels_.Length; i++)
			{
				// Only labels whose length is above zero are drawn; label i is centred at
				// SOFT_LABEL_X[i], so the slots run left, right, centre-left, centre-right.
				if (StringEx.Length(this.softLabels_[i]) > 0)
				{
					g.SetColor(0, 0, 0);
					g.FillRect(MyFormBase.SOFT_LABEL_X[i] - 30, 226, 60, 14);
					g.SetColor(255, 255, 255);
					g.DrawString(this.softLabels_[i], MyFormBase.SOFT_LABEL_X[i], 227, MyFormBase.CENTER);
				}
			}
		}

		public void SetSoftLabel(string label1, string label2, string label3, string label4)
		{
			this.softLabels_ = new string[]
			{
				label1,
				label2,
				label3,
				label4
			};
		}

		public static string LT(string text)
		{
			return text;
		}

		public static string YEN(int money)
		{
			int currency = AppData.GetInstance().config_[SubForm.CONFIG_CURRENCY];
			return GameForm.JG(money) + SubForm.CONFIG_VALUE_NAMES[SubForm.CONFIG_CURRENCY][currency];
		}

		public const int TITLE_HEIGHT = 16;

		public const int CENTER = Graphics.CENTER;

		public const int RIGHT = Graphics.RIGHT;

		private static readonly int[] SOFT_LABEL_X = new int[]
		{
			30,
			210,
			90,
			150
		};

		protected GameView view_;

		private string[] softLabels_ = new string[4];
	}
}
