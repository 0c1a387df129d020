// The start. Unity is not rebuilt, so this does the host's part: it creates the running app with its
// screen, the app data (which holds the game form), adds the game form and the chosen SubForm to the
// FormManager, draws one frame of all forms and prints it, then the touch areas that the frame registered.
using System;
using System.Collections.Generic;
using System.Reflection;
using bririlin.unity.form;
using bririlin.unity.ui;
using form;
using surface;

namespace main
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			try
			{
				// Bad arguments surface as ArgumentException and end with exit code 1 before any
				// frame is drawn.
				Program.Setup(args);
			}
			catch (ArgumentException e)
			{
				Console.Error.WriteLine(e.Message);
				Console.Error.WriteLine("usage: TYPE [TEXT [BUTTONS]] [Name=value ...]");
				return 1;
			}
			foreach (string line in Program.Frame())
			{
				Console.WriteLine(line);
			}
			return 0;
		}

		// Makes the sub-form that TYPE names, sets GameForm's fields and the page, then starts the forms.
		public static SubForm Setup(string[] args)
		{
			List<string> texts = new List<string>();
			List<string> settings = new List<string>();
			foreach (string arg in args)
			{
				int equals = arg.IndexOf('=');
				// An argument is a setting only when the text before its first '=' is a name, as
				// in ListMax=3; =x or 1a=2 stay positional, so TEXT may contain '='.
				if (equals > 0 && Program.IsName(arg.Substring(0, equals)))
				{
					settings.Add(arg);
				}
				else
				{
					texts.Add(arg);
				}
			}
			// One to three positional arguments are allowed; TEXT and BUTTONS default to empty.
			if (texts.Count == 0 || texts.Count > 3)
			{
				throw new ArgumentException("give TYPE, then at most TEXT and BUTTONS");
			}
			int type = Program.ParseInt(texts[0], "TYPE");
			if (type < SubForm.TYPE_TALK || type > SubForm.TYPE_SAVE_MENU)
			{
				throw new ArgumentException("TYPE must be a SubForm.TYPE_* number from 0 to 12: " + type);
			}
			string text = (texts.Count > 1) ? texts[1] : string.Empty;
			string buttons = (texts.Count > 2) ? texts[2] : string.Empty;
			SubForm subForm;
			if (type == SubForm.TYPE_TALK)
			{
				subForm = SubForm.MakeTalkForm(text);
			}
			else if (type == SubForm.TYPE_DIALOG)
			{
				subForm = SubForm.MakeDialog(text, buttons);
			}
			else if (type == SubForm.TYPE_NO_MYMENU)
			{
				subForm = SubForm.MakeNoMymenu(text);
			}
			else if (type == SubForm.TYPE_WAIT)
			{
				// For the wait form, TEXT must itself be a number.
				subForm = SubForm.MakeWait(Program.ParseInt(text, "TEXT"));
			}
			else
			{
				subForm = new SubForm(type);
			}
			int width = 240;
			int height = 240;
			// Settings apply in order after the sub-form exists, so page can override what a Make
			// method set, and a later duplicate wins; anything other than page and screen goes to
			// GameForm's static fields.
			foreach (string setting in settings)
			{
				int equals = setting.IndexOf('=');
				string name = setting.Substring(0, equals);
				string value = setting.Substring(equals + 1);
				if (name == "page")
				{
					subForm.page_ = Program.ParseInt(value, name);
				}
				else if (name == "screen")
				{
					// screen=320x240 gives width 320 and height 240; a value without exactly one x
					// is rejected.
					string[] size = value.Split('x');
					if (size.Length != 2)
					{
						throw new ArgumentException("screen must be WxH: " + value);
					}
					width = Program.ParseInt(size[0], name);
					height = Program.ParseInt(size[1], name);
				}
				else
				{
					Program.SetGameField(name, value);
				}
			}
			// Boot must come first, because Open takes the game form from the AppData that Boot
			// creates.
			Program.Boot(width, height);
			Program.Open(subForm);
			return subForm;
		}

		public static void Boot(int width, int height)
		{
			new IApplication(width, height);
			new AppData();
		}

		public static void Open(SubForm subForm)
		{
			FormManager formMan = FormManager.GetInstance();
			formMan.AddForm(AppData.GetInstance().frmGame_);
			formMan.AddForm(subForm);
		}

		// One frame of all forms, bottom to top, then the touch areas it registered.
		public static List<string> Frame()
		{
			GameView view = GameView.GetInstance();
			// Clearing first leaves only the touch areas registered during this draw.
			view.ClearTouchComponent();
			Graphics g = new Graphics();
			FormManager.GetInstance().Draw(g);
			List<string> lines = g.GetLines();
			foreach (int[] touch in view.GetTouchComponents())
			{
				// Indexes follow AddTouch's order: 0 kind, 1 and 2 position, 3 size, 4 dir, 5 key.
				lines.Add("Touch key " + touch[5] + " at " + touch[1] + "," + touch[2] + " size " + touch[3] + " kind " + touch[0] + " dir " + touch[4]);
			}
			return lines;
		}

		private static void SetGameField(string name, string value)
		{
			FieldInfo field = typeof(GameForm).GetField(name, BindingFlags.Public | BindingFlags.Static);
			if (field == null)
			{
				throw new ArgumentException("GameForm has no public static field " + name);
			}
			if (!field.FieldType.IsArray)
			{
				field.SetValue(null, Program.ParseValue(value, field.FieldType, name));
				return;
			}
			// Arrays are filled in place from index 0: List=1,2,3 sets three of its ten slots and
			// keeps the rest, while more values than slots is an error.
			Array array = (Array)field.GetValue(null);
			string[] values = value.Split(',');
			if (values.Length > array.Length)
			{
				throw new ArgumentException(name + " holds " + array.Length + " values");
			}
			for (int i = 0; i < values.Length; i++)
			{
				array.SetValue(Program.ParseValue(values[i], field.FieldType.GetElementType(), name), i);
			}
		}

		private static object ParseValue(string value, Type type, string name)
		{
			if (type == typeof(int))
			{
				return Program.ParseInt(value, name);
			}
			if (type == typeof(string))
			{
				return value;
			}
			// Other element types, such as long or the long[] rows of SeifukuKigae, cannot be set.
			throw new ArgumentException(name + " is not an int or a string, nor an array of them");
		}

		private static int ParseInt(string value, string name)
		{
			int result;
			// TryParse accepts a sign and surrounding spaces, and fails on values outside the int
			// range.
			if (!int.TryParse(value, out result))
			{
				throw new ArgumentException(name + " must be a number: " + value);
			}
			return result;
		}

		private static bool IsName(string s)
		{
			foreach (char c in s)
			{
				if (!char.IsLetterOrDigit(c) && c != '_')
				{
					return false;
				}
			}
			// s is never empty here, because Setup only passes text before an '=' found past
			// position 0; a leading digit makes the argument positional.
			return !char.IsDigit(s[0]);
		}
	}
}
