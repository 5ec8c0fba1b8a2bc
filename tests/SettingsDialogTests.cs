using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using YaoHaoControlsV2.Ex;
using YaoHaoSysMainV2;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysV2.Tests
{
    public class SettingsDialogTests
    {
        /// <summary>
        /// Fresh files; configHandle builds basePath + "Seting\\", and the test host's base folder
        /// lacks the trailing separator the program's has.
        /// </summary>
        private static void Reset()
        {
            TestEnv.Reset();
            configHandle.basePath = TestEnv.Dir.TrimEnd('/') + "/";
        }

        /// <summary>The main window, shown; the empty database's import prompt gets the given answer.</summary>
        private static Main ShowMain(DialogResult import)
        {
            TestEnv.Answer(import, DialogResult.OK);
            Main main = new Main();
            main.Show();
            TestEnv.Pump(300);
            return main;
        }

        /// <summary>Runs act on the named dialog as soon as an entry point opens it, then closes it.</summary>
        private static void WhenOpen(string name, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms[name];
                if (f != null && f.Visible)
                {
                    timer.Stop();
                    act(f);
                    if (f.Visible) f.Close();
                }
            };
            timer.Start();
        }

        private static XmlDocument Saved()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(TestEnv.Dir + "/Seting/default.xml");
            return doc;
        }

        [Fact]
        public void SetingSavesTitleAndNewRoundKeepsDrawStateAndMainShowsThem()
        {
            Reset();
            TestEnv.Ui(() =>
            {
                Main main = ShowMain(DialogResult.No);
                configHandle.GetXmlNodeByPath("/Group/Lucky/LuckyItems").Attributes["IsEnd"].Value = "1";
                configHandle.GetXmlNodeByPath("/Group/Lucky/LuckyItems/LuckyItem").Attributes["InvalidCount"].Value = "2";
                WhenOpen("Seting", f =>
                {
                    TestEnv.Field<TextBox>(f, "txtTitle").Text = "新标题";
                    TestEnv.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                    TestEnv.Field<DataTable>(f, "dtLucky").Rows[2]["LuckyTitle"] = "A&B";
                    TestEnv.Answer(DialogResult.OK);
                    TestEnv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                });
                TestEnv.Call(main, "btn_seting_Click", null, EventArgs.Empty);

                Assert.Equal("新标题", main.lab_title.Text);
                Assert.Equal("总轮数：3 轮", TestEnv.Field<Label>(main, "lab_zlx").Text);
                XmlDocument doc = Saved();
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
            Reset();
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
                Assert.Equal("6", Saved().SelectSingleNode("/Group/Lucky/LuckyItems/LuckyItem[2]/LuckyCount").InnerText);
                Assert.Equal("保障性住房摇号", Saved().SelectSingleNode("/Group/Title/@Name").Value);
            });
        }
    }
}
