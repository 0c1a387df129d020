/*
 * Keeps game-wide state in one object that registers itself as the shared instance and creates the
 * game form when constructed. GetInstance returns null until then, and each later construction
 * replaces it.
 */
using form;

namespace main
{
	public class AppData
	{
		public AppData()
		{
			AppData.instance_ = this;
			this.frmGame_ = new GameForm();
		}

		public static AppData GetInstance()
		{
			return AppData.instance_;
		}

		private static AppData instance_;

		public static string[] softLabels_ = new string[]
		{
			null,
			null,
			null,
			"戻る",
			null,
			null,
			null,
			"閉じる",
			null,
			null,
			null,
			"ﾒﾆｭｰ"
		};

		public GameForm frmGame_;

		public SaveData save_ = new SaveData();

		public ResCom resCom_ = new ResCom();

		/// <summary>
		/// MyFormBase.YEN uses one slot as an index into SubForm's currency names, so that value
		/// must stay within that table.
		/// </summary>
		public int[] config_ = new int[6];

		public string[] manualTexts_ = new string[]
		{
			"あなたは学校の校長です。\n生徒を集めて、楽しい学校を作りましょう。",
			"授業を開いて生徒を育てましょう。\n生徒の人気が上がると、入学する生徒が増えます。",
			"資金が足りなくなったら、施設を減らしましょう。\n10年目の資金がハイスコアになります。"
		};
	}

	public class SaveData
	{
		public int[] ints = new int[8];
	}

	public class ResCom
	{
		public int[] seb = new int[]
		{
			24
		};
	}
}
