/*
 * Opens one SubForm at a time through Program, using start-style arguments whose first value picks
 * the form, and checks the text lines its frame records. Start.Run couples Program.Setup with
 * Program.Frame. Texts keeps only the drawn strings, so the menu tests compare whole lists in
 * drawing order.
 */
using System.Collections.Generic;
using System.Threading;
using form;
using main;
using Xunit;

// The game's forms share static state and singletons: one test at a time, each setting up what it reads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
	public static class Start
	{
		// The start's own joining: arguments as on the command line, one frame back as text.
		public static List<string> Run(params string[] args)
		{
			Program.Setup(args);
			return Program.Frame();
		}
	}

	public class SubFormTests
	{
		[Fact]
		public void DialogShowsTextAndButtonsWithTheFirstOrTheDefaultSelected()
		{
			List<string> frame = Start.Run("1", "本当に？", "はい\tいいえ");
			Assert.Contains("DrawString \"本当に？\" 120,105 center #00003c", frame);
			// The first button is highlighted by a 60×16 #afafff bar at x 40, and its label is
			// centred at 40 + 30 = 70. The second button sits at 140, with its label at 170.
			Assert.Contains("FillRect 40,135 60x16 #afafff", frame);
			Assert.Contains("DrawString \"はい\" 70,137 center #00003c", frame);
			Assert.Contains("DrawString \"いいえ\" 170,137 center #00003c", frame);

			// Without button text, the single 了解 button is centred at 120.
			Assert.Contains("DrawString \"了解\" 120,137 center #00003c", Start.Run("1", "完了"));

			Program.Boot(240, 240);
			// The last argument 1 selects the second button, which moves the bar to x 140.
			Program.Open(SubForm.MakeDialog("本当に？", "はい\tいいえ", 1));
			Assert.Contains("FillRect 140,135 60x16 #afafff", Program.Frame());
		}

		[Fact]
		public void YesNoDialogOffersHaiAndIie()
		{
			List<string> frame = Start.Run("2", "終了しますか？");
			Assert.Contains("DrawString \"終了しますか？\" 120,105 center #00003c", frame);
			Assert.Contains("DrawString \"はい\" 70,137 center #00003c", frame);
			Assert.Contains("DrawString \"いいえ\" 170,137 center #00003c", frame);
		}

		[Fact]
		public void TalkWindowShowsTheTalkText()
		{
			Program.Setup(new string[] { "0", "おはよう\t校長先生" });
			// TextLayout reveals elapsed milliseconds × speed / 1000 characters until flushed, so
			// the frame is taken after a short wait.
			Thread.Sleep(50);
			List<string> frame = Program.Frame();
			// The tab starts a new line, as in TextLayout.Draw; the 16-pixel step from 169 to 185
			// is the 12-pixel font height plus the line space.
			Assert.Contains("DrawString \"おはよう\" 34,169 left #070707", frame);
			Assert.Contains("DrawString \"校長先生\" 34,185 left #070707", frame);
		}

		[Fact]
		public void WaitFormDrawsNothingOverTheGame()
		{
			// Form 8 with 30 records no drawing call at all.
			Assert.Empty(Start.Run("8", "30"));
		}

		[Fact]
		public void MainAndSystemMenusListTheirEntries()
		{
			Assert.Equal(new string[] { "情報", "ｼｽﾃﾑ" }, Texts(Start.Run("3")));
			Assert.Equal(new string[] { "セーブ", "設定変更", "遊び方", "Netﾗﾝｷﾝｸﾞ", "ｹﾞｰﾑ終了" }, Texts(Start.Run("4")));
		}

		[Fact]
		public void SaveMenuListsItsEntriesWithItsSoftLabels()
		{
			Assert.Equal(new string[] { "戻る", "続きから", "最初から", "削除する" }, Texts(Start.Run("12")));
		}

		[Fact]
		public void SettingsShowEachSettingWithItsValue()
		{
			// After the title, label and value strings alternate in drawing order.
			Assert.Equal(new string[]
			{
				"設定変更",
				"画面", "描画優先", "ｽﾋﾟｰﾄﾞ", "高速", "BGM", "0", "効果音", "0", "通貨単位", "円", "画面回転", "自動"
			}, Texts(Start.Run("5")));
		}

		[Fact]
		public void ManualShowsThePageInItsWindow()
		{
			// The page number starts at zero, so page=2 shows as 3/3.
			List<string> frame = Start.Run("6", "page=2");
			Assert.Contains("DrawString \"遊び方 3/3\" 120,55 center #ffffff", frame);
			Assert.Contains("DrawString \"資金が足りなくなったら、\" 47,73 left #1e1e1e", frame);
		}

		[Fact]
		public void SaveInProgressSaysSo()
		{
			Assert.Contains("DrawString \"ゲームセーブ中\" 120,105 center #00003c", Start.Run("7"));
		}

		[Fact]
		public void SubFormIsPlacedOverTheGameAndCentredOnALargerScreen()
		{
			// The first line is the window's background. On a 240-wide screen it sits at (240 −
			// 200) / 2 = 20, and on a 320-wide one at (320 − 200) / 2 = 60. The menu keeps x 72 at
			// both widths; only its y moves, from 43 to 40.
			Assert.Equal("FillRect 20,93 200x70 #28285a", Start.Run("1", "t")[0]);
			Assert.Equal("FillRect 60,87 200x70 #28285a", Start.Run("1", "t", "screen=320x240")[0]);
			Assert.Equal("FillRect 72,43 96x40 #28285a", Start.Run("3")[0]);
			Assert.Equal("FillRect 72,40 96x40 #28285a", Start.Run("3", "screen=320x240")[0]);
			Assert.Equal("FillRect 72,43 96x40 #28285a", Start.Run("3", "screen=240x320")[0]);
		}

		[Fact]
		public void WrongArgumentsExitNonZero()
		{
			// Main returns 1 for each of these inputs. They are an unknown form number, a
			// non-number and a non-numeric wait. They also include an unknown field, three
			// KirokuSuzi values, imgMain given a number, and a screen size without a height.
			Assert.Equal(1, Program.Main(new string[] { "13" }));
			Assert.Equal(1, Program.Main(new string[] { "menu" }));
			Assert.Equal(1, Program.Main(new string[] { "8", "soon" }));
			Assert.Equal(1, Program.Main(new string[] { "9", "NoSuchField=1" }));
			Assert.Equal(1, Program.Main(new string[] { "9", "KirokuSuzi=1,2,3" }));
			Assert.Equal(1, Program.Main(new string[] { "9", "imgMain=1" }));
			Assert.Equal(1, Program.Main(new string[] { "9", "screen=320" }));
		}

		// The strings a frame draws, in order.
		public static string[] Texts(List<string> frame)
		{
			List<string> texts = new List<string>();
			foreach (string line in frame)
			{
				if (line.StartsWith("DrawString \""))
				{
					// "DrawString \"" is 12 characters long, so the text runs from index 12 to the
					// next quote. A drawn string that itself contains a quote is cut at that
					// quote.
					texts.Add(line.Substring(12, line.IndexOf('"', 12) - 12));
				}
			}
			return texts.ToArray();
		}
	}
}
