/*
 * Shows one popup form of the kind picked by type_: a talk box, a button dialog, a menu, the
 * config list, a manual page, a wait, or a ranking/debug view. The static factories set type_ and
 * any text and buttons. Init then fetches the shared singletons and fills menus or text layouts
 * for the types that need them. Draw finds a screen origin from the configData_ row for type_ and
 * the view size, then hands off to _draw, which branches on type_ to lay out each kind. errorFunc_
 * records the last step reached inside Draw.
 */
using System;
using java.lang;
using bririlin.unity.form;
using bririlin.unity.graphics;
using bririlin.unity.m3d4;
using bririlin.unity.m3d4.util3d;
using bririlin.unity.ui;
using bririlin.unity.ui.component;
using bririlin.unity.util;
using main;
using surface;

namespace form
{
	public partial class SubForm : MyFormBase
	{
		/// <summary>
		/// Leaves type_ at its default of 0, which is TYPE_TALK; the factories set type_ after
		/// construction.
		/// </summary>
		public SubForm() : base(4)
		{
			this.untilActiveHide_ = true;
		}

		public SubForm(int type) : base(4)
		{
			this.type_ = type;
			this.select_ = 0;
			this.untilActiveHide_ = true;
		}

		public SubForm(int type, int x, int y) : base(4)
		{
			this.type_ = type;
			this.x_ = x;
			this.y_ = y;
			this.select_ = 0;
			this.untilActiveHide_ = true;
		}

		public override string ToString()
		{
			return "SubForm:" + this.type_;
		}

		/// <summary>
		/// Resets position and selection and splits the tab-separated button labels, so "はい\tいいえ"
		/// becomes two buttons.
		/// </summary>
		public void InitDialog(string text, string buttons)
		{
			this.x_ = 0;
			this.y_ = 0;
			this.select_ = 0;
			this.text_ = text;
			// An empty string is replaced by one label, so selectButtons_ always has at least one
			// entry; _draw divides by that count when placing buttons.
			if (StringEx.Length(buttons) == 0)
			{
				buttons = "了解";
			}
			this.selectButtons_ = StringUtil.Split(buttons, "\t");
		}

		/// <summary>
		/// InitDialog never touches type_, so setting it first or later gives the same result.
		/// </summary>
		public static SubForm MakeDialog(string text, string buttons)
		{
			SubForm subForm = new SubForm();
			subForm.type_ = SubForm.TYPE_DIALOG;
			subForm.InitDialog(text, buttons);
			return subForm;
		}

		public static SubForm MakeDialog(string text)
		{
			return SubForm.MakeDialog(text, string.Empty);
		}

		/// <summary>
		/// defaultSelect is stored as given; if it matches no button index, DrawSelection
		/// highlights nothing.
		/// </summary>
		public static SubForm MakeDialog(string text, string buttons, int defaultSelect)
		{
			SubForm subForm = SubForm.MakeDialog(text, buttons);
			subForm.select_ = defaultSelect;
			return subForm;
		}

		/// <summary>
		/// Builds a two-button dialog and then swaps the type; _draw draws TYPE_NO_MYMENU the same
		/// way as TYPE_DIALOG.
		/// </summary>
		public static SubForm MakeNoMymenu(string text)
		{
			SubForm subForm = SubForm.MakeDialog(text, SubForm.BUTTONSTR_HAI_IIE);
			subForm.type_ = SubForm.TYPE_NO_MYMENU;
			return subForm;
		}

		/// <summary>
		/// _draw has no branch for TYPE_WAIT, so this form draws nothing of its own; only wait_ is
		/// set.
		/// </summary>
		public static SubForm MakeWait(int wait)
		{
			return new SubForm(SubForm.TYPE_WAIT)
			{
				wait_ = wait
			};
		}

		/// <summary>
		/// textAry_ keeps the tab-split pieces, starting at index 0, while the layout receives the
		/// whole text including the tabs.
		/// </summary>
		public static SubForm MakeTalkForm(string text)
		{
			SubForm subForm = new SubForm();
			subForm.type_ = SubForm.TYPE_TALK;
			subForm.x_ = 0;
			subForm.y_ = 0;
			subForm.select_ = 0;
			subForm.textAry_ = StringUtil.Split(text, "\t");
			subForm.textIdx_ = 0;
			subForm.textLay_ = new TextLayout();
			subForm.textLay_.SetSize(172f, 60f);
			subForm.textLay_.SetSpeed(3000);
			subForm.textLay_.SetColor(Graphics.GetColorOfRGB(7, 7, 7));
			subForm.textLay_.SetLineSpace(4);
			subForm.textLay_.SetText(text);
			return subForm;
		}

