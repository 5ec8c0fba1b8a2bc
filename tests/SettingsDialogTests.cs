/*
 * Tests open the settings dialogs from the main window and check what they save, on a fresh
 * settings copy. They use the same pattern as the results tests: they reset, run on the UI through
 * TestEnv.Ui, queue message answers, call private handlers by name and register callbacks for
 * nested dialogs. Saved values are read back from the settings file through TestEnv.Saved, while
 * in-memory values are changed through configHandle to set up states such as ended rounds. Several
 * tests also check that the main window picks up the change at once: its title, caption, round
 * counter, draw table and result scroll.
 */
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
                // A WinForms timer ticks on the UI thread, and a modal dialog runs its own message
                // loop. Every 50 ms the timer closes each visible form whose Name is in the list
                // and records it, which lets each ShowDialog call return and the test go on.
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
                // The form opened here is modeless, so nothing waits for it. Pumping for 300 ms
                // gives the timer the ticks it needs to record and close that form before the next
                // action.
                TestEnv.Click(TestEnv.Field<Control>(main, "button2")); // modeless
                TestEnv.Pump(300);
                TestEnv.Click(TestEnv.Field<Control>(main, "button3"));
                // This Seting instance is never shown. Its handlers open their dialogs on their
                // own.
                Seting seting = new Seting();
                TestEnv.Call(seting, "btnTableDesign_Click", null, EventArgs.Empty);
                TestEnv.Call(seting, "btnYaohaoResult_Click", null, EventArgs.Empty);
                TestEnv.Click(TestEnv.Field<Control>(main, "btn_gm"));
                TestEnv.Field<ToolStripMenuItem>(main, "guanmingMenuItem").PerformClick();
                TestEnv.Key(main, Keys.Control | Keys.F5);
                guard.Dispose();
                // The list is compared in order, so the order of the actions above has to stay as
                // it is.
                Assert.Equal(new[] { "Seting", "Seting", "Seting", "Seting", "TableDesign", "TableDesign", "YaohaoResult",
                    "SoftwareInfo", "SoftwareInfo", "SelectShowTurn" }, opened);
            });
        }

        [Fact]
        public void SetingSavesTitleAndNewRoundKeepingDrawStateButRefusesToChangeDrawnOrEndedRounds()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(TestEnv.Import);
                TestEnv.Draw(main); // 第一轮 has winners
                // Moving the subtitle off centre and applying the layout gives a position that a
                // save re-centring the subtitle would change. The assertion after saving checks
                // that the position stays.
                configHandle.GetXmlNodeByPath("/Group/SubTitle/Layout/RectAuto").Attributes["Left"].Value = "100"; // off its panel's centre
                main.SubTitleLayoutChange(configHandle.GetXmlNodeBase());
                System.Drawing.Point subTitle = main.lab_subTitle.Location;
                // An InvalidCount of 2 on 第一轮 is the draw state that must survive the save.
                configHandle.GetXmlNodeByPath("/Group/Lucky/LuckyItems/LuckyItem").Attributes["InvalidCount"].Value = "2";
                TestEnv.When("Seting", f =>
                {
                    TestEnv.Field<TextBox>(f, "txtTitle").Text = "新标题";
                    DataGridView grid = TestEnv.Field<DataGridView>(f, "dataGridViewLucky");
                    // Four OK answers cover the three refusals and the final save prompt, in that
                    // order.
                    TestEnv.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK);
                    TestEnv.Call(f, "btnDelete_Click", null, EventArgs.Empty); // 第一轮: refused
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    TestEnv.Call(f, "btnDelete_Click", null, EventArgs.Empty); // 第二轮: deleted
                    TestEnv.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                    // The added round is given a name with an ampersand to check that it is
                    // escaped when written.
                    TestEnv.Field<DataTable>(f, "dtLucky").Rows[1]["LuckyTitle"] = "A&B";
                    // IsEnd is set only in memory while the dialog is open. The later Add and
                    // Delete must read it and refuse.
                    configHandle.GetXmlNodeByPath("/Group/Lucky/LuckyItems").Attributes["IsEnd"].Value = "1";
                    TestEnv.Call(f, "btnAdd_Click", null, EventArgs.Empty); // refused
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    TestEnv.Call(f, "btnDelete_Click", null, EventArgs.Empty); // A&B: refused
                    TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                });
                TestEnv.Call(main, "btn_seting_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "所有轮次已确认完成或该轮次已有中签结果，不能删除", "所有轮次已确认完成，不能新增轮次",
                    "所有轮次已确认完成或该轮次已有中签结果，不能删除", "保存成功" }, TestEnv.Messages.Skip(TestEnv.Messages.Count - 4));
                Assert.Equal("新标题", main.lab_title.Text);
                Assert.Equal(subTitle, main.lab_subTitle.Location);
                // One round was deleted and one added, so the count stays at 2.
                Assert.Equal("总轮数：2 轮", TestEnv.Field<Label>(main, "lab_zlx").Text);
                XmlDocument doc = TestEnv.Saved();
                Assert.Equal("新标题", doc.SelectSingleNode("/Group/Title/@Name").Value);
                XmlNodeList items = doc.SelectNodes("/Group/Lucky/LuckyItems/LuckyItem");
                Assert.Equal(new[] { "第一轮", "A&B" }, items.Cast<XmlNode>().Select(n => n.FirstChild.InnerText));
                // RemoveXml clears the attributes too: the draw state is put back.
                Assert.Equal("1", doc.SelectSingleNode("/Group/Lucky/LuckyItems/@IsEnd").Value);
                Assert.Equal(new[] { "2", "" }, items.Cast<XmlElement>().Select(n => n.GetAttribute("InvalidCount")));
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
                // 第二轮 shows 3 × 2 = 6 places, so 7 is refused with a message that names the round.
                dt.Rows[1]["LuckyCount"] = "7"; // 第二轮 shows 3 x 2
                TestEnv.Answer(DialogResult.OK);
                TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                dt.Rows[1]["LuckyCount"] = "6";
                TestEnv.Field<TextBox>(f, "txtTitle").Text = " ";
                TestEnv.Answer(DialogResult.OK);
                TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "第二轮：中签数量不能大于每列显示数×显示列数", "标题不能为空" }, TestEnv.Messages.Skip(TestEnv.Messages.Count - 2));
                // Both saves were refused, so the file still holds the original count of 6 and the
                // original title.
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
                // This draw fills dtResult with the old columns. The next draw must rebuild it
                // from the saved design.
                TestEnv.Draw(main); // the main window caches the columns of the draw
                Assert.True(main.dtResult.Columns.Contains("username"));
                configHandle.GetXmlNodeByPath("/Group/ColumnHeader/col1").Attributes.RemoveNamedItem("DataFrom"); // 序号 has no data source
                TestEnv.When("TableDesign", f =>
                {
                    DataGridView grid = TestEnv.Field<DataGridView>(f, "dataGridViewColumns");
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    TestEnv.When("EditDataFrom", e =>
                    {
                        ComboBox item = TestEnv.Field<ComboBox>(e, "cmbDataItem");
                        // The person table has 6 columns, so the seventh custom item has no
                        // column, and saving asks for confirmation. Cancel keeps the editor open.
                        // The fourth item needs no question and closes it.
                        item.SelectedIndex = 6; // 名单:自定义7: the person table has 6 columns
                        TestEnv.Answer(DialogResult.Cancel);
                        TestEnv.Call(e, "btnSave_Click", null, EventArgs.Empty);
                        Assert.Equal("数据表中没有设计此列，是否仍要保存？", TestEnv.Messages.Last());
                        item.SelectedIndex = 3; // 名单:自定义4 = street
                        TestEnv.Call(e, "btnSave_Click", null, EventArgs.Empty);
                    });
                    TestEnv.Call(f, "btnEditDataFrom_Click", null, EventArgs.Empty);
                    DataTable dt = TestEnv.Field<DataTable>(f, "dtColumns");
                    Assert.Equal("{Name:Col4:Random}", dt.Rows[1]["DataFrom"]);
                    dt.Rows[1]["Name"] = "街道";
                    dt.Rows[0]["IsShow"] = dt.Rows[3]["IsShow"] = "0"; // 序号 and 房源 hidden
                    dt.Rows[1]["HideDirection"] = "After"; // 街道 After 0/1 would run past the end
                    dt.Rows[1]["HideCount"] = dt.Rows[2]["HidePos"] = dt.Rows[2]["HideCount"] = "1"; // 身份证号 Before 1/1
                    // The first save is refused because the HidePos of 街道 is still not an integer.
                    // The second save succeeds, and each save raises one message.
                    TestEnv.Answer(DialogResult.OK, DialogResult.OK);
                    TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Equal("街道：宽度、隐藏位置、隐藏数量必须是整数", TestEnv.Messages.Last());
                    dt.Rows[1]["HidePos"] = "2";
                    TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                });
                TestEnv.Call(main, "btnTableDesign_Click", null, EventArgs.Empty);
                // The attribute removed before opening the dialog is written back as an empty
                // string.
                Assert.Equal("", TestEnv.Saved().SelectSingleNode("/Group/ColumnHeader/col1/@DataFrom").Value);
                XmlNode col2 = TestEnv.Saved().SelectSingleNode("/Group/ColumnHeader/col2");
                Assert.Equal("街道", col2.Attributes["Name"].Value);
                Assert.Equal("{Name:Col4:Random}", col2.Attributes["DataFrom"].Value);

                TestEnv.Draw(main);
                // Hiding 序号 and 房源 leaves three columns. The draw takes them from the saved data
                // sources, so col2 now reads street.
                Assert.Equal(new[] { "street", "cardid", "hoseArea" }, main.dtResult.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Panel table = TestEnv.Field<Panel>(main, "panel_gundongdata");
                Assert.Contains(table.Controls.Cast<Control>(), c => c.Text == "街道");
                // The draw table and the scroll show each cell in its column, masked as the results window masks it.
                DataTable masked = main.dtResult.Copy();
                // SetPrivacy on a copy gives the expected masked text. Its cells, row by row, must
                // match the texts of the controls tagged "body" in order.
                new YaohaoResult().SetPrivacy(masked);
                List<string> cells = masked.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray.Select(v => v.ToString())).ToList();
                Assert.Equal(cells, table.Controls.Cast<Control>().Where(c => "body".Equals(c.Tag)).Select(c => c.Text));
                TestEnv.Key(main, Keys.F5); // hides the scroll of 第一轮
                TestEnv.Key(main, Keys.F5); // scrolls every round
                List<string> scroll = TestEnv.Field<Panel>(main, "panel_gundongdataView").Controls.Cast<Control>().Select(c => c.Text).ToList();
                // The scroll panel may hold other controls first, so only its last controls, as
                // many as there are cells, are compared.
                Assert.Equal(cells, scroll.Skip(scroll.Count - cells.Count));
            });
        }

        [Fact]
        public void LuckyItemListKeepsARoundNameWithMarkup()
        {
            TestEnv.Reset();
            // This test runs without the UI: it rebuilds the LuckyItems node from a table and
            // saves it directly.
            XmlNode items = configHandle.GetXmlNodeByPath("/Group/Lucky/LuckyItems");
            DataTable dt = configHandle.XmlTodt<YaoHaoSysCommonV2.Model.LuckyItem>(configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem"));
            dt.Rows[1]["LuckyTitle"] = "A&B<C>";
            items.RemoveAll();
            configHandle.SaveXmlListLuckyItem(configHandle.GetconfigModel().setingfile, items, dt);
            // A title with &, < and > must be read back unchanged, so SaveXmlListLuckyItem has to
            // escape the markup when it writes.
            Assert.Equal(new[] { "第一轮", "A&B<C>" }, TestEnv.Saved().SelectNodes("/Group/Lucky/LuckyItems/LuckyItem/LuckyTitle").Cast<XmlNode>().Select(n => n.InnerText));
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
                    // The dialog opens with the name from the fresh settings, before any change.
                    Assert.Equal("电脑摇号系统", TestEnv.Field<TextBox>(f, "txtSoftName").Text);
                    TestEnv.Field<TextBox>(f, "txtSoftName").Text = "某区摇号系统";
                    TestEnv.Answer(DialogResult.OK);
                    TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                });
                TestEnv.Call(main, "btn_gm_Click", null, EventArgs.Empty);
                // The main window caption has to follow the saved name at once.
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
                // After a draw the first round scrolls, so this first click hides the view.
                show.PerformClick(); // 隐藏
                Panel view = TestEnv.Field<Panel>(main, "panel_gundongdataView");
                Timer scroll = TestEnv.Field<Timer>(main, "timer_view_Result");
                Assert.False(view.Visible);

                TestEnv.When("SelectShowTurn", f =>
                {
                    ComboBox turn = TestEnv.Field<ComboBox>(f, "cmbTurn");
                    Assert.Equal(new[] { "[全部]", "第一轮", "第二轮" }, turn.Items.Cast<YaoHaoSysCommonV2.Model.ComboboxDataModel>().Select(m => m.Text));
                    // The items are [全部], 第一轮 and 第二轮, so index 2 selects 第二轮 alone.
                    turn.SelectedIndex = 2;
                    TestEnv.Call(f, "btnOK_Click", null, EventArgs.Empty);
                });
                // With the view hidden, this click opens SelectShowTurn, and the callback above
                // drives it. The view is then shown and scrolls only the chosen round.
                show.PerformClick(); // 显示
                Assert.True(view.Visible && scroll.Enabled);
                Assert.Contains(view.Controls.Cast<Control>(), c => c.Text.StartsWith("第二轮"));
                Assert.DoesNotContain(view.Controls.Cast<Control>(), c => c.Text.StartsWith("第一轮"));

                TestEnv.Key(main, Keys.F5);
                // The callback confirms without changing the selection, which the comment takes as
                // [全部]. Ctrl+F5 opens the dialog, and afterwards both rounds must be in the view.
                TestEnv.When("SelectShowTurn", f => TestEnv.Call(f, "btnOK_Click", null, EventArgs.Empty)); // [全部]
                TestEnv.Key(main, Keys.Control | Keys.F5);
                Assert.True(view.Visible && scroll.Enabled);
                Assert.Contains(view.Controls.Cast<Control>(), c => c.Text.StartsWith("第一轮"));
                Assert.Contains(view.Controls.Cast<Control>(), c => c.Text.StartsWith("第二轮"));
            });
        }
    }
}
