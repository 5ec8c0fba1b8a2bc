/*
 * Tests drive the results window and its round dialogs after rounds are drawn on the main window.
 * Each test calls TestEnv.Reset and then runs its body through TestEnv.Ui, where TestEnv.Start and
 * TestEnv.Draw import and draw rounds. Private handlers are invoked by name through TestEnv.Call,
 * and the results are checked in the grids, in the database through PersonDB, HouseDB and
 * yhResultDB, and in the settings XML through configHandle. Message-box results are queued with
 * TestEnv.Answer before the call that raises the boxes, in the order the boxes appear, and the
 * texts shown are read back from TestEnv.Messages. A dialog opened inside a handler is driven by a
 * callback registered with TestEnv.When before that handler is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using iTextSharp.text.pdf;
using Xunit;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysV2.Tests
{
    /// <summary>
    /// The results window (YaohaoResult) and its four round dialogs after two rounds drawn on the main window.
    /// Private helpers: Open, Rounds, Ok.
    /// </summary>
    public class ResultDialogTests
    {
        /// <summary>
        /// The data-access objects are instance fields, so xUnit builds new ones for each test.
        /// They read whatever database state the test has built up by that point.
        /// </summary>
        private readonly PersonDB pdb = new PersonDB();
        private readonly HouseDB hdb = new HouseDB();
        private readonly yhResultDB rdb = new yhResultDB();

        /// <summary>
        /// Creates the form with its parameterless constructor and shows it modelessly, so its Load
        /// handler runs and the test can then call its handlers directly without blocking.
        /// </summary>
        private static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            return form;
        }

        /// <summary>
        /// Returns the inner text of the first child of every LuckyItem node, in document order.
        /// The tests use the first child as the round name when they check rounds added or removed
        /// through the dialogs.
        /// </summary>
        private static List<string> Rounds()
        {
            return configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem").Cast<XmlNode>().Select(n => n.FirstChild.InnerText).ToList();
        }

        /// <summary>
        /// Invokes the dialog's btnSave_Click handler with a null sender, as its confirm button
        /// would.
        /// </summary>
        private static void Ok(Form form)
        {
            TestEnv.Call(form, "btnSave_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void ResultsWindowListsMaskedWinnersAndExportsThemAsPdf()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                TestEnv.Draw(TestEnv.Start(TestEnv.Import), 2);
                YaohaoResult result = Open<YaohaoResult>();
                DataGridView grid = TestEnv.Field<DataGridView>(result, "dataGridViewResult");
                // Two rounds are drawn: 第一轮 has 5 winners and 第二轮 has 6 (see the other tests), so
                // the grid has 5 + 6 = 11 rows. Every Column04 cell must carry the eight-asterisk
                // mask.
                Assert.Equal(11, grid.Rows.Count);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Contains("********", r.Cells["Column04"].Value.ToString()));

                // The third cell of each row is the expected number of Tj text operators on page 1
                // of the exported file.
                string[][] exports =
                {
                    // handler, file, texts shown: title, blank line, header cells, then the cells of every row
                    // (11 winners x 6, 所属街道 is empty: this table design does not save it; 9 undrawn x 6)
                    new[] { "导出pdf文件ToolStripMenuItem_Click", "摇号结果", "75" },
                    new[] { "btnExportNoWinner_Click", "未摇号名单", "62" },
                    new[] { "btnExportWinner_Click", "摇号名单", "74" },
                    // a second export to the same file
                    new[] { "btnExportWinner_Click", "摇号名单", "74" },
                };
                foreach (string[] export in exports)
                {
                    // The last row reuses the third row's file name. For that export File.Exists
                    // is true, and one more answer is queued for the overwrite question.
                    string path = TestEnv.Dir + export[1] + ".pdf";
                    TestEnv.SaveAs(TestEnv.Field<SaveFileDialog>(result, "saveFileDialog1"), path);
                    // the overwrite question of the save dialog, then "open it now?"
                    TestEnv.Answer(File.Exists(path) ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.No });
                    TestEnv.Call(result, export[0], null, EventArgs.Empty);

                    // The bytes are read into memory before the reader is built, so the reader
                    // holds no handle on the file and the next export can overwrite it.
                    PdfReader reader = new PdfReader(File.ReadAllBytes(path));
                    // ASCII is enough here because only the operator names must be matched. The
                    // text operands can stay unreadable. The regex is case-sensitive, so TJ array
                    // operators are not counted.
                    string text = System.Text.Encoding.ASCII.GetString(reader.GetPageContent(1));
                    reader.Close();
                    Assert.Equal(int.Parse(export[2]), System.Text.RegularExpressions.Regex.Matches(text, @"\bTj\b").Count);
                }
                // The success prompt must have been raised by at least one of the exports.
                Assert.Contains("已成功导出，是否现在打开？", TestEnv.Messages);
            });
        }

        [Fact]
        public void DistinctVoidsTheLaterDuplicateAndClearEmptiesOnOk()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                // Without a count, Draw draws only the first round, which leaves 5 winners in
                // yh_Result.
                TestEnv.Draw(TestEnv.Start(TestEnv.Import));
                YaohaoResult result = Open<YaohaoResult>();

                // the first winner saved once more, on a house from the pool
                object house = hdb.GetHouseRandomList(0).Rows[0]["hoseAddr"];
                // The house is marked as extracted first, so it leaves the pool just as a drawn
                // house would. The assertion that it is back in the pool then proves that Distinct
                // freed it.
                SQLiteHelper.ExecuteSql("update yh_hose set isextract=1 where hoseAddr=@h", new System.Data.SQLite.SQLiteParameter("@h", house));
                // The person fields of the row with rowid 1 are copied, with CID 'dup', the chosen
                // house and ordernum 6, so this row is the later duplicate of the first winner.
                SQLiteHelper.ExecuteSql("insert into yh_Result select 'dup',username,cardid,street,@h,hoseArea,6,addtime,cishu from yh_Result where rowid=1", new System.Data.SQLite.SQLiteParameter("@h", house));
                TestEnv.Call(result, "btnDistinct_Click", null, EventArgs.Empty);
                // Distinct must delete only the 'dup' row, which brings the count back to the
                // original 5.
                Assert.Equal(5, rdb.GetCount());
                Assert.Equal(0L, SQLiteHelper.GetSingle("select count(*) from yh_Result where CID='dup'"));
                Assert.Contains(house, hdb.GetHouseRandomList(0).Rows.Cast<DataRow>().Select(r => r["hoseAddr"]));

                // Cancel answers the confirmation of the first clear, which must leave the 5 rows
                // in place. OK answers the second clear.
                TestEnv.Answer(DialogResult.Cancel, DialogResult.OK);
                TestEnv.Call(result, "btnClear_Click", null, EventArgs.Empty);
                Assert.Equal(5, rdb.GetCount());
                TestEnv.Call(result, "btnClear_Click", null, EventArgs.Empty);
                Assert.Contains("确定要清空吗？", TestEnv.Messages);
                Assert.Equal(0, rdb.GetCount());
                Assert.Equal(0, TestEnv.Field<DataGridView>(result, "dataGridViewResult").Rows.Count);
                // After clearing, both counts are back to all 20 entries. After the two-round draw
                // in the void test they are 9 persons and 11 houses.
                Assert.Equal(20m, pdb.GetPersonCount(2));
                Assert.Equal(20m, hdb.GetHouseCount(2));
            });
        }

        [Fact]
        public void AppendTurnAddsARoundThatIsDrawnNextAfterARestart()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main, 2);
                // The show count of 3 and the column count of 2 give at most 3 × 2 = 6 winners, so
                // a count of 7 is refused and 6 is accepted.
                AppendTurn form = Open<AppendTurn>();
                TextBox title = TestEnv.Field<TextBox>(form, "txtLuckyTitle");
                NumericUpDown count = TestEnv.Field<NumericUpDown>(form, "numLuckyCount");
                TestEnv.Field<NumericUpDown>(form, "numLuckyShowCount").Value = 3;
                TestEnv.Field<NumericUpDown>(form, "numLuckyColumnCount").Value = 2;

                TestEnv.Messages.Clear();
                // Three OK answers are queued, one for each refused save below, in order: a title
                // of only whitespace, the existing name 第一轮, and 7 winners against a limit of 6.
                TestEnv.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK);
                title.Text = " ";
                Ok(form);
                title.Text = "第一轮";
                Ok(form);
                title.Text = "第三轮";
                count.Value = 7;
                Ok(form);
                Assert.Equal(new[] { "轮次名称不能为空", "轮次名称已存在", "中签数量不能大于每列显示数×显示列数" }, TestEnv.Messages);
                // None of the refused attempts may have added a round to the settings.
                Assert.Equal(2, Rounds().Count);

                count.Value = 6;
                Ok(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The main window's round counter has to follow the new round without a restart.
                Assert.Equal("总轮数：3 轮", TestEnv.Field<Label>(main, "lab_zlx").Text);
            });

            // started again: the settings are read from the file, and the next draw is the new round
            configHandle._XmlDocument = null;
            TestEnv.Ui(() =>
            {
                Assert.Equal(new[] { "第一轮", "第二轮", "第三轮" }, Rounds());
                XmlNode item = configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem")[2];
                // After the title come the count 6, the show count 3, the column count 2 and a
                // fourth value of 0.
                Assert.Equal("6,3,2,0", string.Join(",", item.ChildNodes.Cast<XmlNode>().Skip(1).Select(n => n.InnerText)));
                Main main = new Main();
                main.Show();
                // A draw without a count on a fresh main window takes the next round without
                // results. Two rounds were drawn earlier, so that round is 第三轮, with its 6 places.
                TestEnv.Draw(main);
                Assert.Equal("第三轮  共6套", main.lab_lunci.Text);
                Assert.Equal(6, rdb.GetWinnersByLunci("第三轮").Rows.Count);
            });
        }

        [Fact]
        public void GiveupTurnRemovesOnlyARoundWithoutResults()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main, 1);
                GiveupTurn form = Open<GiveupTurn>();
                ComboBox rounds = TestEnv.Field<ComboBox>(form, "cmbLunci");
                // One round has been drawn, so 第一轮 has results and only 第二轮 can be offered.
                Assert.Equal(new object[] { "第二轮" }, rounds.Items.Cast<object>().ToArray());
                Ok(form);
                Assert.Equal(new[] { "第一轮" }, Rounds());
                Assert.Equal("总轮数：1 轮", TestEnv.Field<Label>(main, "lab_zlx").Text);

                // nothing left to give up
                form = Open<GiveupTurn>();
                // No round without results is left, so Ok only shows a message, and that message
                // needs one queued answer.
                TestEnv.Answer(DialogResult.OK);
                Ok(form);
                Assert.Contains("没有可放弃的轮次", TestEnv.Messages);
                Assert.Equal(new[] { "第一轮" }, Rounds());
            });
        }

        [Fact]
        public void InvalidTurnVoidsTheSelectedWinnersAndFreesTheirHouses()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                TestEnv.Draw(TestEnv.Start(TestEnv.Import), 2);
                YaohaoResult result = Open<YaohaoResult>();
                // The table is read before any voiding. The loop at the end uses its first two
                // rows as the houses that must come back to the pool.
                DataTable round = rdb.GetWinnersByLunci("第一轮");
                string[] shown = null;
                TestEnv.When("InvalidTurn", f =>
                {
                    DataGridView grid = TestEnv.Field<DataGridView>(f, "dataGridViewWinners");
                    shown = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column3"].Value.ToString()).ToArray();
                    // The first Ok runs with no row selected and must raise the selection message,
                    // which this OK answers. Only the second Ok, with rows 0 and 1 selected, voids
                    // anything.
                    TestEnv.Answer(DialogResult.OK);
                    Ok(f);
                    grid.Rows[0].Selected = grid.Rows[1].Selected = true;
                    Ok(f);
                });
                TestEnv.Call(result, "btnInvalid_Click", null, EventArgs.Empty);

                Assert.Equal(5, shown.Length);
                Assert.All(shown, s => Assert.Contains("********", s));
                Assert.Contains("请选择要作废的中签人员", TestEnv.Messages);
                // Voiding two winners leaves 5 − 2 = 3 in 第一轮 and 11 − 2 = 9 rows in the results
                // grid. The count of voided places is stored on the first LuckyItem as
                // InvalidCount.
                Assert.Equal(3, rdb.GetWinnersByLunci("第一轮").Rows.Count);
                Assert.Equal(9, TestEnv.Field<DataGridView>(result, "dataGridViewResult").Rows.Count);
                Assert.Equal("2", configHandle.GetAttributeValue("/Group/Lucky/LuckyItems/LuckyItem[1]", "InvalidCount"));
                // the persons stay drawn, their houses go back to the pool
                Assert.Equal(9m, pdb.GetPersonCount(2));
                Assert.Equal(11m, hdb.GetHouseCount(2));
                DataTable pool = hdb.GetHouseRandomList(0);
                for (int i = 0; i < 2; i++)
                {
                    Assert.Contains(round.Rows[i]["hoseAddr"], pool.Rows.Cast<DataRow>().Select(r => r["hoseAddr"]));
                }
            });
        }

        [Fact]
        public void SupplementDrawsTheVoidedPlacesAgainForThatRound()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main, 2);
                DataTable round = rdb.GetWinnersByLunci("第一轮");
                // Two winners are voided and InvalidCount is set directly, so the supplement
                // dialog finds two open places in 第一轮.
                rdb.InvalidResult(new List<string> { round.Rows[0]["CID"].ToString(), round.Rows[1]["CID"].ToString() });
                configHandle.SaveXmlAttr2(configHandle.GetconfigModel().setingfile, "/Group/Lucky/LuckyItems/LuckyItem[1]", "InvalidCount", "2");
                // The undrawn persons and houses are captured before the supplement. The two new
                // winners must come from these sets.
                List<object> persons = pdb.GetPersonRandomList(0).Rows.Cast<DataRow>().Select(r => r["cardid"]).ToList();
                List<object> houses = hdb.GetHouseRandomList(0).Rows.Cast<DataRow>().Select(r => r["hoseAddr"]).ToList();

                YaohaoResult result = Open<YaohaoResult>();
                string[] items = null;
                decimal count = 0;
                TestEnv.When("SupplementForm", f =>
                {
                    items = TestEnv.Field<ComboBox>(f, "cmbLunci").Items.Cast<string>().ToArray();
                    count = TestEnv.Field<NumericUpDown>(f, "numCount").Value;
                    Ok(f);
                });
                TestEnv.Call(result, "btnSupplement_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "第一轮-可补抽2名", "第二轮" }, items);
                Assert.Equal(2m, count);
                // Confirming hides the results window and starts the main window's random timer
                // for 2 places of 第一轮.
                Assert.False(result.Visible);
                Assert.True(TestEnv.Field<Timer>(main, "timer_random").Enabled);
                Assert.Equal("第一轮  共2套", main.lab_lunci.Text);
                // Pumping lets the timer run before Enter stops the draw and saves the two
                // winners.
                TestEnv.Pump(300);
                TestEnv.Key(main, Keys.Enter);

                // the numbering of the round goes on: 3, 4, 5 are left, the two drawn get 6 and 7
                DataRow[] rows = rdb.GetWinnersByLunci("第一轮").Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { 3, 4, 5, 6, 7 }, rows.Select(r => Convert.ToInt32(r["ordernum"])));
                Assert.All(rows.Skip(3), r => Assert.Contains(r["cardid"], persons));
                Assert.All(rows.Skip(3), r => Assert.Contains(r["hoseAddr"], houses));
                // Filling the voided places clears InvalidCount for that round.
                Assert.Equal("", configHandle.GetAttributeValue("/Group/Lucky/LuckyItems/LuckyItem[1]", "InvalidCount"));
            });
        }

        [Fact]
        public void SupplementIsRefusedWhenAllAreDrawnOrThirtyResultsExist()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                // One round is drawn, which leaves 5 results. The 25 inserted rows bring the total
                // to 30.
                TestEnv.Draw(main);
                YaohaoResult result = Open<YaohaoResult>();

                // 30 results: the supplementary draw does not start, and Enter then has nothing to save
                for (int i = 0; i < 25; i++)
                {
                    // The placeholder rows only need CID, ordernum, addtime and cishu to count as
                    // results of 第二轮.
                    SQLiteHelper.ExecuteSql("insert into yh_Result(CID,ordernum,addtime,cishu) values(@cid,1,'2024-01-01T00:00:00','第二轮')", new System.Data.SQLite.SQLiteParameter("@cid", "x" + i));
                }
                TestEnv.When("SupplementForm", f =>
                {
                    TestEnv.Answer(DialogResult.OK);
                    Ok(f);
                });
                TestEnv.Call(result, "btnSupplement_Click", null, EventArgs.Empty);
                Assert.Contains("试用版，最多抽取30个", TestEnv.Messages);
                Assert.False(TestEnv.Field<Timer>(main, "timer_random").Enabled);
                // The timer never started, so Enter must not add any rows to the 30.
                TestEnv.Key(main, Keys.Enter);
                Assert.Equal(30, rdb.GetCount());

                // everyone drawn and nothing voided: the dialog does not open
                SQLiteHelper.ExecuteSql("update yh_personnel set isextract=1");
                result = Open<YaohaoResult>();
                TestEnv.Answer(DialogResult.OK);
                TestEnv.Call(result, "btnSupplement_Click", null, EventArgs.Empty);
                Assert.Contains("所有人都中签了，无法补抽。", TestEnv.Messages);
            });
        }
    }
}