		/// <summary>
		/// Runs the base setup and fetches the singletons before anything else, because the
		/// per-type branches below read apdat_.
		/// </summary>
		public override bool Init()
		{
			base.Init();
			this.apdat_ = AppData.GetInstance();
			this.canvas_ = Canvas.GetInstance();
			this.formMan_ = FormManager.GetInstance();
			this.canvas_.DecideKeyState();
			this.frame_ = 0;
			if (this.type_ == SubForm.TYPE_MAIN_MENU)
			{
				// The main menu clears menus_ before adding entries, because AddMenu only ever
				// appends.
				this.menus_ = null;
				this.AddMenu(SubForm.MENU_INFO, 1);
				this.AddMenu(SubForm.MENU_SYSTEM, 1);
			}
			else if (this.type_ == SubForm.TYPE_SYSTEM_MENU)
			{
				this.AddMenu(SubForm.MENU_SAVE, 1);
				this.AddMenu(SubForm.MENU_CONFIG, 1);
				this.AddMenu(SubForm.MENU_TUTORIAL, 1);
				this.AddMenu(SubForm.MENU_RANKING, 1);
				this.AddMenu(SubForm.MENU_EXIT, 1);
			}
			else if (this.type_ == SubForm.TYPE_MANUAL)
			{
				this.textLay_ = new TextLayout();
				this.textLay_.SetSize(146f, 124f);
				this.textLay_.SetLineSpace(6);
				this.textLay_.SetColor(Graphics.GetColorOfRGB(30, 30, 30));
				// page_ must already be a valid index into manualTexts_ when Init runs.
				this.textLay_.SetText(this.apdat_.manualTexts_[this.page_]);
				this.textLay_.Flush();
			}
			else if (this.type_ == SubForm.TYPE_SAVE_MENU)
			{
				// The save menu's row in configData_ is {0,3,13,0}, so it uses entries 0 and 3 of
				// AppData.softLabels_.
				int leftLabel = SubForm.configData_[this.type_][0];
				int rightLabel = SubForm.configData_[this.type_][1];
				base.SetSoftLabel(AppData.softLabels_[leftLabel], AppData.softLabels_[rightLabel], null, null);
				this.AddMenu(SubForm.MENU_CONTINUE, 1);
				this.AddMenu(SubForm.MENU_NEWGAME, 1);
				this.AddMenu(SubForm.MENU_DELETE, 1);
			}
			else if (this.type_ != SubForm.TYPE_CONFIG)
			{
				if (this.type_ == SubForm.TYPE_DEFAULT)
				{
					if (GameForm.ModeForm == 9)
					{
						// value1_ is copied from save slot ints[3] only when GameForm.ModeForm
						// equals 9.
						this.value1_ = this.apdat_.save_.ints[3];
					}
				}
				else if (this.type_ == SubForm.TYPE_TEST)
				{
					GameForm.ListMax = 0;
					GameForm.StatusY = 0;
					GameForm.FormY = 0;
					// Resets the shared GameForm list and fills it with 0 through 9, so ListMax
					// ends at 10.
					for (int i = 0; i < 10; i++)
					{
						GameForm.List[GameForm.ListMax++] = i;
					}
				}
				else if (this.type_ == SubForm.TYPE_SAVE)
				{
					// The save form reuses dialog setup with a fixed message and the single
					// default button.
					this.InitDialog("ゲームセーブ中", string.Empty);
				}
			}
			return true;
		}

