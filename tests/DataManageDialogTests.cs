using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2;

namespace YaoHaoSysV2.Tests
{
    public class DataManageDialogTests
    {
        private readonly PersonDB pdb = new PersonDB();
        private readonly HouseDB hdb = new HouseDB();

        private static void Type(Form f, string box, string text)
        {
            TestEnv.Field<TextBox>(f, box).Text = text;
        }

        /// <summary>Clicks 保存 and returns the message it showed, or null.</summary>
        private static string Save(Form f)
        {
            int count = TestEnv.Messages.Count;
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
                Type(f, "txtUserName", " 张三 ");
                Type(f, "txtCardid", "110105198001010016");
                Type(f, "txtStreet", "东街");
                Assert.Null(Save(f));
                Assert.Equal(DialogResult.OK, f.DialogResult);
                DataRow row = pdb.GetPersonList().Rows.Cast<DataRow>().Single();
                Assert.Equal("张三", row["username"]);
                Assert.Equal("110105198001010016", row["cardid"]);
                Assert.Equal("东街", row["street"]);
                DateTime.Parse(row["addtime"].ToString());

                var cases = new[]
                {
                    new[] { "", "110105199003070025", "请输入姓名" },
                    new[] { "李四", " ", "请输入身份证号" },
                    new[] { "李四", "110105199003070026", "校验码不正确" },
                    new[] { "李四", "110105198001010016", "身份证重复，该人员已存在" },
                };
                foreach (string[] c in cases)
                {
                    var g = new AddPerson();
                    Type(g, "txtUserName", c[0]);
                    Type(g, "txtCardid", c[1]);
                    Assert.Equal(c[2], Save(g));
                    Assert.NotEqual(DialogResult.OK, g.DialogResult);
                }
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

                foreach (string[] c in new[] { new[] { "  ", "请输入房源" }, new[] { "1-101  ", "房源重复，该房源已存在" } })
                {
                    var g = new AddHouse();
                    Type(g, "txtHoseAddr", c[0]);
                    Assert.Equal(c[1], Save(g));
                    Assert.NotEqual(DialogResult.OK, g.DialogResult);
                }
                Assert.Equal(1m, hdb.GetHouseCount(3));
            });
        }

        [Fact]
        public void TrialCapOpensAddDialogsBelow30AndRefusesAt30()
        {
            TestEnv.Reset();
            string now = DateTime.Now.ToString("s");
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
                Assert.Equal(new[] { "AddPerson", "AddHouse" }, opened);

                pdb.AddItem("人29", "id29", "", now);
                hdb.AddItem("房29", "90", now);
                TestEnv.Answer(DialogResult.OK, DialogResult.OK);
                TestEnv.Call(dm, "btnNewAddName_Click", null, EventArgs.Empty);
                TestEnv.Call(dm, "btnNewAddHouse_Click", null, EventArgs.Empty);
                guard.Stop();
                Assert.Equal(2, opened.Count);
                Assert.Equal(new[] { "试用版，人员最多30人", "试用版，房源最多30个" }, TestEnv.Messages.Skip(TestEnv.Messages.Count - 2));
            });
        }

        [Fact]
        public void RemoveRepeatListsAndDeletesExactlyTheGivenRows()
        {
            TestEnv.Reset();
            string now = DateTime.Now.ToString("s");
            foreach (string card in new[] { "A", "B", "A", "A", "B", "C" })
            {
                pdb.AddItem("人" + card, card, "", now);
                hdb.AddItem(card, "90", now);
            }
            TestEnv.Ui(() =>
            {
                // As DataManage's 消重 sets them: the later copies of A and B
                var persons = new RemoveRepeat { TableType = 1, RowIndexs = new List<int> { 2, 3, 4 }, DataSource = pdb.GetPersonList() };
                var houses = new RemoveRepeat { TableType = 2, RowIndexs = new List<int> { 2, 3, 4 }, DataSource = hdb.GetHouseList() };
                foreach (RemoveRepeat rp in new[] { persons, houses })
                {
                    rp.Show();
                    DataGridView grid = TestEnv.Field<DataGridView>(rp, "dataGridViewRepeat");
                    Assert.Equal(3, grid.Rows.Count);
                    Assert.Equal("B", grid.Rows[2].Cells[rp == persons ? 1 : 0].Value);
                    TestEnv.Call(rp, "btnDelete_Click", null, EventArgs.Empty);
                    Assert.True(rp.IsDisposed || !rp.Visible);
                }
                Assert.Equal(new[] { 1, 2, 6 }, pdb.GetPersonList().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID"])));
                Assert.Equal(new object[] { "A", "B", "C" }, hdb.GetHouseList().Rows.Cast<DataRow>().Select(r => r["hoseAddr"]).ToArray());
            });
        }
    }
}
