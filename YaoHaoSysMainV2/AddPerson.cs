/*
 * Dialog that adds one person. It trims the input, requires a name and an ID number, validates the
 * number with Utils.CheckIdCard, and rejects a number already stored. It then inserts the row with
 * the current time and closes with OK. Any failed check shows a message and leaves the dialog open
 * for correction.
 */
using System;
using System.Windows.Forms;
using YaoHaoSysCommonV2;

namespace YaoHaoSysMainV2
{
    public partial class AddPerson : Form
    {
        PersonDB dbPerson = new PersonDB();

        public AddPerson()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string username = txtUserName.Text.Trim();
            // Upper-casing turns a final 'x' into 'X', so the duplicate check and the stored value
            // use one form.
            string cardid = txtCardid.Text.Trim().ToUpper();
            if (username.Length == 0)
            {
                MessageBox.Show("请输入姓名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (cardid.Length == 0)
            {
                MessageBox.Show("请输入身份证号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string errStr = YaoHaoSysCommonV2.Utils.CheckIdCard(cardid);
            if (!string.IsNullOrWhiteSpace(errStr))
            {
                MessageBox.Show(errStr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (dbPerson.IsCardIDExist(cardid))
            {
                MessageBox.Show("身份证重复，该人员已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The street may be empty, and the time is stored as sortable text in the form
            // yyyy-MM-ddTHH:mm:ss.
            dbPerson.AddItem(username, cardid, txtStreet.Text.Trim(), DateTime.Now.ToString("s"));
            // DialogResult OK closes the dialog and tells DataManage to rebind its list.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog without setting DialogResult leaves it as Cancel, so the
            // caller adds nothing.
            Close();
        }
    }
}