		public override void Draw(Graphics g)
		{
			Graphics.SetImageExpand(0.2f);
			base.Draw(g);
			SubForm.errorFunc_ = 1000;
			int x = this.x_;
			int y = this.y_;
			SubForm.errorFunc_ = 1010;
			// Over the game form, column 2 of configData_ shifts the form down: 13 pixels for most
			// types, 3 for the main and system menus.
			if (this.formMan_.GetForm(0) == this.apdat_.frmGame_)
			{
				y += SubForm.configData_[this.type_][2];
			}
			SubForm.errorFunc_ = 1011;
			// The layout is 240 pixels square, so larger views center it. For a 320x480 view, x
			// grows by 40 and y by (480-240-12)/2 = 114.
			if (this.view_.GetGameWidth() > 240 || this.view_.GetGameHeight() > 240)
			{
				SubForm.errorFunc_ = 1015;
				FormBase form = this.formMan_.GetForm(0);
				int id = form.GetId();
				SubForm.errorFunc_ = 1020;
				// Centering is skipped only when the bottom form's id is 2 and this form is a
				// menu.
				if (id != 2 || !this.IsMenu())
				{
					x += (this.view_.GetGameWidth() - 240) / 2;
					y += (this.view_.GetGameHeight() - 240 - 12) / 2;
				}
				SubForm.errorFunc_ = 1030;
			}
			SubForm.errorFunc_ = 1040;
			bool isAndroid3 = IApplication.GetProperty("Platform").IndexOf("Android 3") != -1;
			bool isSide = IApplication.GetCurrentApp().IsSide();
			// Outside Android 3 in side mode, forms whose offset is 3 are raised by 3 pixels.
			if (!isAndroid3 && isSide && SubForm.configData_[this.type_][2] == 3)
			{
				y -= 3;
			}
			SubForm.errorFunc_ = 1070;
			g.SetOrigin(x, y);
			SubForm.errorFunc_ = 1080;
			// The finally block restores the origin even if _draw throws. It also clears touch
			// components while under 500 ms have passed since touchInvalidTime_.
			try
			{
				this._draw(g);
			}
			finally
			{
				g.SetOrigin(0, 0);
				if (this.touchInvalidTime_ != 0L && JSystem.CurrentTimeMillis() - this.touchInvalidTime_ < 500L)
				{
					GameView.GetInstance().ClearTouchComponent();
				}
			}
		}

		/// <summary>
		/// Grows the array by one slot on each call, starting from length 1 when menus_ is null.
		/// Each entry is {id, enabled}, and enabled 0 is drawn grey.
		/// </summary>
		public void AddMenu(int id, int enabled)
		{
			int count = (this.menus_ == null) ? 0 : this.menus_.Length;
			Array.Resize(ref this.menus_, count + 1);
			this.menus_[count] = new int[]
			{
				id,
				enabled
			};
		}

		/// <summary>
		/// Column 3 of configData_ is 1 only in the rows for TYPE_MAIN_MENU and TYPE_SYSTEM_MENU.
		/// </summary>
		public bool IsMenu()
		{
			return SubForm.configData_[this.type_][3] == 1;
		}

		/// <summary>
		/// All coordinates here are relative to the origin set in Draw. Types with no branch, such
		/// as TYPE_WAIT, draw nothing.
		/// </summary>
		private void _draw(Graphics g)
		{
			if (this.type_ == SubForm.TYPE_TALK)
			{
				GameForm.DrawBox(g, 24, 150, 216, 222);
				this.textLay_.Draw(g, 34, 156);
			}
			else if (this.type_ == SubForm.TYPE_DIALOG || this.type_ == SubForm.TYPE_NO_MYMENU || this.type_ == SubForm.TYPE_SAVE)
			{
				GameForm.DrawBox(g, 20, 80, 220, 150);
				g.SetColor(0, 0, 60);
				g.DrawString(this.text_, 120, 92, MyFormBase.CENTER);
				int count = this.selectButtons_.Length;
				for (int i = 0; i < count; i++)
				{
					// Each button is centered in an equal slice of a 200-pixel strip that starts
					// at x 20: one button sits at 120, and two sit at 70 and 170.
					int x = 20 + 200 * (2 * i + 1) / (2 * count);
					this.DrawSelection(g, i, x - 30, 122, 60);
					g.DrawString(this.selectButtons_[i], x, 124, MyFormBase.CENTER);
				}
			}
			else if (this.type_ == SubForm.TYPE_MAIN_MENU || this.type_ == SubForm.TYPE_SYSTEM_MENU || this.type_ == SubForm.TYPE_SAVE_MENU)
			{
				// The box grows 16 pixels for each menu entry.
				GameForm.DrawBox(g, 72, 40, 168, 48 + 16 * this.menus_.Length);
				for (int i = 0; i < this.menus_.Length; i++)
				{
					this.DrawSelection(g, i, 74, 44 + 16 * i, 92);
					// DrawSelection has already reset the colour, so setting grey here greys only
					// the label of a disabled entry.
					if (this.menus_[i][1] == 0)
					{
						g.SetColor(150, 150, 150);
					}
					g.DrawString(SubForm.MENU_STR[this.menus_[i][0]], 120, 46 + 16 * i, MyFormBase.CENTER);
				}
			}
			else if (this.type_ == SubForm.TYPE_CONFIG)
			{
				GameForm.DrawWindow(g, 200, 120, 0, SubForm.MENU_STR[SubForm.MENU_CONFIG]);
				for (int i = 0; i < SubForm.CONFIG_NAMES.Length; i++)
				{
					int value = this.apdat_.config_[i];
					// An empty name array means the value is shown as a number, which the shown
					// arrays give for BGM and sound effects. Otherwise the value indexes the name
					// array.
					string valueName = (SubForm.CONFIG_VALUE_NAMES[i].Length == 0) ? value.ToString() : SubForm.CONFIG_VALUE_NAMES[i][value];
					this.DrawSelection(g, i, 24, 80 + 16 * i, 192);
					g.DrawString(SubForm.CONFIG_NAMES[i], 30, 82 + 16 * i);
					g.DrawString(valueName, 210, 82 + 16 * i, MyFormBase.RIGHT);
				}
			}
			else if (this.type_ == SubForm.TYPE_MANUAL)
			{
				// The title shows a one-based page, so page_ 0 of 5 texts reads "1/5".
				GameForm.DrawWindow(g, 160, 160, 0, SubForm.MENU_STR[SubForm.MENU_TUTORIAL] + " " + (this.page_ + 1) + "/" + this.apdat_.manualTexts_.Length);
				this.textLay_.Draw(g, 47, 60);
			}
			else if (this.type_ == SubForm.TYPE_DEFAULT || this.type_ == SubForm.TYPE_TEST || this.type_ == SubForm.TYPE_TEST2)
			{
				this._drawRankingAndDebug(g);
			}
		}

