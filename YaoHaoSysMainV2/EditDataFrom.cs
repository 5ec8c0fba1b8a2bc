/*
 * Lets the user pick a data-source expression for one configured column and writes it back to the
 * settings XML. On load, the column node chosen by rowIndex is found under the column-header node,
 * and its stored DataFrom attribute is parsed to pick the source type. Three linked drop-downs are
 * then bound: source type, retrieval mode and data item. Choosing a data item copies its value
 * into the read-only expression box, which DataFromExpression exposes. Saving checks the
 * expression against every column's existing value and against the table schema, then writes the
 * attribute and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysCommonV2.Model;
using YaoHaoSysCommonV2;

namespace YaoHaoSysMainV2
{
    public partial class EditDataFrom : Form
    {
        /// <summary>
        /// Internal values of the source types and retrieval modes; they form the parts of stored
        /// expressions such as "{Name:Col3:Random}" and "{Index}".
        /// </summary>
        private const string SYSTEM = "Index";
        private const string PERSON = "Name";
        private const string HOUSE = "House";
        private const string COL = "Col";
        private const string SORT = "Sort";
        private const string RANDOM = "Random";

        /// <summary>
        /// Display texts shown in the drop-downs, each paired with the value of the same kind above
        /// by the lists built below.
        /// </summary>
        private const string SYSTEM_TEXT = "系统";
        private const string PERSON_TEXT = "名单";
        private const string HOUSE_TEXT = "房源";
        private const string COL_TEXT = "自定义";
        private const string SORT_TEXT = "顺序位";
        private const string RANDOM_TEXT = "随机位";

        /// <summary>
        /// XPATH addresses the parent whose children are the per-column nodes; ATTR is the
        /// attribute on each child that holds its expression.
        /// </summary>
        private const string XPATH = "/Group/ColumnHeader";
        private const string ATTR = "DataFrom";
        /// <summary>
        /// 返回显示区域内容
        /// </summary>
        public string DataFromExpression
        {
            // Holds whatever the last selected data item or the loaded expression put in the box;
            // the designer makes the box read-only, so the user can't type into it.
            get { return this.txtExpression.Text; }
        }
        /// <summary>
        /// Must be set by the caller before the form loads: zero-based row N maps to node "col" +
        /// (N + 1), so row 2 edits "col3". The default -1 shows the system lists, and saving then
        /// just closes.
        /// </summary>
        public int rowIndex = -1;
        /// <summary>
        /// Filled only in Load when rowIndex is set, and used by Save to build the node path, so
        /// Save relies on Load having run.
        /// </summary>
        private string colName = string.Empty;

        public EditDataFrom()
        {
            InitializeComponent();
            // Turns on double-buffered, user-painted drawing, which paints off-screen before
            // showing and repaints on resize.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without a row there is no node to write to, so the dialog just closes.
            if (this.rowIndex > -1)
            {
                List<string> existsItems = this.GetAttributeList(ATTR);

                // The list includes the edited column's own current value, so saving an unchanged
                // expression also brings up the duplicate prompt.
                if (!existsItems.Contains(this.txtExpression.Text))
                {
                    if (!this.HasColumn())
                    {
                        // Cancel here returns before Close, which leaves the dialog open for
                        // another choice; OK falls through to Save.
                        if (DialogResult.Cancel == MessageBox.Show("数据表中没有设计此列，是否仍要保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                        {
                            return;
                        }
                    }
                    Save();
                }
                else
                {
                    // Cancel on this prompt skips Save but still reaches Close below.
                    if (DialogResult.OK == MessageBox.Show("重复设置，是否仍要保存？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        Save();
                    }
                }
            }
            // When Save did not run, the form closes without DialogResult.OK, so the caller can
            // tell nothing was written.
            Close();
        }

        private void Save()
        {
            string path = Utils.configHandle.GetconfigModel().setingfile;
            // For example, colName "col3" gives "/Group/ColumnHeader/col3".
            string xpath = XPATH + "/" + this.colName;
            Utils.configHandle.SaveXmlAttr2(path, xpath, ATTR, this.txtExpression.Text);
            // OK is the signal to the caller that the attribute was written.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EditDataFrom_Load(object sender, EventArgs e)
        {
            if (this.rowIndex > -1)
            {
                //获取选中的名称
                this.colName = "col" + (this.rowIndex + 1);
                //读取配置信息
                XmlNode xmlroot = Utils.configHandle.GetXmlNodeByPath(XPATH);

                XmlNodeList nodes = xmlroot.ChildNodes;
                // If no child matches colName, the loop ends without binding any list.
                foreach (XmlNode n in nodes)
                {
                    // Node names are lowercased before comparing, so both "Col3" and "col3" match
                    // row 2.
                    if (n.Name.ToLower() == this.colName)
                    {
                        //数据来源表达式
                        string dataFrom = this.GetAttributeValue(n, ATTR);

                        // Strips the braces and splits on ':', so items[0] is the source type.
                        // "{Name:Col3:Random}" gives "Name" and "{Index}" gives "Index". A missing
                        // attribute gives "", which LoadComboboxItems treats as system.
                        string expression = dataFrom.Replace("{", "").Replace("}", "");
                        string[] items = expression.Split(':');

                        if (items.Length > 0)
                        {
                            // The full braced value is passed as the item to select, because
                            // data-item values keep their braces.
                            LoadComboboxItems(items[0], dataFrom);
                        }
                        else
                        {
                            LoadComboboxItems();
                        }
                        break;
                    }
                }
            }
            else
            {
                LoadComboboxItems();
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="selectedVal"></param>
        private void LoadComboboxItems(string dataFromType = null, string selectedVal = null)
        {
            // A null or empty type falls back to the system lists with nothing preselected. For a
            // known type, the stored expression is selected in the data-item list.
            if (string.IsNullOrEmpty(dataFromType))
            {
                this.BindingCmbDataFromList(SYSTEM);
                this.BindingCmbGetFromList(SYSTEM);
                this.BindingCmbDataItemList(SYSTEM);
            }
            else
            {
                // Binding or selecting in cmbDataFrom can raise its SelectedIndexChanged, which
                // rebinds the two lists below with no selection. Rebinding them afterwards, with
                // the data items last, lets selectedVal take effect.
                this.BindingCmbDataFromList(dataFromType);
                this.BindingCmbGetFromList(dataFromType);
                this.BindingCmbDataItemList(dataFromType, selectedVal);
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindingCmbDataFromList(string selectedVal = null)
        {
            // Fixed three-item list; its Value strings are the source-type values that the other
            // methods switch on.
            List<ComboboxDataModel> dataList = new List<ComboboxDataModel>();

            ComboboxDataModel cbxModel = new ComboboxDataModel();
            cbxModel.Text = SYSTEM_TEXT;
            cbxModel.Value = SYSTEM;
            dataList.Add(cbxModel);

            cbxModel = new ComboboxDataModel();
            cbxModel.Text = PERSON_TEXT;
            cbxModel.Value = PERSON;
            dataList.Add(cbxModel);

            cbxModel = new ComboboxDataModel();
            cbxModel.Text = HOUSE_TEXT;
            cbxModel.Value = HOUSE;
            dataList.Add(cbxModel);

            this.cmbDataFrom.DataSource = dataList;
            this.cmbDataFrom.DisplayMember = "Text";
            this.cmbDataFrom.ValueMember = "Value";
            // A value that matches no item leaves whatever selection the binding made.
            if (!string.IsNullOrEmpty(selectedVal))
            {
                for (int i = 0; i < this.cmbDataFrom.Items.Count; i++)
                {
                    ComboboxDataModel m = this.cmbDataFrom.Items[i] as ComboboxDataModel;
                    if (m.Value == selectedVal)
                    {
                        this.cmbDataFrom.SelectedItem = this.cmbDataFrom.Items[i];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindingCmbGetFromList(string dataFromType, string selectedVal = null)
        {
            List<ComboboxDataModel> dataList = new List<ComboboxDataModel>();

            ComboboxDataModel cbxModel = new ComboboxDataModel();
            // Each source type gets exactly one retrieval mode: system uses the sort position, and
            // the other two use the random position.
            if (dataFromType == SYSTEM)
            {
                cbxModel.Text = SORT_TEXT;
                cbxModel.Value = SORT;
                dataList.Add(cbxModel);

                this.cmbGetFrom.DataSource = dataList;
                this.cmbGetFrom.DisplayMember = "Text";
                this.cmbGetFrom.ValueMember = "Value";
            }
            else
            {
                cbxModel.Text = RANDOM_TEXT;
                cbxModel.Value = RANDOM;
                dataList.Add(cbxModel);

                this.cmbGetFrom.DataSource = dataList;
                this.cmbGetFrom.DisplayMember = "Text";
                this.cmbGetFrom.ValueMember = "Value";
            }

            if (!string.IsNullOrEmpty(selectedVal))
            {
                for (int i = 0; i < this.cmbGetFrom.Items.Count; i++)
                {
                    ComboboxDataModel m = this.cmbGetFrom.Items[i] as ComboboxDataModel;
                    if (m.Value == selectedVal)
                    {
                        this.cmbGetFrom.SelectedItem = this.cmbGetFrom.Items[i];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 根据表达式绑定数据
        /// </summary>
        private void BindingCmbDataItemList(string dataFromType, string selectedVal = null)
        {
            List<ComboboxDataModel> dataList = null;
            // An unknown type binds an empty list, which leaves nothing to select.
            switch (dataFromType)
            {
                case SYSTEM:
                    dataList = this.GetDataItems(SYSTEM);
                    break;
                case PERSON:
                    dataList = this.GetDataItems(PERSON);
                    break;
                case HOUSE:
                    dataList = this.GetDataItems(HOUSE);
                    break;
                default:
                    dataList = new List<ComboboxDataModel>();
                    break;
            }

            // Binding can raise cmbDataItem_SelectedIndexChanged, which puts the first item's
            // value in the expression box before any match below.
            this.cmbDataItem.DataSource = dataList;
            this.cmbDataItem.DisplayMember = "Text";
            this.cmbDataItem.ValueMember = "Value";

            // Values are compared with their braces. A stored value outside the generated set,
            // such as Col11 or a different mode, leaves the expression at the first item's value.
            if (!string.IsNullOrEmpty(selectedVal))
            {
                for (int i = 0; i < this.cmbDataItem.Items.Count; i++)
                {
                    ComboboxDataModel m = this.cmbDataItem.Items[i] as ComboboxDataModel;
                    if (m.Value == selectedVal)
                    {
                        this.cmbDataItem.SelectedItem = this.cmbDataItem.Items[i];
                        this.txtExpression.Text = selectedVal;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 数据表数据
        /// </summary>
        /// <returns></returns>
        private List<ComboboxDataModel> GetDataItems(string dataFromType, string getFromType = RANDOM)
        {
            List<ComboboxDataModel> dataList = new List<ComboboxDataModel>();
            //表达式格式
            ComboboxDataModel cbxModel = null;
            // System offers a single item whose value is "{Index}".
            if (dataFromType == SYSTEM)
            {
                cbxModel = new ComboboxDataModel();
                cbxModel.Text = "序号";
                cbxModel.Value = "{" + SYSTEM + "}";
                dataList.Add(cbxModel);
            }
            else
            {
                // For Name this gives "Name:Col{0}:Random", with {0} filled by the column number
                // in the loop.
                string format = dataFromType + ":" + COL + "{0}:" + getFromType;
                string textFormat = string.Empty;

                switch (dataFromType)
                {
                    case SYSTEM:
                        // The "{0}" argument is inserted literally, so the resulting text keeps a
                        // placeholder for the loop to fill.
                        textFormat = string.Format("{0}:{1}{2}:{3}", SYSTEM_TEXT, COL_TEXT, "{0}", SORT_TEXT);
                        break;
                    case PERSON:
                        textFormat = string.Format("{0}:{1}{2}:{3}", PERSON_TEXT, COL_TEXT, "{0}", RANDOM_TEXT);
                        break;
                    case HOUSE:
                        textFormat = string.Format("{0}:{1}{2}:{3}", HOUSE_TEXT, COL_TEXT, "{0}", RANDOM_TEXT);
                        break;
                }
                // A type not handled by the switch leaves textFormat empty, and an empty list is
                // returned.
                if (!string.IsNullOrEmpty(textFormat))
                {
                    // Ten columns are generated: for House and i = 3 the value is
                    // "{House:Col3:Random}", and the text joins the house, custom and random
                    // display texts around 3.
                    for (int i = 1; i <= 10; i++)
                    {
                        cbxModel = new ComboboxDataModel();
                        cbxModel.Text = string.Format(textFormat, i);
                        cbxModel.Value = "{" + string.Format(format, i) + "}";
                        dataList.Add(cbxModel);
                    }
                }
            }
            return dataList;
        }


        private string GetAttributeValue(XmlNode xmlNode, string attrName)
        {
            // Returns the trimmed attribute value, or "" when the node, the name or the attribute
            // is missing.
            if (null != xmlNode && !string.IsNullOrEmpty(attrName))
            {
                if (null != xmlNode.Attributes[attrName])
                {
                    if (null != xmlNode.Attributes[attrName].Value)
                    {
                        return xmlNode.Attributes[attrName].Value.Trim();
                    }
                }
            }
            return string.Empty;
        }

        private void cmbDataFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinds both dependent lists for the newly chosen type without preselection, so any
            // earlier data-item choice is dropped.
            ComboboxDataModel m = this.cmbDataFrom.SelectedItem as ComboboxDataModel;
            this.BindingCmbGetFromList(m.Value);
            this.BindingCmbDataItemList(m.Value);
        }

        private void cmbDataItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is where the user's selection changes the expression box.
            ComboboxDataModel m = this.cmbDataItem.SelectedItem as ComboboxDataModel;
            this.txtExpression.Text = m.Value;
        }

        private List<string> GetAttributeList(string attributeName)
        {
            List<string> values = new List<string>();

            XmlNode xmlroot = Utils.configHandle.GetXmlNodeByPath(XPATH);

            foreach (XmlNode n in xmlroot.ChildNodes)
            {
                // Any child whose lowercase name begins with "col" counts, whatever follows it.
                if (n.Name.ToLower().StartsWith("col"))
                {
                    // A child without this attribute gives "", as on load.
                    values.Add(this.GetAttributeValue(n, attributeName));
                }
            }
            return values;
        }

        private bool HasColumn()
        {
            //检查列是否存在
            bool isExisted = true;
            //检查数据表是否存在
            DataTable table = null;
            // The selected source type decides which schema is read; only Name and House have a
            // table.
            ComboboxDataModel m = this.cmbDataFrom.SelectedItem as ComboboxDataModel;
            switch (m.Value)
            {
                case PERSON:
                    PersonDB personDB = new PersonDB();
                    table = personDB.GetDatatableSchema();
                    break;
                case HOUSE:
                    HouseDB houseDB = new HouseDB();
                    table = houseDB.GetDatatableSchema();
                    break;
                default:
                    table = new DataTable();
                    break;
            }
            // Item index N-1 stands for ColN, which exists while N is at most the schema's column
            // count: with 5 columns, Col6 (index 5) counts as missing. System has no table and
            // always counts as present.
            if (m.Value != SYSTEM && this.cmbDataItem.SelectedIndex >= table.Columns.Count)
            {
                isExisted = false;
            }
            return isExisted;
        }
    }
}
