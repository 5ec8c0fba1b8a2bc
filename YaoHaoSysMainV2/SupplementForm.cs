/*
 * Lets the user pick a round for a supplementary draw and set how many to draw. Each LuckyItem
 * node in the settings becomes one combo entry, and entries with a positive InvalidCount attribute
 * are tagged. Each handler queries the node list again and indexes it by SelectedIndex, so combo
 * order must match node order. Confirming clears that round's InvalidCount, saves the settings,
 * and closes this dialog, its owner and any open Seting form. It then starts the draw on the main
 * window with the round's title and count.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class SupplementForm : Form
    {
        public SupplementForm()
        {
            InitializeComponent();
        }

        private void SupplementForm_Load(object sender, EventArgs e)
        {
            // The list index is the LuckyItem's index in the settings.
            XmlNodeList LuckyItems = configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem");
            foreach (XmlNode node in LuckyItems)
            {
                // The title is the text of the node's first child; with InvalidCount 3 the entry
                // reads as the title plus "-可补抽3名".
                string text = configHandle.GetNodeValue(node.FirstChild);
                int invalidCount = GetInvalidCount(node);
                if (invalidCount > 0)
                {
                    text += "-可补抽" + invalidCount.ToString() + "名";
                }
                cmbLunci.Items.Add(text);
            }
            if (cmbLunci.Items.Count > 0)
            {
                // Setting index 0 raises SelectedIndexChanged, so numCount is filled for the first
                // round; with no rounds nothing is selected and btnSave refuses to continue.
                cmbLunci.SelectedIndex = 0;
            }
        }

        private int GetInvalidCount(XmlNode node)
        {
            int invalidCount = 0;
            // If the attribute is missing, empty or not a number, TryParse fails and leaves 0, so
            // that round shows no redraw count.
            int.TryParse(((XmlElement)node).GetAttribute("InvalidCount"), out invalidCount);
            return invalidCount;
        }

        private void cmbLunci_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlNode node = configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem")[cmbLunci.SelectedIndex];
            // numCount's Minimum is 1, and assigning a smaller Value throws, so the count is
            // clamped: InvalidCount 0 gives 1, InvalidCount 4 gives 4.
            numCount.Value = Math.Max(GetInvalidCount(node), 1);
        }

        //确定：关闭对话框，在主窗口开始补抽
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbLunci.SelectedIndex < 0)
            {
                MessageBox.Show("没有可补抽的轮次", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            XmlElement node = (XmlElement)configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem")[cmbLunci.SelectedIndex];
            string title = configHandle.GetNodeValue(node.FirstChild);
            int count = (int)numCount.Value;
            // Blanking InvalidCount makes GetInvalidCount return 0 for this round, so it is no
            // longer tagged the next time the dialog opens.
            node.SetAttribute("InvalidCount", "");
            configHandle.SaveXml(configHandle.GetconfigModel().setingfile);
            Close();
            // Owner is expected to be set by whoever shows this dialog; it is closed as well, so
            // the draw runs with only the main window open.
            Owner.Close();
            // The results window is opened from the settings window, which blocks the main window.
            Form frmSeting = Application.OpenForms["Seting"];
            if (frmSeting != null)
            {
                frmSeting.Close();
            }
            // A draw with a title is a supplementary draw: its results continue the round's numbering.
            configHandle.frmMain.YaohaoStart(0, title, count);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