		/// <summary>
		/// Fills a 16-pixel-high bar only for the selected index, then always sets the dark text
		/// colour for the caller.
		/// </summary>
		private void DrawSelection(Graphics g, int index, int x, int y, int w)
		{
			if (index == this.select_)
			{
				g.SetColor(175, 175, 255);
				g.FillRect(x, y, w, 16);
			}
			g.SetColor(0, 0, 60);
		}

		public const int TYPE_TALK = 0;

		public const int TYPE_DIALOG = 1;

		public const int TYPE_NO_MYMENU = 2;

		public const int TYPE_MAIN_MENU = 3;

		public const int TYPE_SYSTEM_MENU = 4;

		public const int TYPE_CONFIG = 5;

		public const int TYPE_MANUAL = 6;

		public const int TYPE_SAVE = 7;

		public const int TYPE_WAIT = 8;

		public const int TYPE_DEFAULT = 9;

		public const int TYPE_TEST = 10;

		public const int TYPE_TEST2 = 11;

		public const int TYPE_SAVE_MENU = 12;

		private const int MENU_SYSTEM = 0;

		private const int MENU_SAVE = 1;

		private const int MENU_CONFIG = 2;

		private const int MENU_TUTORIAL = 3;

		private const int MENU_RANKING = 4;

		private const int MENU_EXIT = 5;

		private const int MENU_INFO = 6;

		private const int MENU_CONTINUE = 7;

		private const int MENU_NEWGAME = 8;

		private const int MENU_DELETE = 9;

		public const string BUTTONSTR_HAI_IIE = "はい\tいいえ";

		public const int TITLE_HEIGHT = 16;

		/// <summary>
		/// Static, so every instance shares it and it holds the last checkpoint any Draw call
		/// reached.
		/// </summary>
		public static int errorFunc_ = 0;

		private int ZenkaiForm = -1;

		public int dialogId_ = -1;

		public int result_ = -1;

		internal Vector3D touchCameraSpeed_ = new Vector3D();

		internal Vector3D touchCameraDecimal_ = new Vector3D();

		internal FastVector touchCameraPoint_ = new FastVector();

		public int TSubMenuX;

		public int TSubMenuY;

		internal int TDialogSkip;

		internal bool touchDragCamera_ = false;

		internal bool touchBuildDrag_ = false;

		internal int TDragOn;

		internal int TDragStart;

		private AppData apdat_;

		private Canvas canvas_;

		private FormManager formMan_;

		private Offscreen miniMap;

		public int type_;

