/*
 * Shows the stored draw winners in a grid, masks configured columns, and exports either the
 * winners or a person list to a landscape PDF. Load binds the grid through GetDataTableResult,
 * which queries the winners and passes the table to SetPrivacy. SetPrivacy builds its masking
 * rules on each call from the XML column settings and the person and house schemas, then rewrites
 * matching cells in place. The winners export reads the grid's bound table, so it prints the
 * masked values, while ExportNames fetches a person list, renumbers it, masks it and writes it
 * with ExportPDF_Names. Both exports share saveFileDialog1, and YaohaoEnd must be set before Load
 * to lock the buttons that change results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2.Model;

namespace YaoHaoSysMainV2
{
    /// <summary>
    /// Each reload of the result grid queries the winners again and masks a new table, so the bound
    /// table always holds masked text.
    /// </summary>
    public class YaohaoResult : Form
    {
        private string basePath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Result store: counted in the constructor, queried for winners on each grid reload, and
        /// cleared or de-duplicated by the buttons.
        /// </summary>
        YaoHaoSysCommonV2.yhResultDB dbResult = new YaoHaoSysCommonV2.yhResultDB();
        /// <summary>
        /// Person store: gives the schema for "name" rules, the lists for the two name exports, and
        /// the all-drawn check before refilling.
        /// </summary>
        YaoHaoSysCommonV2.PersonDB dbPerson = new YaoHaoSysCommonV2.PersonDB();
        /// <summary>
        /// House store: used only for its schema, to resolve "house" column numbers in the masking
        /// config.
        /// </summary>
        YaoHaoSysCommonV2.HouseDB dbHouse = new YaoHaoSysCommonV2.HouseDB();

        /// <summary>
        /// The ",1" suffix selects the second face inside the TrueType collection. The font is not
        /// embedded, so the PDF depends on the reader having it.
        /// </summary>
        private const string fontnameAddr = @"C://WINDOWS//Fonts//simsun.ttc,1";

        public YaohaoResult()
        {
            // Must run first, because the lines below use dataGridViewResult and btnQueryLog,
            // which it creates.
            InitializeComponent();

            // Together with DoubleBuffer and UserPaint, these flags make the form paint through an
            // off-screen buffer, which cuts flicker when it is redrawn on resize.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // Only the designer columns are shown; other columns of the bound table stay hidden.
            dataGridViewResult.AutoGenerateColumns = false;
            // The caption is the shared application name followed by the result suffix; this
            // replaces the text the designer set.
            this.Text = YaoHaoSysCommonV2.Utils.GetAppName + "-摇号结果";
            // The log button stays disabled when there are no result rows.
            if (dbResult.GetCount() <= 0)
            {
                // The check runs once, at construction; clearing the results later does not
                // disable the button again.
                btnQueryLog.Enabled = false;
            }
        }
        /// <summary>
        /// Must be set before the form loads. Load reads it once to lock the append, give up, void
        /// and refill buttons.
        /// </summary>
        public bool YaohaoEnd = false;
        /// <summary>
        /// The left grid gets its fixed one-row table and the right grid the masked winners.
        /// </summary>
        private void YaohaoResult_Load(object sender, EventArgs e)
        {
            dataGridViewItems.DataSource = GetDataTableItems();
            dataGridViewResult.DataSource = GetDataTableResult();
            // Sized after binding, so the widths follow the winners' text.
            AutoResizeDataGridViewColumns(dataGridViewResult);
            // Read only here, so changing YaohaoEnd after the form is shown has no effect on the
            // buttons.
            if (YaohaoEnd)
            {
                btnAppend.Enabled = false;
                btnGiveup.Enabled = false;
                btnInvalid.Enabled = false;
                btnSupplement.Enabled = false;
            }
        }
        /// <summary>
        /// Sizes each column to its content and adds up the widths. If the total is wider than the
        /// grid, columns keep their size and the grid scrolls. Otherwise they stretch to fill the
        /// grid.
        /// </summary>
        private void AutoResizeDataGridViewColumns(DataGridView gridView)
        {
            // The sum covers every column, hidden ones included, because the loop does not check
            // Visible.
            int dgv_width = 0;
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                dgv_width += gridView.Columns[i].Width;
            }
            // For example, widths of 120, 200 and 300 sum to 620, which is more than a grid width
            // of 606, so DisplayedCells is chosen; a sum of 500 would choose Fill instead.
            if (dgv_width > gridView.Size.Width)
            {
                gridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                gridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// The left list always holds one row, "[全部]".
        /// </summary>
        private DataTable GetDataTableItems()
        {
            // The single column name matches Column1's DataPropertyName, so the designer column
            // shows the row.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("BusiName", typeof(string)));

            DataRow drName = dt.NewRow();
            drName["BusiName"] = "[全部]";
            dt.Rows.Add(drName);

            return dt;
        }

        /// <summary>
        /// Called on load, after a void and after a clear, so each call reads the database again.
        /// </summary>
        private DataTable GetDataTableResult()
        {
            //全部中签信息
            DataTable dt = dbResult.GetAllWinners();
            // Masking happens before binding, so neither the grid nor the PDF export built from it
            // ever sees the unmasked values.
            SetPrivacy(dt);
            return dt;
        }
        /// <summary>
        /// Masks the configured columns in place, so the caller's table is changed and every later
        /// use of it shows the masked text. "before" counts Position from the start: an
        /// 18-character value with Position 6 and Length 8 keeps 6 characters, then 8 stars, then
        /// the last 4. "after" counts Position from the end: the same value with Position 12 gives
        /// a start of 18 - 12 = 6 and the same result.
        /// </summary>
        public void SetPrivacy(DataTable dataTable)
        {
            //隐私设置列
            List<PrivacySetting> privacySettings = GetPrivacySettings();
            // These three are reused across iterations; each recognised direction reassigns
            // headStr and tailStr before they are joined.
            string cellText = string.Empty;
            string headStr = string.Empty;
            string tailStr = string.Empty;
            // Rows form the outer loop and rules the inner one, and the rules are built once per
            // call. Two rules on the same column apply one after the other, the second working on
            // text the first already masked.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                foreach (PrivacySetting privacySetting in privacySettings)
                {
                    if (dataTable.Columns.Contains(privacySetting.FieldName))
                    {
                        cellText = dataTable.Rows[i][privacySetting.FieldName].ToString();
                        // Values shorter than Position + Length are left unmasked rather than cut.
                        // DBNull becomes an empty string here, so with any Length above 0 it is
                        // skipped.
                        if (cellText.Length < (privacySetting.Position + privacySetting.Length))
                        {
                            continue;
                        }
                        // Direction is compared case-insensitively, and only "before" and "after"
                        // are recognised; any other direction leaves the value unmasked.
                        if (privacySetting.Direction.ToLower() == "before")
                        {
                            headStr = cellText.Substring(0, privacySetting.Position);
                            tailStr = cellText.Substring(privacySetting.Position + privacySetting.Length);
                        }
                        else if (privacySetting.Direction.ToLower() == "after")
                        {
                            // For example, a 10-character value with Position 4 and Length 2
                            // starts at 10 - 4 = 6, keeps the first 6 characters, stars the next 2
                            // and keeps the last 2.
                            int pos = cellText.Length - privacySetting.Position;
                            headStr = cellText.Substring(0, pos);
                            tailStr = cellText.Substring(pos + privacySetting.Length);
                        }
                        else
                        {
                            continue;
                        }
                        // The starred part always has exactly Length characters, so the masked
                        // value keeps the original length.
                        cellText = headStr + GetPrivacyChars(privacySetting.Length, "*") + tailStr;
                        dataTable.Rows[i][privacySetting.FieldName] = cellText;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a string by repeating c length times; a length of 0 or less gives an empty
        /// string. GetPrivacySettings only makes rules with a length above 0.
        /// </summary>
        private string GetPrivacyChars(int length, string c)
        {
            string str = string.Empty;
            for (int i = 0; i < length; i++)
            {
                str += c;
            }
            return str;
        }
        /// <summary>
        /// Builds one masking rule per config column node that has a direction and a HideCount
        /// above 0. The direction and counts are read from the node's first child, while DataFrom
        /// is read from the node itself. An unparsable HidePos counts as 0.
        /// </summary>
        private List<PrivacySetting> GetPrivacySettings()
        {
            // Config and schemas are read again on every call, so edits to the config file apply
            // to the next reload or export without a restart.
            List<PrivacySetting> privacySettings = new List<PrivacySetting>();
            List<XmlNode> nodeList = GetNodeList();
            System.Data.DataTable perDt = dbPerson.GetDatatableSchema();
            System.Data.DataTable houseDt = dbHouse.GetDatatableSchema();
            foreach (XmlNode node in nodeList)
            {
                //格式：nodeValue [Direction,HideCount,HidePos]
                XmlNode attrNode = node.HasChildNodes ? node.FirstChild : null;
                if (attrNode != null)
                {
                    string nodeDirection = GetAttributeValue(attrNode, "HideDirection");
                    string nodeHideCount = GetAttributeValue(attrNode, "HideCount");
                    string nodeHidePos = GetAttributeValue(attrNode, "HidePos");
                    int hideCount = 0;
                    // A missing or non-numeric HideCount stays 0 and fails the check below, so no
                    // rule is made.
                    int.TryParse(nodeHideCount, out hideCount);
                    int hidePos = 0;
                    int.TryParse(nodeHidePos, out hidePos);
                    if (!string.IsNullOrEmpty(nodeDirection) && hideCount > 0)
                    {
                        // Worked example: "{Name:Col3:Random}" becomes "Name:Col3:Random}", which
                        // splits into "Name", "Col3" and "Random}". The table is "name", the
                        // digits "3" give column index 2, and the third part is not read.
                        string nodeDataFrom = GetAttributeValue(node, "DataFrom");//格式：{Name:Col3:Random}
                        nodeDataFrom = nodeDataFrom.Replace("{", "");
                        // Only the "{" is removed, so the third part keeps any trailing "}".
                        // Exactly two colons are needed for the node to be used.
                        string[] arr = nodeDataFrom.Split(new char[] { ':' });
                        
                        if (arr.Length == 3)
                        {
                            // Lower-cased, so "Name", "NAME" and "name" all pick the person
                            // schema.
                            string tbName = arr[0].ToLower();//name
                            // Regex.Match never returns null. With no digits its Value is empty,
                            // TryParse leaves 0, and the decrement below makes it -1, so the node
                            // is skipped.
                            Match mat = Regex.Match(arr[1], @"\d+");//从arr[1]中获取数字
                            int colIndex = 0;
                            if (mat != null)
                            {
                                int.TryParse(mat.Value, out colIndex);                               
                            }
                            // The config number is 1-based, so "col5" selects schema column index
                            // 4, the fifth column.
                            colIndex--;//colIndex：由1开始统计 调整到0-based开始
                            if (colIndex < 0)
                            {
                                continue;
                            }
                            string colName = string.Empty;
                            // A table name other than "name" or "house" leaves colName empty, and
                            // a rule with an empty field name is still added. A column number
                            // larger than the schema's column count makes the indexer throw.
                            if (tbName == "name")
                            {
                                colName = perDt.Columns[colIndex].ColumnName;
                            }
                            else if (tbName == "house")
                            {
                                colName = houseDt.Columns[colIndex].ColumnName;
                            }
                            // addtime is never masked because both PDF exports run DateTime.Parse
                            // on it, and stars in the value would make that parse throw.
                            if (colName != "addtime")
                            {
                                // Position and Length follow the meaning SetPrivacy gives them,
                                // with Position counted from the start or the end depending on
                                // Direction.
                                PrivacySetting prisetting = new PrivacySetting();
                                prisetting.Length = hideCount;
                                prisetting.Direction = nodeDirection;
                                prisetting.FieldName = colName;
                                prisetting.Position = hidePos;
                                privacySettings.Add(prisetting);
                            }
                        }
                    }
                }
            }
            return privacySettings;
        }
        /// <summary>
        /// Takes the children of /Group/ColumnHeader whose names start with "col" in any case.
        /// </summary>
        private List<XmlNode> GetNodeList()
        {            
            List<XmlNode> nodeList = new List<XmlNode>();
            // The path is fixed, so only direct children of that single ColumnHeader element are
            // read.
            XmlNode ColumnHeader = Utils.configHandle.GetXmlNodeByPath("/Group/ColumnHeader");
            foreach (XmlNode node in ColumnHeader.ChildNodes)
            {
                // The match is case-insensitive and prefix-only, so names such as "Col1", "COL12"
                // and "column" all count.
                if (node.Name.ToLower().StartsWith("col"))
                {
                    nodeList.Add(node);
                }
            }
            return nodeList;
        }
        /// <summary>
        /// Returns the trimmed attribute value, or an empty string, and never null.
        /// </summary>
        private string GetAttributeValue(XmlNode xmlNode, string attrName)
        {
            // The attribute lookup also covers a node given without an attribute of that name,
            // which falls through to the empty string.
            if (xmlNode != null && !string.IsNullOrEmpty(attrName) && xmlNode.Attributes[attrName] != null)
            {
                if (xmlNode.Attributes[attrName].Value != null)
                {
                    return xmlNode.Attributes[attrName].Value.Trim();
                }
            }
            return string.Empty;
        }

        //摇号结果(导出)
        private void btnResult_MouseDown(object sender, MouseEventArgs e)
        {            
            // Only a left click opens the export menu, at the point clicked on the button.
            if (e.Button == MouseButtons.Left)
            {
                contextMenuStrip1.Show((Button)sender, new System.Drawing.Point(e.X, e.Y));
            }
            
        }
        //摇号结果-导出pdf
        private void 导出pdf文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //顶部标题名称
            saveFileDialog1.FileName = "摇号结果";
            // The dialog is shared with ExportNames, so the file name and filter are set again
            // before each show.
            saveFileDialog1.Filter = "所有文件(*pdf*)|*.pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // An empty Name attribute makes ExportPDF leave out the centred heading.
                string title = Utils.configHandle.GetAttrValue("/Group/Title", "Name");
                string pdfPath = saveFileDialog1.FileName;
                // Runs on the UI thread, and the success question appears only after ExportPDF
                // returns.
                ExportPDF(pdfPath, dataGridViewResult, title);
                if (MessageBox.Show("已成功导出，是否现在打开？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Opens the file with whatever program the system links to .pdf files.
                    System.Diagnostics.Process.Start(pdfPath);
                }
            }
        }
        //查看摇号日志
        private void btnQueryLog_Click(object sender, EventArgs e)
        {
            // Built from the common library's base path, not from this form's basePath field.
            string path = YaoHaoSysCommonV2.Utils.basePath + "\\摇号日志\\Log.txt";
            System.Diagnostics.Process.Start(path);
        }
        //追加
        private void btnAppend_Click(object sender, EventArgs e)
        {
            // Modal; the result grid is not reloaded after it closes.
            AppendTurn form = new AppendTurn();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }
        //放弃
        private void btnGiveup_Click(object sender, EventArgs e)
        {
            // Modal; the result grid is not reloaded after it closes.
            GiveupTurn form = new GiveupTurn();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();            
        }
        //作废
        private void btnInvalid_Click(object sender, EventArgs e)
        {
            InvalidTurn form = new InvalidTurn();
            form.StartPosition = FormStartPosition.CenterParent;
            // The grid is reloaded only when the void dialog returns OK.
            if (DialogResult.OK == form.ShowDialog())
            {
                dataGridViewResult.DataSource = GetDataTableResult();
            }
        }
        //补抽
        private void btnSupplement_Click(object sender, EventArgs e)
        {
            // The list is used here only for its count, to decide whether refilling makes sense.
            List<YaoHaoSysCommonV2.Model.ComboboxDataModel> supplementItems = GetSupplementItems();
            // Refilling is refused only when no lucky item has places to refill and every person
            // has already been drawn.
            if (supplementItems.Count == 0 && dbPerson.IsAllExtract())
            {
                MessageBox.Show("所有人都中签了，无法补抽。", "");
                return;
            }
            SupplementForm form = new SupplementForm();
            form.StartPosition = FormStartPosition.CenterParent;
            // Shown with this form as owner; the grid is not reloaded afterwards.
            form.ShowDialog(this);
        }
        //清空
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要清空吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // The log button is not disabled again here, even though no result rows remain.
                dbResult.ClearYaoHaoResult();                
                // Reloads so the grid no longer shows the cleared results.
                dataGridViewResult.DataSource = GetDataTableResult();
            }
        }
        //消重
        private void btnDistinct_Click(object sender, EventArgs e)
        {
            // The designer keeps this button hidden and disabled, and the grid is not reloaded
            // after the call.
            dbResult.DeleteDuplicate();
        }
        //导出未摇号名单
        private void btnExportNoWinner_Click(object sender, EventArgs e)
        {
            // 0 selects people not yet drawn.
            ExportNames(0);
        }
        //导出摇中号名单
        private void btnExportWinner_Click(object sender, EventArgs e)
        {
            // 1 selects people already drawn.
            ExportNames(1);
        }

        /// <summary>
        /// 0 exports the undrawn list and 1 the drawn list. Any other value leaves the suggested
        /// file name empty.
        /// </summary>
        private void ExportNames(int isextract)
        {
            if (isextract == 0)
            {
                saveFileDialog1.FileName = "未摇号名单";
            }
            else if (isextract == 1)
            {
                saveFileDialog1.FileName = "摇号名单";
            }
            else
            {
                saveFileDialog1.FileName = string.Empty;
            }
            saveFileDialog1.Filter = "所有文件(*pdf*)|*.pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The query runs only after the user confirms a file, so cancelling does no
                // database work.
                DataTable dt = dbPerson.GetPersonRandomList(isextract);
                // Renumbers ID as 1..n in query order before masking, overwriting the stored ID in
                // this table so the 序号 column counts the exported rows.
                UpdateIDVal(dt);
                SetPrivacy(dt);
                string pdfPath = saveFileDialog1.FileName;
                string pdfTitle = Utils.configHandle.GetAttrValue("/Group/Title", "Name");
                // The same config title as the winners export heads this PDF.
                ExportPDF_Names(pdfPath, dt, pdfTitle);
                if (MessageBox.Show("已成功导出，是否现在打开？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(pdfPath);
                }
            }
        }
        /// <summary>
        /// Needs an "ID" column; a table without one makes the string indexer throw. For example,
        /// three rows get 1, 2 and 3 whatever their stored IDs were.
        /// </summary>
        private void UpdateIDVal(DataTable dataTable)
        {
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                dataTable.Rows[i]["ID"] = i + 1;
            }
        }
        //设置窗口界面大小  
        private void YaohaoResult_ResizeEnd(object sender, EventArgs e)
        {            
            // The minimum of 920 by 300 is enforced only when the user finishes resizing, not
            // while dragging.
            if (this.Width < 920)
            {
                // Setting Width here resizes the form at once; a 900-pixel-wide drop is raised to
                // 920.
                this.Width = 920;
            }
            if (this.Height < 300)
            {
                this.Height = 300;
            }
        }
        //补抽
        private List<YaoHaoSysCommonV2.Model.ComboboxDataModel> GetSupplementItems()
        {
            // One entry per LuckyItem with a positive InvalidCount. Value holds the item's
            // zero-based position among all LuckyItem nodes as text, so the third node gives "2"
            // even when earlier nodes were skipped.
            List<YaoHaoSysCommonV2.Model.ComboboxDataModel> modelList = new List<YaoHaoSysCommonV2.Model.ComboboxDataModel>();
            YaoHaoSysCommonV2.Model.ComboboxDataModel Model = null;
            XmlNodeList LuckyItems = Utils.configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem");
            for (int i = 0; i < LuckyItems.Count; i++)
            {
                XmlNode node = LuckyItems[i];
                XmlElement element = (XmlElement)LuckyItems[i];
                // GetAttribute returns an empty string for a missing attribute, which parses to 0,
                // so the item is skipped.
                string InvalidCount = element.GetAttribute("InvalidCount");//作废数量
                if (InvalidCount != null)
                {
                    int invalidCount = 0;
                    int.TryParse(InvalidCount, out invalidCount);
                    if (invalidCount > 0)
                    {
                        // The label is the first child's value plus the number that can be
                        // refilled, for example "-可补抽3名".
                        string text = Utils.configHandle.GetNodeValue(node.FirstChild) + "-可补抽" + invalidCount.ToString() + "名";
                        Model = new YaoHaoSysCommonV2.Model.ComboboxDataModel { Text = text, Value = i.ToString() };
                        modelList.Add(Model);
                    }
                }
            }
            return modelList;
        }
                
        #region 导出摇号名单到Pdf
        /// <summary>
        /// Uses iTextSharp's default page margins, unlike ExportPDF, which sets 10-point margins.
        /// </summary>
        private void ExportPDF_Names(string pdfPath, DataTable dataTable, string pdfTitle = "")
        {
            // Column order and headers come from PersonColNames, which keeps the DataTable's
            // column order and drops unknown names.
            Dictionary<string, string> dic = PersonColNames(dataTable);

            // Rotate swaps the A4 width and height, giving a landscape page that fits the six
            // columns.
            Document doc = new Document(iTextSharp.text.PageSize.A4.Rotate());
            // FileMode.Create replaces any existing file at the chosen path.
            using (FileStream fs = new FileStream(pdfPath, FileMode.Create))
            {
                // doc.Close() leaves the file open in this iTextSharp port, so the using block closes it,
                // also when the export fails.
                PdfWriter.GetInstance(doc, fs);
                doc.Open();
                // IDENTITY_H encoding is needed to write the Chinese text of titles and cells.
                BaseFont bf = BaseFont.CreateFont(fontnameAddr, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
                // Body text is 12-point regular; headers use the same face in bold.
                Font font = new Font(bf, 12, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

                #region 表头
                if (!string.IsNullOrEmpty(pdfTitle))
                {
                    Font fontTitle = new Font(bf, 16, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
                    Paragraph paraTitle = new Paragraph(pdfTitle, fontTitle);
                    paraTitle.Alignment = Element.ALIGN_CENTER;
                    doc.Add(paraTitle);
                    // A blank line in the title font puts space between the heading and the table.
                    paraTitle = new Paragraph(" ", fontTitle);
                    doc.Add(paraTitle);
                }
                #endregion

                // The table gets one column per DataTable column, but cells are written only for keys
                // found by PersonColNames. Rows line up only when every column is one of those six
                // names.
                PdfPTable table = new PdfPTable(dataTable.Columns.Count);
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                // iTextSharp requires the width array length to equal the column count, so this
                // assumes exactly six columns.
                table.SetWidths(new int[] { 10, 14, 20, 24, 22, 10 });//设置列宽

                #region 表头行
                Font fontTH = new Font(bf, 12, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
                foreach (string key in dic.Keys)
                {
                    table.AddCell(new Phrase(dic[key], fontTH));
                }
                #endregion

                // Reused for every cell; a new cell and paragraph are made on each pass.
                PdfPCell cell = null;
                Paragraph paragraph = null;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    foreach (string key in dic.Keys)
                    {
                        #region 数据列
                        // isextract prints "是" only for the value "1"; any other value, DBNull
                        // included, prints "否".
                        if (key.ToLower() == "isextract")
                        {
                            // For example, a stored 1 prints "是", while 0 or an empty value prints
                            // "否".
                            string isText = dataTable.Rows[i][key].ToString() == "1" ? "是" : "否";
                            paragraph = new Paragraph(isText, font);
                        }
                        else
                        {
                            if (key.ToLower() == "addtime")
                            {
                                // addtime is parsed with the current culture, so a DBNull or
                                // unparsable value throws and stops the export.
                                paragraph = new Paragraph(DateTime.Parse(dataTable.Rows[i][key].ToString()).ToString("yyyy/MM/dd HH:mm"), font);
                            }
                            else
                            {
                                paragraph = new Paragraph(dataTable.Rows[i][key].ToString(), font);
                            }
                        }
                        #endregion

                        cell = new PdfPCell();
                        paragraph.Alignment = Element.ALIGN_CENTER;
                        // AddElement puts the cell in composite mode, where iTextSharp takes
                        // alignment from the paragraph rather than the cell, which is why the
                        // paragraph is centred as well.
                        cell.AddElement(paragraph);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);
                    }
                }
            
                // The table is added whole after all rows are built, so header and body end up in
                // a single table that iTextSharp splits across pages.
                doc.Add(table);
                doc.Close();
            }
        }

        //导出摇号结果到Pdf
        private void ExportPDF(string pdfPath, DataGridView dataGridView, string pdfTitle = "")
        {
            // The four 10-point margins leave more room for the seven winner columns.
            Document doc = new Document(iTextSharp.text.PageSize.A4.Rotate(), 10f, 10f, 10f, 10f);
            using (FileStream fs = new FileStream(pdfPath, FileMode.Create))
            {
                // doc.Close() leaves the file open in this iTextSharp port, so the using block closes it,
                // also when the export fails.
                PdfWriter.GetInstance(doc, fs);
                doc.Open();
                BaseFont bf = BaseFont.CreateFont(fontnameAddr, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
                Font font = new Font(bf, 12, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

                #region 表头
                if (!string.IsNullOrEmpty(pdfTitle))
                {
                    Font fontTitle = new Font(bf, 16, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
                    Paragraph paraTitle = new Paragraph(pdfTitle, fontTitle);
                    paraTitle.Alignment = Element.ALIGN_CENTER;
                    doc.Add(paraTitle);
                    paraTitle = new Paragraph(" ", fontTitle);
                    doc.Add(paraTitle);
                }
                #endregion

                // Only visible grid columns are exported, keyed by DataPropertyName, so the hidden CID
                // and ordernum columns are left out. Two visible columns with the same
                // DataPropertyName would make Add throw.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                for (int i = 0; i < dataGridView.Columns.Count; i++)
                {
                    if (dataGridView.Columns[i].Visible)
                    {                    
                        // Keys are the bound table's column names, so the lookups below read the
                        // matching columns of the DataTable.
                        dic.Add(dataGridView.Columns[i].DataPropertyName, dataGridView.Columns[i].HeaderText);
                    }
                }

                // One PDF column for each visible grid column.
                PdfPTable table = new PdfPTable(dic.Count);
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                // The designer shows seven visible columns: username, cardid, street, hoseAddr,
                // hoseArea, cishu and addtime. Any other count keeps iTextSharp's equal widths.
                if (dic.Count == 7)
                {
                    // Weights sum to 122, so, for example, the name column gets 8/122 of the width
                    // and the address column 30/122.
                    table.SetWidths(new int[] { 8, 22, 20, 30, 10, 10, 22 });//设置列宽
                }

                #region 表头行            
                Font fontTH = new Font(bf, 12, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
                foreach (string key in dic.Keys)
                {
                    // Headers use the grid's header text, so renaming a designer header changes
                    // the PDF header too.
                    table.AddCell(new Phrase(dic[key], fontTH));
                }
                #endregion

                // Reads the bound table rather than the grid cells, so the export holds the values
                // SetPrivacy already masked.
                DataTable dataMain = dataGridView.DataSource as DataTable;
                // DataSource is only ever set from GetDataTableResult, so the cast gives that
                // masked table.
                for (int i = 0; i < dataMain.Rows.Count; i++)
                {
                    foreach (string key in dic.Keys)
                    {
                        #region 数据列
                        if (key.ToLower() == "addtime")
                        {
                            // Like the names export, a DBNull or unparsable time throws here and
                            // stops the export before the document is added.
                            DateTime datetime = DateTime.Parse(dataMain.Rows[i][key].ToString());
                            table.AddCell(new Phrase(datetime.ToString("yyyy/MM/dd HH:mm"), font));
                        }
                        else
                        {
                            // Other values are printed as their plain text, with an empty cell for
                            // DBNull.
                            table.AddCell(new Phrase(dataMain.Rows[i][key].ToString(), font));
                        }
                        #endregion
                    }
                }
                doc.Add(table);            
                doc.Close();
            }
        }

        //导出人员基本信息列
        private Dictionary<string, string> PersonColNames(DataTable dataTable)
        {
            // The match is case-sensitive, so a column named "Username" gets no header and no
            // cells. Columns outside the six names are left out of the dictionary.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (DataColumn col in dataTable.Columns)
            {
                switch(col.ColumnName)
                {
                    case "ID":
                        dic.Add(col.ColumnName, "序号");
                        break;
                    case "username":
                        dic.Add(col.ColumnName, "姓名");
                        break;
                    case "cardid":
                        dic.Add(col.ColumnName, "身份证号");
                        break;
                    case "street":
                        dic.Add(col.ColumnName, "街道");
                        break;
                    case "addtime":
                        dic.Add(col.ColumnName, "中签时间");
                        break;
                    case "isextract":
                        dic.Add(col.ColumnName, "是否中签");
                        break;
                }
            }
            return dic;
        }
        #endregion

        //序号列
        private void dataGridViewResult_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The number drawn is RowIndex + 1 and not the hidden ordernum value, so the third
            // visible row always shows "3", even after re-sorting.
            System.Drawing.SolidBrush sb = new System.Drawing.SolidBrush(dataGridViewResult.RowHeadersDefaultCellStyle.ForeColor);
            // The 25 and 6 pixel offsets place the number inside the row header, left of the first
            // cell.
            e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture), dataGridViewResult.DefaultCellStyle.Font, sb, e.RowBounds.Location.X + 25, e.RowBounds.Location.Y + 6);
            // A new brush is made and disposed on every row paint, so none is kept between paints.
            sb.Dispose();
        }

        /// <summary>
        /// Holds the components created with it, here the context menu, so Dispose can release them
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container's components only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets layout and bound column names, and wires each button and the
        /// Load, ResizeEnd and RowPostPaint handlers to the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSupplement = new System.Windows.Forms.Button();
            this.btnInvalid = new System.Windows.Forms.Button();
            this.btnGiveup = new System.Windows.Forms.Button();
            this.btnAppend = new System.Windows.Forms.Button();
            this.btnQueryLog = new System.Windows.Forms.Button();
            this.btnResult = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnExportNoWinner = new System.Windows.Forms.Button();
            this.btnExportWinner = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDistinct = new System.Windows.Forms.Button();
            this.dataGridViewResult = new System.Windows.Forms.DataGridView();
            this.Column03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelLeftItems = new System.Windows.Forms.Panel();
            this.dataGridViewItems = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出pdf文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult)).BeginInit();
            this.panelLeftItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSupplement);
            this.panel1.Controls.Add(this.btnInvalid);
            this.panel1.Controls.Add(this.btnGiveup);
            this.panel1.Controls.Add(this.btnAppend);
            this.panel1.Controls.Add(this.btnQueryLog);
            this.panel1.Controls.Add(this.btnResult);
            this.panel1.Location = new System.Drawing.Point(175, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(313, 26);
            this.panel1.TabIndex = 2;
            // 
            // btnSupplement
            // 
            this.btnSupplement.Location = new System.Drawing.Point(268, 2);
            this.btnSupplement.Name = "btnSupplement";
            this.btnSupplement.Size = new System.Drawing.Size(41, 23);
            this.btnSupplement.TabIndex = 5;
            this.btnSupplement.Text = "补缺";
            this.btnSupplement.UseVisualStyleBackColor = true;
            this.btnSupplement.Click += new System.EventHandler(this.btnSupplement_Click);
            // 
            // btnInvalid
            // 
            this.btnInvalid.Location = new System.Drawing.Point(228, 2);
            this.btnInvalid.Name = "btnInvalid";
            this.btnInvalid.Size = new System.Drawing.Size(41, 23);
            this.btnInvalid.TabIndex = 4;
            this.btnInvalid.Text = "作废";
            this.btnInvalid.UseVisualStyleBackColor = true;
            this.btnInvalid.Click += new System.EventHandler(this.btnInvalid_Click);
            // 
            // btnGiveup
            // 
            this.btnGiveup.Location = new System.Drawing.Point(188, 2);
            this.btnGiveup.Name = "btnGiveup";
            this.btnGiveup.Size = new System.Drawing.Size(41, 23);
            this.btnGiveup.TabIndex = 3;
            this.btnGiveup.Text = "放弃";
            this.btnGiveup.UseVisualStyleBackColor = true;
            this.btnGiveup.Click += new System.EventHandler(this.btnGiveup_Click);
            // 
            // btnAppend
            // 
            this.btnAppend.Location = new System.Drawing.Point(148, 2);
            this.btnAppend.Name = "btnAppend";
            this.btnAppend.Size = new System.Drawing.Size(41, 23);
            this.btnAppend.TabIndex = 2;
            this.btnAppend.Text = "追加";
            this.btnAppend.UseVisualStyleBackColor = true;
            this.btnAppend.Click += new System.EventHandler(this.btnAppend_Click);
            // 
            // btnQueryLog
            // 
            this.btnQueryLog.Location = new System.Drawing.Point(64, 2);
            this.btnQueryLog.Name = "btnQueryLog";
            this.btnQueryLog.Size = new System.Drawing.Size(85, 23);
            this.btnQueryLog.TabIndex = 1;
            this.btnQueryLog.Text = "查看摇号日志";
            this.btnQueryLog.UseVisualStyleBackColor = true;
            this.btnQueryLog.Click += new System.EventHandler(this.btnQueryLog_Click);
            // 
            // btnResult
            // 
            this.btnResult.Location = new System.Drawing.Point(0, 2);
            this.btnResult.Name = "btnResult";
            this.btnResult.Size = new System.Drawing.Size(65, 23);
            this.btnResult.TabIndex = 0;
            this.btnResult.Text = "摇号结果";
            this.btnResult.UseVisualStyleBackColor = true;
            this.btnResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnResult_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btnExportNoWinner);
            this.panel2.Controls.Add(this.btnExportWinner);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnDistinct);
            this.panel2.Location = new System.Drawing.Point(520, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(263, 26);
            this.panel2.TabIndex = 3;
            // 
            // btnExportNoWinner
            // 
            this.btnExportNoWinner.Location = new System.Drawing.Point(0, 2);
            this.btnExportNoWinner.Name = "btnExportNoWinner";
            this.btnExportNoWinner.Size = new System.Drawing.Size(97, 23);
            this.btnExportNoWinner.TabIndex = 3;
            this.btnExportNoWinner.Text = "导出未摇号名单";
            this.btnExportNoWinner.UseVisualStyleBackColor = true;
            this.btnExportNoWinner.Click += new System.EventHandler(this.btnExportNoWinner_Click);
            // 
            // btnExportWinner
            // 
            this.btnExportWinner.Location = new System.Drawing.Point(96, 2);
            this.btnExportWinner.Name = "btnExportWinner";
            this.btnExportWinner.Size = new System.Drawing.Size(85, 23);
            this.btnExportWinner.TabIndex = 2;
            this.btnExportWinner.Text = "导出摇号名单";
            this.btnExportWinner.UseVisualStyleBackColor = true;
            this.btnExportWinner.Click += new System.EventHandler(this.btnExportWinner_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(180, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(41, 23);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDistinct
            // 
            this.btnDistinct.Enabled = false;
            this.btnDistinct.Location = new System.Drawing.Point(220, 2);
            this.btnDistinct.Name = "btnDistinct";
            this.btnDistinct.Size = new System.Drawing.Size(41, 23);
            this.btnDistinct.TabIndex = 0;
            this.btnDistinct.Text = "消重";
            this.btnDistinct.UseVisualStyleBackColor = true;
            this.btnDistinct.Visible = false;
            this.btnDistinct.Click += new System.EventHandler(this.btnDistinct_Click);
            // 
            // dataGridViewResult
            // 
            this.dataGridViewResult.AllowUserToAddRows = false;
            this.dataGridViewResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridViewResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column03,
            this.Column04,
            this.Column05,
            this.Column06,
            this.Column07,
            this.Column08,
            this.Column09,
            this.Column11,
            this.Column2});
            this.dataGridViewResult.Location = new System.Drawing.Point(175, 28);
            this.dataGridViewResult.Name = "dataGridViewResult";
            this.dataGridViewResult.RowTemplate.Height = 23;
            this.dataGridViewResult.Size = new System.Drawing.Size(606, 353);
            this.dataGridViewResult.TabIndex = 0;
            this.dataGridViewResult.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewResult_RowPostPaint);
            // 
            // Column03
            // 
            this.Column03.DataPropertyName = "username";
            this.Column03.HeaderText = "姓名";
            this.Column03.Name = "Column03";
            this.Column03.ReadOnly = true;
            this.Column03.Width = 54;
            // 
            // Column04
            // 
            this.Column04.DataPropertyName = "cardid";
            this.Column04.HeaderText = "身份证号";
            this.Column04.Name = "Column04";
            this.Column04.ReadOnly = true;
            this.Column04.Width = 78;
            // 
            // Column05
            // 
            this.Column05.DataPropertyName = "street";
            this.Column05.HeaderText = "所属街道";
            this.Column05.Name = "Column05";
            this.Column05.ReadOnly = true;
            this.Column05.Width = 78;
            // 
            // Column06
            // 
            this.Column06.DataPropertyName = "hoseAddr";
            this.Column06.HeaderText = "房源";
            this.Column06.Name = "Column06";
            this.Column06.ReadOnly = true;
            this.Column06.Width = 54;
            // 
            // Column07
            // 
            this.Column07.DataPropertyName = "hoseArea";
            this.Column07.HeaderText = "面积";
            this.Column07.Name = "Column07";
            this.Column07.ReadOnly = true;
            this.Column07.Width = 54;
            // 
            // Column08
            // 
            this.Column08.DataPropertyName = "cishu";
            this.Column08.HeaderText = "轮次";
            this.Column08.Name = "Column08";
            this.Column08.ReadOnly = true;
            this.Column08.Width = 54;
            // 
            // Column09
            // 
            this.Column09.DataPropertyName = "addtime";
            this.Column09.HeaderText = "中签时间";
            this.Column09.Name = "Column09";
            this.Column09.ReadOnly = true;
            this.Column09.Width = 78;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "CID";
            this.Column11.HeaderText = "CID";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Visible = false;
            this.Column11.Width = 48;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ordernum";
            this.Column2.HeaderText = "序号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            this.Column2.Width = 54;
            // 
            // panelLeftItems
            // 
            this.panelLeftItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelLeftItems.Controls.Add(this.dataGridViewItems);
            this.panelLeftItems.Location = new System.Drawing.Point(0, 0);
            this.panelLeftItems.Name = "panelLeftItems";
            this.panelLeftItems.Size = new System.Drawing.Size(175, 384);
            this.panelLeftItems.TabIndex = 5;
            // 
            // dataGridViewItems
            // 
            this.dataGridViewItems.AllowUserToAddRows = false;
            this.dataGridViewItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dataGridViewItems.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewItems.Name = "dataGridViewItems";
            this.dataGridViewItems.RowTemplate.Height = 23;
            this.dataGridViewItems.Size = new System.Drawing.Size(174, 381);
            this.dataGridViewItems.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "BusiName";
            this.Column1.HeaderText = "e公平电脑摇号软件";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 130;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出pdf文件ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(145, 26);
            // 
            // 导出pdf文件ToolStripMenuItem
            // 
            this.导出pdf文件ToolStripMenuItem.Name = "导出pdf文件ToolStripMenuItem";
            this.导出pdf文件ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.导出pdf文件ToolStripMenuItem.Text = "导出pdf文件";
            this.导出pdf文件ToolStripMenuItem.Click += new System.EventHandler(this.导出pdf文件ToolStripMenuItem_Click);
            // 
            // YaohaoResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 381);
            this.Controls.Add(this.dataGridViewResult);
            this.Controls.Add(this.panelLeftItems);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "YaohaoResult";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "摇号结果";
            this.Load += new System.EventHandler(this.YaohaoResult_Load);
            this.ResizeEnd += new System.EventHandler(this.YaohaoResult_ResizeEnd);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult)).EndInit();
            this.panelLeftItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSupplement;
        private System.Windows.Forms.Button btnInvalid;
        private System.Windows.Forms.Button btnGiveup;
        private System.Windows.Forms.Button btnAppend;
        private System.Windows.Forms.Button btnQueryLog;
        private System.Windows.Forms.Button btnResult;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDistinct;
        private System.Windows.Forms.Button btnExportNoWinner;
        private System.Windows.Forms.Button btnExportWinner;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Panel panelLeftItems;
        private System.Windows.Forms.DataGridView dataGridViewItems;
        /// <summary>
        /// Bound on load and rebound after a void or clear; ExportPDF reads both its visible
        /// columns and its DataSource.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewResult;
        /// <summary>
        /// Shared by both export paths, which set its file name and filter before each show.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 导出pdf文件ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column03;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column04;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column05;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column06;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column07;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column08;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column09;
        /// <summary>
        /// Hidden column bound to CID, so ExportPDF leaves it out of the PDF.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        /// <summary>
        /// Hidden column bound to ordernum; the visible row numbers come from RowPostPaint instead.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Only column of the left grid, bound to BusiName from GetDataTableItems.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
