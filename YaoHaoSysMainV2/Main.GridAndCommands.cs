/*
 * Runs the draw screen's grid and commands. It lays out header and "body" labels in
 * panel_gundongdata from the ColumnHeader config, refills the body labels with masked result rows
 * on each timer_random tick, and maps keys and menu items to draw, reset, layout and export
 * actions. Layout goes through shared fields in a fixed order: GetYaoHaoTableWidth stores
 * RowSpace, ColSpace and YaoHaoTableWidth, and setLabStyle, CreateTableHead and CreateRow (through
 * GetYaoHaoTableRowheight) read them afterwards, so it must run first. The tick code finds its
 * labels by position, so the grid's shape has to match the result table. Layout edit mode attaches
 * context menus and move handlers, and leaving it restores visibility from each element's Layout
 * node.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysCommonV2;
using YaoHaoSysCommonV2.Model;
using YaoHaoSysMainV2.Model;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class Main : Form
    {
        /// <summary>
        /// On each tick, tool.GetIndexes picks LuckyCount house and person indexes, tool.GetResults
        /// pairs them into dtResult, and the values are written into the body labels built by
        /// CreateRow.
        /// </summary>
        private void timer_random_Tick(object sender, EventArgs e)
        {
            // When LuckyCount is zero there is nothing to draw, so the timer stops itself instead
            // of asking for zero indexes.
            if (LuckyCount == 0)
            {
                timer_random.Stop();
                return;
            }
            List<int> houseIndexes = YaoHaoSysMainV2.Model.tool.GetIndexes(LuckyCount, Housedt.Rows.Count);
            List<int> personIndexes = YaoHaoSysMainV2.Model.tool.GetIndexes(LuckyCount, Persondt.Rows.Count);
            // Both collections are emptied before dtResult is handed to tool.GetResults, so each
            // tick starts with no rows; the loop below reads dtResult back.
            results.Clear();
            dtResult.Rows.Clear();
            // Only labels tagged "body" are taken, so header labels ("Head") and the layout
            // placeholder ("layoutflag") are skipped. The index math below assumes the labels come
            // back in the order CreateRow added them.
            List<Control> ctlresults = ControlEx.GetWhere(panel_gundongdata, typeof(YaoHaoControlsV2.Ex.YaoHaoLabel), "body");
            results = tool.GetResults(houseIndexes, personIndexes, Housedt, Persondt, tableSet, dtResult);


            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    for (int col = 0; col < dtResult.Columns.Count; col++)
                    {
                        #region 隐私处理
                        // The name is lowercased before the compare, so "RN" or "Rn" also counts
                        // as the unmasked column.
                        if (dtResult.Columns[col].ColumnName.ToLower() != "rn")
                        {
                            // Label index is row-major, i * columns + col. With 4 columns, result
                            // row 2, column 1 uses label 9. This needs the result table's column
                            // count to equal the number of shown col* nodes, or text lands in the
                            // wrong cells. The "rn" column, shown unmasked, is column 0 when
                            // tableSet.Index is set.
                            ctlresults[i * dtResult.Columns.Count + col].Text = this.GetPrivacy(dtResult.Rows[i][col].ToString(), GetNode(tableSet.Index ? col - 1 : col));
                        }
                        else
                        {
                            // The rn value goes in unchanged and needs no header node.
                            ctlresults[i * dtResult.Columns.Count + col].Text = dtResult.Rows[i][col].ToString();
                        }
                        #endregion

                    }
                }
            }
        }

        /// <summary>
        /// Takes one second off countdown per tick and ends the draw when it reaches zero.
        /// </summary>
        private void timer_countdown_Tick(object sender, EventArgs e)
        {
            countdown = countdown.Subtract(new TimeSpan(0, 0, 1));
            // The whole seconds left are shown, so 1:05 remaining displays "65".
            lab_yaohao_countdown.Text = ((int)countdown.TotalSeconds).ToString().PadLeft(2, '0');
            // At zero the label is hidden, the timer is stopped, and YaohaoStop ends the draw, so
            // reaching the end of the countdown behaves like pressing Enter.
            if (countdown.TotalSeconds == 0)
            {
                lab_yaohao_countdown.Visible = false;
                timer_countdown.Stop();
                timer_countdown.Enabled = false;
                YaohaoStop();
            }
        }
        /// <summary>
        /// 获取匹配的表格头节点
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private XmlNode GetNode(int t)
        {
            // The ColumnHeader node is looked up again on every call, and timer_random_Tick calls
            // this once per masked cell.
            XmlNode headerNode = configHandle.GetXmlNodeByPath(@"/Group/ColumnHeader");
            // DataFrom entries are stored bare, while the node attributes wrap them in braces. A
            // DataFrom[t] of Name therefore matches DataFrom="{Name}".
            string dataFrom = "{" + tableSet.DataFrom[t] + "}";
            XmlNode findNode = null;

            foreach (XmlNode node in headerNode.ChildNodes)
            {
                // Only children whose lowercased name starts with "col" are checked, and the first
                // match wins. IsShow is not tested here, so a hidden column can still be returned.
                if (node.Name.ToLower().StartsWith("col"))
                {
                    if (node.Attributes["DataFrom"].Value == dataFrom)
                    {
                        findNode = node;
                        break;
                    }
                }
            }
            // Stays null when no col node has a matching DataFrom, and that null is what
            // GetPrivacy receives.
            return findNode;

        }
        /// <summary>
        /// Ctrl+F5, Ctrl+R, Ctrl+M, Ctrl+S and Ctrl+N open the result view, reset, music, settings
        /// and data-manage functions. Without Ctrl, Space and PageDown (Keys.Next) toggle the draw,
        /// Enter stops it, and F5 switches the result display.
        /// </summary>
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            // The keys acted on here are handled, so a focused button does not act on them too.
            e.Handled = Array.IndexOf(e.Control ? new[] { Keys.F5, Keys.R, Keys.M, Keys.S, Keys.N } : new[] { Keys.Space, Keys.Next, Keys.Enter, Keys.F5 }, e.KeyCode) >= 0;
            if (e.Control)
            {
                if (e.KeyCode == Keys.F5)
                {
                    SetTheResultShowStatus();
                }
                else if (e.KeyCode == Keys.R)
                {
                    OpenReset();
                }
                else if (e.KeyCode == Keys.M)
                {
                    ToggleMusicSet();
                }
                else if (e.KeyCode == Keys.S)
                {
                    ToggleSystemSetingForm();
                }
                else if (e.KeyCode == Keys.N)
                {
                    ToggleDataManageForm();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Next)
                {
                    // While btn_One_Resut is visible, the draw keys are ignored, so results on
                    // screen cannot be replaced by a new draw.
                    if (!btn_One_Resut.Visible)
                    {
                        ToggleYaohao();
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter is likewise ignored while the result button is showing.
                    if (!btn_One_Resut.Visible)
                    {
                        YaohaoStop();
                    }
                }
                else if (e.KeyCode == Keys.F5)
                {
                    SetResultShowStatus();
                }
            }
        }

        // A focused button clicks on Space's key-up, so that is handled too.
        private void Main_KeyUp(object sender, KeyEventArgs e)
        {
            e.Handled = e.KeyCode == Keys.Space;
        }

        // The window clicks a focused button on Enter before Main_KeyDown sees the key; Enter
        // goes on to Main_KeyDown instead.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // keyData carries the modifier bits, so Shift+Enter or Ctrl+Enter is not equal to
            // Keys.Enter and still goes to the base handling.
            return keyData != Keys.Enter && base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// 一个摇号宽度
        /// </summary>
        /// <param name="xmlColumnHeaderNode">表格列节点</param>
        private void GetYaoHaoTableWidth(XmlNode xmlColumnHeaderNode)
        {
            // Adds up the Width units of shown columns. The name test is a case-sensitive
            // Contains("col"), unlike GetNode's lowercased StartsWith.
            int ItemTotalWidth = 0;
            int ItemCount = 0;
            foreach (XmlNode item in xmlColumnHeaderNode.ChildNodes)
            {
                if (item.Name.Contains("col") && item.Attributes["IsShow"].Value == "1")
                {
                    ItemCount++;
                    ItemTotalWidth += int.Parse(item.Attributes["Width"].Value);
                }
            }
            // RowSpace and ColSpace are stored in fields that GetYaoHaoTableRowheight,
            // CreateTableHead and CreateRow read later.
            RowSpace = int.Parse(xmlColumnHeaderNode.Attributes["RowSpace"].Value);
            ColSpace = int.Parse(xmlColumnHeaderNode.Attributes["ColSpace"].Value);
            // Gives pixels per Width unit, using integer division. For example, a 1200-pixel panel
            // with 2 lucky columns gives 600; 4 shown cells with ColSpace 10 leave 570; a total of
            // 10 units makes 57, so a Width 3 cell is 171 pixels. Zero shown columns or a
            // LuckyColumnCount of zero throws DivideByZeroException.
            YaoHaoTableWidth = ((panel_gundongdata.Width / LuckyColumnCount) - (ItemCount - 1) * ColSpace) / ItemTotalWidth;

        }
        /// <summary>
        /// 一个摇号行高度
        /// </summary>
        /// <param name="xmlColumnHeaderNode"></param>
        /// <param name="LuckyShowCount"></param>
        private void GetYaoHaoTableRowheight(XmlNode xmlColumnHeaderNode, int LuckyShowCount)
        {
            // The header height is the same RowHeight that CreateTableHead gives its labels.
            int HeaderHeight = int.Parse(xmlColumnHeaderNode.Attributes["RowHeight"].Value);
            // Each row gets an equal share after one RowSpace per row and the header are taken
            // off. For example, height 600, 5 rows, RowSpace 4 and header 40 give (600 - 20 - 40)
            // / 5 = 108.
            YaoHaoTableRowheight = (panel_gundongdata.Height - LuckyShowCount * RowSpace - HeaderHeight) / LuckyShowCount;
        }
        /// <summary>
        /// 生成表头
        /// </summary>
        /// <param name="xmlColumnHeaderNode"></param>
        private void CreateTableHead(XmlNode xmlColumnHeaderNode)
        {
            // When IsShowHeader is anything but 1, no header labels are made, but CreateRow still
            // leaves RowHeight of space for them.
            int IsShowHeader = int.Parse(xmlColumnHeaderNode.Attributes["IsShowHeader"].Value);

            if (IsShowHeader == 1)
            {
                int HeaderHeight = int.Parse(xmlColumnHeaderNode.Attributes["RowHeight"].Value);
                XmlNodeList xmlnds = xmlColumnHeaderNode.ChildNodes;
                // c is one x cursor running across every lucky-column block. Each block repeats
                // the same header cells.
                int c = 0;

                for (int j = 0; j < LuckyColumnCount; j++)
                {
                    // Every block after the first starts one pixel past the previous block's last
                    // ColSpace, which matches Len = X + 1 in CreateRow.
                    if (j != 0)
                        c += 1;
                    if (xmlnds != null && xmlnds.Count > 0)
                    {
                        for (int i = 0; i < xmlnds.Count; i++)
                        {
                            XmlNode item = xmlnds[i];
                            if (item.Name.Contains("col") && item.Attributes["IsShow"].Value == "1")
                            {
                                YaoHaoControlsV2.Ex.YaoHaoLabel lab = new YaoHaoControlsV2.Ex.YaoHaoLabel();

                                // The "Head" tag keeps these labels out of the "body" lookup used
                                // when filling results.
                                lab.Tag = "Head";
                                lab.Text = item.Attributes["Name"].Value;
                                // setLabStyle parents the label to panel_gundongdata and sets its
                                // width, and this must happen before c is advanced by lab.Width.
                                setLabStyle(lab, item);
                                // The y of 2 matches the 2-pixel offset CreateRow adds to every
                                // body row.
                                lab.Location = new Point(c, 2);
                                c += lab.Width + ColSpace;
                                lab.Font = configHandle.GetFont(xmlColumnHeaderNode);
                                lab.ForeColor = configHandle.GetColor(xmlColumnHeaderNode.SelectSingleNode("Font").SelectSingleNode("Color").InnerText);
                                lab.Height = HeaderHeight;
                            }
                        }
                    }
                }
            }
        }


        private void Main_Shown(object sender, EventArgs e)
        {
            // Brings the window to the front and gives it focus once shown, so key presses go to
            // this form from the start.
            Activate();
            Focus();
        }
        /// <summary>
        /// 生成行数据
        /// 总行数=摇号行数*摇号列数
        /// </summary>
        /// <param name="xmlColumnHeaderNode"></param>
        private void CreateRow(XmlNode xmlColumnHeaderNode, int LuckyShowCount)
        {
            // LuckyItems is read only to check that draw items exist; with none, no body labels
            // are created.
            XmlNodeList luckyitems = configHandle.GetXmlNodes(@"Lucky/LuckyItems/LuckyItem");
            DataTable LuckyItems = configHandle.XmlTodt<YaoHaoSysCommonV2.Model.LuckyItem>(luckyitems);
            if (LuckyItems != null && LuckyItems.Rows.Count > 0)
            {
                // Must follow GetYaoHaoTableWidth, because the row height uses the RowSpace it
                // stored.
                GetYaoHaoTableRowheight(xmlColumnHeaderNode, LuckyShowCount);
                XmlNodeList xmlnds = xmlColumnHeaderNode.ChildNodes;
                int HeaderHeight = int.Parse(xmlColumnHeaderNode.Attributes["RowHeight"].Value);
                // Yindex counts rows within the current block and is reset to 0 when a block's
                // last row is laid out.
                int Yindex = 0;
                // Body labels take their font and color from the ScrollArea node, not from
                // ColumnHeader.
                XmlNode xmlnBody = configHandle.GetXmlNodeByPath("ScrollArea");
                int X = 0;
                int Len = 0;

                for (int j = 0; j < LuckyColumnCount; j++)
                {
                    for (int index = 0; index < LuckyShowCount; index++)
                    {
                        // Each row starts at the left edge of its block, held in Len.
                        X = Len;
                        int Y = 0;
                        if (Yindex == 0)
                        {
                            // Every row has one RowSpace above it, as GetYaoHaoTableRowheight
                            // counts; rows after the first sit one pixel lower still.
                            Y = 2 + HeaderHeight + Yindex * YaoHaoTableRowheight + RowSpace;
                        }
                        else
                        {
                            // With header 40, row height 108 and RowSpace 4, row 0 sits at y 46
                            // and row 1 at 2 + 40 + 108 + 8 + 1 = 159.
                            Y = 2 + HeaderHeight + Yindex * YaoHaoTableRowheight + RowSpace * (Yindex + 1) + 1;
                        }
                        Yindex++;
                        for (int i = 0; i < xmlnds.Count; i++)
                        {
                            XmlNode item = xmlnds[i];
                            if (item.Name.Contains("col") && item.Attributes["IsShow"].Value == "1")
                            {
                                YaoHaoControlsV2.Ex.YaoHaoLabel lab_body = new YaoHaoControlsV2.Ex.YaoHaoLabel();
                                lab_body.Tag = "body";
                                setLabStyle(lab_body, item);
                                lab_body.Location = new Point(X, Y);
                                X += lab_body.Width + ColSpace;
                                // On a block's last row, each cell moves Len to its right edge
                                // plus one, so the last cell sets the next block's start. Yindex
                                // restarts so that block begins at the top. X for this row was
                                // already taken from Len, so the change does not move the current
                                // row.
                                if (index == LuckyShowCount - 1)
                                {
                                    Len = X + 1;
                                    Yindex = 0;
                                }
                                lab_body.Font = configHandle.GetFont(xmlnBody);
                                lab_body.ForeColor = configHandle.GetColor(xmlnBody.SelectSingleNode("Font").SelectSingleNode("Color").InnerText);
                                lab_body.Height = YaoHaoTableRowheight;
                            }
                        }
                    }
                }
            }
        }

        private void yh_isshow_Click(object sender, EventArgs e)
        {
            // val follows the state before the toggle: a checked item writes "1", becomes
            // unchecked, and the panel children below become visible, so the saved flag matches
            // what is shown.
            string val = "1";
            if (yh_isshow.Checked)
            {
                val = "1";
            }
            else
            {
                val = "0";
            }
            yh_isshow.Checked = !yh_isshow.Checked;
            XmlNode guinfo = configHandle.GetXmlNodeByPath("YHInfo");
            guinfo.Attributes["isShow"].Value = val;
            guinfo.SelectSingleNode("Layout").Attributes["isShow"].Value = val;
            // The new isShow values are written to the setting file at once.
            configHandle.SaveXml(GetConfigModel().setingfile);
            foreach (Control item in panel_YHInfo.Controls)
            {
                item.Visible = !yh_isshow.Checked;
            }
        }

        /// <summary>
        /// Parents the label to panel_gundongdata, which adds it to the panel's controls, and sizes
        /// it as the column's Width units times YaoHaoTableWidth.
        /// </summary>
        private void setLabStyle(YaoHaoControlsV2.Ex.YaoHaoLabel lab, XmlNode item)
        {
            XmlNode xmlNode = configHandle.GetXmlNodeByPath("BGEffect");
            lab.Parent = panel_gundongdata;
            lab.Width = int.Parse(item.Attributes["Width"].Value) * YaoHaoTableWidth;
            if (xmlNode.Attributes["IsShowBGAlpha"].Value == "1")
            {
                // With IsShowBGAlpha set, the label gets BGColor at the BGAlpha level; otherwise
                // it is transparent.
                lab.BackColor = configHandle.GetColor(xmlNode.Attributes["BGColor"].Value, int.Parse(xmlNode.Attributes["BGAlpha"].Value));
            }
            else
            {
                lab.BackColor = Color.Transparent;
            }
            // Left alignment is the only one honored; Center and any other value both center the
            // text.
            if (item.Attributes["Alignment"].Value == "Left")
                lab.TextAlign = ContentAlignment.MiddleLeft;
            else if (item.Attributes["Alignment"].Value == "Center")
                lab.TextAlign = ContentAlignment.MiddleCenter;
            else
                lab.TextAlign = ContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// Same styling as setLabStyle, except the label is parented to panel_gundongdataView.
        /// </summary>
        private void setScrollLabStyle(YaoHaoControlsV2.Ex.YaoHaoLabel lab, XmlNode item)
        {
            XmlNode xmlNode = configHandle.GetXmlNodeByPath("BGEffect");
            lab.Parent = panel_gundongdataView;
            lab.Width = int.Parse(item.Attributes["Width"].Value) * YaoHaoTableWidth;
            if (xmlNode.Attributes["IsShowBGAlpha"].Value == "1")
            {
                lab.BackColor = configHandle.GetColor(xmlNode.Attributes["BGColor"].Value, int.Parse(xmlNode.Attributes["BGAlpha"].Value));
            }
            else
            {
                lab.BackColor = Color.Transparent;
            }
            if (item.Attributes["Alignment"].Value == "Left")
                lab.TextAlign = ContentAlignment.MiddleLeft;
            else if (item.Attributes["Alignment"].Value == "Center")
                lab.TextAlign = ContentAlignment.MiddleCenter;
            else
                lab.TextAlign = ContentAlignment.MiddleCenter;
        }
        private void cms_btn_edit_Click(object sender, EventArgs e)
        {
            // The sender's Checked state marks whether layout edit mode is on; the first branch
            // turns it on, the second turns it off.
            ToolStripMenuItem cms = sender as ToolStripMenuItem;
            if (!cms.Checked)
            {
                cms.Checked = true;
                panel_YHInfo.Visible = true;
                lab_lunci.Visible = true;
                // In edit mode every layout element is shown, including ones hidden by their
                // Layout settings, so each can be placed.
                panel_YHInfo.Visible = lab_time.Visible = panel_Logo.Visible = panel_myself.Visible = panel_gundongdata.Visible = lab_lunci.Visible = lab_subTitle.Visible = lab_title.Visible = true;
                lab_title.ContextMenuStrip = cms_lab_title;
                panel_subtitle.ContextMenuStrip = cms_panel_subtitle;
                lab_lunci.ContextMenuStrip = cms_lab_lunci;
                panel_gundongdata.ContextMenuStrip = cms_panel_gundongdata;
                panel_Logo.ContextMenuStrip = cms_panel_Logo;
                panel_myself.ContextMenuStrip = cms_panel_myself;
                lab_time.ContextMenuStrip = cms_lab_time;
                panel_YHInfo.ContextMenuStrip = cms_panel_YhInfo;
                XmlNode xmlNodeSub = configHandle.GetXmlNodeByPath("SubTitle");
                tsmi_subtitle_yxgd.Checked = xmlNodeSub.Attributes["IsScroll"].Value == "1";
                // The centered placeholder is added only to an empty panel, so it never covers
                // draw labels already on it.
                if (panel_gundongdata.Controls.Count <= 0)
                {
                    YaoHaoControlsV2.Ex.YaoHaoLabel lab_ngd = new YaoHaoControlsV2.Ex.YaoHaoLabel();
                    lab_ngd.Tag = "layoutflag";
                    lab_ngd.Text = "此处显示滚动名单";
                    lab_ngd.ForeColor = Color.White;
                    lab_ngd.Font = new Font("微软雅黑", 21, FontStyle.Bold);
                    lab_ngd.AutoSize = true;
                    lab_ngd.Parent = panel_gundongdata;
                    // AutoSize has sized the label from its text by now, so centering uses its
                    // real width and height.
                    lab_ngd.Location = new Point((panel_gundongdata.Width - lab_ngd.Width) / 2, (panel_gundongdata.Height - lab_ngd.Height) / 2);
                }
                bindMove();
            }
            else
            {
                cms.Checked = false;
                //显示控件
                XmlNode xmlNode = configHandle.GetXmlNodeBase();
                // Leaving edit mode restores each element's visibility from the isShow attribute
                // of its Layout node.
                XmlNode layoutTitle = xmlNode.SelectSingleNode("Title/Layout");
                if (layoutTitle.Attributes["isShow"].Value == "0")
                {
                    lab_title.Visible = false;
                }
                else
                {
                    lab_title.Visible = true;
                }

                XmlNode layoutSubTitle = xmlNode.SelectSingleNode("SubTitle/Layout");
                if (layoutSubTitle.Attributes["isShow"].Value == "0")
                {
                    lab_subTitle.Visible = false;
                }
                else
                {
                    lab_subTitle.Visible = true;
                }
                XmlNode layoutlab_lunci = xmlNode.SelectSingleNode("LunCi/Layout");
                if (layoutlab_lunci.Attributes["isShow"].Value == "0")
                {
                    lab_lunci.Visible = false;
                }
                else
                {
                    lab_lunci.Visible = true;
                }
                XmlNode layoutLogo = xmlNode.SelectSingleNode("Logo/Layout");
                if (layoutLogo.Attributes["isShow"].Value == "0")
                {
                    panel_Logo.Visible = false;
                }
                else
                {
                    panel_Logo.Visible = true;
                }
                XmlNode layoutCustomImage = xmlNode.SelectSingleNode("CustomImage/Layout");
                if (layoutCustomImage.Attributes["isShow"].Value == "0")
                {
                    panel_myself.Visible = false;
                }
                else
                {
                    panel_myself.Visible = true;
                }

                XmlNode layoutGundongdata = xmlNode.SelectSingleNode("GundongData/Layout");

                if (layoutGundongdata.Attributes["isShow"].Value == "0")
                {
                    panel_gundongdata.Visible = false;
                }
                else
                {
                    panel_gundongdata.Visible = true;
                }

                XmlNode layoutSysDate = xmlNode.SelectSingleNode("SysDate/Layout");
                if (layoutSysDate.Attributes["isShow"].Value == "0")
                {
                    lab_time.Visible = false;
                }
                else
                {
                    lab_time.Visible = true;
                }
                XmlNode layoutYHinfo = xmlNode.SelectSingleNode("YHInfo/Layout");
                if (layoutYHinfo.Attributes["isShow"].Value == "0")
                {
                    panel_YHInfo.Visible = false;
                }
                else
                {
                    panel_YHInfo.Visible = true;
                }
                // Whatever LunCi/Layout says, the round label ends up hidden after edit mode is
                // left.
                lab_lunci.Visible = false;
                lab_title.ContextMenuStrip = null;
                panel_subtitle.ContextMenuStrip = null;
                lab_lunci.ContextMenuStrip = null;
                panel_gundongdata.ContextMenuStrip = null;
                panel_Logo.ContextMenuStrip = null;
                panel_myself.ContextMenuStrip = null;
                lab_time.ContextMenuStrip = null;
                panel_YHInfo.ContextMenuStrip = null;
                // Move handlers and context menus are removed together, so elements can be neither
                // dragged nor edited outside edit mode.
                unbindMove();
                LoadYHInfoIsShow();
                LoadYHInfo();
                // The whole panel is cleared only when the placeholder is present.
                if (ControlEx.GetWhere(panel_gundongdata, typeof(YaoHaoControlsV2.Ex.YaoHaoLabel), "layoutflag").Count > 0)
                {
                    panel_gundongdata.Controls.Clear();
                }
            }
        }
        private void cms_btn_auto_Click(object sender, EventArgs e)
        {
            // Runs every element's auto-layout helper on the base node first, then resets each
            // element's Layout node, and saves once at the end.
            XmlNode xmlNode = configHandle.GetXmlNodeBase();
            tsmi_title_tzztAuto(xmlNode);
            tsmi_subtitle_zdbjAuto(xmlNode);
            tsmi_lunci_zdbjAuto(xmlNode);
            tsmi_gundongdata_zdbjAuto(xmlNode);
            tsmi_logo_tzbjAuto(xmlNode);
            tsmi_myself_zdbjAuto(xmlNode);
            tsmi_time_zdbjAuto(xmlNode);
            tsmi_yhinfo_zdbjAuto(xmlNode);
            //显示归位
            configHandle.LayoutXmlInit("Title/Layout");
            configHandle.LayoutXmlInit("SubTitle/Layout");
            configHandle.LayoutXmlInit("Logo/Layout");
            configHandle.LayoutXmlInit("CustomImage/Layout");
            configHandle.LayoutXmlInit("GundongData/Layout");
            configHandle.LayoutXmlInit("SysDate/Layout");
            configHandle.LayoutXmlInit("LunCi/Layout");
            configHandle.LayoutXmlInit("YHInfo/Layout");

            configHandle.SaveXml(GetConfigModel().setingfile);
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Opens a web page through the system's default handler.
            System.Diagnostics.Process.Start("http://www.vendor.example/Programme/YaoHaoSoftGuide.aspx");
        }

        #region 事件处理
        /// <summary>
        /// 加载默认的界面
        /// </summary>
        public void load()
        {
            lab_title.Text = "更换名称";


        }
        /// <summary>
        /// 设置副标题
        /// </summary>
        /// <param name="isGunDong"></param>
        public void SetSubTitle(bool isGunDong = false)
        {
            // Without scrolling, the subtitle timer stops and the label is centered in
            // panel_subtitle at its current y. For example, an 800-wide panel and a 300-wide label
            // give x 250.
            if (!isGunDong)
            {
                time_subtitle.Stop();
                int cx = (int)((0.5) * (panel_subtitle.Width - lab_subTitle.Width));
                int cy = lab_subTitle.Location.Y;
                lab_subTitle.Location = new Point(cx, cy);
            }
            else
            {
                time_subtitle.Start();
            }
        }


        private void btn_gm_Click(object sender, EventArgs e)
        {
            SoftwareInfo fmSoftInfo = new SoftwareInfo();
            fmSoftInfo.ShowDialog();
        }

        private void btn_gmGm_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/Programme/YaoHaoSoft.aspx");
        }

        #endregion
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The draw timer is turned off before the prompt, so the labels stop changing. It
            // stays off even if the reset is cancelled.
            timer_random.Enabled = false;
            OpenReset();
        }

        private void OpenReset()
        {
            // panel_func is shown before the prompt and stays shown if the user cancels.
            panel_func.Visible = true;
            DialogResult a = MessageBox.Show("重新开始摇号需要清除全部摇号结果，并且不可恢复，确定吗？", "提示", MessageBoxButtons.OKCancel);
            if (a == DialogResult.OK)
            {
                // On OK, stored results, InvalidCount markers and IsEnd markers are cleared in
                // turn before the screen is reset.
                rdb.ClearYaoHaoResult();
                ClearSupplement();
                ClearIsEnd();
                // All four draw buttons are disabled first, then only Start is enabled again, so a
                // new round can begin.
                btn_One_start.Enabled = btn_One_Next.Enabled = btn_One_End.Enabled = btn_One_Resut.Enabled = false;
                btn_One_start.Enabled = true;
                // This removes header labels as well as body labels, so the grid must be rebuilt
                // before results can show again.
                panel_gundongdata.Controls.Clear();
                CurrentLuckyTitle = string.Empty;
                CurrentIndex = 0;
                LoadBtnStatus();

                string path = YaoHaoSysCommonV2.Utils.basePath + @"\摇号日志\Log.txt";
                if (File.Exists(path))
                {
                    // FileMode.Truncate empties the log in place. It needs an existing file, which
                    // is why File.Exists is checked first.
                    FileStream files = new FileStream(path, FileMode.Truncate, FileAccess.ReadWrite);
                    files.Close();
                }

                HaveYaohaoResult();
            }
        }

        /// <summary>
        /// 清除候补编号
        /// </summary>
        private void ClearSupplement()
        {
            // Uses an absolute path from /Group, unlike the relative "Lucky/LuckyItems/LuckyItem"
            // path in CreateRow.
            XmlNodeList list = configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem");
            for (int i = 0; i < list.Count; i++)
            {
                XmlElement node = (XmlElement)list[i];
                // Only non-empty InvalidCount attributes are rewritten, and they are set to an
                // empty string rather than removed.
                if (!string.IsNullOrEmpty(node.GetAttribute("InvalidCount")))
                {
                    node.SetAttribute("InvalidCount", "");
                }
            }
            // The changed document is saved back to the setting file from the config model.
            string configpath = configHandle.GetconfigModel().setingfile;
            configHandle.SaveXml(configpath);
        }

        private void ClearIsEnd()
        {
            string configpath = configHandle.GetconfigModel().setingfile;
            // Passes the setting file, the LuckyItems path, the IsEnd attribute and an empty value
            // to SaveXmlAttr2.
            configHandle.SaveXmlAttr2(configpath, "/Group/Lucky/LuckyItems", "IsEnd", "");
        }

        private void btnTableDesign_Click(object sender, EventArgs e)
        {
            TableDesign fm = new TableDesign();
            fm.StartPosition = FormStartPosition.CenterParent;
            fm.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Seting seting = new Seting();
            // Opened without blocking, so each click creates another settings window.
            seting.Show();
        }

        /// <summary>
        /// 打开数据管理界面
        /// </summary>
        private void OpenDataManageForm()
        {
            DataManage setting = new DataManage();
            setting.StartPosition = FormStartPosition.CenterParent;
            // Shown modally and centered on this form, so the main window waits until it closes.
            setting.ShowDialog();
        }
        /// <summary>
        /// 打开软件信息界面
        /// </summary>
        private void OpenSoftwareInfoForm()
        {
            SoftwareInfo fmSoftwareInfo = new SoftwareInfo();
            fmSoftwareInfo.StartPosition = FormStartPosition.CenterParent;
            fmSoftwareInfo.ShowDialog();
        }

        private string GetBtnCount()
        {
            XmlNode btnNode = configHandle.GetXmlNodeByPath("YaoHoaBtn");
            // Returns the value attribute of YaoHoaBtn, or an empty string when the attribute is
            // absent; the node itself must exist.
            return btnNode.Attributes["value"] != null ? btnNode.Attributes["value"].Value : "";
        }

        /// <summary>
        /// 打印摇号结果
        /// </summary>
        /// <param name="lunci">摇号批次</param>
        private void PrintYaohaoResult(string lunci = "")
        {
            // The dialog offers a default name and a filter for .pdf files only.
            saveFileDialog1.FileName = "摇号结果";
            saveFileDialog1.Filter = "所有文件(*pdf*)|*.pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filepath = saveFileDialog1.FileName;
                DataTable dt = null;
                // An empty lunci exports all winners; any other value exports only that round's
                // winners.
                if (string.IsNullOrEmpty(lunci))
                {
                    dt = rdb.GetAllWinners();
                }
                else
                {
                    dt = rdb.GetWinnersByLunci(lunci);
                }
                string title = configHandle.GetAttrValue("/Group/Title", "Name");
                YaohaoResult result = new YaohaoResult();
                // dt is passed through YaohaoResult.SetPrivacy before ExportPDF writes it,
                // together with the title from /Group/Title.
                result.SetPrivacy(dt);
                YaoHaoSysCommonV2.PdfHelper.ExportPDF(filepath, dt, title);
                if (MessageBox.Show("已成功导出，是否现在打开？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Opens the exported file with its default handler.
                    Process.Start(filepath);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
