/*
 * Drives the data-entry dialogs and the data management window by calling their private click
 * handlers on the UI thread. AddPerson and AddHouse must save a trimmed, valid entry and refuse
 * each invalid one with a message. DataManage must enforce the trial caps and refusals, filter its
 * grids, write the Excel templates, and list and delete later duplicates. Replies to message boxes
 * are queued with TestEnv.Answer before the click, and shown texts are read from TestEnv.Messages.
 * Save compares the message count before and after a click, so it reports only what that click
 * showed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2;

namespace YaoHaoSysV2.Tests
{
    public class DataManageDialogTests
    {
        private readonly PersonDB pdb = new PersonDB();
        private readonly HouseDB hdb = new HouseDB();

        /// <summary>
        /// Finds the named TextBox field and sets its Text, which is what typing would leave
        /// behind.
        /// </summary>
        private static void Type(Form f, string box, string text)
        {
            TestEnv.Field<TextBox>(f, box).Text = text;
        }

        /// <summary>Clicks 保存 and returns the message it showed, or null.</summary>
        private static string Save(Form f)
        {
            // Without the count taken before the click, Last could return a message left over from
            // an earlier step.
            int count = TestEnv.Messages.Count;
            // One OK is queued in case the handler shows a message box.
            TestEnv.Answer(DialogResult.OK);
            TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
            return TestEnv.Messages.Count > count ? TestEnv.Messages.Last() : null;
        }

        [Fact]
        public void AddPersonSavesValidEntryAndRefusesEachInvalidOne()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                var f = new AddPerson();
                // The name has spaces around it and the ID ends in a lowercase x. The asserts
                // expect the trimmed name and an uppercase X to be stored.
                Type(f, "txtUserName", " 张三 ");
                Type(f, "txtCardid", "11010119900418116x");
                Type(f, "txtStreet", "东街");
                Assert.Null(Save(f));
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // Single throws unless exactly one person row exists.
                DataRow row = pdb.GetPersonList().Rows.Cast<DataRow>().Single();
                Assert.Equal("张三", row["username"]);
                Assert.Equal("11010119900418116X", row["cardid"]);
                Assert.Equal("东街", row["street"]);
                // Parse throws, and so fails the test, when addtime is not a readable date.
                DateTime.Parse(row["addtime"].ToString());

                // Each case gives name, ID and expected message. The last case types the
                // already-saved ID in lowercase again, so the duplicate check must match after the
                // X is uppercased.
                var cases = new[]
                {
                    new[] { "", "110105199003070025", "请输入姓名" },
                    new[] { "李四", " ", "请输入身份证号" },
                    new[] { "李四", "110105199003070026", "校验码不正确" },
                    new[] { "李四", "11010119900418116x", "身份证重复，该人员已存在" },
                };
                foreach (string[] c in cases)
                {
                    var g = new AddPerson();
                    Type(g, "txtUserName", c[0]);
                    Type(g, "txtCardid", c[1]);
                    Assert.Equal(c[2], Save(g));
                    // A refused save leaves DialogResult other than OK, so the dialog does not
                    // close as accepted.
                    Assert.NotEqual(DialogResult.OK, g.DialogResult);
                }
                // After four refusals, only the first person exists.
                Assert.Equal(1m, pdb.GetPersonCount(3));
            });
        }

        [Fact]
        public void AddHouseSavesTrimmedAddressAndRefusesEmptyOrStoredOne()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                var f = new AddHouse();
                Type(f, "txtHoseAddr", " 1-101 ");
                Type(f, "txtHoseArea", "89.5");
                Assert.Null(Save(f));
                Assert.Equal(DialogResult.OK, f.DialogResult);
                DataRow row = hdb.GetHouseList().Rows.Cast<DataRow>().Single();
                Assert.Equal("1-101", row["hoseAddr"]);
                Assert.Equal("89.5", row["hoseArea"]);

                // Whitespace alone counts as an empty address. "1-101  " is trimmed and then
                // matches the stored house, so it is reported as a duplicate.
                foreach (string[] c in new[] { new[] { "  ", "请输入房源" }, new[] { "1-101  ", "房源重复，该房源已存在" } })
                {
                    var g = new AddHouse();
                    Type(g, "txtHoseAddr", c[0]);
                    Assert.Equal(c[1], Save(g));
                    Assert.NotEqual(DialogResult.OK, g.DialogResult);
                }
                // Both refusals left the house table at one row.
                Assert.Equal(1m, hdb.GetHouseCount(3));
            });
        }

        [Fact]
        public void TrialCapOpensAddDialogsBelow30AndRefusesAt30()
        {
            TestEnv.Reset();
            string now = DateTime.Now.ToString("s");
            // 29 persons and 29 houses, one below the cap of 30 named in the refusal messages.
            for (int i = 0; i < 29; i++)
            {
                pdb.AddItem("人" + i, "id" + i, "", now);
                hdb.AddItem("房" + i, "90", now);
            }
            TestEnv.Ui(() =>
            {
                var dm = new DataManage();
                var opened = new List<string>();
                // Cancels any add dialog the buttons open, so a broken cap cannot hang the test.
                var guard = new Timer { Interval = 200 };
                // Ticks run while a dialog the handler opened is still up. Each tick records that
                // form's Name and closes it, so the Click call can return.
                guard.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is AddPerson || f is AddHouse).ToList())
                    {
                        opened.Add(f.Name);
                        f.Close();
                    }
                };
                guard.Start();
                TestEnv.Call(dm, "btnNewAddName_Click", null, EventArgs.Empty);
                TestEnv.Call(dm, "btnNewAddHouse_Click", null, EventArgs.Empty);
                // Below the cap, each button opened its own dialog once, in the order clicked.
                Assert.Equal(new[] { "AddPerson", "AddHouse" }, opened);

                // The 30th person and house reach the cap.
                pdb.AddItem("人29", "id29", "", now);
                hdb.AddItem("房29", "90", now);
                // Two OKs are queued, one for each refusal message.
                TestEnv.Answer(DialogResult.OK, DialogResult.OK);
                TestEnv.Call(dm, "btnNewAddName_Click", null, EventArgs.Empty);
                TestEnv.Call(dm, "btnNewAddHouse_Click", null, EventArgs.Empty);
                guard.Stop();
                // At 30 no new dialog opened, so only the two earlier names are recorded.
                Assert.Equal(2, opened.Count);
                Assert.Equal(new[] { "试用版，人员最多30人", "试用版，房源最多30个" }, TestEnv.Messages.Skip(TestEnv.Messages.Count - 2));
            });
        }

        private static object[] Column(Form f, string grid, string column)
        {
            // The grid's DataSource is cast to a DataTable, and one column is read from each row
            // in order.
            return ((DataTable)TestEnv.Field<DataGridView>(f, grid).DataSource).Rows.Cast<DataRow>().Select(r => r[column]).ToArray();
        }

        [Fact]
        public void ImportAndClearAreRefusedQueriesListMatchesTemplatesAreSaved()
        {
            TestEnv.Reset();
            string now = DateTime.Now.ToString("s");
            foreach (string s in new[] { "A1", "A2", "B1" })
            {
                pdb.AddItem("人" + s, s, "", now);
                hdb.AddItem("房" + s, "90", now);
            }
            string path = Path.Combine(TestEnv.Dir, "模板.xls");
            TestEnv.Ui(() =>
            {
                var dm = new DataManage();
                dm.Show();
                // Four OKs are queued, one per refusal from the four buttons below.
                TestEnv.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK);
                foreach (string button in new[] { "btnImportNames", "btnClearNames", "btnImportHouses", "btnClearHouse" })
                {
                    TestEnv.Call(dm, button + "_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "试用版，不能导入数据请使用标准版", "试用版，不能清空名单", "试用版，不能导入房源", "试用版，不能清空房源" }, TestEnv.Messages.Skip(TestEnv.Messages.Count - 4));
                // The cardids are unchanged, so neither the import nor the clear touched the
                // table.
                Assert.Equal(new object[] { "A1", "A2", "B1" }, pdb.GetPersonList().Rows.Cast<DataRow>().Select(r => r["cardid"]).ToArray());
                Assert.Equal(3m, hdb.GetHouseCount(3));

                // " A " returns A1 and A2, so the query is trimmed and matched as part of the
                // cardid. "1" matches 房A1 and 房B1 but not 房A2.
                Type(dm, "txtCardid", " A ");
                Type(dm, "txtHouse", "1");
                TestEnv.Call(dm, "btnQueryNames_Click", null, EventArgs.Empty);
                TestEnv.Call(dm, "btnQueryHouses_Click", null, EventArgs.Empty);
                Assert.Equal(new object[] { "A1", "A2" }, Column(dm, "dataGridViewNames", "cardid"));
                Assert.Equal(new object[] { "房A1", "房B1" }, Column(dm, "dataGridViewHouses", "hoseAddr"));

                foreach (string[] t in new[] { new[] { "btnNamesTemplate", "姓名 身份证号 街道" }, new[] { "btnHousesTemplate", "房源 面积" } })
                {
                    // The old file is deleted so the check reads only what this click wrote.
                    File.Delete(path);
                    // The save dialog is set to return this path.
                    TestEnv.SaveAs(TestEnv.Field<SaveFileDialog>(dm, "saveFileDialog1"), path);
                    // No answers the question about opening the file, so nothing is launched.
                    TestEnv.Answer(DialogResult.No);
                    TestEnv.Call(dm, t[0] + "_Click", null, EventArgs.Empty);
                    Assert.Equal("已成功下载，是否现在打开？", TestEnv.Messages.Last());
                    using (FileStream fs = File.OpenRead(path))
                    {
                        // Row 0 of the first sheet holds the template's headers, joined here by
                        // spaces.
                        Assert.Equal(t[1], string.Join(" ", new HSSFWorkbook(fs).GetSheetAt(0).GetRow(0).Cells.Select(c => c.StringCellValue)));
                    }
                }
            });
        }

        [Fact]
        public void DistinctButtonsListLaterCopiesAndDeleteRefreshesListsAndCounts()
        {
            TestEnv.Reset();
            string now = DateTime.Now.ToString("s");
            // Keys A,B,A,A,B,C get IDs 1 to 6, so the later copies are IDs 3 (A), 4 (A) and 5 (B).
            foreach (string card in new[] { "A", "B", "A", "A", "B", "C" })
            {
                pdb.AddItem("人" + card, card, "", now);
                hdb.AddItem(card, "90", now);
            }
            TestEnv.Ui(() =>
            {
                // Main is started so its total labels can be checked after the deletion.
                Main main = TestEnv.Start();
                var dm = new DataManage();
                dm.Show();
                foreach (string[] t in new[] { new[] { "Names", "cardid" }, new[] { "Houses", "hoseAddr" } })
                {
                    object[] listed = null;
                    // When the RemoveRepeat window appears, this handler reads the duplicates it
                    // lists and then clicks its delete button.
                    TestEnv.When("RemoveRepeat", rp =>
                    {
                        listed = Column(rp, "dataGridViewRepeat", t[1]);
                        TestEnv.Call(rp, "btnDelete_Click", null, EventArgs.Empty);
                    });
                    TestEnv.Call(dm, "btnDistinct" + t[0] + "_Click", null, EventArgs.Empty);
                    // the later copies of A and B
                    Assert.Equal(new object[] { "A", "A", "B" }, listed);
                    // After the delete, DataManage's grid is refreshed to the three distinct
                    // values.
                    Assert.Equal(new object[] { "A", "B", "C" }, Column(dm, "dataGridView" + t[0], t[1]));
                }
                // IDs 1, 2 and 6 remain: the first A, the first B, and C.
                Assert.Equal(new[] { 1, 2, 6 }, pdb.GetPersonList().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID"])));
                Assert.Equal(new object[] { "A", "B", "C" }, hdb.GetHouseList().Rows.Cast<DataRow>().Select(r => r["hoseAddr"]).ToArray());
                // Main's count labels follow the deletion: 6 rows minus 3 copies leaves 3.
                Assert.Equal("总人数：3 人", TestEnv.Field<Label>(main, "lab_zrs").Text);
                Assert.Equal("总房源：3 套", TestEnv.Field<Label>(main, "lab_zfy").Text);
            });
        }
    }
}
