/*
 * Edits the table columns stored as "col"-prefixed children of /Group/ColumnHeader. Each column
 * becomes one row of a string DataTable bound to the grid, including the hide settings from its
 * Privacy child. Editing a data source opens EditDataFrom for the current row. Saving checks the
 * numeric fields and writes every row back to its node. Both paths clear the main window's cached
 * tableSet and dtResult, so the next draw uses the new settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class TableDesign : Form
    {
        /// <summary>
        /// Column nodes live directly under this path; a row's node is addressed as XPATH + "/" +
        /// ColName, e.g. "/Group/ColumnHeader/col1".
        /// </summary>
        private const string XPATH = "/Group/ColumnHeader";
        /// <summary>
        /// 列设置，一行一个 colN 节点（ColName 为节点名），隐私字段同 TableDesignPrivacyModel
        /// </summary>
        private DataTable dtColumns = null;

        public TableDesign()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // With automatic generation off, only the designer columns show, matched through
            // DataPropertyName; ColName stays hidden but remains in the table for saving.
            dataGridViewColumns.AutoGenerateColumns = false;
        }

        private void TableDesign_Load(object sender, EventArgs e)
        {
            dtColumns = new DataTable();
            // Every field is a string, so values go back to the XML attributes unchanged as text,
            // and any checking is left to Save.
            foreach (string name in new string[] { "ColName", "Name", "Width", "Alignment", "IsShow", "DataFrom", "HideDirection", "HidePos", "HideCount" })
            {
                dtColumns.Columns.Add(name, typeof(string));
            }
            // Row N is node colN+1, the same numbering EditDataFrom uses for its rowIndex.
            foreach (XmlNode node in configHandle.GetXmlNodeByPath(XPATH).ChildNodes)
            {
                // ToLower makes the prefix test case-insensitive, so "col1" and "Col1" both load,
                // while other child nodes are skipped; ColName keeps the node's own case for
                // saving.
                if (node.Name.ToLower().StartsWith("col"))
                {
                    // The three hide fields are read from this Privacy child, the other fields
                    // from the column node itself.
                    XmlNode privacy = node.SelectSingleNode("Privacy");
                    dtColumns.Rows.Add(node.Name, configHandle.GetAttrValue("Name", node), configHandle.GetAttrValue("Width", node),
                        configHandle.GetAttrValue("Alignment", node), configHandle.GetAttrValue("IsShow", node), configHandle.GetAttributeValue(XPATH + "/" + node.Name, "DataFrom"),
                        configHandle.GetAttrValue("HideDirection", privacy), configHandle.GetAttrValue("HidePos", privacy), configHandle.GetAttrValue("HideCount", privacy));
                }
            }
            // The binding is set only after the table is filled, so the grid shows the complete
            // rows at once.
            dataGridViewColumns.DataSource = dtColumns;
        }

        private void btnEditDataFrom_Click(object sender, EventArgs e)
        {
            // There is no current row when the table is empty; the button then does nothing.
            if (dataGridViewColumns.CurrentRow == null)
            {
                return;
            }
            int rowIndex = dataGridViewColumns.CurrentRow.Index;
            EditDataFrom fm = new EditDataFrom();
            fm.rowIndex = rowIndex;
            fm.StartPosition = FormStartPosition.CenterParent;
            // OK means EditDataFrom has already written the expression to the settings file.
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // Only the grid row is updated here; the main window's caches are reset right
                // away, without waiting for Save, because the settings file has already changed.
                dtColumns.Rows[rowIndex]["DataFrom"] = fm.DataFromExpression;
                ResetMainColumns();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited, so its typed value is in dtColumns before
            // the checks read it.
            dataGridViewColumns.EndEdit();
            int n, pos;
            foreach (DataRow dr in dtColumns.Rows)
            {
                // The draw parses these as integers. "After" masks HideCount characters starting
                // HidePos characters from the end, so HidePos may not be smaller there.
                if (!int.TryParse(dr["Width"].ToString(), out n) || !int.TryParse(dr["HidePos"].ToString(), out pos) || !int.TryParse(dr["HideCount"].ToString(), out n) || dr["HideDirection"].ToString() == "After" && pos < n)
                {
                    // && binds tighter than ||, so the last test applies only to After rows, and
                    // because n is reused it compares HidePos with HideCount. HidePos 4 with
                    // HideCount 3 passes, HidePos 2 with HideCount 3 lands here, and so does an
                    // empty Width or HidePos.
                    MessageBox.Show(dr["Name"] + "：宽度、隐藏位置、隐藏数量必须是整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning on the first bad row leaves the settings file unchanged, because
                    // nothing is written until every row passes.
                    return;
                }
            }
            string path = configHandle.GetconfigModel().setingfile;
            foreach (DataRow dr in dtColumns.Rows)
            {
                // ColName, the node name read at load, selects the node, so changing the Name
                // column only rewrites the Name attribute.
                string xpath = XPATH + "/" + dr["ColName"];
                configHandle.SaveXmlAttr(path, xpath, "Name", dr["Name"].ToString());
                configHandle.SaveXmlAttr(path, xpath, "Width", dr["Width"].ToString());
                configHandle.SaveXmlAttr(path, xpath, "Alignment", dr["Alignment"].ToString());
                configHandle.SaveXmlAttr(path, xpath, "IsShow", dr["IsShow"].ToString());
                configHandle.SaveXmlAttr2(path, xpath, "DataFrom", dr["DataFrom"].ToString());
                // Hide settings go to the Privacy child of the column node, the same place
                // TableDesign_Load read them from.
                configHandle.SaveXmlAttr(path, xpath + "/Privacy", "HideDirection", dr["HideDirection"].ToString());
                configHandle.SaveXmlAttr(path, xpath + "/Privacy", "HidePos", dr["HidePos"].ToString());
                configHandle.SaveXmlAttr(path, xpath + "/Privacy", "HideCount", dr["HideCount"].ToString());
            }
            // Saved columns reach the main window only after its cached tables are cleared here.
            ResetMainColumns();
            MessageBox.Show("保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The main window builds the draw's columns (tableSet, dtResult) once and keeps them; the
        /// next draw builds them again from the saved columns.
        /// </summary>
        private void ResetMainColumns()
        {
            configHandle.frmMain.tableSet = null;
            configHandle.frmMain.dtResult = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
