/*
 * Starts Main on a fresh database and settings, then plays whole draws through keys, menu items,
 * picture-box buttons and timers. It checks pool counts, saved winners, labels, music, the
 * scrolling results view and the printed PDF. TestEnv.Start takes the answer to the startup
 * question about importing test data: No leaves the database empty, and Import loads 20 persons
 * and 20 houses, of which round one draws 5 and round two 6. Pump lets timers tick for the given
 * milliseconds. Some tests edit configHandle nodes before Start or between rounds, and
 * AssertPdfLists reads the PDF's text back and compares it with the winners saved for a round.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2;
using YaoHaoSysMainV2.AssistClass;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysV2.Tests
{
    /// <summary>
    /// The main window on a fresh database and settings copy, driven through its keys, menu items and
    /// buttons. Private helpers: Menu, Get, ScrollView, Scroll, AssertPdfLists.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// xUnit creates a new instance per test, so these DB objects are not shared between tests.
        /// </summary>
        private readonly PersonDB pdb = new PersonDB();
        private readonly HouseDB hdb = new HouseDB();
        private readonly yhResultDB rdb = new yhResultDB();

        private static ToolStripMenuItem Menu(Main main, string name)
        {
            ToolStripMenuItem item = Get<ToolStripMenuItem>(main, name);
            // PerformClick raises Click as a user click would. Returning the item lets the test
            // read its Text or Checked after the click.
            item.PerformClick();
            return item;
        }

        private static T Get<T>(Main main, string field)
        {
            return TestEnv.Field<T>(main, field);
        }

        private static Panel ScrollView(Main main)
        {
            return Get<Panel>(main, "panel_gundongdataView");
        }

        /// <summary>A left click on the scrolling results.</summary>
        private static void Scroll(Main main)
        {
            // The handler is called directly, with the view panel as sender and a left click at
            // (5,5).
            TestEnv.Call(main, "Panel_gundongdataView_MouseClick", ScrollView(main), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>
        /// The PDF's page shows the title, then exactly the round's winners (name, masked ID number, house); its
        /// strings are read back through the font's ToUnicode map, one a line.
        /// </summary>
        private void AssertPdfLists(string path, string round)
        {
            PdfReader reader = new PdfReader(path);
            PdfDictionary fonts = reader.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Font);
            // Single requires the first page to use exactly one font.
            PdfDictionary font = (PdfDictionary)PdfReader.GetPdfObject(fonts.Get(fonts.Keys.Single()));
            string cmap = Encoding.ASCII.GetString(PdfReader.GetStreamBytes((PrStream)PdfReader.GetPdfObject(font.Get(PdfName.Tounicode))));
            // Each ToUnicode entry of the form <start><end><dest> is read as its start code mapped
            // to one character.
            var map = Regex.Matches(cmap, "<(\\w+)><\\w+><(\\w+)>").Cast<Match>().ToDictionary(m => Convert.ToInt32(m.Groups[1].Value, 16), m => (char)Convert.ToInt32(m.Groups[2].Value, 16));
            var parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(1)));
            var text = new StringBuilder();
            var ops = new List<PdfObject>();
            // Parse fills ops with the operands and then the operator. For Tj, ops[0] is the
            // string shown.
            while (parser.Parse(ops).Count > 0)
            {
                if (ops.Last().ToString() == "Tj")
                {
                    byte[] b = ops[0].GetBytes();
                    // Codes are two bytes, high byte first. For example, bytes 0x12 and 0x34 give
                    // code 0x1234, which is looked up in map.
                    for (int i = 0; i < b.Length; i += 2) { text.Append(map[b[i] << 8 | b[i + 1]]); }
                    // A newline after each Tj puts each shown string on its own line, which the
                    // Contains patterns below depend on.
                    text.Append('\n');
                }
            }
            reader.Close();
            string shown = text.ToString();
            Assert.StartsWith("保障性住房摇号\n", shown);
            DataTable winners = rdb.GetWinnersByLunci(round);
            foreach (DataRow r in winners.Rows)
            {
                string id = r["cardid"].ToString();
                // The ID shows as its first 6 characters, then 8 asterisks, then the rest from
                // index 14. For an 18-character ID, that leaves the last 4 characters visible.
                Assert.Contains("\n" + r["username"] + "\n" + id.Substring(0, 6) + "********" + id.Substring(14) + "\n" + r["hoseAddr"] + "\n", shown);
            }
            // Exactly one round label line per winner row.
            Assert.Equal(winners.Rows.Count, Regex.Matches(shown, "\n第.轮\n").Count);
        }

        [Fact]
        public void StartShowsTitleCountsAndClockOnEmptyDatabase()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(DialogResult.No);
                Assert.Contains("数据库无数据，是否导入测试数据", TestEnv.Messages);
                Assert.True(main.Visible);
                Assert.Equal("电脑摇号系统", main.Text);
                Assert.Equal("保障性住房摇号", main.lab_title.Text);
                Assert.Equal("公开 公平 公正", main.lab_subTitle.Text);
                // The round total of 2 comes from the settings, even with no persons or houses.
                Assert.Equal("总轮数：2 轮", Get<Label>(main, "lab_zlx").Text);
                Assert.Equal("总人数：0 人", Get<Label>(main, "lab_zrs").Text);
                Assert.Equal("总房源：0 套", Get<Label>(main, "lab_zfy").Text);
                Assert.True(Get<PictureBox>(main, "btn_One_start").Visible);
                // 1.2 s gives the clock timer time to tick at least once.
                TestEnv.Pump(1200);
                Assert.Equal(DateTime.Now.ToString("yyyy年MM月dd日"), Get<Label>(main, "lab_time").Text.Split('\r')[0]);
                Assert.True(MusicPlay.IsPlaying);
                Assert.EndsWith("ruchang.wav", MusicPlay.Current_MusicFile);
                // SystemMultimediaController's range is 0 to 65535. Start sets CurrentValue to 50
                // × 655 = 32750.
                Assert.Equal(50 * 655, SystemMultimediaController.CurrentValue);
            });
        }

        [Fact]
        public void FirstStartImportsTestDataAndCountsIt()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                Assert.Contains("导入完成", TestEnv.Messages);
                Assert.Equal(20m, pdb.GetPersonCount(3));
                Assert.Equal(20m, hdb.GetHouseCount(3));
                Assert.Equal("总人数：20 人", Get<Label>(main, "lab_zrs").Text);
                Assert.Equal("总房源：20 套", Get<Label>(main, "lab_zfy").Text);
            });
        }

        [Fact]
        public void TwoRoundsWithKeysAndButtonsDrawNobodyTwice()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                // Space (key down, key up) on the bar button clicked last starts the draw and does not click that button again
                Button bar = Get<Button>(main, "button2");
                // 0x100 and 0x101 are WM_KEYDOWN and WM_KEYUP, sent through the button's own
                // ProcessKeyMessage.
                foreach (int message in new[] { 0x100, 0x101 })
                {
                    TestEnv.Call(bar, "ProcessKeyMessage", Message.Create(bar.Handle, message, (IntPtr)Keys.Space, IntPtr.Zero));
                }
                Assert.Null(Application.OpenForms["Seting"]);
                // A key with no binding is not marked handled by Main.
                Assert.False(TestEnv.Key(main, Keys.A).Handled);
                TestEnv.Pump(300);
                // A running random timer means the draw is rolling.
                Assert.True(Get<Timer>(main, "timer_random").Enabled);
                Assert.Equal("第一轮  共5套", main.lab_lunci.Text);
                // F5 while rolling, then Enter: the round is saved under its own name; a second Enter saves nothing.
                // Enter on the focused bar button goes on to Main_KeyDown and does not click the button.
                TestEnv.Key(main, Keys.F5);
                main.ActiveControl = bar;
                Message enter = Message.Create(bar.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                // PreProcessMessage returns false, so the button does not consume Enter.
                Assert.False(bar.PreProcessMessage(ref enter));
                Assert.Null(Application.OpenForms["Seting"]);
                // Main handles Enter and stops the rolling draw.
                Assert.True(TestEnv.Key(main, Keys.Enter).Handled);
                Assert.False(Get<Timer>(main, "timer_random").Enabled);
                // The second Enter saves nothing, so round one still has 5 winners.
                TestEnv.Key(main, Keys.Enter);
                Assert.Equal(5, rdb.GetWinnersByLunci("第一轮").Rows.Count);
                // 20 − 5 = 15 persons and 15 houses are left undrawn.
                Assert.Equal(15m, pdb.GetPersonCount(2));
                Assert.Equal(15m, hdb.GetHouseCount(2));
                Assert.True(File.Exists(YaoHaoSysCommonV2.Utils.basePath + "\\摇号日志\\Log.txt"));

                // round 1 has IsShowScroll=1: its results scroll to the roll music
                Panel view = ScrollView(main);
                // Top is recorded before pumping, so a smaller Top afterwards means the view
                // scrolled upward.
                int y = view.Top;
                TestEnv.Pump(300);
                Assert.True(view.Visible);
                Assert.True(view.Top < y);
                Assert.EndsWith("gundong.wav", MusicPlay.Current_MusicFile);

                // round 2 with the buttons: a click on the scroll stops it and brings the bar back; Next, then Stop
                Scroll(main);
                Assert.True(Get<PictureBox>(main, "btn_One_Next").Visible);
                // a start refused for too few persons leaves Next and the result items usable
                System.Xml.XmlNode count = configHandle.GetXmlNodes("Lucky/LuckyItems/LuckyItem")[1]["LuckyCount"];
                count.InnerText = "16";
                TestEnv.Answer(DialogResult.OK);
                TestEnv.Click(Get<PictureBox>(main, "btn_One_Next"));
                Assert.Equal("摇号人员数量不足16人，还需要1人", TestEnv.Messages.Last());
                Assert.True(Get<PictureBox>(main, "btn_One_Next").Enabled);
                Assert.True(Get<ToolStripMenuItem>(main, "yaohaoResultPrint").Enabled);
                // 6 fits within the 15 left, so the next start goes ahead.
                count.InnerText = "6";
                TestEnv.Click(Get<PictureBox>(main, "btn_One_Next"));
                TestEnv.Pump(300);
                Assert.Equal("第二轮  共6套", main.lab_lunci.Text);
                TestEnv.Click(Get<PictureBox>(main, "btn_One_End"));

                DataTable winners = rdb.GetAllWinners();
                // 5 + 6 = 11 winners, each with a distinct ID and a distinct house, so nobody and
                // no house is drawn twice.
                Assert.Equal(11, winners.Rows.Count);
                Assert.Equal(11, winners.Rows.Cast<DataRow>().Select(r => r["cardid"].ToString()).Distinct().Count());
                Assert.Equal(11, winners.Rows.Cast<DataRow>().Select(r => r["hoseAddr"].ToString()).Distinct().Count());
                // 20 − 11 = 9 persons are still in the pool.
                Assert.Equal(9m, pdb.GetPersonCount(2));
                Assert.True(Get<PictureBox>(main, "btn_One_Resut").Visible);
            });
        }

        [Fact]
        public void CountdownStopsTheRoundByItself()
        {
            TestEnv.Reset();
            // YaoHoaBtn 1 turns on the countdown stop, and guizemiao gives its length in seconds,
            // shown as "02".
            configHandle.GetXmlNodeByPath("YaoHoaBtn").Attributes["value"].Value = "1";
            configHandle.GetXmlNodeByPath("YaoHaorule/yaohaoguize").Attributes["guizemiao"].Value = "2";
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Key(main, Keys.Space);
                // End is disabled while the countdown runs.
                Assert.False(Get<PictureBox>(main, "btn_One_End").Enabled);
                Assert.Equal("02", Get<Label>(main, "lab_yaohao_countdown").Text);
                // 3 s is longer than the 2 s countdown, so the round stops and saves its 5 winners
                // by itself.
                TestEnv.Pump(3000);
                Assert.False(Get<Timer>(main, "timer_random").Enabled);
                Assert.False(Get<Timer>(main, "timer_countdown").Enabled);
                Assert.Equal(5, rdb.GetCount());

                // round 2 shows the whole seconds left; Space stops it early, and the countdown running out saves nothing again
                configHandle.GetXmlNodeByPath("YaoHaorule/yaohaoguize").Attributes["guizemiao"].Value = "90";
                TestEnv.Key(main, Keys.Space);
                Assert.Equal("90", Get<Label>(main, "lab_yaohao_countdown").Text);
                TestEnv.Pump(1500);
                Assert.Equal("89", Get<Label>(main, "lab_yaohao_countdown").Text);
                TestEnv.Key(main, Keys.Space);
                // Space saved round two early (5 + 6 = 11). Running the remaining 89 ticks by hand
                // ends the countdown without a second save.
                for (int i = 0; i < 89; i++)
                {
                    TestEnv.Call(main, "timer_countdown_Tick", null, EventArgs.Empty);
                }
                Assert.False(Get<Timer>(main, "timer_countdown").Enabled);
                Assert.Equal(11, rdb.GetCount());
            });
        }

        [Fact]
        public void ResultButtonScrollsAllRoundsAndAClickToggles()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main);
                TestEnv.Draw(main);
                // 作废 of one of 第二轮's 6 leaves 5 in its 2 columns
                DataTable second = rdb.GetWinnersByLunci("第二轮");
                // One of round two's winners is voided before the results are shown.
                rdb.InvalidResult(new List<string> { second.Rows[0]["CID"].ToString() });
                TestEnv.Answer(DialogResult.OK);
                TestEnv.Click(Get<PictureBox>(main, "btn_One_Resut"));
                Assert.Contains("确认所有轮次已全部完成吗？", TestEnv.Messages);
                // Confirming sets IsEnd to 1 in the settings.
                Assert.Equal("1", configHandle.GetAttributeValue("/Group/Lucky/LuckyItems", "IsEnd"));
                Panel view = ScrollView(main);
                string[] texts = view.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                Assert.Contains("第一轮  共5套", texts);
                Assert.Contains("第二轮  共6套", texts);
                // Each of round two's 5 remaining winners has a label in the scrolling view.
                Assert.All(second.Rows.Cast<DataRow>().Skip(1), r => Assert.Contains(r["username"].ToString(), texts));
                Timer scroll = Get<Timer>(main, "timer_view_Result");
                Assert.True(scroll.Enabled);
                // Each click on the view switches the scroll timer, off and then on again.
                Scroll(main);
                Assert.False(scroll.Enabled);
                Scroll(main);
                Assert.True(scroll.Enabled);

                // started again on the same database: once the results scroll (the bar hides), Space is refused and Enter saves nothing
                main.Dispose();
                main = TestEnv.Start();
                TestEnv.Click(Get<PictureBox>(main, "btn_One_Resut"));
                TestEnv.Messages.Clear();
                TestEnv.Answer(DialogResult.OK);
                TestEnv.Draw(main);
                // The only message is the refusal. 10 is 11 saved results minus the one voided.
                Assert.Equal(new[] { "试用版，只能抽取一次" }, TestEnv.Messages);
                Assert.Equal(10, rdb.GetCount());
            });
        }

        [Fact]
        public void F5AndTheMenuHideShowStopAndRestartTheResults()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main);
                Panel view = ScrollView(main);
                Timer scroll = Get<Timer>(main, "timer_view_Result");
                Assert.True(view.Visible && scroll.Enabled);

                // F5 hides the view and stops it. A second F5 shows it and starts it again.
                TestEnv.Key(main, Keys.F5);
                Assert.False(view.Visible || scroll.Enabled);
                TestEnv.Key(main, Keys.F5);
                Assert.True(view.Visible && scroll.Enabled);

                // After the click, the item's text names the next action: 开始滚动 once stopped, and
                // 停止滚动 once running again.
                Assert.Equal("开始滚动", Menu(main, "yaohaoResultStop").Text);
                Assert.False(scroll.Enabled);
                Assert.Equal("停止滚动", Menu(main, "yaohaoResultStop").Text);
                Assert.True(scroll.Enabled);

                // 显示 reads 隐藏 while the results show
                Assert.Equal("显示", Menu(main, "yaohaoResultShow").Text);
                Assert.False(view.Visible || scroll.Enabled);
            });
        }

        [Fact]
        public void PrintMenuWritesThePdfOfTheWinners()
        {
            TestEnv.Reset();
            string path = Path.Combine(TestEnv.Dir, "摇号结果.pdf");
            File.Delete(path);
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main);
                // The save dialog returns this path, and No declines opening the exported file.
                TestEnv.SaveAs(Get<SaveFileDialog>(main, "saveFileDialog1"), path);
                TestEnv.Answer(DialogResult.No);
                Menu(main, "yaohaoResultPrint");
                Assert.Contains("已成功导出，是否现在打开？", TestEnv.Messages);
            });
            // The PDF is read once Ui has returned and the export has finished.
            AssertPdfLists(path, "第一轮");
        }

        [Fact]
        public void EveryEndPrintWritesTheRoundWhenItsScrollPassEnds()
        {
            TestEnv.Reset();
            // This print mode makes each round print when its scroll pass ends.
            configHandle.GetXmlNodeByPath("Pring/auto").InnerText = "每次结束都打印";
            // the second round scrolls too: its list differs from the list of all winners
            configHandle.GetXmlNodes("Lucky/LuckyItems/LuckyItem")[1]["IsShowScroll"].InnerText = "1";
            string path = Path.Combine(TestEnv.Dir, "本轮结果.pdf");
            File.Delete(path);
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                // Two rounds are played, and the second scrolls because of the change above.
                TestEnv.Draw(main, 2);
                TestEnv.SaveAs(Get<SaveFileDialog>(main, "saveFileDialog1"), path);
                TestEnv.Answer(DialogResult.No);
                // the scroll as the timer leaves it after a whole pass
                ScrollView(main).Top = -ScrollView(main).Height - 20;
                TestEnv.Pump(500);
            });
            AssertPdfLists(path, "第二轮");
        }

        [Fact]
        public void ResetClearsEverythingAndTheDrawStartsOver()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main);
                // IsEnd is set directly, so the reset's clearing of it can be seen.
                configHandle.SaveXmlAttr2(configHandle.GetconfigModel().setingfile, "/Group/Lucky/LuckyItems", "IsEnd", "1");
                string log = YaoHaoSysCommonV2.Utils.basePath + "\\摇号日志\\Log.txt";
                Assert.NotEqual(0, new FileInfo(log).Length);

                // With Cancel, Ctrl+R changes nothing and the 5 results stay.
                TestEnv.Answer(DialogResult.Cancel);
                TestEnv.Key(main, Keys.Control | Keys.R);
                Assert.Equal(5, rdb.GetCount());

                TestEnv.Answer(DialogResult.OK);
                TestEnv.Key(main, Keys.Control | Keys.R);
                Assert.Equal(0, rdb.GetCount());
                Assert.Equal(20m, pdb.GetPersonCount(2));
                Assert.Equal(20m, hdb.GetHouseCount(2));
                // The reset empties IsEnd and truncates the log file to 0 bytes.
                Assert.Equal("", configHandle.GetAttributeValue("/Group/Lucky/LuckyItems", "IsEnd"));
                Assert.Equal(0, new FileInfo(log).Length);
                Assert.True(Get<PictureBox>(main, "btn_One_start").Visible);

                // After the reset the draw begins again at round one.
                TestEnv.Draw(main);
                Assert.Equal("第一轮  共5套", main.lab_lunci.Text);
                Assert.Equal(5, rdb.GetCount());
            });
        }

        [Fact]
        public void MusicPausesAndResumesFromTheMenuAndCtrlM()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                Assert.True(MusicPlay.IsPlaying);
                // The item's text shows the next action, so 音乐继续 appears while the music is
                // paused.
                Assert.Equal("音乐继续", Menu(main, "musicSuspend").Text);
                Assert.False(MusicPlay.IsPlaying);
                Assert.Equal("音乐暂停", Menu(main, "musicSuspend").Text);
                Assert.True(MusicPlay.IsPlaying);
                Assert.EndsWith("ruchang.wav", MusicPlay.Current_MusicFile);
                // Ctrl+M switches the same pause as the menu item.
                TestEnv.Key(main, Keys.Control | Keys.M);
                Assert.False(MusicPlay.IsPlaying);
                TestEnv.Key(main, Keys.Control | Keys.M);
                Assert.True(MusicPlay.IsPlaying);
            });
        }

        [Fact]
        public void MenuTogglesBarHelpFullscreenInfoPanelAndAsksBeforeExit()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                // The update-check item is disabled.
                Assert.False(Get<ToolStripMenuItem>(main, "checknewMenuItem").Enabled);
                // The first click leaves the item unchecked and the taskbar panel hidden. The
                // second click shows the panel.
                Assert.False(Menu(main, "showtaskbar").Checked);
                Assert.False(Get<Panel>(main, "panel_taskbar").Visible);
                Menu(main, "showtaskbar");
                Assert.True(Get<Panel>(main, "panel_taskbar").Visible);

                Assert.True(Menu(main, "showHelp").Checked);
                Assert.True(Get<PictureBox>(main, "pictureBox1").Visible);

                // no window manager here: the window state stays as it is, the stand-in answers "no taskbar"
                Assert.True(Menu(main, "fullscreen").Checked);
                Assert.False(Menu(main, "fullscreen").Checked);
                // Switching fullscreen off leaves the border Sizable.
                Assert.Equal(FormBorderStyle.Sizable, main.FormBorderStyle);

                // Hiding the info panel also saves isShow as 0.
                Get<ToolStripMenuItem>(main, "yh_isshow").PerformClick();
                Assert.False(Get<Label>(main, "lab_zrs").Visible);
                Assert.Equal("0", configHandle.GetXmlNodeByPath("YHInfo/Layout").Attributes["isShow"].Value);
                // after a restart the first 显示 (in edit mode) shows the panel again
                main.Dispose();
                // Clearing the cache makes the restarted window read the saved isShow of 0.
                configHandle._XmlDocument = null;
                main = TestEnv.Start();
                // Edit mode on, show the panel, edit mode off. The panel stays visible, and isShow
                // 1 is saved.
                Menu(main, "cms_btn_edit");
                Menu(main, "yh_isshow");
                Menu(main, "cms_btn_edit");
                Assert.True(Get<Label>(main, "lab_zrs").Visible);
                Assert.Equal("1", TestEnv.Saved().SelectSingleNode("/Group/YHInfo/Layout").Attributes["isShow"].Value);

                TestEnv.Answer(DialogResult.Cancel);
                // Cancel keeps the window open. OK then closes and disposes it.
                Menu(main, "exitsys");
                Assert.Contains("您确定要关闭程序吗", TestEnv.Messages);
                Assert.False(main.IsDisposed);
                TestEnv.Answer(DialogResult.OK);
                Menu(main, "exitsys");
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void OpenFolderMenuRunsExplorerOnTheProgramFolder()
        {
            TestEnv.Reset();
            // A shell script named Explorer.exe, put first on PATH, writes the arguments it
            // receives to args.txt. It uses chmod and the ":" PATH separator of Unix-like systems.
            string bin = Path.Combine(TestEnv.Dir, "explorer-test");
            string record = Path.Combine(bin, "args.txt");
            Directory.CreateDirectory(bin);
            File.Delete(record);
            File.WriteAllText(Path.Combine(bin, "Explorer.exe"), "#!/bin/sh\necho \"$@\" > \"" + record + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "Explorer.exe") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                TestEnv.Ui(() =>
                {
                    Main main = TestEnv.Start(DialogResult.No);
                    Menu(main, "opendicMenuItem");
                    // The pump gives the started process time to write its file.
                    TestEnv.Pump(500);
                });
            }
            finally
            {
                // PATH is restored even if the window steps throw.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The only argument passed was the program folder.
            Assert.Equal(configHandle.basePath, File.ReadAllText(record).Trim());
        }
    }
}
