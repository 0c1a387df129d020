/*
 * Drives SubForm screens chosen by ModeForm (91 high score, 100 net ranking, 98 sprite check, 99
 * debug menu) and checks the lines that Graphics records for one frame. Start.Run passes
 * name=value arguments that set fields of the same names, such as GameForm.ModeForm and StatusX. A
 * later Run in the same test passes only the fields it changes, so it reads whatever earlier runs
 * left behind. Tests that write fields directly set the GameForm fields before Program.Boot and
 * change AppData between Boot and Open.
 */
using System.Collections.Generic;
using System.Globalization;
using form;
using main;
using Xunit;

namespace tests
{
	public class ScreenTests
	{
		[Fact]
		public void HighScoreShowsBothRecordsWithTheirArrowsOrNone()
		{
			// With StatusX 0, the first KirokuSuzi and KirokuName entries are shown as a points
			// record.
			List<string> frame = Start.Run("9", "ModeForm=91", "StatusX=0", "KirokuSuzi=12345,1000000", "KirokuName=さくら,たろう");
			Assert.Contains("DrawString \"ハイスコア 1/2\" 120,50 center #ffffff", frame);
			Assert.Contains("DrawString \"さくら\" 120,179 center #00003c", frame);
			Assert.Contains("DrawString \"最高の学校！\" 120,93 center #000000", frame);
			// Colours print as six hex digits of GetColorOfRGB, so #c8643c is red 200, green 100,
			// blue 60. The number 12345 gets a thousands comma and the P unit, right-aligned at x
			// 190.
			Assert.Contains("DrawString \"12,345P\" 190,197 right #c8643c", frame);
			// Touch-key lines sit in the frame beside the drawing calls; keys 16 and 18 are at x
			// 42 and 192, each 24 in size.
			Assert.Contains("Touch key 16 at 42,55 size 24 kind 1 dir 3", frame);
			Assert.Contains("Touch key 18 at 192,55 size 24 kind 1 dir 1", frame);

			// No KirokuSuzi or KirokuName is passed here, so the values from the run above remain.
			// StatusX 1 selects the second entry and shows it as money in 円.
			frame = Start.Run("9", "ModeForm=91", "StatusX=1");
			Assert.Contains("DrawString \"10年までの最高資金\" 120,73 center #3c64c8", frame);
			Assert.Contains("DrawString \"たろう\" 120,179 center #00003c", frame);
			Assert.Contains("DrawString \"大金持ち！\" 120,93 center #000000", frame);
			Assert.Contains("DrawString \"1,000,000円\" 190,197 right #c8643c", frame);

			// With both records zero, the no-record text takes the name's place and no imgHuman
			// image is drawn.
			frame = Start.Run("9", "ModeForm=91", "StatusX=0", "KirokuSuzi=0,0");
			Assert.Contains("DrawString \"記録がありません\" 120,179 center #00003c", frame);
			Assert.DoesNotContain(frame, line => line.Contains("imgHuman"));
		}

		[Fact]
		public void HighScorePointsEndInDianInChinese()
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			// Language.GetLanguageCode reads CurrentCulture, so this switches the game text to
			// Chinese; the finally block restores the old culture for the tests that follow.
			CultureInfo.CurrentCulture = new CultureInfo("zh-CN");
			try
			{
				List<string> frame = Start.Run("9", "ModeForm=91", "StatusX=0", "KirokuSuzi=12345,0");
				// In Chinese the unit is a separate string: the number ends 12 pixels further left
				// (190 − 12 = 178) and 点 is right-aligned at 190.
				Assert.Contains("DrawString \"12,345\" 178,197 right #c8643c", frame);
				Assert.Contains("DrawString \"点\" 190,197 right #c8643c", frame);
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
		}

		[Fact]
		public void MoneyTakesTheCurrencySetting()
		{
			// These are set before Boot and are still read when the form opens; StatusX 1 shows
			// KirokuSuzi[1] as money.
			GameForm.ModeForm = 91;
			GameForm.StatusX = 1;
			GameForm.KirokuSuzi[1] = 5000;
			Program.Boot(240, 240);
			AppData.GetInstance().config_[4] = 1; // the currency setting: ドル
			// The config entry is changed after Boot and before the form opens, so the amount ends
			// in ドル rather than 円.
			Program.Open(new SubForm(SubForm.TYPE_DEFAULT));
			Assert.Contains("DrawString \"5,000ドル\" 190,197 right #c8643c", Program.Frame());
		}

		[Fact]
		public void NetRankingRecordAndPeriodPages()
		{
			// On the record page, KirokuTouroku 0 adds (未登録) after the name, and NetTime 0 shows
			// both choices, with the first one highlighted by the #afafff bar (175, 175, 255).
			string[] record = { "9", "ModeForm=100", "NetPage=0", "StatusX=0", "StatusY=1", "KirokuSuzi=300,0", "KirokuName=さくら", "KirokuTouroku=0,0", "NetTime=0" };
			List<string> frame = Start.Run(record);
			Assert.Contains("DrawString \"さくら(未登録)\" 120,115 center #00003c", frame);
			Assert.Contains("FillRect 62,184 117x14 #afafff", frame);
			Assert.Contains("DrawString \"自分の順位を表示\" 120,169 center #00003c", frame);
			Assert.Contains("DrawString \"ランキングを表示\" 120,185 center #00003c", frame);

			// This run keeps ModeForm 100 and the record from the run above. Once registered, the
			// bare name shows, and NetTime 5 replaces the choices with 通信中.
			frame = Start.Run("9", "KirokuTouroku=1", "NetTime=5");
			Assert.Contains("DrawString \"さくら\" 120,115 center #00003c", frame);
			Assert.Contains("DrawString \"通信中\" 120,175 center #000000", frame);
			Assert.DoesNotContain("DrawString \"自分の順位を表示\" 120,169 center #00003c", frame);

			// NetPage 1 is the period page, which shows its question line and the 歴代 choice.
			frame = Start.Run("9", "NetPage=1", "NetTime=0");
			Assert.Contains("DrawString \"いつのﾗﾝｷﾝｸﾞ\" 84,93 left #00003c", frame);
			Assert.Contains("DrawString \"歴代\" 108,187 left #00003c", frame);
		}

