/*
 * Adds one house listing from the form's address and area boxes. An empty address or one already
 * recorded is refused, and success is reported to the caller through DialogResult.
 */
using System;
using System.Windows.Forms;
using YaoHaoSysCommonV2;

namespace YaoHaoSysMainV2
{
    public partial class AddHouse : Form
    {
        HouseDB dbHouse = new HouseDB();

        public AddHouse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存房源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The address is trimmed for the existence check and for the insert, as in the import.
            string hoseAddr = txtHoseAddr.Text.Trim();
            if (hoseAddr.Length == 0)
            {
                MessageBox.Show("请输入房源", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (dbHouse.IsHoseAddrExist(hoseAddr))
            {
                MessageBox.Show("房源重复，该房源已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The area is trimmed but not checked, so an empty area is stored as entered. The
            // timestamp uses the sortable "s" format, as yhResultDB's addtime does.
            dbHouse.AddItem(hoseAddr, txtHoseArea.Text.Trim(), DateTime.Now.ToString("s"));
            // On a form opened with ShowDialog, setting DialogResult closes it and reports the
            // add. btnClose_Click closes without setting OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
