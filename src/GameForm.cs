/*
 * Provides the main game form and static drawing helpers that paint windows, boxes, scroll bars,
 * characters and speech balloons through the Graphics passed in, placing things for a
 * 240-pixel-wide screen. Character sprites are cut from sheets in 16-by-24 cells, and a 16-by-16
 * face is drawn over the top of the body cell. The three balloon helpers share DrawBalloon for the
 * frame and tail and differ only in what they put inside. The public static fields hold shared
 * game and display state; Program can set any int or string field, or an array of them, by name
 * from the command line.
 */
using System.Globalization;
using bririlin.unity.ui;

namespace form
{
	public class GameForm : MyFormBase
	{
		public GameForm() : base(2)
		{
		}

		public static void DrawWindow(Graphics g, int w, int h, int type, string title)
		{
			// Centres the window in a 240-by-240 area: a 200 by 100 window starts at x 20, y 70.
			int x = (240 - w) / 2;
			int y = (240 - h) / 2;
			g.SetColor(40, 40, 90);
			g.FillRect(x, y, w, h);
			g.SetColor(245, 245, 235);
			g.FillRect(x + 2, y + MyFormBase.TITLE_HEIGHT, w - 4, h - MyFormBase.TITLE_HEIGHT - 2);
			g.SetColor(255, 255, 255);
			g.DrawString(title, 120, y + 2, MyFormBase.CENTER);
		}

		public static void DrawBox(Graphics g, int x1, int y1, int x2, int y2)
		{
			g.SetColor(40, 40, 90);
			g.FillRect(x1, y1, x2 - x1, y2 - y1);
			g.SetColor(255, 255, 255);
			g.FillRect(x1 + 1, y1 + 1, x2 - x1 - 2, y2 - y1 - 2);
		}

		public static void DrawScrollBarY(Graphics g, int x, int y, int h, int w, int pos, int max)
		{
			g.SetColor(200, 200, 200);
			g.FillRect(x, y, w, h);
			g.SetColor(60, 100, 200);
			// The thumb is one max-th of the track, moved down pos such steps: h 100, max 4, pos 1
			// gives a 25-pixel thumb starting 25 below y; max must not be zero since both terms
			// divide by it.
			g.FillRect(x, y + h * pos / max, w, h / max);
		}

		public static void DrawHuman(Graphics g, int x, int y, int face, int body, int pose, int alpha = 0, int frame = 0)
		{
			// Pose picks the column and frame the row of the body sheet; the face comes from
			// column face of imgFace and covers the top 16 rows of the same cell.
			g.DrawImage(GameForm.imgHuman[body], x, y, pose * GameForm.HUMAN_W, frame * GameForm.HUMAN_H, GameForm.HUMAN_W, GameForm.HUMAN_H);
			g.DrawImage(GameForm.imgFace, x, y, face * GameForm.HUMAN_W, 0, GameForm.HUMAN_W, GameForm.HUMAN_W);
		}

		public static void DrawHuman2(Graphics g, int x, int y, int face, int body, int pose, int alpha)
		{
			g.DrawImage(GameForm.imgHuman2[body], x, y, pose * GameForm.HUMAN_W, 0, GameForm.HUMAN_W, GameForm.HUMAN_H);
		}

		public static void DrawFuki(Graphics g, int x, int y, int id)
		{
			string text = GameForm.FukiText[id];
			// Width is 12 pixels per character plus 8, so the 6-character entry at index 21 gets
			// an 80-pixel balloon; the entry must be non-null because its length is read.
			GameForm.DrawBalloon(g, x, y, text.Length * 12 + 8, 0);
			g.SetColor(0, 0, 0);
			g.DrawString(text, x, y - 16, MyFormBase.CENTER);
		}

		public static void DrawFukiParam(Graphics g, int x, int y, int param, int dx)
		{
			GameForm.DrawBalloon(g, x, y, 16, dx);
			// Icons are 8-by-8 cells in the imgMain row at y 8, starting at x 64: param 2 takes
			// the cell at x 80.
			g.DrawImage(GameForm.imgMain, x + dx - 4, y - 14, 64 + param * 8, 8, 8, 8);
		}

		public static void DrawFukiSeisyun(Graphics g, int x, int y, int dx)
		{
			GameForm.DrawBalloon(g, x, y, 32, dx);
			g.SetColor(200, 60, 100);
			g.DrawString("青春", x + dx, y - 16, MyFormBase.CENTER);
		}