		[Fact]
		public void NetRankingRowsAndOwnRankPages()
		{
			// Two named rows out of six, with NetPageNow 1 and NetPageNext −1; StatusX 1 gives
			// money rows under the 歴代 title.
			List<string> frame = Start.Run("9", "ModeForm=100", "NetPage=2", "NetTime=0", "StatusX=1", "NetMode=3",
				"NetPageNow=1", "NetPageNext=-1", "NetListName=さくら,たろう,,,,", "NetListKazu=900,800,,,,");
			Assert.Contains("DrawString \"歴代\" 120,40 center #000000", frame);
			Assert.Contains("DrawString \"さくら\" 48,66 left #00003c", frame);
			Assert.Contains("DrawString \"800円\" 190,108 right #00003c", frame);
			// With these page values, the [54,0] piece of imgMain is drawn and the [60,0] piece is
			// not.
			Assert.Contains(frame, line => line.StartsWith("DrawImage imgMain [54,0 6x3]"));
			Assert.DoesNotContain(frame, line => line.StartsWith("DrawImage imgMain [60,0 6x3]"));

			// On the own-rank page, Texts lists the drawn strings in order: the title, the period
			// labels, then the four NetListKazu values.
			frame = Start.Run("9", "NetPage=3", "NetListKazu=1,20,300,4000");
			Assert.Equal(new string[] { "10年までの最高資金", "順位", "     今日", "最近1週間", "最近1ヶ月", "     歴代", "1", "20", "300", "4000" },
				SubFormTests.Texts(frame));
		}

		[Fact]
		public void DebugSpriteCheckDrawsEveryPage()
		{
			for (int page = 0; page < 6; page++)
			{
				List<string> frame = Start.Run("9", "ModeForm=98", "DebugScrollBar=" + page, "DebugHumanAlpha=1", "DebugBodyIndex=2");
				// The scroll bar's y is 46 + 192 × page / 6 in integer steps, so page 0 gives 46,
				// page 3 gives 142 and page 5 gives 206.
				Assert.Contains("FillRect 232," + (46 + 192 * page / 6) + " 1x32 #3c64c8", frame);
				Assert.Contains(frame, line => line.StartsWith("DrawImage imgHuman2 "));
			}
			// This run keeps ModeForm 98 from the last run in the loop.
			Assert.Contains("DrawString \"教員\" 60,215 left #000000", Start.Run("9", "DebugScrollBar=0"));
		}

		[Fact]
		public void DebugMenuPagesAndBalloonPreview()
		{
			// DebugFuki_ picks the balloon preview: 21 shows 最高の学校！, 5 draws an 8×8 piece of
			// imgMain, and 8 shows 青春 in #c83c64.
			List<string> frame = Start.Run("9", "ModeForm=99", "DebugFormY=0", "DebugFuki_=21", "DM_On=1,0,0,0,3,0");
			Assert.Contains("DrawString \"< bgm2 >\" 70,111 left #ffffff", frame);
			Assert.Contains("DrawString \"最高の学校！\" 160,185 center #000000", frame);
			Assert.Contains("DrawImage imgMain [80,8 8x8] 146,187 #ffffff", Start.Run("9", "DebugFuki_=5"));
			Assert.Contains("DrawString \"青春\" 170,185 center #c83c64", Start.Run("9", "DebugFuki_=8"));

			// Page 1 keeps ModeForm 99; ZyugyoEnabled and DebugZyugyoX select the entry that is
			// drawn as 体育.
			frame = Start.Run("9", "DebugFormY=1", "ZyugyoEnabled=2,0,2,2", "DebugZyugyoX=1");
			Assert.Contains("DrawString \"体育\" 38,186 left #ffffff", frame);

			// Page 2 turns TimeDay 53 into year, month and week figures, each of which is 2 here.
			frame = Start.Run("9", "DebugFormY=2", "TimeDay=53");
			Assert.Contains("DrawString \"2年\" 38,96 left #ffffff", frame);
			Assert.Contains("DrawString \"2月\" 38,111 left #ffffff", frame);
			Assert.Contains("DrawString \"2周\" 38,126 left #ffffff", frame);
		}

		[Fact]
		public void DefaultFormTakesTheSavedValueOnlyOverModeNine()
		{
			GameForm.ModeForm = 9;
			Program.Boot(240, 240);
			// Under ModeForm 9, value1_ takes save_.ints[3]; under 91 it stays 0 even though the
			// same 7 is saved.
			AppData.GetInstance().save_.ints[3] = 7;
			SubForm subForm = new SubForm(SubForm.TYPE_DEFAULT);
			Program.Open(subForm);
			Assert.Equal(7, subForm.value1_);

			GameForm.ModeForm = 91;
			Program.Boot(240, 240);
			AppData.GetInstance().save_.ints[3] = 7;
			subForm = new SubForm(SubForm.TYPE_DEFAULT);
			Program.Open(subForm);
			Assert.Equal(0, subForm.value1_);
		}
	}
}
