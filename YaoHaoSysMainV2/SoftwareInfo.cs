/*
 * Dialog for editing the software name. On load it fills the text box with the value from
 * configHandle. On save it stores the edited text, has frmMain refresh its label, shows a
 * confirmation and closes.
 */
using System;
using System.Windows.Forms;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class SoftwareInfo : Form
    {
        public SoftwareInfo()
        {
            InitializeComponent();
            // These styles turn on double buffering and let the form do all its own painting in
            // WM_PAINT, which cuts flicker when it redraws.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        private void SoftwareInfo_Load(object sender, EventArgs e)
        {
            txtSoftName.Text = configHandle.GetSoftwareName();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name is saved first, so anything SetMainFormLabel reads from the settings
            // already holds the new value.
            configHandle.SaveSoftwareName(txtSoftName.Text);
            // 主窗口标题同步
            configHandle.frmMain.SetMainFormLabel();
            MessageBox.Show("保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
