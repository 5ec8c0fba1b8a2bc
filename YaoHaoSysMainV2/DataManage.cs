/*
 * Manages two data sets, persons and houses, each shown on its own tab; clicking a row in the
 * left-hand item grid picks the tab. On load, both grids are filled from PersonDB and HouseDB and
 * their columns are sized. The add, query and dedupe handlers re-read the grid from the database
 * afterwards, and the add and dedupe handlers also refresh the main form's summary through
 * configHandle.frmMain. Every add path first calls GetAllowCount, which caps each set at TYIAL_NUM
 * rows. The import and clear buttons only show a message; ImportNames and ImportHouses read Excel
 * rows through tool, drop entries that already exist, cut the list to the remaining allowance and
 * log duplicates to a text file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2.Utils;
using System.Diagnostics;
using YaoHaoSysMainV2.Model;
using YaoHaoSysMainV2.Properties;
namespace YaoHaoSysMainV2
{
    public partial class DataManage : Form
    {
        /// <summary>
        /// Each form gets its own database helpers; every list, count, lookup and insert in this
        /// form goes through these two fields.
        /// </summary>
        PersonDB dbPerson = new PersonDB();
        HouseDB dbHouse = new HouseDB();
        /// <summary>
        /// Row cap for each data set, used by GetAllowCount and by the limit messages. Both the
        /// person messages and the add-house message build their text from this value.
        /// </summary>
        private const int TYIAL_NUM = 30;
        public DataManage()
        {
            // InitializeComponent must run first, because the lines below touch grids it creates.
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // The item grid spans x 0–165 and the tab control starts at x 160, so the two overlap
            // by 5 pixels; bringing the grid to the front keeps its right edge drawn over the tab
            // control.
            dataGridViewItems.BringToFront();
            // The house grid then shows only the four designer columns. Column5 has no
            // DataPropertyName, so it stays empty.
            dataGridViewHouses.AutoGenerateColumns = false;

        }

        private void DataManage_Load(object sender, EventArgs e)
        {
            // The item list is built in memory, not read from the database; its row order drives
            // dataGridViewItems_CellClick.
            dataGridViewItems.DataSource = GetDataTable();

            // Both grids are filled before their columns are sized, since
            // AutoResizeDataGridViewColumns measures cell contents.
            NamesDataBinding();
            HousesDataBinding();
            AutoResizeDataGridViewColumns(dataGridViewNames);
            AutoResizeDataGridViewColumns(dataGridViewHouses);
        }

        /// <summary>
        /// 列表宽度自适应
        /// </summary>
        /// <param name="gridView"></param>
        private void AutoResizeDataGridViewColumns(DataGridView gridView)
        {
            // Sizes every column to its contents and adds up the widths to decide the grid's
            // sizing mode. Example: widths 120 + 200 + 80 = 400 against a 605-pixel grid gives
            // Fill, which stretches the columns to the grid width. A sum above the grid width
            // switches to DisplayedCells, so the columns keep their content widths and the grid
            // scrolls.
            int totalWidth = 0;
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                // AllCells measures the header and every row. On a large table this touches each
                // cell once.
                gridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += gridView.Columns[i].Width;
            }
            if (totalWidth > gridView.Size.Width)
            {
                gridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                gridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }


        /// <summary>
        /// 加载数据管理列表
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTable()
        {
            //创建新表
            DataTable dt = new DataTable();
            //定义列
            dt.Columns.Add(new DataColumn(@"BusiName", typeof(string)));

            //添加行
            DataRow dr = dt.NewRow();
            // Row 0 must stay the person entry and row 1 the house entry, because
            // dataGridViewItems_CellClick maps clicks by row index.
            dr["BusiName"] = "人员管理";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["BusiName"] = "房源管理";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// 根据表格行头标题自动加序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewItems_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number 25 pixels right and 6 pixels down from the row's
            // corner, then paints a white 20×20 square at offset (2, 2). The brush is created and
            // disposed on every paint.
            SolidBrush v_SolidBrush = new SolidBrush(dataGridViewItems.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), dataGridViewItems.DefaultCellStyle.Font, v_SolidBrush, e.RowBounds.Location.X + 25, e.RowBounds.Location.Y + 6);
            v_SolidBrush.Dispose();
            e.Graphics.FillRectangle(Brushes.White, new Rectangle(new Point(e.RowBounds.Location.X + 2, e.RowBounds.Location.Y + 2), new Size(20, 20)));
        }

        private void dataGridViewItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click arrives with RowIndex -1 and matches neither branch, so it does
            // nothing. Each branch re-reads its table from the database, so data changed elsewhere
            // shows up.
            if (e.RowIndex == 0)
            {
                this.tabControl1.SelectedTab = this.tabPage1;
                NamesDataBinding();
            }
            else if (e.RowIndex == 1)
            {
                this.tabControl1.SelectedTab = this.tabPage2;
                HousesDataBinding();
            }
        }

        /// <summary>
        /// 名单列表显示
        /// </summary>
        private void NamesDataBinding()
        {
            // Replaces any filtered result from btnQueryNames_Click with the full person list.
            dataGridViewNames.DataSource = GetDataTableForNames();
        }

        /// <summary>
        /// 房源列表显示
        /// </summary>
        private void HousesDataBinding()
        {
            dataGridViewHouses.DataSource = GetDataTableForHouses();
        }

        /// <summary>
        /// 名单加载
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTableForNames()
        {
            return dbPerson.GetPersonList();
        }


        /// <summary>
        /// 房源加载
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTableForHouses()
        {
            return dbHouse.GetHouseList();
        }
        #region 名单管理
        /// <summary>
        /// 导入名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportNames_Click(object sender, EventArgs e)
        {

            // Only a message is shown here; ImportNames is not reached from this handler.
            MessageBox.Show("试用版，不能导入数据请使用标准版", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// 新增名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewAddName_Click(object sender, EventArgs e)
        {
            //限制为30人
            int[] allowCount = GetAllowCount();
            // Blocks the dialog once no person slots are left. Example: 30 or more persons gives
            // allowCount[0] = 0.
            if (allowCount!=null && allowCount[0] <= 0)
            {
                MessageBox.Show("试用版，人员最多" + TYIAL_NUM + "人", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            AddPerson f = new AddPerson();
            f.StartPosition = FormStartPosition.CenterParent;
            // The dialog is modal, so the grid and the summary are reloaded only after it closes,
            // and only when it returns OK.
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                NamesDataBinding();//重绑列表
                configHandle.frmMain.GetSummary();//重绑概要
            }
        }

        /// <summary>
        /// 清空名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearNames_Click(object sender, EventArgs e)
        {

            MessageBox.Show("试用版，不能清空名单", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// 名单消重复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDistinctNames_Click(object sender, EventArgs e)
        {

            //找出所有重复的
            DataTable dtAll = dbPerson.GetRepeatCardids();
            // Works on the table the grid shows right now, so after a cardid query only the
            // filtered rows are checked. Row indexes collected below refer to positions in this
            // table.
            DataTable dtNames = dataGridViewNames.DataSource as DataTable;
            Dictionary<string, List<int>> fixNameDic = new Dictionary<string, List<int>>();
            string cardid = string.Empty;
            for (int i = 0; i < dtAll.Rows.Count; i++)
            {
                // For each cardid that GetRepeatCardids reports, scans every grid row. The first
                // match only creates the list, and later matches add their row index. Example:
                // rows 0, 3 and 5 share one cardid, giving [3, 5], so row 0 is not handed on.
                cardid = dtAll.Rows[i]["cardid"].ToString();
                for (int j = 0; j < dtNames.Rows.Count; j++)
                {
                    if (dtNames.Rows[j]["cardid"].ToString()== cardid)
                    {
                        if (!fixNameDic.ContainsKey(cardid))
                        {
                            fixNameDic[cardid] = new List<int>();
                        }
                        else
                        {
                            fixNameDic[cardid].Add(j);
                        }
                    }
                }
            }
            // A cardid with only one visible row still creates a key with an empty list, so the
            // dialog can open with no row indexes. With no keys at all, nothing is shown.
            if (fixNameDic.Keys.Count>0)
            {
                List<int> rowIndexes = new List<int>();
                foreach (var item in fixNameDic.Keys)
                {
                    for (int i = 0; i < fixNameDic[item].Count; i++)
                    {
                        rowIndexes.Add(fixNameDic[item][i]);
                    }
                }

                RemoveRepeat rp = new RemoveRepeat();
                rp.StartPosition = FormStartPosition.CenterParent;
                // TableType 1 marks person data for RemoveRepeat; the house handler passes 2.
                rp.TableType = 1;
                rp.RowIndexes = rowIndexes;
                rp.DataSource = dtNames;
                // The list and the summary are read again once RemoveRepeat is closed.
                rp.ShowDialog();
                NamesDataBinding();//重绑列表
                configHandle.frmMain.GetSummary();//重绑概要
            }



        }

        /// <summary>
        /// 导入名单
        /// </summary>
        /// <param name="filePath"></param>
        private void ImportNames(string filePath)
        {

            //核心处理
            YaoHaoSysMainV2.Model.tool tool = new YaoHaoSysMainV2.Model.tool();
            List<yhpersonnelModel> list = new List<yhpersonnelModel>();
            try
            {
                // A read exception aborts the import with a message before anything is written.
                list = tool.GetExcelPerson(filePath, true);
            }
            catch (Exception)
            {
                

                MessageBox.Show("导入失败，请检查导入文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Names that already exist are removed first, so they do not use up allowance, and
            // then the list is cut from the end. Example: 5 slots left, 8 new rows gives
            // RemoveRange(5, 3), which keeps the first five rows of the file.
            int[] allowCount = GetAllowCount();
            if (allowCount!=null)
            {
                if (allowCount[0] <= 0)
                {
                    MessageBox.Show("试用版，人员最多" + TYIAL_NUM + "人", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                //去掉已存在
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    // Iterates backwards so removals do not shift the indexes still to be visited.
                    if (dbPerson.IsCardIDExist(list[i].cardid))
                    {
                        list.Remove(list[i]);
                    }
                }
                //判断剩余数量是否超额
                if (list.Count> allowCount[0])
                {
                    list.RemoveRange(allowCount[0], list.Count - allowCount[0]);
                }
            }

            string path = YaoHaoSysCommonV2.Utils.basePath + "\\Person\\身份证重复.txt";
            int repeatNum = 0;//重复条数
            int addNum = 0; //添加条数
            int errorNum = 0;
            // One sortable ISO-style timestamp is taken for the whole batch, so every row added by
            // this import shares it.
            string dtStr = DateTime.Now.ToString("s");
            foreach (yhpersonnelModel per in list)
            {
                // Checked again for each row. A cardid that appears twice in the file is added the
                // first time and counted as repeated the second time.
                if (dbPerson.IsCardIDExist(per.cardid))
                {
                    repeatNum++;
                    tool.exportError(per.cardid, path);//记录重复记录
                    continue;
                }

                // A non-empty string from CheckIdCard means the id is invalid; the id and the
                // error go to the same log file as repeats.
                string errStr = YaoHaoSysCommonV2.Utils.CheckIdCard(per.cardid);
                if (!string.IsNullOrWhiteSpace(errStr))
                {
                    //错误
                    errorNum++;
                    tool.exportError(per.cardid + "，" + errStr, path);
                    continue;
                }

                dbPerson.AddItem(per.username, per.cardid, per.street, dtStr);
                addNum++;
            }
            // When any id was invalid, the rows already added are not rolled back and the grid is
            // not reloaded before the method returns.
            if (errorNum>0)
            {
                MessageBox.Show("文件中的身份证号输入有误！");
                return;
            }

            // The grid is reloaded only when the success box returns OK, which is the only button
            // it offers. The main summary is not refreshed here.
            if (MessageBox.Show(string.Format("导入成功，导入{0}条，身份证重复{1}条", addNum, repeatNum), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
            {
                NamesDataBinding();//重绑列表
            }
        }
        #endregion
        #region 房源管理

        /// <summary>
        /// 导入房源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportHouses_Click(object sender, EventArgs e)
        {
            MessageBox.Show("试用版，不能导入房源", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// 新增房源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewAddHouse_Click(object sender, EventArgs e)
        {

            //限制为30个房源
            int[] allowCount = GetAllowCount();
            // Same gate as for persons, but reading the house slot allowCount[1].
            if (allowCount!=null && allowCount[1] <= 0)
            {
                MessageBox.Show("试用版，房源最多"+TYIAL_NUM+"个", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            AddHouse f = new AddHouse();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                HousesDataBinding();//重绑列表
                configHandle.frmMain.GetSummary();//重绑概要
            }

        }

        /// <summary>
        /// 清空房源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearHouse_Click(object sender, EventArgs e)
        {
            MessageBox.Show("试用版，不能清空房源", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// 房源消重复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDistinctHouses_Click(object sender, EventArgs e)
        {
            //找出所有重复的
            DataTable dtAll = dbHouse.GetRepeatHoseAddrs();
            // As in btnDistinctNames_Click, this uses the table currently shown, and the first
            // matching row for each address is not added to the list.
            DataTable dthouses = dataGridViewHouses.DataSource as DataTable;
            Dictionary<string, List<int>> fixNameDic = new Dictionary<string, List<int>>();
            string houseAddr = string.Empty;
            for (int i = 0; i < dtAll.Rows.Count; i++)
            {
                houseAddr = dtAll.Rows[i]["hoseAddr"].ToString();
                for (int j = 0; j < dthouses.Rows.Count; j++)
                {
                    if (dthouses.Rows[j]["hoseAddr"].ToString() == houseAddr)
                    {
                        if (!fixNameDic.ContainsKey(houseAddr))
                        {
                            fixNameDic[houseAddr] = new List<int>();
                        }
                        else
                        {
                            fixNameDic[houseAddr].Add(j);
                        }
                    }
                }
            }
            if (fixNameDic.Keys.Count > 0)
            {
                List<int> rowIndexes = new List<int>();
                foreach (var item in fixNameDic.Keys)
                {
                    for (int i = 0; i < fixNameDic[item].Count; i++)
                    {
                        rowIndexes.Add(fixNameDic[item][i]);
                    }
                }

                RemoveRepeat rp = new RemoveRepeat();
                rp.StartPosition = FormStartPosition.CenterParent;
                // TableType 2 tells RemoveRepeat the table holds houses.
                rp.TableType = 2;
                rp.RowIndexes = rowIndexes;
                rp.DataSource = dthouses;
                rp.ShowDialog();
                HousesDataBinding();//重绑列表
                configHandle.frmMain.GetSummary();//重绑概要
            }
        }

        private void ImportHouses(string filePath)
        {
            //核心处理
            YaoHaoSysMainV2.Model.tool tool = new YaoHaoSysMainV2.Model.tool();
            List<yhhoseModel> list = new List<yhhoseModel>();
            try
            {
                list = tool.GetExcelHouse(filePath, true);
            }
            catch (Exception)
            {

                MessageBox.Show("导入失败，请检查导入文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int[] allowCount = GetAllowCount();
            if (allowCount!=null)
            {
                if (allowCount[1] <= 0)
                {
                    // This message spells the limit out as text rather than using TYIAL_NUM.
                    MessageBox.Show("试用版，房源最多30个", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                //去掉已存在
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    // Addresses are trimmed before the existence check and before insert, so
                    // values differing only in outer spaces count as the same house.
                    if (dbHouse.IsHoseAddrExist(list[i].hoseAddr.Trim()))
                    {
                        list.Remove(list[i]);
                    }
                }

                //判断剩余数量是否超额
                if (list.Count > allowCount[1])
                {
                    list.RemoveRange(allowCount[1], list.Count - allowCount[1]);
                }
            }

            string path = YaoHaoSysCommonV2.Utils.basePath + "\\House\\房源重复.txt";
            int repeatNum = 0;//重复条数
            int addNum = 0; //添加条数
            string dtStr = DateTime.Now.ToString("s");
            foreach (yhhoseModel item in list)
            {
                // Unlike the person import, each row is wrapped in its own try. A failing row is
                // logged with its exception message and counted in repeatNum, and the loop goes on
                // to the next row.
                try
                {
                    if (dbHouse.IsHoseAddrExist(item.hoseAddr.Trim()))
                    {
                        repeatNum++;
                        tool.exportError(item.hoseAddr, path);//记录重复记录
                        continue;
                    }
                    dbHouse.AddItem(item.hoseAddr.Trim(), item.hoseArea, dtStr);
                    addNum++;
                }
                catch (Exception ex)
                {

                    repeatNum++;
                    tool.exportError(item.hoseAddr + "，" + ex.Message, path);
                }
            }
            if (MessageBox.Show(string.Format("导入成功，导入{0}条，房源重复{1}条", addNum, repeatNum), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
            {
                HousesDataBinding();//重绑列表
            }
        }


        #endregion
        #region 基本信息

        /// <summary>
        /// 根据导入的权限，按钮和输入框状态
        /// </summary>
        /// <param name="enabled"></param>
        private void SetButtonState(bool enabled)
        {
            // Toggles the eight editing buttons across both tabs together. The query and template
            // buttons are not touched.
            btnImportNames.Enabled = enabled;
            btnNewAddName.Enabled = enabled;
            btnClearNames.Enabled = enabled;
            btnDistinctNames.Enabled = enabled;

            btnImportHouses.Enabled = enabled;
            btnNewAddHouse.Enabled = enabled;
            btnClearHouse.Enabled = enabled;
            btnDistinctHouses.Enabled = enabled;
        }





        private void DataManage_ResizeEnd(object sender, EventArgs e)
        {
            // Runs only when the user finishes a resize, so the window can be dragged smaller and
            // then snaps back to at least 820×490.
            if (this.Width < 820)
            {
                this.Width = 820;
            }
            if (this.Height < 490)
            {
                this.Height = 490;
            }
        }

        /// <summary>
        /// 名单列表显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewNames_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            // Same row-number drawing as the item grid, without the white square.
            SolidBrush v_SolidBrush = new SolidBrush(dataGridViewNames.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), dataGridViewNames.DefaultCellStyle.Font, v_SolidBrush, e.RowBounds.Location.X + 25, e.RowBounds.Location.Y + 6);
            v_SolidBrush.Dispose();
        }

        /// <summary>
        /// 房源列表显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewHouses_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            SolidBrush v_SolidBrush = new SolidBrush(dataGridViewHouses.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), dataGridViewHouses.DefaultCellStyle.Font, v_SolidBrush, e.RowBounds.Location.X + 25, e.RowBounds.Location.Y + 6);
            v_SolidBrush.Dispose();
        }
        #endregion

        private void btnNamesTemplate_Click(object sender, EventArgs e)
        {
            // Template files are embedded resources passed in as raw bytes.
            DownloadExcelTemplate(Resources.PersonTemplate);
        }
        private void btnHousesTemplate_Click(object sender, EventArgs e)
        {
            DownloadExcelTemplate(Resources.HouseTemplate);
        }

        private void DownloadExcelTemplate(byte[] template)
        {
            saveFileDialog1.FileName = "数据模板";
            // A single filter entry that accepts both .xls and .xlsx.
            saveFileDialog1.Filter = "所有文件(*excel*)|*.xls;*.xlsx";
            if (saveFileDialog1.ShowDialog()==DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName;
                if (fileName.Trim().Length > 0)
                {
                    // FileMode.Create overwrites an existing file of the same name. Any write
                    // exception escapes this handler.
                    FileStream fs = new FileStream(fileName,FileMode.Create);
                    fs.Write(template, 0, template.Length);
                    fs.Close();
                    fs.Dispose();
                }
                if (MessageBox.Show("已成功下载，是否现在打开？", "", MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    // Process.Start opens the path with the program registered for its extension.
                    Process.Start(fileName); 
                }
            }
        }

        private void btnQueryNames_Click(object sender, EventArgs e)
        {
            // The trimmed text is passed to the lookup unchanged; the grid then shows only its
            // result until the full list is read again.
            dataGridViewNames.DataSource = dbPerson.GetPersonListByCardid(txtCardid.Text.Trim());
        }

        private void btnQueryHouses_Click(object sender, EventArgs e)
        {
            dataGridViewHouses.DataSource = dbHouse.GetHouseListByHoseAddr(txtHouse.Text.Trim());
        }


        /// <summary>
        /// 获取是否可以导入数据
        /// </summary>
        /// <returns></returns>
        private int[] GetAllowCount()
        {
            // Returns a two-slot array: [0] is the number of persons that can still be added, [1]
            // the number of houses. The array is always created, so callers get a non-null result.
            int[] allowCount = null;
            bool check = true;
             //true时允许导入
            check = false;
            allowCount = new int[2];
            if (!check)
            {

                // Example: 25 stored persons gives 30 − 25 = 5 slots. 30 gives 0, and counts above
                // 30 are clamped to 0 instead of going negative.
                int num = (int)dbPerson.GetPersonCount(3);
                if (num>TYIAL_NUM)
                {
                    allowCount[0] = 0;
                }
                else
                {
                    allowCount[0] = TYIAL_NUM - num;
                }


                // Same rule for houses, written to slot 1.
                num = (int)dbHouse.GetHouseCount(3);
                if (num > TYIAL_NUM)
                {
                    allowCount[1] = 0;
                }
                else
                {
                    allowCount[1] = TYIAL_NUM - num;
                }
            }
            return allowCount;
        }

    }
}
