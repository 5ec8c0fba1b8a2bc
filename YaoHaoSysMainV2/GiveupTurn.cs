/*
 * Offers for removal only the rounds that have no winners recorded in the result database. On
 * confirm, the selected round is removed from the settings by its title text, and the main form's
 * summary is rebound. If no round qualifies, the list stays empty and confirm only shows a notice.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class GiveupTurn : Form
    {
        yhResultDB dbResult = new yhResultDB();

        public GiveupTurn()
        {
            InitializeComponent();
        }

        private void GiveupTurn_Load(object sender, EventArgs e)
        {
            XmlNodeList nodeList = configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem");
            foreach (XmlNode node in nodeList)
            {
                // The round title is read from the first child of the LuckyItem node.
                string title = configHandle.GetNodeValue(node.FirstChild);
                // Only rounds that have no results yet can be given up.
                if (dbResult.GetWinnersByLunci(title).Rows.Count == 0)
                {
                    cmbLunci.Items.Add(title);
                }
            }
            if (cmbLunci.Items.Count > 0)
            {
                cmbLunci.SelectedIndex = 0;
            }
        }

        //确定：从设置中删除所选轮次
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbLunci.SelectedItem == null)
            {
                MessageBox.Show("没有可放弃的轮次", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The round is removed by its title, so the uniqueness check in AppendTurn is what
            // keeps this from matching more than one round.
            configHandle.RemoveChild(configHandle.GetconfigModel().setingfile, cmbLunci.SelectedItem.ToString());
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
