using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using YaoHaoSysMainV2;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysV2.Tests
{
    /// <summary>
    /// Seting, TableDesign, SoftwareInfo and SelectShowTurn on a fresh settings copy, opened from the
    /// main window.
    /// </summary>
    public class SettingsDialogTests
    {
        [Fact]
        public void EachEntryPointOpensItsDialog()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(DialogResult.No);
                string[] names = { "Seting", "TableDesign", "YaohaoResult", "SoftwareInfo", "SelectShowTurn" };
                List<string> opened = new List<string>();
                Timer guard = new Timer { Interval = 50 };
                guard.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && names.Contains(f.Name)).ToList())
                    {
                        opened.Add(f.Name);
                        f.Close();
                    }
                };
                guard.Start();
                TestEnv.Key(main, Keys.Control | Keys.S);
                TestEnv.Click(TestEnv.Field<Control>(main, "btn_seting"));
                TestEnv.Field<ToolStripMenuItem>(main, "setingsys").PerformClick();
                TestEnv.Click(TestEnv.Field<Control>(main, "button2")); // modeless
                TestEnv.Pump(300);
                TestEnv.Click(TestEnv.Field<Control>(main, "button3"));
                Seting seting = new Seting();
                TestEnv.Call(seting, "btnTableDesign_Click", null, EventArgs.Empty);
                TestEnv.Call(seting, "btnYaohaoResult_Click", null, EventArgs.Empty);
                TestEnv.Click(TestEnv.Field<Control>(main, "btn_gm"));
                TestEnv.Field<ToolStripMenuItem>(main, "guanmingMenuItem").PerformClick();
                TestEnv.Key(main, Keys.Control | Keys.F5);
                guard.Dispose();
                Assert.Equal(new[] { "Seting", "Seting", "Seting", "Seting", "TableDesign", "TableDesign", "YaohaoResult",
                    "SoftwareInfo", "SoftwareInfo", "SelectShowTurn" }, opened);
            });
        }

        [Fact]
        public void SetingSavesTitleAndNewRoundKeepsDrawStateAndMainShowsThem()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(DialogResult.No);
                System.Drawing.Point subTitle = main.lab_subTitle.Location;
                configHandle.GetXmlNodeByPath("/Group/Lucky/LuckyItems").Attributes["IsEnd"].Value = "1";
                configHandle.GetXmlNodeByPath("/Group/Lucky/LuckyItems/LuckyItem").Attributes["InvalidCount"].Value = "2";
                TestEnv.When("Seting", f =>
                {
                    TestEnv.Field<TextBox>(f, "txtTitle").Text = "新标题";
                    TestEnv.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                    TestEnv.Field<DataTable>(f, "dtLucky").Rows[2]["LuckyTitle"] = "A&B";
                    TestEnv.Answer(DialogResult.OK);
                    TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                });
                TestEnv.Call(main, "btn_seting_Click", null, EventArgs.Empty);

                Assert.Equal("保存成功", TestEnv.Messages.Last());
                Assert.Equal("新标题", main.lab_title.Text);
                Assert.Equal(subTitle, main.lab_subTitle.Location);
                Assert.Equal("总轮数：3 轮", TestEnv.Field<Label>(main, "lab_zlx").Text);
                XmlDocument doc = TestEnv.Saved();
                Assert.Equal("新标题", doc.SelectSingleNode("/Group/Title/@Name").Value);
                XmlNodeList items = doc.SelectNodes("/Group/Lucky/LuckyItems/LuckyItem");
                Assert.Equal(new[] { "第一轮", "第二轮", "A&B" }, items.Cast<XmlNode>().Select(n => n.FirstChild.InnerText));
                // RemoveXml clears the attributes too: the draw state is put back.
                Assert.Equal("1", doc.SelectSingleNode("/Group/Lucky/LuckyItems/@IsEnd").Value);
                Assert.Equal(new[] { "2", "", "" }, items.Cast<XmlElement>().Select(n => n.GetAttribute("InvalidCount")));
            });
        }

        [Fact]
        public void SetingRefusesTooManyWinnersForTheTableAndAnEmptyTitle()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Seting f = new Seting();
                f.Show();
                DataTable dt = TestEnv.Field<DataTable>(f, "dtLucky");
                dt.Rows[1]["LuckyCount"] = "7"; // 第二轮 shows 3 x 2
                TestEnv.Answer(DialogResult.OK);
                TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                dt.Rows[1]["LuckyCount"] = "6";
                TestEnv.Field<TextBox>(f, "txtTitle").Text = " ";
                TestEnv.Answer(DialogResult.OK);
                TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "第二轮：中签数量不能大于每列显示数×显示列数", "标题不能为空" }, TestEnv.Messages.Skip(TestEnv.Messages.Count - 2));
                Assert.Equal("6", TestEnv.Saved().SelectSingleNode("/Group/Lucky/LuckyItems/LuckyItem[2]/LuckyCount").InnerText);
                Assert.Equal("保障性住房摇号", TestEnv.Saved().SelectSingleNode("/Group/Title/@Name").Value);
            });
        }

        [Fact]
        public void TableDesignSavesHeaderAndDataSourceThatTheNextDrawUses()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main); // the main window caches the columns of the draw
                Assert.True(main.dtResult.Columns.Contains("cardid"));
                TestEnv.When("TableDesign", f =>
                {
                    DataGridView grid = TestEnv.Field<DataGridView>(f, "dataGridViewColumns");
                    grid.CurrentCell = grid.Rows[2].Cells[0];
                    TestEnv.When("EditDataFrom", e =>
                    {
                        TestEnv.Field<ComboBox>(e, "cmbDataItem").SelectedIndex = 3; // 名单:自定义4 = street
                        TestEnv.Call(e, "btnSave_Click", null, EventArgs.Empty);
                    });
                    TestEnv.Call(f, "btnEditDataFrom_Click", null, EventArgs.Empty);
                    DataTable dt = TestEnv.Field<DataTable>(f, "dtColumns");
                    Assert.Equal("{Name:Col4:Random}", dt.Rows[2]["DataFrom"]);
                    dt.Rows[2]["Name"] = "街道";
                    TestEnv.Answer(DialogResult.OK);
                    TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                });
                TestEnv.Call(main, "btnTableDesign_Click", null, EventArgs.Empty);
                XmlNode col3 = TestEnv.Saved().SelectSingleNode("/Group/ColumnHeader/col3");
                Assert.Equal("街道", col3.Attributes["Name"].Value);
                Assert.Equal("{Name:Col4:Random}", col3.Attributes["DataFrom"].Value);

                TestEnv.Draw(main);
                Assert.True(main.dtResult.Columns.Contains("street"));
                Assert.False(main.dtResult.Columns.Contains("cardid"));
                Panel table = TestEnv.Field<Panel>(main, "panel_gundongdata");
                Assert.Contains(table.Controls.Cast<Control>(), c => c.Text == "街道");
            });
        }

        [Fact]
        public void SoftwareInfoSavesTheNameAndTheCaptionFollows()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(DialogResult.No);
                TestEnv.When("SoftwareInfo", f =>
                {
                    Assert.Equal("电脑摇号系统", TestEnv.Field<TextBox>(f, "txtSoftName").Text);
                    TestEnv.Field<TextBox>(f, "txtSoftName").Text = "某区摇号系统";
                    TestEnv.Answer(DialogResult.OK);
                    TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                });
                TestEnv.Call(main, "btn_gm_Click", null, EventArgs.Empty);
                Assert.Equal("某区摇号系统", main.Text);
                Assert.Equal("某区摇号系统", TestEnv.Saved().SelectSingleNode("/Group/SoftInfo/SoftName").InnerText);
            });
        }

        [Fact]
        public void SelectShowTurnScrollsTheChosenRoundOrAll()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main); // 第一轮 scrolls after the draw
                ToolStripMenuItem show = TestEnv.Field<ToolStripMenuItem>(main, "yaohaoResultShow");
                show.PerformClick(); // 隐藏
                Panel view = TestEnv.Field<Panel>(main, "panel_gundongdataView");
                Timer scroll = TestEnv.Field<Timer>(main, "timer_view_Result");
                Assert.False(view.Visible);

                TestEnv.When("SelectShowTurn", f =>
                {
                    ComboBox turn = TestEnv.Field<ComboBox>(f, "cmbTurn");
                    Assert.Equal(new[] { "[全部]", "第一轮", "第二轮" }, turn.Items.Cast<YaoHaoSysCommonV2.Model.ComboboxDataModel>().Select(m => m.Text));
                    turn.SelectedIndex = 2;
                    TestEnv.Call(f, "btnOK_Click", null, EventArgs.Empty);
                });
                show.PerformClick(); // 显示
                Assert.True(view.Visible && scroll.Enabled);
                Assert.Contains(view.Controls.Cast<Control>(), c => c.Text.StartsWith("第二轮"));
                Assert.DoesNotContain(view.Controls.Cast<Control>(), c => c.Text.StartsWith("第一轮"));

                TestEnv.Key(main, Keys.F5);
                TestEnv.When("SelectShowTurn", f => TestEnv.Call(f, "btnOK_Click", null, EventArgs.Empty)); // [全部]
                TestEnv.Key(main, Keys.Control | Keys.F5);
                Assert.True(view.Visible && scroll.Enabled);
                Assert.Contains(view.Controls.Cast<Control>(), c => c.Text.StartsWith("第一轮"));
                Assert.Contains(view.Controls.Cast<Control>(), c => c.Text.StartsWith("第二轮"));
            });
        }
    }
}
