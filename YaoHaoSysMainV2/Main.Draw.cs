/*
 * Runs one draw round on the main form and then shows saved results as a scrolling list.
 * YaohaoStart checks the data and the config, builds the on-screen table and the result columns,
 * and starts timer_random. YaohaoStop stops that timer, saves the round through rdb, writes two
 * logs and may queue a print. ResultScroll reads saved rounds back from rdb, lays them out as
 * labels in panel_gundongdataView, and timer_view_Result moves that panel upward, wrapping it and
 * firing any queued print. Form fields such as gundonging, CurrentLuckyTitle, dtResult, tableSet
 * and isPrintQueued carry state between these calls, so a round is saved only after YaohaoStart
 * has set gundonging.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysCommonV2;
using YaoHaoSysCommonV2.Model;
using YaoHaoSysMainV2.Model;
using YaoHaoSysMainV2.Utils;
using YaoHaoControlsV2.Ex;

namespace YaoHaoSysMainV2
{
    public partial class Main : Form
    {
        /// <summary>
        /// Starts a draw in one of two modes. With an empty lunciTitle, the round is the configured
        /// row at CurrentIndex, and that row supplies LuckyCount and the number of shown rows. With
        /// a title, the first row XmlTodt returns for that title is used, count supplies both
        /// values, and IsBY is set.
        /// </summary>
        public void YaohaoStart(int yaohaoType = 0, string lunciTitle = "", int count = 0)
        {
            if (!ckDb())
            {
                MessageBox.Show("请先选择数据管理设置摇号数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // IsBY is reset on every start and set again only on the titled path; YaohaoStop
            // passes it to rdb.Save.
            IsBY = false;
            LoadYaoHaoBtnGuizemiao();
            // Centers panel_p across the form and puts its bottom edge at the form's middle. For
            // example, a 1000-wide, 800-high form and a 400-wide, 100-high panel give the location
            // (300, 300).
            int x = (int)(0.5 * (this.Width - panel_p.Width));
            panel_p.Location = new Point(x, this.Height / 2 - panel_p.Height);
            // yhp_progress is stepped from 10 to 100 as setup advances. Each refusal below hides
            // panel_p before returning.
            yhp_progress.Value = 10;
            panel_p.Visible = true;
            XmlNode xmlNodeGundongSet = configHandle.GetXmlNodeByPath("GundongData/Layout");
            // Only the value "0" hides the scroll area; any other value shows it.
            if (xmlNodeGundongSet.Attributes["isShow"].Value == "0")
            {
                panel_gundongdata.Visible = false;
            }
            else
            {
                panel_gundongdata.Visible = true;
            }
            yhp_progress.Value = 20;
            XmlNode xmlColumn = configHandle.GetXmlNodeByPath("ColumnHeader");

            string danwei = configHandle.GetXmlNodeByPath("Lucky").Attributes["danwei"].Value;

            yhp_progress.Value = 25;
            XmlNodeList nodeList = configHandle.GetXmlNodes("Lucky/LuckyItems/LuckyItem");
            DataTable dt = new DataTable();
            if (string.IsNullOrWhiteSpace(lunciTitle))
            {
                dt = configHandle.XmlTodt<LuckyItem>(nodeList);
            }
            else
            {
                dt = configHandle.XmlTodt<LuckyItem>(nodeList, lunciTitle);
                IsBY = true;
            }
            yhp_progress.Value = 30;

            // Everything below needs at least one configured round row.
            if (dt != null && dt.Rows.Count > 0)
            {
                if (string.IsNullOrWhiteSpace(lunciTitle))
                {
                    // On the untitled path, an index past the last row means all rounds are drawn.
                    // For example, with 3 rows, a CurrentIndex of 3 is past index 2, so only the
                    // result button stays visible.
                    if (CurrentIndex > dt.Rows.Count - 1)
                    {
                        btn_One_Next.Visible = btn_One_End.Visible = btn_One_start.Visible = false;
                        btn_One_Resut.Visible = true;
                        panel_p.Visible = false;
                        return;
                    }
                }

                yhp_progress.Value = 32;
                DataRow row = null;
                if (string.IsNullOrWhiteSpace(lunciTitle))
                {
                    row = dt.Rows[CurrentIndex];
                }
                else
                {
                    row = dt.Rows[0];
                }
                if (string.IsNullOrWhiteSpace(lunciTitle))
                {
                    LuckyCount = Convert.ToInt32(row["LuckyCount"]);
                    CurrentLuckyTitle = row["LuckyTitle"].ToString();
                }
                else
                {
                    LuckyCount = count;
                    CurrentLuckyTitle = lunciTitle;
                }

                // On the untitled path, the start is refused once the number of rounds saved in
                // rdb equals the number of configured LuckyItem nodes. This method only clears
                // isFirst, so once it is false every later start here is refused.
                int currentLunci = rdb.GetCountLunCi();
                int lunciconut = nodeList.Count;

                if (currentLunci == lunciconut && string.IsNullOrWhiteSpace(lunciTitle))
                {
                    isFirst = false;
                }

                if (!isFirst)
                {
                    MessageBox.Show("试用版，只能抽取一次", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    panel_p.Visible = false;
                    return;
                }

                // A further cap refuses any start once rdb already holds 30 or more drawn records.
                if (rdb.GetCount() >= 30)
                {
                    MessageBox.Show("试用版，最多抽取30个", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    panel_p.Visible = false;
                    return;
                }

                yhp_progress.Value = 35;
                // Both pools must hold at least LuckyCount entries. The message shows the
                // shortfall: for example, LuckyCount 50 with 42 persons asks for 8 more.
                decimal hosecount = hdb.GetHouseCount(2);
                decimal personcount = pdb.GetPersonCount(2);
                yhp_progress.Value = 40;
                if (personcount < LuckyCount)
                {
                    MessageBox.Show(string.Format("摇号人员数量不足{0}人，还需要{1}人", LuckyCount, LuckyCount - personcount), "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    panel_p.Visible = false;
                    return;

                }
                if (hosecount < LuckyCount)
                {
                    MessageBox.Show(string.Format("摇号房源数量不足{0}个，还需要{1}个", LuckyCount, LuckyCount - hosecount), "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    panel_p.Visible = false;
                    return;
                }

                // Clears the last table's controls before the new header and rows are built.
                // GetYaoHaoTableWidth runs before CreateTableHead and CreateRow.
                panel_gundongdata.Controls.Clear();
                LuckyColumnCount = Convert.ToInt32(row["LuckyColumnCount"]);

                yhp_progress.Value = 42;
                GetYaoHaoTableWidth(xmlColumn);
                yhp_progress.Value = 45;
                CreateTableHead(xmlColumn);
                yhp_progress.Value = 50;
                if (string.IsNullOrWhiteSpace(lunciTitle))
                {
                    // The number of table rows comes from LuckyShowCount on the untitled path and
                    // from count on the titled path.
                    CreateRow(xmlColumn, Convert.ToInt32(row["LuckyShowCount"]));
                }
                else
                {
                    CreateRow(xmlColumn, count);
                }
                yhp_progress.Value = 55;
                // The round label always uses the row's LuckyTitle, even on the titled path, in
                // the form "title  共N unit".
                lab_lunci.Text = string.Format("{0}  共{1}{2}", row["LuckyTitle"].ToString(), LuckyCount,
                    danwei);
                yhp_progress.Value = 60;
                lab_lunci.Visible = true;
                // tableSet is created once and then refilled from the ColumnHeader node on every
                // start.
                if (tableSet == null)
                {
                    tableSet = new TableSet();
                }
                configHandle.GetColumnHeaderDataFrom(xmlColumn, tableSet);
                yhp_progress.Value = 65;
                // dtResult gets its columns only while it has none, so later rounds reuse the
                // first layout. Order follows DataFromFirst. For example, personnel
                // "username,cardid", house "hoseAddr", Index on and "Name" give RN, username,
                // cardid, hoseAddr.
                if (dtResult == null || dtResult.Columns.Count <= 0)
                {
                    dtResult = new DataTable();
                    if (tableSet.Index)
                    {
                        dtResult.Columns.Add("RN", typeof(int));
                    }

                    if (tableSet.DataFromFirst == "Name")
                    {
                        foreach (var item in tableSet.GetPersonnel().Split(','))
                        {
                            dtResult.Columns.Add(item, typeof(string));
                        }
                        foreach (var item in tableSet.GetHose().Split(','))
                        {
                            dtResult.Columns.Add(item, typeof(string));
                        }

                    }
                    else if (tableSet.DataFromFirst == "House")
                    {
                        foreach (var item in tableSet.GetHose().Split(','))
                        {
                            dtResult.Columns.Add(item, typeof(string));
                        }
                        foreach (var item in tableSet.GetPersonnel().Split(','))
                        {
                            dtResult.Columns.Add(item, typeof(string));
                        }
                    }
                    else
                    {
                        // Any DataFromFirst other than "Name" or "House" ends the start before the
                        // draw begins.
                        return;
                    }
                }


                yhp_progress.Value = 70;
                // Only a draw that really starts locks Next and the result items; a refused start
                // above leaves them as they were.
                btn_One_Next.Enabled = false;
                SetYaohaoResultChildItemShowStatus("yaohaoResultShow", false);
                SetYaohaoResultChildItemShowStatus("yaohaoResultPrint", false);

                dt.Rows.Clear();
                // All four buttons are hidden, and then End is shown. Next is also shown while the
                // draw rolls when GetBtnCount returns "2".
                btn_One_Resut.Visible = btn_One_Next.Visible = btn_One_End.Visible = btn_One_start.Visible = false;
                btn_One_End.Visible = true;
                if (GetBtnCount() == "2")
                {
                    btn_One_Next.Visible = true;
                }

                yhp_progress.Value = 75;
                XmlNode xmlNode = configHandle.GetXmlNodeByPath("LunCi/Layout");
                // As with the scroll area, only "0" hides the round label.
                if (xmlNode.Attributes["isShow"].Value == "0")
                {
                    lab_lunci.Visible = false;
                }
                else
                {
                    lab_lunci.Visible = true;
                }
                yhp_progress.Value = 80;
                // A nonzero guizemiao starts a countdown of that many seconds, with End disabled
                // while timer_countdown runs. The label pads to two digits, so 5 shows as "05".
                if (guizemiao != 0)
                {
                    countdown = new TimeSpan(0, 0, guizemiao);
                    btn_One_End.Enabled = false;
                    lab_yaohao_countdown.Visible = timer_countdown.Enabled = true;
                    lab_yaohao_countdown.Text = guizemiao.ToString().PadLeft(2, '0');
                    timer_countdown.Start();
                }
                else
                {
                    countdown = new TimeSpan();
                    btn_One_End.Enabled = true;
                    lab_yaohao_countdown.Visible = timer_countdown.Enabled = false;
                }
                yhp_progress.Value = 100;
                panel_p.Visible = false;
                // gundonging marks a rolling draw. YaohaoStop returns at once without it, and
                // ToggleYaohao uses it to choose between stopping and starting.
                gundonging = true;
                LoadRandomList();
                timer_random.Start();
            }
        }

        private void btn_One_End_Click(object sender, EventArgs e)
        {
            YaohaoStop();
        }

        /// <summary>
        /// Ends the current draw. The order of steps matters: the random timer stops before the
        /// results are saved, so the saved set is the final one. Saving comes before the round is
        /// looked up and scrolled, because ResultScroll reads the saved round back through
        /// rdb.GetLunCi. With no draw rolling it does nothing, so a round is saved once.
        /// </summary>
        private void YaohaoStop()
        {
            if (!gundonging)
            {
                return;
            }
            btn_One_Next.Enabled = true;
            gundonging = false;
            SetYaohaoResultChildItemShowStatus("yaohaoResultShow", true);
            SetYaohaoResultChildItemShowStatus("yaohaoResultPrint", true);
            timer_random.Stop();
            // After these steps only Next is visible among the four buttons.
            btn_One_End.Visible = btn_One_start.Visible = false;
            btn_One_Next.Visible = btn_One_Resut.Visible = false;
            btn_One_Next.Visible = true;
            // The saved header always lists person columns before house columns, whatever
            // DataFromFirst says.
            string headColumnName = tableSet.GetPersonnel() + "," + tableSet.GetHose();
            rdb.Save(results, CurrentLuckyTitle, dtResult, headColumnName, IsBY);
            XmlNodeList nodeList = configHandle.GetXmlNodes("Lucky/LuckyItems/LuckyItem");
            DataTable dt = configHandle.XmlTodt<LuckyItem>(nodeList);
            // The config is read again to find the row whose LuckyTitle equals the current title.
            // If no row matches, FirstOrDefault gives null and no scroll starts.
            DataRow row = dt.AsEnumerable().Where(o => o.Field<string>("LuckyTitle") == CurrentLuckyTitle).FirstOrDefault();
            string LuckyTitle = CurrentLuckyTitle;
            LoadBtnStatus();
            if (row != null)
            {
                // The results scroll only when the round's IsShowScroll is "1".
                if (row.Field<string>("IsShowScroll") == "1")
                {
                    panel_gundongdataView.Visible = true;
                    ResultScroll(LuckyTitle);
                }
            }
            LoadBtnStatus();
            XmlNode nodeprint = configHandle.GetXmlNodeByPath("Pring");
            // Printing is only queued here when the auto print setting is "每次结束都打印" (print at
            // every end). The actual print happens in timer_view_Result_Tick.
            if (nodeprint.SelectSingleNode("auto").InnerText == "每次结束都打印")
            {
                isPrintQueued = true;
            }
            // Both logs are written from the same dtResult lines that GetInfo builds.
            WriteLog(CurrentLuckyTitle, dtResult);
            WriteLogLunci(CurrentLuckyTitle, dtResult);

        }

        private void WriteLog(string title,DataTable dataTable)
        {
            List<string> data = GetInfo(dataTable);
            YaoHaoSysCommonV2.Utils.WriteYaohaoLog(title, data);
        }

        private void WriteLogLunci(string title,DataTable dataTable)
        {
            List<string> data = GetInfo(dataTable);
            YaoHaoSysCommonV2.Utils.WriteYaohaoLogLunci(title, data);
        }

        /// <summary>
        /// Builds one text line per result row from up to five known columns, each padded to the
        /// widest value that GetColumnMaxLength reports for that column and followed by a tab. A
        /// column the table lacks adds nothing to any line. For example, a username width of 6
        /// turns "Li" into "Li    " plus a tab.
        /// </summary>
        private List<string> GetInfo(DataTable dataTable)
        {
            List<string> data = new List<string>();
            string tab = "\t";
            string username = string.Empty;
            string cardid = string.Empty;
            string street = string.Empty;
            string hoseAddr = string.Empty;
            string hoseArea = string.Empty;


            // Widths are looked up by column name, so every column used below must have an entry
            // here.
            Dictionary<string, int> dictionaColumname = YaoHaoSysCommonV2.Utils.GetColumnMaxLength(dataTable);

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                //username
                if (dataTable.Columns.Contains("username"))
                {
                    username = dataTable.Rows[i]["username"].ToString();
                    username = username.PadRight(dictionaColumname["username"]) + tab;
                }

                //cardid
                if (dataTable.Columns.Contains("cardid"))
                {
                    cardid = dataTable.Rows[i]["cardid"].ToString();
                    cardid = cardid.PadRight(dictionaColumname["cardid"]) + tab;
                }

                //street
                if (dataTable.Columns.Contains("street"))
                {
                    street = dataTable.Rows[i]["street"].ToString();
                    street = street.PadRight(dictionaColumname["street"]) + tab;
                }

                //hoseAddr
                if (dataTable.Columns.Contains("hoseAddr"))
                {
                    hoseAddr = dataTable.Rows[i]["hoseAddr"].ToString();
                    hoseAddr = hoseAddr.PadRight(dictionaColumname["hoseAddr"]) + tab;
                }

                //hoseArea
                if (dataTable.Columns.Contains("hoseArea"))
                {
                    hoseArea = dataTable.Rows[i]["hoseArea"].ToString();
                    hoseArea = hoseArea.PadRight(dictionaColumname["hoseArea"]) + tab;
                }

                data.Add(username + cardid + street + hoseAddr + hoseArea);

            }
            return data;
        }

        private void btn_One_Next_Click(object sender, EventArgs e)
        {
            // End is re-enabled before the next start; YaohaoStart disables it again when a
            // countdown is configured.
            btn_One_End.Enabled = true;
            YaohaoStart(yaohaoType: 0);
        }

        /// <summary>
        /// Finishes all rounds and shows the results. On the first finish, while the IsEnd
        /// attribute is empty or "0", it asks for confirmation and writes "1" into the settings
        /// file, so later clicks skip the prompt. A cancelled prompt changes nothing else.
        /// </summary>
        private void btn_One_Resut_Click(object sender, EventArgs e)
        {
            string obj = configHandle.GetconfigModel().setingfile;
            // A print queued by YaohaoStop is dropped here, so the scroll started below does not
            // print.
            isPrintQueued = false;
            string path = @"/Group/Lucky/LuckyItems";
            string name = "IsEnd";
            var rtrun = configHandle.GetAttributeValue(path, name);
            if (string.IsNullOrEmpty(rtrun) || rtrun == "0")
            {
                if (DialogResult.OK == MessageBox.Show("确认所有轮次已全部完成吗？", "", MessageBoxButtons.OKCancel))
                {
                    panel_gundongdata.Controls.Clear();
                    configHandle.SaveXmlAttr2(obj, path, name, "1");
                    // All other children of panel_gundongdata are hidden before ResultScroll runs
                    // with no title.
                    SetPanel_gundongdataViewStatus(false);
                    ResultScroll();
                }
            }
            else
            {
                SetPanel_gundongdataViewStatus(false);
                ResultScroll();
            }


        }

        /// <summary>
        /// 运行资料滚动操作
        /// </summary>
        private void ResultScroll(string LuckyTitle = "")
        {
            panel_func.Visible = false;
            // rowIndex numbers "{Index}" cells and keeps counting across every round laid out in
            // this call.
            int rowIndex = 0;
            XmlNode xmlNode = configHandle.GetXmlNodeByPath("GundongData/Layout");
            if (xmlNode.Attributes["isShow"].Value == "0")
            { panel_gundongdata.Visible = false; }
            else
            { panel_gundongdata.Visible = true; }
            // End is disabled, and the result menu items are set to show "hide" and "stop
            // scrolling".
            btn_One_End.Enabled = false;
            PlayMusic("gundong");

            ToolStripMenuItem ysItem = cms_shortcutmenu.Items["yaohaoResult"] as ToolStripMenuItem;
            ysItem.DropDownItems["yaohaoResultShow"].Text = "隐藏";
            ysItem.DropDownItems["yaohaoResultShow"].Enabled = true;
            ysItem.DropDownItems["yaohaoResultStop"].Text = "停止滚动";
            ysItem.DropDownItems["yaohaoResultStop"].Enabled = true;

            lab_lunci.Visible = false;
            // The labels of the last scroll are disposed, not only removed.
            foreach (Control control in panel_gundongdataView.Controls.Cast<Control>().ToList())
            {
                control.Dispose();
            }
            panel_gundongdataView.Controls.Clear();
            // The fixed name lets SetPanel_gundongdataViewStatus skip this panel when it changes
            // the visibility of its siblings.
            panel_gundongdataView.Name = "panel_gundongdataView";
            panel_gundongdataView.Parent = panel_gundongdata;
            panel_gundongdataView.BringToFront();
            XmlNode xmlRow = configHandle.GetXmlNodeByPath("roll");
            // The roll value, stored in the timer's Tag, is the number of pixels the view moves up
            // per tick.
            timer_view_Result.Tag = int.Parse(xmlRow.Attributes["value"].Value);


            XmlNodeList nodeList = configHandle.GetXmlNodes("Lucky/LuckyItems/LuckyItem");
            DataTable dt = configHandle.XmlTodt<LuckyItem>(nodeList, LuckyTitle);

            XmlNode node = configHandle.GetXmlNodeByPath("ColumnHeader");
            int rowheight = int.Parse(node.Attributes["RowHeight"].Value);
            XmlNodeList childNodeList = node.ChildNodes;
            if (tableSet == null)
            {
                tableSet = new TableSet();
            }
            configHandle.GetColumnHeaderDataFrom(node, tableSet);

            // expectedColumns lists the columns rdb.GetLunCi should return: "ordernum," first when
            // Index is on, then persons and houses in DataFromFirst order, matching the dtResult
            // layout.
            string expectedColumns;
            string headColumnNames = string.Empty;
            if (tableSet.Index)
            {
                headColumnNames = "ordernum,";
            }

            if (tableSet.DataFromFirst == "Name")
            {
                expectedColumns = headColumnNames + tableSet.GetPersonnel() + "," + tableSet.GetHose();
            }
            else if (tableSet.DataFromFirst == "House")
            {
                expectedColumns = headColumnNames + tableSet.GetHose() + "," + tableSet.GetPersonnel();
            }
            else
            {
                // Any other DataFromFirst ends the call after the panel has been cleared and the
                // menu items changed, without starting the timer.
                return;
            }

            panel_gundongdataView.Width = panel_gundongdata.Width;

            // Ydynamic is the running vertical position within the view. Each round adds its
            // title, a header row, data rows, and a 10-pixel gap.
            int Ydynamic = 0;
            int maxYdynamic = 0;


            string danwei = configHandle.GetXmlNodeByPath("Lucky").Attributes["danwei"].Value;
            foreach (DataRow item in dt.Rows)
            {
                int lx1 = 0;
                LuckyColumnCount = Convert.ToInt32(item["LuckyColumnCount"]);
                int LuckyCount = Convert.ToInt32(item["LuckyCount"]);
                string title = item["LuckyTitle"].ToString();
                XmlNode xmlLunCiNode = configHandle.GetXmlNodeByPath("LunCi");
                if (xmlLunCiNode.SelectSingleNode("Layout").Attributes["isShow"].Value == "1")
                {
                    YaoHaoLabel labelGT = new YaoHaoLabel();
                    labelGT.Parent = panel_gundongdataView;
                    labelGT.Font = configHandle.GetFont(xmlLunCiNode);
                    labelGT.ForeColor = configHandle.GetColor(xmlLunCiNode.SelectSingleNode("Font").SelectSingleNode("Color").InnerText);
                    labelGT.Text = string.Format("{0}  共{1}{2}", title, LuckyCount,
                        danwei);
                    labelGT.AutoSize = true;
                    // The title is centered: a view 800 wide and a label 200 wide give an x of
                    // 300. The Tag keeps the label's "x,y" start position as text.
                    var lx = (int)(0.5 * (panel_gundongdataView.Width - labelGT.Width));
                    labelGT.Location = new Point(lx, Ydynamic);
                    labelGT.Tag = lx.ToString() + "," + Ydynamic.ToString();
                    Ydynamic += labelGT.Height + 10;
                }

                GetYaoHaoTableWidth(node);
                // The header row is repeated once for each column block that LuckyColumnCount
                // sets. A 1-pixel step separates the blocks.
                for (int colNum = 0; colNum < LuckyColumnCount; colNum++)
                {
                    #region Head
                    if (colNum != 0)
                    {
                        lx1++;
                    }
                    if (childNodeList != null && childNodeList.Count > 0)
                    {
                        for (int chilenode = 0; chilenode < childNodeList.Count; chilenode++)
                        {
                            XmlNode xmlNode1 = childNodeList[chilenode];
                            // Only child nodes whose names contain "col" and whose IsShow is "1"
                            // become columns, both here and in the data cells.
                            if (xmlNode1.Name.Contains("col") && xmlNode1.Attributes["IsShow"].Value == "1")
                            {
                                YaoHaoLabel lab = new YaoHaoLabel();
                                lab.Text = xmlNode1.Attributes["Name"].Value;
                                setLabStyle(lab, xmlNode1);
                                lab.Location = new Point(lx1, Ydynamic);
                                lab.Tag = lx1.ToString() + "," + Ydynamic.ToString();
                                lab.Height = rowheight;
                                lx1 += lab.Width + ColSpace;
                                lab.Font = configHandle.GetFont(node);
                                lab.ForeColor = configHandle.GetColor(node.SelectSingleNode("Font").SelectSingleNode("Color").InnerText);
                                lab.Parent = panel_gundongdataView;
                            }
                        }
                    }
                    // The header row's height is added once, after the last block.
                    if (colNum == LuckyColumnCount - 1)
                    {
                        Ydynamic += rowheight;
                    }
                    #endregion
                }


                #region Data
                DataTable thislunci = rdb.GetLunCi(title, expectedColumns);


                // Data rows use a fixed height of 40, whatever RowHeight the header uses.
                YaoHaoTableRowheight = 40;
   
                XmlNode xmlScollColumn = configHandle.GetXmlNodeByPath("ScrollArea");
                int lx2 = 0;
                // lx3 is the y of the current data row and nextCol is the x where the current
                // block starts. Each block starts again at the top of the data area.
                int lx3 = Ydynamic;
                int nextCol = lx2;
                int nextDate = lx2;
                // Records are split across the configured column blocks, rounded up. For example,
                // 25 rows across 2 blocks gives 13 per block. Block i then reads rows i*datacount
                // through i*datacount+datacount-1; the last block's spare cells stay empty.
                int datacount = (thislunci.Rows.Count + LuckyColumnCount - 1) / LuckyColumnCount;
                int prdatacount = 0;
                for (int i = 0; i < LuckyColumnCount; i++)
                {
                    if (i != 0)
                    {
                        nextCol++;
                    }
                    for (int j = 0; j < datacount; j++)
                    {
                        nextDate = nextCol;
                        if (j == 0)
                        {
                            // The first row of each block is placed 1 pixel lower than the
                            // header's bottom.
                            lx3++;
                        }
                        int col = 0;
                        for (int chilenode = 0; chilenode < childNodeList.Count; chilenode++)
                        {
                            XmlNode xmlNode1 = childNodeList[chilenode];
                            if (xmlNode1.Name.Contains("col") && xmlNode1.Attributes["IsShow"].Value == "1")
                            {
                                col++;
                                YaoHaoLabel lab = new YaoHaoLabel();
                                setScrollLabStyle(lab, xmlNode1);
                                lab.Location = new Point(nextDate, lx3);
                                lab.Tag = nextDate.ToString() + "," + lx3.ToString();
                                nextDate += lab.Width + ColSpace;
                                lab.Height = YaoHaoTableRowheight;
                                // A row ends when col reaches thislunci's column count; y then
                                // moves down by the row height plus a 1-pixel gap.
                                if (thislunci.Columns.Count == col)
                                {
                                    lx3 += lab.Height + 1;
                                }
                                if (j == datacount - 1)
                                {
                                    prdatacount++;
                                }
                                // After the last cell of a block's last row, the next block starts
                                // right of that cell, the block's bottom is kept in maxYdynamic,
                                // and y returns to the top of the data area.
                                if (j == datacount - 1 && thislunci.Columns.Count == col)
                                {

                                    nextCol = nextDate;
                                    maxYdynamic = lx3;
                                    lx3 = Ydynamic;
                                }
                                // prdatacount counts the cells of each block's last row. When it
                                // equals columns × blocks, such as 3 × 2 = 6, every block is done
                                // and Ydynamic becomes maxYdynamic + 1.
                                if (i == LuckyColumnCount - 1 && thislunci.Columns.Count * LuckyColumnCount == prdatacount)
                                {
                                    Ydynamic += maxYdynamic - Ydynamic + 1;
                                }
                                lab.Font = configHandle.GetFont(xmlScollColumn);
                                lab.ForeColor = configHandle.GetColor(xmlScollColumn.SelectSingleNode("Font").SelectSingleNode("Color").InnerText);
                                // Cells past the last record get a label and position but no text.
                                if (i * datacount + j >= thislunci.Rows.Count)
                                {
                                    continue;
                                }
                                // An "{Index}" column shows a running number that continues across
                                // all rounds in the scroll instead of restarting for each round.
                                // Other columns are read by their place among the shown columns
                                // (col), as expectedColumns lists them.
                                if (xmlNode1.Attributes["DataFrom"].Value == "{Index}")
                                {
                                    rowIndex++;
                                    lab.Text = rowIndex.ToString();
                                }
                                else
                                {
                                    lab.Text = GetPrivacy(thislunci.Rows[i * datacount + j][col - 1].ToString(), xmlNode1);
                                }

                            }
                        }
                    }
                }
                #endregion

                Ydynamic += 10;

            }
            // The view starts half a panel height down, and its Tag keeps that start so the tick
            // handler can wrap back to it. Its height is the total Ydynamic.
            panel_gundongdataView.Location = new Point(0, panel_gundongdata.Height / 2);
            panel_gundongdataView.Tag = string.Format("0,{0}", panel_gundongdata.Height / 2);
            panel_gundongdataView.Height = Ydynamic;
            panel_gundongdataView.Visible = true;
            XmlNode xNode = configHandle.GetXmlNodeByPath("GundongData/Layout");
            // Click handlers are attached only when the scroll area is configured as shown.
            if (xNode.Attributes["isShow"].Value == "1")
            {
                foreach (Control control in panel_gundongdataView.Controls)
                {
                    control.MouseClick += Panel_gundongdataView_MouseClick;
                }
            }
            // The draw table's labels are hidden while the results scroll; SetResultShowStatus
            // makes them visible again and re-enables fullscreen.
            foreach (Control c in panel_gundongdata.GetWhere(typeof(YaoHaoLabel)))
            {
                c.Visible = false;
            }
            cms_shortcutmenu.Items["fullscreen"].Enabled = false;
            timer_view_Result.Start();
        }


        /// <summary>
        /// Masks part of a cell's text according to the column's Privacy node. The value comes back
        /// unchanged when there is no node, no direction, pos and count both 0, an unknown
        /// direction, or text shorter than pos + count. For example, "ABC" with pos 3 and count 4
        /// is shorter than the 7 needed.
        /// </summary>
        private string GetPrivacy(string value, XmlNode node)
        {
            if (node == null)
            {
                return value;
            }
            XmlNode chidenode = node.SelectSingleNode("Privacy");
            string hideDirection = chidenode.Attributes["HideDirection"].Value; //Before ,After
            if (string.IsNullOrWhiteSpace(hideDirection))
            {
                return value;
            }
            int hidePos = Convert.ToInt32(chidenode.Attributes["HidePos"].Value);
            int hideCount = Convert.ToInt32(chidenode.Attributes["HideCount"].Value);
            if (hidePos == 0 && hideCount == 0)
            {
                return value;
            }

            if (value.Length < hidePos + hideCount)
            {
                return value;
            }


            if (hideDirection == "Before")
            {
                // With "Before", hideCount characters starting at hidePos are replaced by the same
                // number of '*'. For example, pos 3 and count 4 turn "ABCDEFGHIJ" into
                // "ABC****HIJ".
                return value.Substring(0, hidePos) + new string('*', hideCount) + value.Substring(hidePos + hideCount);
            }
            else if (hideDirection == "After")
            {
                // With "After", hidePos counts from the end: pos 7 and count 4 give "ABC****HIJ".
                // TableDesign refuses a pos below the count, which would run past the end.
                return value.Substring(0, value.Length - hidePos) + new string('*', hideCount) + value.Substring(value.Length - hidePos + hideCount);
            }
            return value;

        }

        /// <summary>
        /// Moves the view up by the Tag's step on each tick. Once its top passes −(height + 10),
        /// such as −510 for a height of 500, it jumps back to the saved start, and that same tick
        /// still applies one step.
        /// </summary>
        private void timer_view_Result_Tick(object sender, EventArgs e)
        {
            if (panel_gundongdataView.Location.Y < -panel_gundongdataView.Height - 10)
            {
                string[] resp = panel_gundongdataView.Tag.ToString().Split(',');
                Point point = new Point(int.Parse(resp[0]), int.Parse(resp[1]));
                panel_gundongdataView.Location = point;
                // A print queued by YaohaoStop (the isPrintQueued flag) fires only at the end of a
                // full scroll pass and is then cleared, so each queued print happens once.
                if (isPrintQueued)
                {
                    PrintYaohaoResult(CurrentLuckyTitle);
                    isPrintQueued = false;
                }

            }
            panel_gundongdataView.Location = new Point(0, panel_gundongdataView.Location.Y - Convert.ToInt32(timer_view_Result.Tag));
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Shows the function panel, then stops a rolling draw or starts a new untitled one at
        /// CurrentIndex.
        /// </summary>
        private void ToggleYaohao()
        {
            panel_func.Visible = true;
            if (gundonging)
            {
                YaohaoStop();
            }
            else
            {
                YaohaoStart();
            }

        }

        /// <summary>
        /// Finds the settings form by its name among the open forms. It opens one when none is open
        /// and closes the open one otherwise.
        /// </summary>
        private void ToggleSystemSetingForm()
        {
            var frm = Application.OpenForms["Seting"];
            if (frm == null)
            {
                OpenSetingForm();
            }
            else
            {
                frm.Close();
            }
        }

        /// <summary>
        /// Pauses or resumes music according to MusicPlay.IsPlaying, with an empty name argument in
        /// both calls.
        /// </summary>
        private void ToggleMusicSet()
        {
            if (MusicPlay.IsPlaying)
            {
                MusicPlay.PauseMusic("");
            }
            else
            {
                MusicPlay.ResumeMusic("");
            }
        }

        /// <summary>
        /// Works like the settings toggle, for the form named "DataManage".
        /// </summary>
        private void ToggleDataManageForm()
        {
            var frm = Application.OpenForms["DataManage"];
            if (frm == null)
            {
                OpenDataManageForm();
            }
            else
            {
                frm.Close();
            }

        }

        /// <summary>
        /// Toggles the result view. When hidden, it is shown, "stop scrolling" is enabled, and the
        /// given round title is scrolled. When shown, scrolling stops and the draw table comes
        /// back. The round label returns only if GetWhere finds a "Head" label, and the entrance
        /// music plays.
        /// </summary>
        public void SetResultShowStatus(string lunciTitle = "")
        {
            if (!panel_gundongdataView.Visible)
            {
                panel_gundongdataView.Visible = true;
                SetYaohaoResultChildItemShowStatus("yaohaoResultStop", true);
                ResultScroll(lunciTitle);
            }
            else
            {
                cms_shortcutmenu.Items["fullscreen"].Enabled = true;
                panel_func.Visible = true;
                timer_view_Result.Stop();
                var s1 = panel_gundongdata.GetWhere(typeof(YaoHaoLabel), "Head");
                if (s1.Count != 0)
                {
                    lab_lunci.Visible = true;
                }

                panel_gundongdataView.Visible = false;
                foreach (Control c in panel_gundongdata.GetWhere(typeof(YaoHaoLabel)))
                {
                    c.Visible = true;
                }
                SetYaohaoResultChildItemShowStatus("yaohaoResultStop", false);
                PlayMusic("ruchang");
                return;
            }
        }

        /// <summary>
        /// Looks up the child item by name under the "yaohaoResult" menu entry and sets whether it
        /// is enabled.
        /// </summary>
        private void SetYaohaoResultChildItemShowStatus(string itemName, bool enabled)
        {
            ToolStripMenuItem ysItem = cms_shortcutmenu.Items["yaohaoResult"] as ToolStripMenuItem;
            ysItem.DropDownItems[itemName].Enabled = enabled;
        }

        /// <summary>
        /// Sets the visibility of every child of panel_gundongdata except the one named
        /// "panel_gundongdataView", which ResultScroll names so.
        /// </summary>
        private void SetPanel_gundongdataViewStatus(bool visible)
        {
            foreach (Control c in panel_gundongdata.Controls)
            {
                if (c.Name != "panel_gundongdataView")
                {
                    c.Visible = visible;
                }
            }
        }


        /// <summary>
        /// Opens the round selection dialog centered on its parent; ShowDialog blocks until the
        /// dialog closes.
        /// </summary>
        public void SetTheResultShowStatus()
        {
            SelectShowTurn selectShowTurn = new SelectShowTurn();
            selectShowTurn.StartPosition = FormStartPosition.CenterParent;
            selectShowTurn.ShowDialog();
        }
    }
}