		private static void DrawBalloon(Graphics g, int x, int y, int w, int dx)
		{
			g.SetColor(0, 0, 0);
			// The 16-pixel-high body ends 2 pixels above y and is centred on x + dx, while the
			// 4-by-3 tail stays at x, so dx slides the body sideways without moving the tail.
			g.FillRect(x + dx - w / 2, y - 18, w, 16);
			g.FillRect(x - 2, y - 3, 4, 3);
			g.SetColor(255, 255, 255);
			g.FillRect(x + dx - w / 2 + 1, y - 17, w - 2, 14);
		}

		public static string JG(int n)
		{
			// Groups thousands with commas whatever the current culture: 1234567 gives 1,234,567.
			return n.ToString("#,0", CultureInfo.InvariantCulture);
		}

		private static Image[] Placeholders(string name, int count, int w, int h)
		{
			Image[] images = new Image[count];
			for (int i = 0; i < count; i++)
			{
				// Each name is the prefix plus the index, such as imgBill0 through imgBill22.
				images[i] = new Image(name + i, w, h);
			}
			return images;
		}

		private const int HUMAN_W = 16;

		private const int HUMAN_H = 24;

		public static int ModeForm;

		public static int StatusX;

		public static int StatusY;

		public static int FormY;

		public static int[] List = new int[10];

		public static int ListMax;

		public static int KeyAnimeT;

		public static int[] WalkAnime = new int[]
		{
			0,
			1,
			0,
			2
		};

		public static int[] KirokuSuzi = new int[2];

		public static string[] KirokuName = new string[2];

		public static int[] KirokuTouroku = new int[2];

		public static int NetPage;

		public static int NetTime;

		public static int NetMode;

		public static int NetPageNow;

		public static int NetPageNext;

		public static string[] NetListName = new string[6];

		public static string[] NetListKazu = new string[6];

		public static long[][] SeifukuKigae = new long[][]
		{
			new long[1],
			new long[1]
		};

		public static int[] BodySeibetu = new int[]
		{
			0,
			1,
			0,
			1,
			2
		};

		public static int[] BodySyurui = new int[]
		{
			0,
			0,
			1,
			1,
			2
		};

		public static int DebugScrollBar;

		public static int DebugFaceIndex;

		public static int DebugBodyIndex;

		public static int DebugHumanAlpha;

		public static int DebugHumanDirec;

		public static int DebugStatusY;

		public static int DebugVisNumber;

		public static int DebugFormY;

		public static int DebugZougakuX;

		public static int DebugEventX;

		public static int DebugEventStartX;

		public static int DebugZyugyoX;

		public static int DebugFuki_;

		public static int[] DM_On = new int[6];

		public static string[] CarName = new string[]
		{
			null,
			"徒歩",
			"自転車",
			"バス",
			"電車",
			"車",
			"バイク"
		};

		public static string[] ActionName = new string[]
		{
			"授業",
			"部活",
			"休憩",
			"食事"
		};

		public static int FukiMax = 28;

		public static string[] FukiText = new string[]
		{
			"", "", "", "", "", "", "", "", "", "",
			null, null, null, null, null, null, null, null, null, null,
			null, "最高の学校！", null, null, null, null, null, "大金持ち！"
		};

		public static int ZyugyoMax = 4;

		public static string[] ZyugyoName = new string[]
		{
			"国語",
			"数学",
			"体育",
			"音楽"
		};

		public static int[] ZyugyoEnabled = new int[4];

		public static int[] ZyugyoSyurui = new int[]
		{
			1,
			1,
			2,
			3
		};

		public static int[] TList = new int[4];

		public static int TListMax;

		public static int MapMaxX;

		public static int MapMaxY;

		public static int TimeDay;

		public static Image imgMain = new Image("imgMain", 256, 256);

		public static Image[] imgEvent = GameForm.Placeholders("imgEvent", 3, 180, 80);

		public static Image imgYorokobi = new Image("imgYorokobi", 171, 121);

		public static Image[] imgBill = GameForm.Placeholders("imgBill", 23, 60, 119);

		public static Image[] imgHuman = GameForm.Placeholders("imgHuman", 5, 168 * GameForm.HUMAN_W, 3 * GameForm.HUMAN_H);

		public static Image[] imgHuman2 = GameForm.Placeholders("imgHuman2", 5, 168 * GameForm.HUMAN_W, GameForm.HUMAN_H);

		public static Image imgFace = new Image("imgFace", 36 * GameForm.HUMAN_W, GameForm.HUMAN_W);
	}
}
