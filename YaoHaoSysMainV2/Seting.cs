using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysCommonV2;
using YaoHaoSysCommonV2.Model;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class Seting : Form
    {
        private const string LUCKYITEMS = "/Group/Lucky/LuckyItems";
        /// <summary>
        /// 轮次列表，列名同 LuckyItem 的子节点
        /// </summary>
        private DataTable dtLucky = null;

        public Seting()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            dataGridViewLucky.AutoGenerateColumns = false;
            configHandle.frmSeting = this;
        }

        private void Seting_Load(object sender, EventArgs e)
        {
            txtTitle.Text = configHandle.GetAttrValue("/Group/Title", "Name");
            txtSubTitle.Text = configHandle.GetAttrValue("/Group/SubTitle", "Name");
            chkIsScroll.Checked = configHandle.GetAttrValue("/Group/SubTitle", "IsScroll") == "1";
            txtDanwei.Text = configHandle.GetAttrValue("/Group/Lucky", "danwei");
            dtLucky = configHandle.XmlTodt<LuckyItem>(configHandle.GetXmlNodes(LUCKYITEMS + "/LuckyItem"));
            dataGridViewLucky.DataSource = dtLucky;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // 所有轮次已确认完成后不能新增、删除轮次，同摇号结果窗口的追加、放弃
            if (configHandle.GetAttributeValue(LUCKYITEMS, "IsEnd") == "1")
            {
                MessageBox.Show("所有轮次已确认完成，不能新增轮次", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow dr = dtLucky.NewRow();
            dr["LuckyTitle"] = "第" + (dtLucky.Rows.Count + 1) + "轮";
            dr["LuckyCount"] = "1";
            dr["LuckyShowCount"] = "1";
            dr["LuckyColumnCount"] = "1";
            dr["IsShowScroll"] = "0";
            dtLucky.Rows.Add(dr);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The columns are not sortable, so the grid row index is the table row index.
            if (dataGridViewLucky.CurrentRow != null)
            {
                DataRow dr = dtLucky.Rows[dataGridViewLucky.CurrentRow.Index];
                // 已有中签结果的轮次不能删除，同放弃轮次
                if (configHandle.GetAttributeValue(LUCKYITEMS, "IsEnd") == "1" || new yhResultDB().GetWinnersByLunci(dr["LuckyTitle"].ToString()).Rows.Count > 0)
                {
                    MessageBox.Show("所有轮次已确认完成或该轮次已有中签结果，不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                dtLucky.Rows.Remove(dr);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dataGridViewLucky.EndEdit();
            if (string.IsNullOrWhiteSpace(txtTitle.Text))
            {
                MessageBox.Show("标题不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            List<string> titles = new List<string>();
            foreach (DataRow dr in dtLucky.Rows)
            {
                string title = dr["LuckyTitle"].ToString();
                // The round name is stored with each result (yh_Result.cishu), so it must be
                // given and unique.
                if (string.IsNullOrWhiteSpace(title) || titles.Contains(title))
                {
                    MessageBox.Show("轮次名称不能为空或重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                titles.Add(title);
                int count, showCount, columnCount;
                if (!int.TryParse(dr["LuckyCount"].ToString(), out count) || !int.TryParse(dr["LuckyShowCount"].ToString(), out showCount)
                    || !int.TryParse(dr["LuckyColumnCount"].ToString(), out columnCount) || count <= 0 || showCount <= 0 || columnCount <= 0)
                {
                    MessageBox.Show(title + "：中签数量、每列显示数、显示列数必须是正整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The draw table has 每列显示数 x 显示列数 cells for the round's winners.
                if (count > showCount * columnCount)
                {
                    MessageBox.Show(title + "：中签数量不能大于每列显示数×显示列数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            string path = configHandle.GetconfigModel().setingfile;
            configHandle.SaveXmlAttr(path, "/Group/Title", "Name", txtTitle.Text);
            configHandle.SaveXmlAttr(path, "/Group/SubTitle", "Name", txtSubTitle.Text);
            configHandle.SaveXmlAttr(path, "/Group/SubTitle", "IsScroll", chkIsScroll.Checked ? "1" : "0");
            configHandle.SaveXmlAttr(path, "/Group/Lucky", "danwei", txtDanwei.Text);
            SaveLuckyItems(path);

            configHandle.frmMain.LoadTitle();
            configHandle.frmMain.LoadSubTitle();
            // As at start: LoadSubTitle centres a still subtitle in its panel, then the stored
            // layout (RectAuto and offsets) puts it back where it was placed.
            configHandle.frmMain.SubTitleLayoutChange(configHandle.GetXmlNodeBase());
            configHandle.frmMain.GetSummary();
            MessageBox.Show("保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 保存轮次：清空 LuckyItems 后按表格重建。RemoveXml 连属性一起清除，所以放回 IsEnd
        /// 和各轮次的 InvalidCount（按轮次名称对应）。
        /// </summary>
        private void SaveLuckyItems(string path)
        {
            XmlNode luckyItems = configHandle.GetXmlNodeByPath(LUCKYITEMS);
            string isEnd = configHandle.GetAttributeValue(LUCKYITEMS, "IsEnd");
            Dictionary<string, string> invalidCounts = new Dictionary<string, string>();
            foreach (XmlElement item in configHandle.GetXmlNodes(LUCKYITEMS + "/LuckyItem"))
            {
                invalidCounts[item.SelectSingleNode("LuckyTitle").InnerText] = item.GetAttribute("InvalidCount");
            }
            // The nodes are built (InnerText, so any round name is safe) before the old ones are
            // removed from the file.
            List<XmlNode> nodes = configHandle.CreateLuckyItemXmlNodes(dtLucky);
            configHandle.RemoveXml(path, luckyItems, null);
            configHandle.SaveXmlAttr2(path, LUCKYITEMS, "IsEnd", isEnd);
            foreach (XmlElement node in nodes)
            {
                string invalidCount;
                invalidCounts.TryGetValue(node.FirstChild.InnerText, out invalidCount);
                node.SetAttribute("InvalidCount", invalidCount ?? "");
                configHandle.AppendChild(path, luckyItems, node);
            }
        }

        private void btnTableDesign_Click(object sender, EventArgs e)
        {
            TableDesign fm = new TableDesign();
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.ShowDialog();
        }

        private void btnYaohaoResult_Click(object sender, EventArgs e)
        {
            YaohaoResult fm = new YaohaoResult();
            // 所有轮次已确认完成后，追加、放弃、作废、补抽不可用
            fm.YaohaoEnd = configHandle.GetAttributeValue(LUCKYITEMS, "IsEnd") == "1";
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.ShowDialog();
            // 结果窗口中的追加、放弃会改动轮次，重新读取
            dtLucky = configHandle.XmlTodt<LuckyItem>(configHandle.GetXmlNodes(LUCKYITEMS + "/LuckyItem"));
            dataGridViewLucky.DataSource = dtLucky;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
