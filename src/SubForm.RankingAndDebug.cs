/*
 * Renders one of four screens into the given Graphics, chosen by GameForm.ModeForm: the local
 * high-score window (91), the network ranking pages (100), a sprite viewer for character poses
 * (98) and a settings and command menu (99). The single method only reads static GameForm state
 * (record arrays, cursor fields such as StatusX, StatusY, NetPage and the Debug* fields), plus
 * KeyAnimeT, a frame counter that drives every blinking arrow and sprite cycle. Apart from
 * drawing, it registers two touch regions on the high-score screen and rebuilds TList and TListMax
 * on menu page 1. The ModeForm tests are separate ifs, but they compare against distinct values,
 * so at most one block draws per call. Mode 99 page 0 can end the method early with return after
 * drawing its speech-bubble preview.
 */
using bririlin.unity.ui;
using bririlin.unity.kit;
using bririlin.unity.util;

namespace form{

public partial class SubForm : MyFormBase {

    /// <summary>
    /// Draws the current frame for whichever of the four modes is active; redrawing with a new
    /// KeyAnimeT value is what moves the arrows and sprites, and a ModeForm value matching none of
    /// the tests draws nothing.
    /// </summary>
    void _drawRankingAndDebug(Graphics g){
        //ハイスコア
        if (GameForm.ModeForm == 91) {
            
            // StatusX selects the record (0 clear points, 1 highest funds by year 10); the
            // parentheses make StatusX + 1 an integer sum before concatenation, so StatusX 1 shows
            // "2/2" rather than "11/2".
            GameForm.DrawWindow(g, 200, 170, 0, LT("ハイスコア") + " " + (GameForm.StatusX + 1) + "/2");
            // KeyAnimeT / 4 % 3 steps through 0, 1, 2 once every 4 frames; subtracting it on the
            // left and adding it on the right makes the arrows move apart by up to 2 px each (left
            // x 42 to 40, right x 192 to 194) and then snap back.
            g.DrawImage(GameForm.imgMain, 42 - GameForm.KeyAnimeT / 4 % 3, 39, 20, 0, 4, 8);
            g.DrawImage(GameForm.imgMain, 192 + GameForm.KeyAnimeT / 4 % 3, 39, 16, 0, 4, 8);

            // The touch regions use the same animated x as the arrow images, so the tap area
            // follows the bobbing arrows; the remaining numeric arguments are passed through
            // unchanged.
            surface.GameView.AddTouch(g, 1, 42 - GameForm.KeyAnimeT / 4 % 3, 42, apdat_.resCom_.seb[0], 3, 16);
            surface.GameView.AddTouch(g, 1, 192 + GameForm.KeyAnimeT / 4 % 3, 42, apdat_.resCom_.seb[0], 1, 18);

            // The fill is 182×82 at (29,79) and the event image is 180×80 at (30,80), so the fill
            // shows as a 1 px frame around the image.
            g.SetColor(70, 84, 79);
            g.FillRect(29, 79, 182, 82);
            g.DrawImage(GameForm.imgEvent[2], 30, 80, 0, 0, 180, 80);

            g.SetColor(60, 100, 200);
            if (GameForm.StatusX == 0) {
                g.DrawString("クリアポイント", 120, 60, MyFormBase.CENTER);
            } else {
                g.DrawString("10年までの最高資金", 120, 60, MyFormBase.CENTER);
            }

            g.SetColor(0, 0, 60);
            // A stored value of 0 means no record was saved, so the placeholder text replaces the
            // holder's name.
            if (GameForm.KirokuSuzi[GameForm.StatusX] == 0) {
                g.DrawString("記録がありません", 120, 166, MyFormBase.CENTER);
            } else {
                g.DrawString(GameForm.KirokuName[GameForm.StatusX], 120, 166, MyFormBase.CENTER);
            }

            // Uses > 0 rather than != 0, so a negative stored value would still print the name
            // above but draw no character or bubble.
            if (GameForm.KirokuSuzi[GameForm.StatusX] > 0) {
                if (GameForm.StatusX == 0) {
                    // WalkAnime is indexed by KeyAnimeT / 6 % 4, which changes every 6 frames and
                    // repeats every 24; its entry is added to pose 6. The two records use
                    // different face and body arguments and bubble ids 21 and 27.
                    GameForm.DrawHuman(g, 112, 120, 0, 0, 6 + GameForm.WalkAnime[GameForm.KeyAnimeT / 6 % 4]);
                    GameForm.DrawFuki(g, 120, 96, 21);
                } else {
                    GameForm.DrawHuman(g, 112, 120, 23, 1, 6 + GameForm.WalkAnime[GameForm.KeyAnimeT / 6 % 4]);
                    GameForm.DrawFuki(g, 120, 96, 27);
                }
            }
            // These two imgYorokobi cuts are drawn whether or not a record exists.
            g.DrawImage(GameForm.imgYorokobi, 50, 126, 153, 0, 18, 31);
            g.DrawImage(GameForm.imgYorokobi, 174, 126, 153, 90, 18, 31);

            g.SetColor(200, 100, 60);
            if (GameForm.StatusX == 0) {
                // For the zh-CN language code the number and its unit are two right-aligned
                // strings (number ending at x 178, unit at 190); for other languages the localized
                // "<0>P" template has its placeholder replaced by the JG-formatted number and is
                // drawn as one string ending at x 190.
                if (Language.GetLanguageCode() == "zh-CN") {
                    g.DrawString(GameForm.JG(GameForm.KirokuSuzi[GameForm.StatusX])
                        , 178, 184, GameForm.RIGHT);
                    g.DrawString("点", 190, 184, GameForm.RIGHT);
                } else {
                    g.DrawString(StringUtil.Replace(LT("<0>P"), GameForm.JG(GameForm.KirokuSuzi[GameForm.StatusX]))
                        , 190, 184, GameForm.RIGHT);
                }
            } else {
                // The funds record is formatted by YEN instead of JG.
                g.DrawString(YEN(GameForm.KirokuSuzi[GameForm.StatusX]), 190, 184, GameForm.RIGHT);
            }
            g.SetColor(60, 100, 200);
            g.DrawString("ﾊｲｽｺｱ", 50, 184);
        }
        //通信ランキング
        if (GameForm.ModeForm == 100) {
            // NetPage picks one of four screens: 0 shows the record and a two-item menu, 1 a
            // choice of ranking period, 2 a ranking list and 3 the player's own rank per period;
            // other values draw nothing.
            if (GameForm.NetPage == 0) {
                GameForm.DrawWindow(g, 180, 180, 0, "Netランキング " + (GameForm.StatusX + 1) + "/2");
                g.DrawImage(GameForm.imgMain, 42 - GameForm.KeyAnimeT / 4 % 3, 35, 20, 0, 4, 8);
                g.DrawImage(GameForm.imgMain, 192 + GameForm.KeyAnimeT / 4 % 3, 35, 16, 0, 4, 8);

                GameForm.DrawBox(g, 39, 57, 201, 202);

                g.SetColor(0, 0, 60);

                g.SetColor(60, 100, 200);
                if (GameForm.StatusX == 0) {
                    g.DrawString("クリアポイント", 120, 76, GameForm.CENTER);
                    g.SetColor(0, 0, 60);
                    if (GameForm.KirokuSuzi[0] == 0) {
                        g.DrawString("記録がありません", 120, 102, GameForm.CENTER);
                    } else if (GameForm.KirokuTouroku[GameForm.StatusX] == 0 && GameForm.KirokuSuzi[0] > 0) {
                        g.DrawString(GameForm.KirokuName[0] + "(未登録)", 120, 102, GameForm.CENTER);
                    } else {
                        g.DrawString(GameForm.KirokuName[0], 120, 102, GameForm.CENTER);
                    }
                    g.SetColor(200, 100, 60);
                    g.DrawString(GameForm.JG(GameForm.KirokuSuzi[0]) + "币", 180, 126, GameForm.RIGHT);
                    g.SetColor(60, 100, 200);
                    g.DrawString("ﾊｲｽｺｱ", 60, 126);

                } else {
                    g.DrawString("10年までの最高資金", 120, 76, GameForm.CENTER);
                    g.SetColor(0, 0, 60);
                    if (GameForm.KirokuSuzi[1] == 0) {
                        g.DrawString("記録がありません", 120, 102, GameForm.CENTER);
                    } else if (GameForm.KirokuTouroku[GameForm.StatusX] == 0 && GameForm.KirokuSuzi[1] > 0) {
                        g.DrawString(GameForm.KirokuName[GameForm.StatusX] + "(未登録)", 120, 102, GameForm.CENTER);
                    } else {
                        g.DrawString(GameForm.KirokuName[GameForm.StatusX], 120, 102, GameForm.CENTER);
                    }
                    g.SetColor(200, 100, 60);
                    g.DrawString(MyFormBase.YEN(GameForm.KirokuSuzi[1]), 180, 126, GameForm.RIGHT);
                    g.SetColor(60, 100, 200);
                    g.DrawString("ﾊｲｽｺｱ", 60, 126);
                }
                
                // NetTime 0 shows the menu; any other value replaces it with the in-progress text,
                // so no cursor is drawn while it is nonzero.
                if (GameForm.NetTime == 0) {
                    GameForm.DrawBox(g, 60, 150, 181, 190);

                    g.SetColor(175, 175, 255);
                    // The highlight y works out to 155 + 16 × StatusY: StatusY 0 gives 155 behind
                    // the first item (text at 156), StatusY 1 gives 171 behind the second (text at
                    // 172).
                    g.FillRect(62, 141 + 16 * GameForm.StatusY - 2 + 8 + 8, 117, 14);

                    g.SetColor(0, 0, 60);
                    g.DrawString("自分の順位を表示", 120, 158 - 2, GameForm.CENTER);
                    g.DrawString("ランキングを表示", 120, 172 + 2 - 2, GameForm.CENTER);
                } else {
                    g.SetColor(0, 0, 0);
                    g.DrawString("通信中", 120, 162, GameForm.CENTER);
                }
                
            } else if (GameForm.NetPage == 1) {
                if (GameForm.StatusX == 0) {
                    GameForm.DrawWindow(g, 180, 180, 0, "クリアポイント");
                } else {
                    GameForm.DrawWindow(g, 180, 180, 0, "10年までの最高資金");
                }

                GameForm.DrawBox(g, 39, 57, 201, 202);

                // The first element of each SeifukuKigae row is cast to int and used as the body
                // argument, with face 0 pose 3 and face 35 pose 6.
                GameForm.DrawHuman(g, 52, 77, 0, (int)GameForm.SeifukuKigae[0][0], 3);
                GameForm.DrawHuman(g, 174, 77, 35, (int)GameForm.SeifukuKigae[1][0], 6);

                g.SetColor(0, 0, 60);
                g.DrawString("いつのﾗﾝｷﾝｸﾞ", 84, 80);
                g.DrawString("を見ますか？", 84, 96);

                if (GameForm.NetTime == 0) {
                    GameForm.DrawBox(g, 70, 122, 171, 192);

                    g.SetColor(175, 175, 255);
                    // The highlight y is 126 + 16 × StatusY, so StatusY 0 to 3 lines up with the
                    // four options drawn at y 126, 142, 158 and 174.
                    g.FillRect(72, 126 + 16 * GameForm.StatusY, 97, 14);

                    g.SetColor(0, 0, 60);
                    g.DrawString("今日", 108, 126);
                    g.DrawString("最近1週間", 93, 142);
                    g.DrawString("最近1ヶ月", 93, 158);
                    g.DrawString("歴代", 108, 174);
                } else {
                    g.SetColor(0, 0, 0);
                    g.DrawString("通信中", 102, 154);
                }

            } else if (GameForm.NetPage == 2) {
                if (GameForm.StatusX == 0) {
                    GameForm.DrawWindow(g, 180, 236, 0, "クリアポイント");
                } else {
                    GameForm.DrawWindow(g, 180, 236, 0, "10年までの最高資金");
                }

                // The clip keeps only rows 23 to 41, so just the upper part of each figure shows
                // in the strip above the box that starts at y 42.
                g.SetClip(0, 23, 240, 19);
                GameForm.DrawHuman(g, 57, 23, 0, (int)GameForm.SeifukuKigae[0][0], 3);
                GameForm.DrawHuman(g, 164, 23, 35, (int)GameForm.SeifukuKigae[1][0], 6);
                g.ClearClip();

                GameForm.DrawBox(g, 39, 42, 201, 230);

                g.SetColor(0, 0, 0);
                // NetMode 0 to 3 chooses the period header; any other value leaves the header
                // blank.
                if (GameForm.NetMode == 0) {
                    g.DrawString("今日", 120, 27, GameForm.CENTER);
                } else if (GameForm.NetMode == 1) {
                    g.DrawString("最近1週間", 120, 27, GameForm.CENTER);
                } else if (GameForm.NetMode == 2) {
                    g.DrawString("最近1ヶ月", 120, 27, GameForm.CENTER);
                } else if (GameForm.NetMode == 3) {
                    g.DrawString("歴代", 120, 27, GameForm.CENTER);
                }

                if (GameForm.NetTime == 0) {
                    //▲▼
                    if (GameForm.NetPageNow > 0) {
                        g.DrawImage(GameForm.imgMain, 202, 48 - GameForm.KeyAnimeT / 6 % 3 * 2, 54, 0, 6, 3);
                    }
                    if (GameForm.NetPageNext >= 0) {
                        g.DrawImage(GameForm.imgMain, 202, 221 + GameForm.KeyAnimeT / 6 % 3 * 2, 60, 0, 6, 3);
                    }

                    // Each entry takes 28 px: the bar sits at 58 + 28i, the name at 53 + 28i and
                    // the right-aligned value at 67 + 28i; for i = 2 that is 114, 109 and 123. The
                    // loop runs over NetListName.Length, so NetListKazu needs at least as many
                    // entries.
                    for (int i = 0; i < GameForm.NetListName.Length; i++) {
                        g.SetColor(240, 240, 240);
                        g.FillRect(55, 58 + 28 * i + 0, 127, 15);

                        g.SetColor(0, 0, 60);
                        g.DrawString(GameForm.NetListName[i], 48, 60 + 28 * i + 4 + 1 - 12);
                        // The suffix follows StatusX, with one unit for clear points and yen for
                        // funds.
                        if (GameForm.StatusX == 0) {
                            g.DrawString(GameForm.NetListKazu[i] + "币", 190, 74 + 28 * i + 4 + 1 - 12, GameForm.RIGHT);
                        } else {
                            g.DrawString(GameForm.NetListKazu[i] + "円", 190, 74 + 28 * i + 4 + 1 - 12, GameForm.RIGHT);
                        }
                    }
                } else {
                    g.SetColor(0, 0, 0);
                    g.DrawString("通信中", 120, 127, GameForm.CENTER);
                }
            } else if (GameForm.NetPage == 3) {
                if (GameForm.StatusX == 0) {
                    GameForm.DrawWindow(g, 180, 180, 0, "クリアポイント");
                } else {
                    GameForm.DrawWindow(g, 180, 180, 0, "10年までの最高資金");
                }

                // On this page the same NetListKazu array that page 2 uses for amounts supplies
                // the four rank values, read in period order from index 0 to 3, so it needs at
                // least four entries.
                GameForm.DrawBox(g, 39, 72, 201, 202);

                // Same clipping technique as page 2: only the 19 px strip from y 53 shows the
                // figures, just above the box that starts at y 72.
                g.SetClip(0, 53, 240, 19);
                GameForm.DrawHuman(g, 47, 53, 0, (int)GameForm.SeifukuKigae[0][0], 3);
                GameForm.DrawHuman(g, 174, 53, 35, (int)GameForm.SeifukuKigae[1][0], 6);
                g.ClearClip();

                g.SetColor(0, 0, 60);
                g.DrawString("順位", 108, 56);
                g.DrawString("     今日", 102, 92, GameForm.RIGHT);
                g.DrawString("最近1週間", 102, 118, GameForm.RIGHT);
                g.DrawString("最近1ヶ月", 102, 144, GameForm.RIGHT);
                g.DrawString("     歴代", 102, 170, GameForm.RIGHT);
                g.DrawString(GameForm.NetListKazu[0], 152, 92, GameForm.CENTER);
                g.DrawString(GameForm.NetListKazu[1], 152, 118, GameForm.CENTER);
                g.DrawString(GameForm.NetListKazu[2], 152, 144, GameForm.CENTER);
                g.DrawString(GameForm.NetListKazu[3], 152, 170, GameForm.CENTER);


            }
        }

        //DEBUG 人物の絵確認
        if (GameForm.ModeForm == 98) {
            // Mode 98 shows every pose for the face and body chosen by DebugFaceIndex and
            // DebugBodyIndex; DebugScrollBar picks one of the sheets handled below (0 to 5), and
            // the scroll bar receives 6 as its count.
            GameForm.DrawWindow(g, 236, 232, 0, "ﾃﾞﾊﾞｯｸﾞ 人の絵の確認");
            GameForm.DrawBox(g, 8, 28, 232, 228);
            GameForm.DrawScrollBarY(g, 232, 28 + 4 + 1, 192, 1, GameForm.DebugScrollBar, 6);
            if (GameForm.DebugScrollBar == 0) {
                int x, y;

                // Poses 0 to 11 form a 3-column, 4-row grid: i % 3 picks the column (x 16, 32, 48)
                // and i / 3 the row (y 40, 69, 98, 127). For example, i = 7 lands at (32, 98).
                // DebugHumanAlpha 1 overlays a DrawHuman2 call with an extra 0 at the same spot.
                for (int i = 0; i < 12; i++) {
                    GameForm.DrawHuman(g, 16 + 16 * (i % 3), 40 + 29 * (i / 3), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, i);
                    if (GameForm.DebugHumanAlpha == 1) {
                        GameForm.DrawHuman2(g, 16 + 16 * (i % 3), 40 + 29 * (i / 3), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, i, 0);
                    }
                }
                // Poses 12 to 19 form two columns at x 64 and 80 with the same 29 px row step.
                for (int i = 0; i < 8; i++) {
                    GameForm.DrawHuman(g, 32 + 32 + 16 * (i % 2), 40 + 29 * (i / 2), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 12 + i);
                    if (GameForm.DebugHumanAlpha == 1) {
                        GameForm.DrawHuman2(g, 32 + 32 + 16 * (i % 2), 40 + 29 * (i / 2), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 12 + i, 0);
                    }
                }
                // Poses 20 to 27 occupy the next two columns, at x 96 and 112.
                for (int i = 0; i < 8; i++) {
                    GameForm.DrawHuman(g, 32 + 32 + 32 + 16 * (i % 2), 40 + 29 * (i / 2), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 20 + i);
                    GameForm.DrawHuman(g, 32 + 32 + 32 + 16 * (i % 2), 40 + 29 * (i / 2), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 20 + i);
                    if (GameForm.DebugHumanAlpha == 1) {
                        GameForm.DrawHuman(g, 32 + 32 + 32 + 16 * (i % 2), 40 + 29 * (i / 2), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 20 + i, 0);
                        GameForm.DrawHuman(g, 32 + 32 + 32 + 16 * (i % 2), 40 + 29 * (i / 2), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 20 + i, 0);
                    }
                }
                // Poses 36 to 43 occupy x 128 and 144.
                for (int i = 0; i < 8; i++) {
                    GameForm.DrawHuman(g, 32 + 32 + 32 + 32 + 16 * (i % 2), 40 + 29 * (i / 2), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 36 + i);
                    if (GameForm.DebugHumanAlpha == 1) {
                        GameForm.DrawHuman2(g, 32 + 32 + 32 + 32 + 16 * (i % 2), 40 + 29 * (i / 2), GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 36 + i, 0);
                    }
                }
                // Poses 28 to 35 are laid out in one row at y 160, from x 16 to 128.
                for (int i = 0; i < 8; i++) {
                    GameForm.DrawHuman(g, 16 + 16 * i, 160, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 28 + i);
                    if (GameForm.DebugHumanAlpha == 1) {
                        GameForm.DrawHuman2(g, 16 + 16 * i, 160, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 28 + i, 0);
                    }
                }
                GameForm.DrawHuman(g, 120, 190, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 44);
                GameForm.DrawHuman(g, 150, 190, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 45);
                GameForm.DrawHuman(g, 180, 40, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 46);
                GameForm.DrawHuman(g, 200, 40, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 47);

                // x holds a pose number here and screen positions further down. KeyAnimeT / 2 % 4
                // advances every 2 frames through 0 to 3, mapping to poses 6, 30, 6 and 31 for the
                // pedalling legs.
                x = 0;
                //自転車を漕ぐ足
                if (GameForm.KeyAnimeT / 2 % 4 == 0) {
                    x = 6;
                } else if (GameForm.KeyAnimeT / 2 % 4 == 1) {
                    x = 30;
                } else if (GameForm.KeyAnimeT / 2 % 4 == 2) {
                    x = 6;
                } else if (GameForm.KeyAnimeT / 2 % 4 == 3) {
                    x = 31;
                }
                // The pose is DebugHumanDirec × 3 plus the WalkAnime entry for KeyAnimeT / 3 % 4,
                // so each direction starts at a multiple of 3 (direction 2 starts at 6), and the
                // walk cycle changes every 3 frames.
                GameForm.DrawHuman(g, 206, 40 + 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, GameForm.DebugHumanDirec * 3 + GameForm.WalkAnime[GameForm.KeyAnimeT / 3 % 4]);
                if (GameForm.DebugHumanAlpha == 1) {
                    GameForm.DrawHuman2(g, 180, 40, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, x, 0);
                }
                //自転車
                x = 0;
                // The bicycle pose cycles 18, 32, 33, advancing every 4 frames.
                if (GameForm.KeyAnimeT / 4 % 3 == 0) {
                    x = 18;
                } else if (GameForm.KeyAnimeT / 4 % 3 == 1) {
                    x = 32;
                } else if (GameForm.KeyAnimeT / 4 % 3 == 2) {
                    x = 33;
                }
                GameForm.DrawHuman(g, 180, 70, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, x);
                if (GameForm.DebugHumanAlpha == 1) {
                    GameForm.DrawHuman2(g, 180, 70, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, x, 0);
                }
                //タイヤ左
                if (GameForm.KeyAnimeT / 3 % 2 == 0) {
                    GameForm.DrawHuman(g, 180, 110, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 32);
                } else {
                    GameForm.DrawHuman(g, 180, 110, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 33);
                }
                //タイヤ右
                if (GameForm.KeyAnimeT / 3 % 2 == 0) {
                    GameForm.DrawHuman(g, 200, 110, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 34);
                } else {
                    GameForm.DrawHuman(g, 200, 110, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 35);
                }
                if (GameForm.DebugHumanAlpha == 1) {
                    //タイヤ左
                    if (GameForm.KeyAnimeT / 3 % 2 == 0) {
                        GameForm.DrawHuman2(g, 180, 110, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 32, 0);
                    } else {
                        GameForm.DrawHuman2(g, 180, 110, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 33, 0);
                    }
                    //タイヤ右
                    if (GameForm.KeyAnimeT / 3 % 2 == 0) {
                        GameForm.DrawHuman2(g, 200, 110, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 34, 0);
                    } else {
                        GameForm.DrawHuman2(g, 200, 110, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 35, 0);
                    }
                }
            

                // The settings panel starts at (180,148) with 14 px rows for face, body,
                // direction, number toggle and alpha toggle (y 148 to 204); DebugStatusY moves the
                // highlight bar and both arrows down by 14 px per row.
                x = 180;
                y = 148;
                g.SetColor(175, 175, 255);
                g.FillRect(x - 2, y + GameForm.DebugStatusY * 14, 40, 14);
                // The arrows move outward by 0 to 2 px, changing every 2 frames, on either side of
                // the 40 px highlight.
                g.DrawImage(GameForm.imgMain, x - 4 - 4 - GameForm.KeyAnimeT / 2 % 3, y + 2 + GameForm.DebugStatusY * 14, 20, 0, 4, 8);
                g.DrawImage(GameForm.imgMain, x + 36 + 4 + GameForm.KeyAnimeT / 2 % 3, y + 2 + GameForm.DebugStatusY * 14, 16, 0, 4, 8);
                
                g.SetColor(0, 0, 0);
                g.DrawString("顔 " + GameForm.DebugFaceIndex, x, y + 0);
                g.DrawString("体 " + GameForm.DebugBodyIndex, x, y + 14);
                g.DrawString("向き " + GameForm.DebugHumanDirec, x, y + 28);
                g.DrawString("体", 16, 202);
                // BodySeibetu values 0, 1 and 2 each have a label and BodySyurui values 0 and 1
                // each have one; any other value leaves that label blank.
                if (GameForm.BodySeibetu[GameForm.DebugBodyIndex] == 0) {
                    g.DrawString("男", 28, 202);
                } else if (GameForm.BodySeibetu[GameForm.DebugBodyIndex] == 1) {
                    g.DrawString("女", 28, 202);
                } else if (GameForm.BodySeibetu[GameForm.DebugBodyIndex] == 2) {
                    g.DrawString("特殊", 28, 202);
                }
                if (GameForm.BodySyurui[GameForm.DebugBodyIndex] == 0) {
                    g.DrawString("生徒", 60, 202);
                } else if (GameForm.BodySyurui[GameForm.DebugBodyIndex] == 1) {
                    g.DrawString("教員", 60, 202);
                }
                // DebugVisNumber and DebugHumanAlpha are shown as off for 0 and on for any other
                // value.
                if (GameForm.DebugVisNumber == 0) {
                    g.DrawString("数字ｵﾌ", x, y + 42);
                } else {
                    g.DrawString("数字ON", x, y + 42);
                }
                if (GameForm.DebugHumanAlpha == 0) {
                    g.DrawString("ｱﾙﾌｧｵﾌ", x, y + 56);
                } else {
                    g.DrawString("ｱﾙﾌｧON", x, y + 56);
                }
             } else if (GameForm.DebugScrollBar == 1) {
                // Sheet 1 starts with poses 50 to 57 in two columns at x 16 and 40, one pair per
                // 30 px row.
                GameForm.DrawHuman(g, 16, 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 50);
                GameForm.DrawHuman(g, 40, 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 51);
                GameForm.DrawHuman(g, 16, 60, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 52);
                GameForm.DrawHuman(g, 40, 60, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 53);
                GameForm.DrawHuman(g, 16, 90, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 54);
                GameForm.DrawHuman(g, 40, 90, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 55);
                GameForm.DrawHuman(g, 16, 120, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 56);
                GameForm.DrawHuman(g, 40, 120, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 57);

                // KeyAnimeT / 4 % 12 spans a 48-frame cycle: for the first 11 steps the pose
                // alternates 50 and 51 every 4 frames, and on the 12th step pose 12 is shown.
                if (GameForm.KeyAnimeT / 4 % 12 < 11) {
                    GameForm.DrawHuman(g, 200, 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 50 + GameForm.KeyAnimeT / 4 % 2);     //ジャンプ
                } else if (GameForm.KeyAnimeT / 4 % 12 == 11) {
                    GameForm.DrawHuman(g, 200, 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 12);     //正座
                }
                // Each of these pairs swaps between its two poses every 4 frames, all in phase.
                if (GameForm.KeyAnimeT / 4 % 2 == 0) {
                    GameForm.DrawHuman(g, 200, 60, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 50);
                } else {
                    GameForm.DrawHuman(g, 200, 60, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 12);
                }
                if (GameForm.KeyAnimeT / 4 % 2 == 0) {
                    GameForm.DrawHuman(g, 160, 60, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 56);
                } else {
                    GameForm.DrawHuman(g, 160, 60, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 18);     //歩き
                }
                if (GameForm.KeyAnimeT / 4 % 2 == 0) {
                    GameForm.DrawHuman(g, 200, 100, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 53);
                } else {
                    GameForm.DrawHuman(g, 200, 100, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 14);     //自転車
                }
                if (GameForm.KeyAnimeT / 4 % 2 == 0) {
                    GameForm.DrawHuman(g, 160, 100, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 54);
                } else {
                    GameForm.DrawHuman(g, 160, 100, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 16);     //浮く
                }
                //説明用
                GameForm.DrawHuman(g, 32 + 32, 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 58);
                GameForm.DrawHuman(g, 32 + 32 + 24, 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 59);
                GameForm.DrawHuman(g, 32 + 32, 60, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 60);
                GameForm.DrawHuman(g, 32 + 32 + 24, 60, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 61);
                GameForm.DrawHuman(g, 32 + 32, 90, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 62);
                GameForm.DrawHuman(g, 32 + 32 + 24, 90, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 63);
                GameForm.DrawHuman(g, 32 + 32, 120, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 64);
                GameForm.DrawHuman(g, 32 + 32 + 24, 120, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 65);
                //蛇
                GameForm.DrawHuman(g, 112, 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 66);
                GameForm.DrawHuman(g, 136, 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 67);
                // With t = KeyAnimeT % 50, one figure moves from (110,150) toward (208,101) while
                // the other mirrors it from (210,130) toward (112,179); both jump back when t
                // wraps to 0, and each alternates its two poses every 4 frames.
                GameForm.DrawHuman(g, 110 + GameForm.KeyAnimeT / 1 % 50 * 2, 150 - GameForm.KeyAnimeT / 1 % 50, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 50 + GameForm.KeyAnimeT / 4 % 2);
                GameForm.DrawHuman(g, 210 - GameForm.KeyAnimeT / 1 % 50 * 2, 130 + GameForm.KeyAnimeT / 1 % 50, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 54 + GameForm.KeyAnimeT / 4 % 2);
                // The two imgBill[22] copies are drawn after the moving figures and before the
                // rising ones, so they cover the former and sit under the latter.
                g.DrawImage(GameForm.imgBill[22], -2, 150, 0, 0, 60, 119);
                g.DrawImage(GameForm.imgBill[22], 46, 150, 0, 0, 60, 119);
                // Each figure rises from y 200 by KeyAnimeT % 30, up to 29 px, then drops back,
                // and alternates its pose pair every 2 frames.
                GameForm.DrawHuman(g, 16, 200 - GameForm.KeyAnimeT / 1 % 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 58 + GameForm.KeyAnimeT / 2 % 2);
                GameForm.DrawHuman(g, 40, 200 - GameForm.KeyAnimeT / 1 % 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 60 + GameForm.KeyAnimeT / 2 % 2);
                GameForm.DrawHuman(g, 64, 200 - GameForm.KeyAnimeT / 1 % 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 62 + GameForm.KeyAnimeT / 2 % 2);
                GameForm.DrawHuman(g, 88, 200 - GameForm.KeyAnimeT / 1 % 30, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 64 + GameForm.KeyAnimeT / 2 % 2);
                GameForm.DrawHuman(g, 132, 80, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 68);
            } else if (GameForm.DebugScrollBar == 2) {
                //猫
                for (int i = 0; i < 6; i++) {
                    // Sheet 2 lays out poses 70 to 93 in 6 columns spaced 36 px (x 20 to 200) and
                    // four rows at y 44, 92, 140 and 188; the last argument, KeyAnimeT / 12 % 3,
                    // cycles 0 to 2 every 12 frames.
                    GameForm.DrawHuman(g, 32 - 12 + 36 * i, 32 + 12, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 70 + i, 0, GameForm.KeyAnimeT / 12 % 3);
                    GameForm.DrawHuman(g, 32 - 12 + 36 * i, 80 + 12, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 76 + i, 0, GameForm.KeyAnimeT / 12 % 3);
                    GameForm.DrawHuman(g, 32 - 12 + 36 * i, 128 + 12, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 82 + i, 0, GameForm.KeyAnimeT / 12 % 3);
                    GameForm.DrawHuman(g, 32 - 12 + 36 * i, 176 + 12, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 88 + i, 0, GameForm.KeyAnimeT / 12 % 3);
                }
            } else if (GameForm.DebugScrollBar == 3) {
                //犬1
                for (int i = 0; i < 2; i++) {
                    // Sheet 3 starts with poses 100 to 107 in two columns at x 30 and 80 and four
                    // 48 px rows.
                    GameForm.DrawHuman(g, 32 - 2 + 50 * i, 32 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 100 + i, 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 50 * i, 80 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 102 + i, 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 50 * i, 128 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 104 + i, 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 50 * i, 176 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 106 + i, 0, 0);
                }
                //犬2
                for (int i = 0; i < 2; i++) {
                    // Poses 110 to 113 form a 2×2 block at x 130 and 160, rows 28 px apart.
                    GameForm.DrawHuman(g, 130, 30 + 28 * i, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 110 + i, 0, 0);
                    GameForm.DrawHuman(g, 130 + 30, 30 + 28 * i, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 112 + i, 0, 0);
                }
                for (int i = 0; i < 2; i++) {
                    GameForm.DrawHuman(g, 132, 84 + 28 * i, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 114 + i, 0, 0);
                    GameForm.DrawHuman(g, 132 + 32, 84 + 28 * i, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 116 + i, 0, 0);
                }
                //犬3
                for (int i = 0; i < 3; i++) {
                    // Poses 118 to 123 form two columns of three at y 141, 167 and 193.
                    GameForm.DrawHuman(g, 132, 141 + 26 * i, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 118 + i, 0, 0);
                    GameForm.DrawHuman(g, 132 + 32, 141 + 26 * i, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 121 + i, 0, 0);
                }
                // The animated copies add the WalkAnime entry for KeyAnimeT / 5 % 4 to bases 118
                // and 121, beside the static columns.
                GameForm.DrawHuman(g, 196, 141, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 118 + GameForm.WalkAnime[GameForm.KeyAnimeT / 5 % 4], 0, 0);
                GameForm.DrawHuman(g, 196, 141 + 26, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 121 + GameForm.WalkAnime[GameForm.KeyAnimeT / 5 % 4], 0, 0);
            } else if (GameForm.DebugScrollBar == 4) {
                //犬の激遅
                for (int i = 0; i < 2; i++) {
                    // Sheet 4 shows poses 130 to 137 in columns at x 30 and 60, with a third
                    // column at x 90 alternating each pair every 6 frames.
                    GameForm.DrawHuman(g, 32 - 2 + 30 * i, 32 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 130 + i, 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 30 * i, 80 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 132 + i, 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 30 * i, 128 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 134 + i, 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 30 * i, 176 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 136 + i, 0, 0);
                }
                for (int i = 0; i < 1; i++) {
                    GameForm.DrawHuman(g, 32 - 2 + 30 + 30, 32 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 130 + GameForm.KeyAnimeT / 6 % (1 + 1), 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 30 + 30, 80 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 132 + GameForm.KeyAnimeT / 6 % (1 + 1), 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 30 + 30, 128 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 134 + GameForm.KeyAnimeT / 6 % (1 + 1), 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 30 + 30, 176 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 136 + GameForm.KeyAnimeT / 6 % (1 + 1), 0, 0);
                }
                // On even steps of KeyAnimeT / 6 (6 of every 12 frames), poses 0, 3, 6 and 9 are
                // drawn over both static columns.
                if (GameForm.KeyAnimeT / 6 % 2 == 0) {
                    for (int j = 0; j < 2; j++) {
                        GameForm.DrawHuman(g, 32 - 2 + 30 * j, 32 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 0, 0, 0);
                        GameForm.DrawHuman(g, 32 - 2 + 30 * j, 80 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 3, 0, 0);
                        GameForm.DrawHuman(g, 32 - 2 + 30 * j, 128 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 6, 0, 0);
                        GameForm.DrawHuman(g, 32 - 2 + 30 * j, 176 + 8, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 9, 0, 0);
                    }
                }
                // Poses 140 to 151 form a 3-column grid at x 120, 144 and 168; the column at x 200
                // animates each row's base with the WalkAnime entry for KeyAnimeT / 8 % 4.
                for (int i = 0; i < 3; i++) {
                    GameForm.DrawHuman(g, 120 + 24 * i, 36, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 140 + i, 0, 0);
                    GameForm.DrawHuman(g, 120 + 24 * i, 66, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 143 + i, 0, 0);
                    GameForm.DrawHuman(g, 120 + 24 * i, 96, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 146 + i, 0, 0);
                    GameForm.DrawHuman(g, 120 + 24 * i, 126, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 149 + i, 0, 0);
                }
                for (int i = 0; i < 3; i++) {
                    GameForm.DrawHuman(g, 200, 36, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 140 + GameForm.WalkAnime[GameForm.KeyAnimeT / 8 % 4], 0, 0);
                    GameForm.DrawHuman(g, 200, 66, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 143 + GameForm.WalkAnime[GameForm.KeyAnimeT / 8 % 4], 0, 0);
                    GameForm.DrawHuman(g, 200, 96, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 146 + GameForm.WalkAnime[GameForm.KeyAnimeT / 8 % 4], 0, 0);
                    GameForm.DrawHuman(g, 200, 126, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 149 + GameForm.WalkAnime[GameForm.KeyAnimeT / 8 % 4], 0, 0);
                }
                //犬相手
                GameForm.DrawHuman(g, 120, 180, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 152, 0, 0);
                GameForm.DrawHuman(g, 145, 180, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 153, 0, 0);
                GameForm.DrawHuman(g, 175, 180, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 154, 0, 0);
                GameForm.DrawHuman(g, 200, 180, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 155, 0, 0);
            } else if (GameForm.DebugScrollBar == 5) {
                //犬の激遅2
                for (int i = 0; i < 2; i++) {
                    // Sheet 5 uses the same layout as sheet 4 with poses 160 to 167, columns at x
                    // 30 and 70 and a 50 px row step.
                    GameForm.DrawHuman(g, 32 - 2 + 40 * i, 32 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 160 + i, 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 40 * i, 82 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 162 + i, 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 40 * i, 132 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 164 + i, 0, 0);
                    GameForm.DrawHuman(g, 32 - 2 + 40 * i, 182 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 166 + i, 0, 0);
                }
                // The same overlay of poses 0, 3, 6 and 9 appears on even steps of KeyAnimeT / 6.
                if (GameForm.KeyAnimeT / 6 % 2 == 0) {
                    for (int j = 0; j < 2; j++) {
                        GameForm.DrawHuman(g, 32 - 2 + 40 * j, 32 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 0, 0, 0);
                        GameForm.DrawHuman(g, 32 - 2 + 40 * j, 82 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 3, 0, 0);
                        GameForm.DrawHuman(g, 32 - 2 + 40 * j, 132 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 6, 0, 0);
                        GameForm.DrawHuman(g, 32 - 2 + 40 * j, 182 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 9, 0, 0);
                    }
                }
                for (int i = 0; i < 2; i++) {
                    // The animated column at x 110 alternates each pair every 6 frames.
                    GameForm.DrawHuman(g, 110, 32 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 160 + GameForm.KeyAnimeT / 6 % 2, 0, 0);
                    GameForm.DrawHuman(g, 110, 82 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 162 + GameForm.KeyAnimeT / 6 % 2, 0, 0);
                    GameForm.DrawHuman(g, 110, 132 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 164 + GameForm.KeyAnimeT / 6 % 2, 0, 0);
                    GameForm.DrawHuman(g, 110, 182 + 4, GameForm.DebugFaceIndex, GameForm.DebugBodyIndex, 166 + GameForm.KeyAnimeT / 6 % 2, 0, 0);
                }
            }
        }

        //DEBUG画面
        if (GameForm.ModeForm == 99) {
            // Mode 99 first clears the whole 240×240 area, then shows DebugFormY + 1 as the page
            // number; the parentheses keep it an integer sum before concatenation.
            g.SetColor(30, 30, 30);
            g.FillRect(0, 0, 240, 240);

            g.SetColor(255, 255, 255);
            g.DrawString(" mod by SampleModder                 " + (GameForm.DebugFormY + 1), 120, 12, GameForm.CENTER);

            // DebugFormY 99 hides the cursor; otherwise the bar sits at 35 + 15 × DebugStatusY,
            // matching item text drawn at y 38, 53, 68 and so on.
            if (GameForm.DebugFormY != 99) {
                g.SetColor(65, 65, 145);
                g.FillRect(10, 35 + 15 * GameForm.DebugStatusY, 220, 15);
            }
            if (GameForm.DebugFormY == 0) {
                // DM_On[0] to DM_On[2] drive rows 2 to 4: the marker x is 139 + 36 × (1 − value),
                // so 1 puts it under ON at 139 and 0 under OFF at 175.
                for (int i = 0; i < 3; i++) {
                    g.SetColor(145, 65, 65);
                    g.FillRect(139 + 36 * (1 - GameForm.DM_On[i]), 50 + 15 * i, 24, 15);
                    g.SetColor(255, 255, 255);
                    g.DrawString("ON    OFF", 142, 65 + 15 * i - 12);
                }
                // DM_On[4] and DM_On[5] show an off label for 0 and otherwise value − 1 as a track
                // number, so DM_On[4] = 3 shows "bgm2".
                if (GameForm.DM_On[4] == 0) {
                    g.DrawString("< 消失 >", 70, 98);
                } else {
                    g.DrawString("< bgm" + (GameForm.DM_On[4] - 1) + " >", 70, 98);
                }
                g.SetColor(255, 255, 255);
                if (GameForm.DM_On[5] == 0) {
                    g.DrawString("<消失 >", 70, 113);
                } else {
                    g.DrawString("< se" + (GameForm.DM_On[5] - 1) + " >", 70, 113);
                }
                g.SetColor(255, 255, 255);
                g.DrawString("▼画像更新", 20, 38);
                g.DrawString("FPS表示", 20, 53);
                g.DrawString("内存显示", 20, 68);
                g.DrawString("详细处理", 20, 83);
                g.DrawString("BGM", 20, 98);
                g.DrawString("效果音", 20, 113);
                g.DrawString("<<                      >>", 20, 128);
                // DebugZougakuX 0 to 6 selects which command label fills the row framed by the <<
                // >> markers; other values leave it empty.
                if (GameForm.DebugZougakuX == 0) {
                    g.DrawString("資金増加", 38, 128);
                } else if (GameForm.DebugZougakuX == 1) {
                    g.DrawString("研究点999", 38, 128);
                } else if (GameForm.DebugZougakuX == 2) {
                    g.DrawString("施設全部追加", 38, 128);
                } else if (GameForm.DebugZougakuX == 3) {
                    g.DrawString("資金归0", 38, 128);
                } else if (GameForm.DebugZougakuX == 4) {
                    g.DrawString("全体人员上课", 38, 128);
                } else if (GameForm.DebugZougakuX == 5) {
                    g.DrawString("所有物品", 38, 128);
                } else if (GameForm.DebugZougakuX == 6) {
                    g.DrawString("呼叫准备活动", 38, 128);
                }
                g.DrawString("<<                      >>", 20, 143);
                if (GameForm.DebugEventX == 0) {
                    g.DrawString("喜悦事件表示  イベント代表事件", 38, 143);
                } else if (GameForm.DebugEventX == 1) {
                    g.DrawString("悲伤事件表示", 38, 143);
                } else if (GameForm.DebugEventX == 2) {
                    g.DrawString("教室イベント表示", 38, 143);
                } else if (GameForm.DebugEventX == 3) {
                    g.DrawString("校門前イベント表示", 38, 143);
                } else if (GameForm.DebugEventX == 4) {
                    g.DrawString("朝礼台イベント表示", 38, 143);
                } else if (GameForm.DebugEventX == 5) {
                    g.DrawString("夏休みイベント表示", 38, 143);
                } else if (GameForm.DebugEventX == 6) {
                    g.DrawString("冬休みイベント表示", 38, 143);
                }
                g.DrawString("<<                      >>", 20, 158);
                // DebugEventStartX 0 means all are enabled, 1 to 6 index CarName directly and 7 or
                // more index ActionName at value − 7, so 9 shows ActionName[2]; negative values
                // show nothing.
                if (GameForm.DebugEventStartX == 0) {
                    g.DrawString("移动 全有效", 38, 158);
                } else if (GameForm.DebugEventStartX >= 1 && GameForm.DebugEventStartX <= 6) {
                    g.DrawString("移动 " + GameForm.CarName[GameForm.DebugEventStartX] + " 有效", 38, 158);
                } else if (GameForm.DebugEventStartX >= 7) {
                    g.DrawString("行动 " + GameForm.ActionName[GameForm.DebugEventStartX - 7] + " 有效", 38, 158);
                }
                g.DrawString("人物绘画确认", 38, 173);
                g.DrawString("图鉴(" + GameForm.DebugFuki_ + "/" + (GameForm.FukiMax - 1) + ")", 38, 188);
                // The preview needs a non-null FukiText entry. Ids below 10 get an x offset of +10
                // when even and −10 when odd; ids below 8 call DrawFukiParam with id / 2 (id 5
                // gives 2 with −10), ids 8 and 9 call DrawFukiSeisyun, and ids from 10 up need
                // non-empty text to call DrawFuki.
                if (GameForm.FukiText[GameForm.DebugFuki_] != null) {
                    int yy = 188;
                    if (GameForm.DebugFuki_ < 10) {
                        int fx = 10;
                        if (GameForm.DebugFuki_ % 2 == 1) { fx = -10; }
                        if (GameForm.DebugFuki_ < 8) {
                            GameForm.DrawFukiParam(g, 160, yy, GameForm.DebugFuki_ / 2, fx);
                            // return ends the whole method; since DebugFormY is 0 here, the page 1
                            // and 2 blocks below would not draw anyway.
                            return;
                        } else {
                            GameForm.DrawFukiSeisyun(g, 160, yy, fx);
                            return;
                        }
                    } else {
                        if (GameForm.FukiText[GameForm.DebugFuki_] != "") {
                            GameForm.DrawFuki(g, 160, yy, GameForm.DebugFuki_);
                            return;
                        }
                    }
                }
            }
            if (GameForm.DebugFormY == 1) {
                g.SetColor(255, 255, 255);
                g.DrawString("呼叫 实验", 38, 38);
                g.DrawString("突入结局", 38, 53);
                g.DrawString("把学生人数设为最大", 38, 68);
                g.DrawString("提高学校的规模", 38, 83);
                g.DrawString("课题全开", 38, 98);
                g.DrawString("道路全开", 38, 113);
                g.DrawString("人气超级辞典全开", 38, 128);
                g.DrawString("输出地图（无用）", 38, 143);
                g.DrawString("报价活动", 38, 158);
                g.DrawString("制服全开", 38, 188);
                // TList is rebuilt on every draw from entries whose ZyugyoEnabled is 2 and
                // ZyugyoSyurui is 1 or 2, with TListMax as the count; if only entries 3 and 7
                // qualify, TList starts [3, 7] and TListMax is 2.
                GameForm.TListMax = 0;
                for (int i = 0; i < GameForm.ZyugyoMax; i++) {
                    if (GameForm.ZyugyoEnabled[i] == 2) {
                        if (GameForm.ZyugyoSyurui[i] == 1 || GameForm.ZyugyoSyurui[i] == 2) {
                            GameForm.TList[GameForm.TListMax++] = i;
                        }
                    }
                }
                g.DrawString("<<                      >>", 20, 173);
                // DebugZyugyoX has to stay below TListMax for this lookup to name an entry from
                // the list just built; for example, with TList [3, 7], DebugZyugyoX 1 shows
                // ZyugyoName[7].
                g.DrawString(GameForm.ZyugyoName[GameForm.TList[GameForm.DebugZyugyoX]], 38, 173);
            }
            if (GameForm.DebugFormY == 2) {
                g.SetColor(255, 255, 255);
                g.DrawString("<<                      >>", 20, 38);
                g.DrawString("<<                      >>", 20, 53);

                g.DrawString("マップ（地图）X " + GameForm.MapMaxX, 38, 38);
                g.DrawString("マップY " + GameForm.MapMaxY, 38, 53);

                g.DrawString("非搭載:食物競争", 38, 68);
                // TimeDay counts 4 steps per month and 48 per year: year = TimeDay / 48 + 1, month
                // = TimeDay / 4 % 12 + 1, week = TimeDay % 4 + 1, so TimeDay 61 reads year 2,
                // month 4, week 2. The integer additions run before the string concatenation
                // because evaluation goes left to right.
                g.DrawString(GameForm.TimeDay / 48 + 1 + "年", 38, 83);
                g.DrawString(GameForm.TimeDay / 4 % 12 + 1 + "月", 38, 98);
                g.DrawString(GameForm.TimeDay % 4 + 1 + "周", 38, 113);


                g.DrawString("<<                      >>", 20, 83);
                g.DrawString("<<                      >>", 20, 98);
                g.DrawString("<<                      >>", 20, 113);

                g.DrawString("高速模式OPEN", 38, 128);
            }
        }
    }
}
}
