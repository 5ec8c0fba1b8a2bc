/*
 * Adds one draw round to the settings. The title must be non-empty and not already used by a
 * LuckyItem, and the win count must fit the display grid. The existing LuckyItems are loaded as a
 * DataTable for the duplicate check, and that same table is then emptied to hold the new row.
 * configHandle turns the row into a LuckyItem node and appends it under LuckyItems. The main
 * form's summary is then rebound and the dialog closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysCommonV2.Model;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class AppendTurn : Form
    {
        public AppendTurn()
        {
            InitializeComponent();
        }

        //确定：追加一个轮次
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trimming makes a whitespace-only title count as empty. The duplicate check below
            // compares this trimmed text exactly, with case mattering.
            string title = txtLuckyTitle.Text.Trim();
            if (string.IsNullOrEmpty(title))
            {
                MessageBox.Show("轮次名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XmlNodeList nodeList = configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem");
            DataTable dt = configHandle.XmlTodt<LuckyItem>(nodeList);
            // The title is stored as yh_Result.cishu, so it must be unique among the rounds.
            foreach (DataRow row in dt.Rows)
            {
                if (row["LuckyTitle"].ToString() == title)
                {
                    MessageBox.Show("轮次名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The draw table has LuckyShowCount rows in each of LuckyColumnCount column blocks.
            if (numLuckyCount.Value > numLuckyShowCount.Value * numLuckyColumnCount.Value)
            {
                MessageBox.Show("中签数量不能大于每列显示数×显示列数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Clearing the rows keeps the columns that XmlTodt built from LuckyItem. The new row
            // then matches the node layout that CreateLuckyItemXmlNode expects, and only this row
            // is turned into a node.
            dt.Rows.Clear();
            DataRow dr = dt.NewRow();
            dr["LuckyTitle"] = title;
            dr["LuckyCount"] = numLuckyCount.Value.ToString();
            dr["LuckyShowCount"] = numLuckyShowCount.Value.ToString();
            dr["LuckyColumnCount"] = numLuckyColumnCount.Value.ToString();
            // The flag is stored as the text "1" or "0", not as a boolean.
            dr["IsShowScroll"] = chkIsShowScroll.Checked ? "1" : "0";
            dt.Rows.Add(dr);
            XmlNode node = configHandle.CreateLuckyItemXmlNode(dt);
            ((XmlElement)node).SetAttribute("InvalidCount", "");
            configHandle.AppendChild(configHandle.GetconfigModel().setingfile, configHandle.GetXmlNodeByPath("/Group/Lucky/LuckyItems"), node);
            configHandle.frmMain.GetSummary();//重绑概要
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
