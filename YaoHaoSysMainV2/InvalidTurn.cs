/*
 * Voids chosen winners of a round. The combo box lists the round titles in settings order. Picking
 * a round loads its winners from the database, masks them through the open YaohaoResult window and
 * binds them to the grid. On confirm, the CIDs of the selected rows are voided in the database.
 * The number voided is then added to that round's InvalidCount attribute, and the settings file is
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class InvalidTurn : Form
    {
        yhResultDB dbResult = new yhResultDB();

        public InvalidTurn()
        {
            InitializeComponent();
            // With column generation off, only the designer's columns appear. CID is not shown,
            // yet it can still be read from each row's DataRowView.
            dataGridViewWinners.AutoGenerateColumns = false;
        }

        private void InvalidTurn_Load(object sender, EventArgs e)
        {
            // The list index is the LuckyItem's index in the settings.
            XmlNodeList nodeList = configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem");
            foreach (XmlNode node in nodeList)
            {
                cmbLunci.Items.Add(configHandle.GetNodeValue(node.FirstChild));
            }
            if (cmbLunci.Items.Count > 0)
            {
                cmbLunci.SelectedIndex = 0;
            }
        }

        private void cmbLunci_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also runs when Load sets the first index, so the grid fills as soon as the
            // dialog opens.
            DataTable dt = dbResult.GetWinnersByLunci(cmbLunci.SelectedItem.ToString());
            // Masked as in the results window, which opened this dialog.
            ((YaohaoResult)Application.OpenForms["YaohaoResult"]).SetPrivacy(dt);
            dataGridViewWinners.DataSource = dt;
            // Without this, the grid would start with its first row selected, and confirm would
            // void that winner.
            dataGridViewWinners.ClearSelection();
        }

        //确定：作废选中的中签记录
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<string> cids = new List<string>();
            foreach (DataGridViewRow row in dataGridViewWinners.SelectedRows)
            {
                cids.Add(((DataRowView)row.DataBoundItem)["CID"].ToString());
            }
            if (cids.Count == 0)
            {
                MessageBox.Show("请选择要作废的中签人员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int count = dbResult.InvalidResult(cids);
            // The voided number is added to the round's InvalidCount, which 补缺 offers to draw again.
            XmlElement node = (XmlElement)configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem")[cmbLunci.SelectedIndex];
            int invalidCount = 0;
            // An empty or missing attribute, as AppendTurn writes it, parses to 0. For example, ""
            // plus 3 voided gives "3", and 2 more later gives "5".
            int.TryParse(node.GetAttribute("InvalidCount"), out invalidCount);
            node.SetAttribute("InvalidCount", (invalidCount + count).ToString());
            // The new count is written to the settings file before the dialog closes.
            configHandle.SaveXml(configHandle.GetconfigModel().setingfile);
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
