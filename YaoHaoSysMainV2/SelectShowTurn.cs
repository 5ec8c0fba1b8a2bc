using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using YaoHaoSysCommonV2.Model;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class SelectShowTurn : Form
    {
        public SelectShowTurn()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        private void SelectShowTurn_Load(object sender, EventArgs e)
        {
            // "[全部]" has the value "", which shows every round.
            List<ComboboxDataModel> dataList = new List<ComboboxDataModel>();
            dataList.Add(new ComboboxDataModel { Text = "[全部]", Value = "" });
            DataTable dt = configHandle.XmlTodt<LuckyItem>(configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem"));
            foreach (DataRow dr in dt.Rows)
            {
                string title = dr["LuckyTitle"].ToString();
                dataList.Add(new ComboboxDataModel { Text = title, Value = title });
            }
            this.cmbTurn.DataSource = dataList;
            this.cmbTurn.DisplayMember = "Text";
            this.cmbTurn.ValueMember = "Value";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ComboboxDataModel m = this.cmbTurn.SelectedItem as ComboboxDataModel;
            configHandle.frmMain.SetResultShowStatus(m.Value);
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
