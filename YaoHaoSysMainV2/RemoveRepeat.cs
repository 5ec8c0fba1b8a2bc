using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using YaoHaoSysCommonV2;

namespace YaoHaoSysMainV2
{
    public partial class RemoveRepeat : Form
    {
        PersonDB dbPerson = new PersonDB();
        HouseDB dbHouse = new HouseDB();

        /// <summary>
        /// 1 名单，2 房源
        /// </summary>
        public int TableType { get; set; }
        /// <summary>
        /// Indices of the duplicate rows in DataSource, the table DataManage's grid shows.
        /// </summary>
        public List<int> RowIndexes { get; set; }
        public DataTable DataSource { get; set; }

        public RemoveRepeat()
        {
            InitializeComponent();
            dataGridViewRepeat.AutoGenerateColumns = false;
        }

        private void RemoveRepeat_Load(object sender, EventArgs e)
        {
            string[] fields;
            string[] headers;
            if (TableType == 1)
            {
                fields = new string[] { "username", "cardid", "street", "addtime" };
                headers = new string[] { "姓名", "身份证号", "街道", "添加时间" };
            }
            else
            {
                fields = new string[] { "hoseAddr", "hoseArea", "addtime" };
                headers = new string[] { "房源", "面积", "添加时间" };
            }
            for (int i = 0; i < fields.Length; i++)
            {
                int col = dataGridViewRepeat.Columns.Add(fields[i], headers[i]);
                dataGridViewRepeat.Columns[col].DataPropertyName = fields[i];
            }

            //重复的行
            DataTable dt = DataSource.Clone();
            foreach (int index in RowIndexes)
            {
                dt.ImportRow(DataSource.Rows[index]);
            }
            dataGridViewRepeat.DataSource = dt;
        }

        /// <summary>
        /// 删除重复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (int index in RowIndexes)
            {
                int id = Convert.ToInt32(DataSource.Rows[index]["ID"]);
                if (TableType == 1)
                {
                    dbPerson.DeleteItem(id);
                }
                else
                {
                    dbHouse.DeleteItem(id);
                }
            }
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