		/// <summary>
		/// Has one row per TYPE_ constant, indexed by type_ from 0 to 12. The columns hold the left
		/// and right soft-label indexes, the vertical offset used over the game form, and the menu
		/// flag.
		/// </summary>
		private static readonly int[][] configData_ = new int[][]
		{
			new int[]
			{
				0,
				0,
				13,
				0
			},
			new int[]
			{
				0,
				3,
				13,
				0
			},
			new int[]
			{
				0,
				0,
				13,
				0
			},
			new int[]
			{
				7,
				3,
				3,
				1
			},
			new int[]
			{
				11,
				3,
				3,
				1
			},
			new int[]
			{
				0,
				3,
				13,
				0
			},
			new int[]
			{
				0,
				3,
				13,
				0
			},
			new int[]
			{
				0,
				3,
				13,
				0
			},
			new int[]
			{
				0,
				0,
				13,
				0
			},
			new int[]
			{
				0,
				0,
				13,
				0
			},
			new int[]
			{
				0,
				0,
				13,
				0
			},
			new int[]
			{
				0,
				0,
				13,
				0
			},
			new int[]
			{
				0,
				3,
				13,
				0
			}
		};

		/// <summary>
		/// Indexed by the MENU_ constants, which also serve as the ids stored in menus_.
		/// </summary>
		private static readonly string[] MENU_STR = new string[]
		{
			"ｼｽﾃﾑ",
			"セーブ",
			"設定変更",
			"遊び方",
			"Netﾗﾝｷﾝｸﾞ",
			"ｹﾞｰﾑ終了",
			"情報",
			"続きから",
			"最初から",
			"削除する"
		};

		private int scrollMaximum_;

		private int scrollValue_;

		public bool untilActiveHide_;

		private int select_;

		private int x_;

		private int y_;

		private int loopCounter_;

		private int frame_;

		private int frame2_;

		private TextLayout textLay_;

		/// <summary>
		/// Each entry is {menu id, enabled flag}, appended by AddMenu.
		/// </summary>
		private int[][] menus_;

		private string[] selectButtons_;

		public int value1_;

		private string text_;

		private string[] textAry_;

		private int textIdx_;

		private int textYValue;

		private int textXValue;

		public int page_;

		internal static readonly int CONFIG_QUALITY = 0;

		internal static readonly int CONFIG_SPEED = 1;

		internal static readonly int CONFIG_BGM = 2;

		internal static readonly int CONFIG_SE = 3;

		internal static readonly int CONFIG_CURRENCY = 4;

		internal static readonly int CONFIG_ORIENTATION = 5;

		internal static readonly string[] CONFIG_NAMES = new string[]
		{
			"画面",
			"ｽﾋﾟｰﾄﾞ",
			"BGM",
			"効果音",
			"通貨単位",
			"画面回転"
		};

		/// <summary>
		/// Runs parallel to CONFIG_NAMES, with one array per config entry, and is indexed by the
		/// values in apdat_.config_.
		/// </summary>
		internal static readonly string[][] CONFIG_VALUE_NAMES = new string[][]
		{
			new string[]
			{
				"描画優先",
				"速度優先"
			},
			new string[]
			{
				"高速",
				"普通"
			},
			new string[0],
			new string[0],
			new string[]
			{
				"円",
				"ドル"
			},
			new string[]
			{
				"自動",
				"固定"
			}
		};

		internal static readonly int[] CONFIG_VALUES = new int[]
		{
			393216,
			458752,
			524288,
			589824,
			655360,
			720896
		};

		/// <summary>
		/// Holds one flag per CONFIG_NAMES entry, in the same order.
		/// </summary>
		internal static readonly bool[] CONFIG_VALUE_REVERSE = new bool[]
		{
			true,
			true,
			false,
			false,
			false,
			false
		};

		/// <summary>
		/// Holds one limit per CONFIG_NAMES entry; for the entries that have names, the limit
		/// equals the number of names.
		/// </summary>
		internal static readonly int[] CONFIG_VALUE_MAX = new int[]
		{
			2,
			2,
			6,
			6,
			2,
			2
		};

		private SubForm dialog_;

		private int saveState_;

		public int arg1_;

		public int arg2_;

		public int wait_;

		/// <summary>
		/// A millisecond timestamp compared with JSystem.CurrentTimeMillis in Draw; 0 turns the
		/// check off.
		/// </summary>
		public long touchInvalidTime_;
	}
}
