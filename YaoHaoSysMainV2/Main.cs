/*
 * Builds the main full-screen, borderless drawing form, whose looks come from sections of the XML
 * configuration read through configHandle: background, title, subtitle, round label, clock, logo
 * and info panel. The constructor runs the loaders while the form is hidden, sizes it to the
 * primary screen and registers it with configHandle. Main_Load then places the subtitle and
 * taskbar controls, starts the music and offers to import test people and houses from Excel when
 * either table is empty, and only then shows the form. LoadBtnStatus compares the rounds recorded
 * in the result table with the configured LuckyItem rounds to choose which draw button appears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysCommonV2;
using YaoHaoSysCommonV2.Model;
using YaoHaoControlsV2;
using YaoHaoControlsV2.Ex;
using YaoHaoSysMainV2.Model;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class Main : Form
    {
        /// <summary>
        /// Cached configuration model; GetConfigModel fills it on first use and returns the same
        /// instance afterwards.
        /// </summary>
        private yhconfigModel _yhconfigModel;

        /// <summary>
        /// 获取配置文件内容
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        private yhconfigModel GetConfigModel(bool isNew = false)
        {
            // Reloads only when nothing is cached yet or the caller passes isNew, so later changes
            // to the configuration are not seen until a call with isNew = true.
            if (_yhconfigModel == null || isNew)
            {
                _yhconfigModel = configHandle.GetconfigModel();
            }
            return _yhconfigModel;
        }

        /// <summary>
        /// Database helpers shared by the methods below: pdb and hdb give person and house counts
        /// and take imported rows, and rdb gives the number of recorded rounds for LoadBtnStatus.
        /// </summary>
        readonly PersonDB pdb = new PersonDB();
        readonly configDB cdb = new configDB();
        readonly HouseDB hdb = new HouseDB();
        readonly yhResultDB rdb = new yhResultDB();
        /// <summary>
        /// 结果表格的列设置
        /// </summary>
        public TableSet tableSet = new TableSet();

        /// <summary>
        /// Seconds read from YaoHaorule/yaohaoguize when the YaoHoaBtn setting is "1"; otherwise it
        /// stays 0, and LoadBtnStatus places the countdown label only when it is non-zero.
        /// </summary>
        int guizemiao = 0;
        TimeSpan countdown = new TimeSpan();

        bool IsBY = false; //补抽
        bool isPrintQueued = false;//滚动一遍后打印本轮

        #region 改变标签边框颜色
        private Color labelBorderColor = Color.White;
        #endregion

        #region 设置边框样式

        int height = 0;
        int width = 0;
        int SpaceTop = 0;
        int SpaceBottom = 0;
        int SpaceLeft = 0;
        int SpaceRight = 0;
        int left = 0;
        int top = 0;

        bool isMouseEnter = false;//鼠标是否在label有效区间
        bool gundonging = false;

        SolidBrush SegBrush;
        private const int Band = 5;
        private const int MinWidth = 10;
        private const int MinHeight = 10;
        private Utils.EnumMousePointPosition m_MousePointPosition;
        #endregion
        #region 滚动摇号数据

        /// <summary>
        /// 摇号表格宽度
        /// </summary>
        public int YaoHaoTableWidth = 0;

        /// <summary>
        /// 摇号表格行高度
        /// </summary>
        public int YaoHaoTableRowheight = 0;

        /// <summary>
        /// 摇号表格与标题上下行间距
        /// </summary>
        public int RowSpace = 0;

        /// <summary>
        /// 摇号表格左右两边间距
        /// </summary>
        public int ColSpace = 0;

        /// <summary>
        /// 中签显示列数
        /// </summary>
        public int LuckyColumnCount = 0;

        /// <summary>
        /// 中签显示人数
        /// </summary>
        public int LuckyCount = 0;

        public string CurrentLuckyTitle = String.Empty;

        /// <summary>
        /// Set by LoadBtnStatus to the number of rounds already recorded, when that is fewer than
        /// the configured rounds.
        /// </summary>
        private int CurrentIndex = 0;

        private bool isFirst = true;

        Point p = new Point();
        Point p1 = new Point();
        #endregion

        private DataTable _Persondt;
        private DataTable _Housedt;

        /// <summary>
        /// Created in code rather than by the designer, so its click handler is attached in the
        /// constructor.
        /// </summary>
        private YaoHaoPanel panel_gundongdataView = new YaoHaoPanel();

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip cms_shortcutmenu;
        private YaoHaoPanel panel_taskbar;
        private ToolStripMenuItem showtaskbar;
        private ToolStripSeparator firstToolStripMenuItem;
        private ToolStripMenuItem fullscreen;
        private ToolStripMenuItem exitsys;
        private ToolStripMenuItem minimizesys;
        private ToolStripSeparator twoToolStripMenuItem1;
        private Button btn_seting;
        private YaoHaoPanel panel_subtitle;
        private System.Windows.Forms.Timer time_subtitle;
        private YaoHaoPanel panel_gundongdata;
        private YaoHaoPanel panel_func;
        private YaoHaoPanel panel_Logo;
        private YaoHaoPanel panel_myself;
        private Button btnReset;
        private Button button3;
        private Button button2;
        public YaoHaoLabel lab_title;
        public YaoHaoLabel lab_subTitle;
        private ContextMenuStrip cms_lab_title;
        private ContextMenuStrip cms_panel_subtitle;
        private ContextMenuStrip cms_lab_lunci;
        private ToolStripMenuItem tsmi_title_tzzt;
        private ToolStripMenuItem tsmi_title_tzbj;
        private ToolStripMenuItem tsmi_title_zdbj;
        private ToolStripMenuItem tsmi_subtitle_tzzt;
        private ToolStripMenuItem tsmi_subtitle_tzbj;
        private ToolStripMenuItem tsmi_subtitle_zdbj;
        private ToolStripMenuItem tsmi_subtitle_yxgd;
        private ContextMenuStrip cms_panel_gundongdata;
        private ContextMenuStrip cms_panel_Logo;
        private ContextMenuStrip cms_panel_myself;
        private ToolStripMenuItem tsmi_lunci_tzzt;
        private ToolStripMenuItem tsmi_lunci_tzbj;
        private ToolStripMenuItem tsmi_lunci_btxg;
        private ToolStripMenuItem tsmi_lunci_zdbj;
        private ToolStripMenuItem tsmi_gundongdata_tzzt;
        private ToolStripMenuItem tsmi_gundongdata_tzbj;
        private ToolStripMenuItem tsmi_gundongdata_zdbj;
        private ToolStripMenuItem tsmi_logo_tzbj;
        private ToolStripMenuItem tsmi_logo_zdbj;
        private ToolStripMenuItem tsmi_myself_tzbj;
        private ToolStripMenuItem tsmi_myself_zdbj;
        private System.Windows.Forms.Timer timer_time;
        private ContextMenuStrip cms_lab_time;
        private ToolStripMenuItem tsmi_time_tzzt;
        private ToolStripMenuItem tsmi_time_tzbj;
        private ToolStripMenuItem tsmi_time_zdbj;
        private System.Windows.Forms.Timer timer_random;
        private System.Windows.Forms.Timer timer_view_Result;
        private PictureBox pictureBox1;
        private ToolStripMenuItem showHelp;
        private ToolStripMenuItem yaohaoResult;
        private ToolStripMenuItem musicSuspend;
        private ToolStripMenuItem resetYaohao;
        private ContextMenuStrip cms_panel_YhInfo;
        private ToolStripMenuItem yh_title_tzzt;
        private ToolStripMenuItem yh_title_tzbj;
        private ToolStripMenuItem yh_title_zdbj;
        private ToolStripMenuItem yh_isshow;
        private ToolStripMenuItem yaohaoResultShow;
        private ToolStripMenuItem yaohaoResultStop;
        private PictureBox btn_One_start;
        private PictureBox btn_One_Resut;
        private PictureBox btn_One_Next;
        private PictureBox btn_One_End;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem yaohaoResultPrint;
        private SaveFileDialog saveFileDialog1;
        private Button btn_gm;
        private YaoHaoLabel lab_remake;
        public YaoHaoLabel lab_lunci;
        private YaoHaoLabel lab_yaohao_countdown;
        private System.Windows.Forms.Timer timer_countdown;
        private YaoHaoPanel panel_p;
        private YaoHaoLabel lab_p_text;
        private YaoHaoProcessLine yhp_progress;
        private PictureBox pictureBox2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem autolayout;
        private ToolStripMenuItem cms_btn_edit;
        private ToolStripMenuItem cms_btn_auto;
        private ToolStripMenuItem btn_more;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem opendicMenuItem;
        private ToolStripMenuItem openwebMenuItem;
        private ToolStripMenuItem checknewMenuItem;
        private ToolStripMenuItem activeMenuItem;
        private YaoHaoPanel panel_YHInfo;
        private YaoHaoLabel lab_zfy;
        private YaoHaoLabel lab_zrs;
        private YaoHaoLabel lab_zlx;
        private YaoHaoLabel lab_time;
        #endregion

        public Main()
        {
            InitializeComponent();
            // Double buffering with user painting keeps the full-screen background image from
            // flickering when the form repaints or resizes.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            DoubleBuffered = true;

            // The form has no system border or title bar; it is sized by hand further down.
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

            // Clicking this panel toggles the scrolling of results, but only when the GundongData
            // layout is shown.
            panel_gundongdataView.MouseClick += Panel_gundongdataView_MouseClick;
            panel_gundongdataView.Visible = false;
            // An alpha of 50 out of 255 makes the taskbar a faint white wash over the background
            // image.
            panel_taskbar.BackColor = Color.FromArgb(50, 255, 255, 255);
            // Each loader reads its own configuration section; a section whose Layout isShow is
            // "0" hides its control.
            LoadbgImg();
            LoadTitle();
            Loadlunci();
            LoadlTime();
            LoadLogo();
            LoadMySelf();
            LoadVolume();
            // The round label stays hidden here whatever Loadlunci decided.
            lab_lunci.Visible = false;//隐藏轮次
            SetMainFormLabel();//隐藏标题、副标题随鼠标进入和离开的编辑图片
            LoadYHInfoIsShow();
            LoadYHInfo();
            GetSummary();
            LoadBtnStyle();
            // The countdown timer and its label both start off.
            timer_countdown.Enabled = lab_yaohao_countdown.Visible = false;
            // Must run before LoadBtnStatus, which reads guizemiao to decide whether to place the
            // countdown label.
            LoadYaoHaoBtnGuizemiao();
            LoadBtnStatus();
            panel_p.Parent = this;
            panel_YHInfo.BringToFront();
            // Full screen width, with the height reduced by the taskbar height and 30 more pixels;
            // for example, a 1920x1080 screen with a 40 px taskbar gives 1920x1010.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height - ScreenSizeOpt.getCurTaskbarSize().Height - 30;
            // Kept hidden until Main_Load calls Show, once the layout and the data check are done.
            this.Hide();
            ActivationOpt();
            // Registers this form with configHandle so other code can reach it.
            configHandle.frmMain = this;
        }

        /// <summary>
        /// Disables the activation item inside the btn_more submenu; the cast is needed because
        /// only a drop-down item exposes DropDownItems, and both lookups go by control Name.
        /// </summary>
        public void ActivationOpt()
        {
            ((ToolStripDropDownItem)cms_shortcutmenu.Items["btn_more"]).DropDownItems["activeMenuItem"].Enabled = false;
        }

        /// <summary>
        /// Reads the button style setting: with "1" the guizemiao seconds are loaded, and with any
        /// other value guizemiao keeps its default of 0.
        /// </summary>
        private void LoadYaoHaoBtnGuizemiao()
        {
            XmlNode node = configHandle.GetXmlNodeByPath("YaoHoaBtn");
            //中签按钮显示样式：0直接中签，1中签规则秒，默认值0
            if (node.Attributes["value"].Value == "1")
            {
                XmlNode yaohaoguize= configHandle.GetXmlNodeByPath("YaoHaorule/yaohaoguize");
                // TryParse sets guizemiao to 0 when the attribute is not a valid integer, so
                // invalid text behaves like the plain button style.
                int.TryParse(yaohaoguize.Attributes["guizemiao"].Value, out guizemiao);
            }
        }

        #region 加载编辑页面
        private List<Result> results = new List<Result>();
        public DataTable dtResult = new DataTable();

        /// <summary>
        /// 窗体加载完成事件,加载编辑界面和人员名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_Load(object sender, EventArgs e)
        {
            // Right-aligns the subtitle inside its panel before LoadSubTitle decides whether it
            // scrolls.
            lab_subTitle.Location = new Point(panel_subtitle.Width - lab_subTitle.Width, lab_subTitle.Location.Y);
            LoadSubTitle();
            LoadLayout(false);
            // The clock timer runs only when SysDate's Layout isShow is not "0".
            XmlNode node = configHandle.GetXmlNodeByPath("SysDate");
            //判断是否显示日期和星期
            if (node.SelectSingleNode("Layout").Attributes["isShow"].Value == "0")
            {
                timer_time.Stop();
            }
            else
            {
                timer_time.Start();
            }
            // Plays the entry music; if nothing is playing afterwards, the menu item text changes
            // to offer resuming playback.
            PlayMusic("ruchang");
            if (!MusicPlay.IsPlaying)
            {
                cms_shortcutmenu.Items["musicSuspend"].Text = "音乐继续";
            }
            // Docking first gives the taskbar its final width, which the next two placements
            // depend on.
            panel_taskbar.Dock = DockStyle.Bottom;
            // Anchors btn_gm 10 px from the taskbar's right edge and puts lab_remake 20 px to its
            // left; with a width of 1920, a 100 px button and a 200 px label, they land at x 1810
            // and x 1600.
            btn_gm.Location = new Point(panel_taskbar.Width - 10 - btn_gm.Width, btn_gm.Location.Y);
            lab_remake.Location = new Point(panel_taskbar.Width - btn_gm.Width - 20 - lab_remake.Width, lab_remake.Location.Y);
            // Runs before Show, so any import prompt appears before the main window becomes
            // visible.
            ckDb();
            pictureBox2.Enabled = true;
            lab_zlx.Focus();
            Show();
            HaveYaohaoResult();
        }
        #endregion

        #region 启动源数据检测
        /// <summary>
        /// 启动源数据检测，如果个数为0
        /// </summary>
        /// <returns></returns>
        private bool ckDb()
        {
            //判断数据表中是否有人员和房源信息
            if (pdb.GetPersonCount(3) == 0 || hdb.GetHouseCount(3) == 0)
            {
                // Prompts when either table is empty. Yes imports both and refreshes the totals,
                // then returns true; No returns false. Each import method returns early when its
                // own table already has rows, so only the empty one is filled.
                if (MessageBox.Show("数据库无数据，是否导入测试数据", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    //导入姓名
                    MainImportNames();
                    //导入房源
                    MainImportHouses();
                    GetSummary();
                    MessageBox.Show("导入完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Loads people from Person\ptest.xls under basePath. A file that cannot be read shows an
        /// error and imports nothing. Each row whose card id already exists, or fails CheckIdCard,
        /// is written to the error file and skipped; every other row is added.
        /// </summary>
        private void MainImportNames()
        {
            if (pdb.GetPersonCount(3) != 0)
            {
                return;
            }
            string xlsPath = configHandle.basePath + "\\Person\\ptest.xls";//excel表格路径
            string errorpath = configHandle.basePath + "\\Person\\身份证重复.txt";//错误日志路径
            tool t = new tool();
            List<yhpersonnelModel> personList = new List<yhpersonnelModel>();
            try
            {
                personList = t.GetExcelPerson(xlsPath, true);
            }
            catch (Exception)
            {
                MessageBox.Show("导入失败，请检查导入文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //导入成功条数、失败条数，身份证错误数
            int unsuccessCount = 0, successCount = 0, wrongCardID = 0;
            //添加时的当前日期时间
            string strCreateTime = DateTime.Now.ToString("s");
            foreach (var item in personList)
            {
                // The duplicate check runs before validation, so a card id that is both duplicate
                // and invalid is logged only as a duplicate.
                if (pdb.IsCardIDExist(item.cardid))
                {
                    unsuccessCount++;
                    tool.exportError(item.cardid, errorpath);
                    continue;
                }
                else
                {
                    // An empty or whitespace result from CheckIdCard means the id passed; any
                    // other text is its error message and is logged with it.
                    string valCheck = YaoHaoSysCommonV2.Utils.CheckIdCard(item.cardid);
                    if (!string.IsNullOrWhiteSpace(valCheck))
                    {
                        wrongCardID++;
                        tool.exportError(item.cardid + "，" + valCheck, errorpath);
                        continue;
                    }
                    pdb.AddItem(item.username, item.cardid, item.street, strCreateTime);
                    successCount++;
                }
            }
            // The message box reports only invalid ids; duplicates are written to the error file
            // without a prompt.
            if (wrongCardID > 0)
            {
                MessageBox.Show("文件中的身份证号输入有误！");
            }
        }

        /// <summary>
        /// 导入房源信息，如果房源信息已经存在则跳
        /// </summary>
        private void MainImportHouses()
        {
            // Loads houses from House\htest.xls the same way, skipping a whole import when the
            // table already has houses.
            if (hdb.GetHouseCount(3) != 0)
            {
                return;
            }
            string xlsPath = configHandle.basePath + "\\House\\htest.xls";//excel表格路径
            string errorpath = configHandle.basePath + "\\House\\房源重复.txt";//错误日志路径
            tool t = new tool();
            List<yhhoseModel> hoseList = new List<yhhoseModel>();
            try
            {
                hoseList = t.GetExcelHouse(xlsPath, true);
            }
            catch (Exception)
            {
                MessageBox.Show("导入失败，请检查导入文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //导入成功条数、失败条数
            int unsuccessCount = 0;
            int successCount = 0;
            //添加时的当前日期时间
            string strCreateTime = DateTime.Now.ToString("s");
            foreach (var item in hoseList)
            {
                try
                {
                    // The trimmed address is used both for the duplicate check and the insert, so
                    // addresses that differ only by surrounding spaces count as the same house.
                    if (hdb.IsHoseAddrExist(item.hoseAddr.Trim()))
                    {
                        unsuccessCount++;
                        tool.exportError(item.hoseAddr, errorpath);
                        continue;
                    }
                    hdb.AddItem(item.hoseAddr.Trim(), item.hoseArea, strCreateTime);
                    successCount++;
                }
                catch (Exception ee)
                {
                    // An exception on one row is counted and logged with its message, and the loop
                    // goes on with the next row.
                    unsuccessCount++;
                    tool.exportError(item.hoseAddr + "，" + ee.Message, errorpath);
                }
            }
            // After all rows are processed, any duplicate or failed row shows a single error
            // message.
            if (unsuccessCount != 0)
            {
                MessageBox.Show("导入失败，请检查导入文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 页面加载方法
        /// <summary>
        /// 选择中签按钮样式
        /// </summary>
        private void LoadBtnStyle()
        {
            // Button images always come from the fixed 系统默认 folder; Image.FromFile throws if any
            // of the four files is missing.
            btn_One_start.BackgroundImage = Image.FromFile(configHandle.basePath + "\\Images\\Button\\" + "系统默认" + "\\Launch.png");
            btn_One_End.BackgroundImage = Image.FromFile(configHandle.basePath + "\\Images\\Button\\" + "系统默认" + "\\Stop.png");
            btn_One_Next.BackgroundImage = Image.FromFile(configHandle.basePath + "\\Images\\Button\\" + "系统默认" + "\\Next.png");
            btn_One_Resut.BackgroundImage = Image.FromFile(configHandle.basePath + "\\Images\\Button\\" + "系统默认" + "\\Result.png");
        }

        /// <summary>
        /// 加载总轮数、总人数、总房源
        /// </summary>
        public void GetSummary()
        {
            // Total rounds is the number of LuckyItem nodes in the configuration; totals for
            // people and houses come from the database.
            decimal personCount = pdb.GetPersonCount(3);
            decimal houseCount = hdb.GetHouseCount(3);
            XmlNodeList xmlLuckyItemList = configHandle.GetXmlNodes("/Group/Lucky/LuckyItems/LuckyItem");
            lab_zlx.Text = "总轮数：" + xmlLuckyItemList.Count.ToString() + " 轮";
            lab_zrs.Text = "总人数：" + personCount.ToString() + " 人";
            lab_zfy.Text = "总房源：" + houseCount.ToString() + " 套";
        }

        /// <summary>
        /// 选择信息是否显示
        /// </summary>
        private void LoadYHInfoIsShow()
        {
            XmlNode node = configHandle.GetXmlNodeByPath("YHInfo/Layout");
            // Only the value "0" hides the panel. Any other value, including an unexpected one,
            // shows it. yh_isshow is checked while the panel is hidden, as yh_isshow_Click reads it.
            yh_isshow.Checked = node.Attributes["isShow"].Value == "0";
            if (node.Attributes["isShow"].Value == "0")
            {
                panel_YHInfo.Visible = false;
            }
            else
            {
                panel_YHInfo.Visible = true;
            }
        }

        /// <summary>
        /// Only a left click does anything, and only while the GundongData layout isShow is "1".
        /// </summary>
        private void Panel_gundongdataView_MouseClick(object sender, MouseEventArgs e)
        {
            XmlNode node = configHandle.GetXmlNodeByPath("GundongData/Layout");
            if (node.Attributes["isShow"].Value == "1")
            {
                if (e.Button == MouseButtons.Left)
                {
                    SetTimerViewResult();
                }
            }
        }

        private void SetTimerViewResult()
        {
            // Toggles result scrolling. Stopping shows panel_func again, re-enables the fullscreen
            // item and changes the menu text to start; starting disables fullscreen and changes it
            // to stop.
            System.Windows.Forms.ToolStripMenuItem yaohaoResultMenu = cms_shortcutmenu.Items["yaohaoResult"] as System.Windows.Forms.ToolStripMenuItem;
            if (timer_view_Result.Enabled)
            {
                panel_func.Visible = true;
                timer_view_Result.Stop();
                //关闭摇号结果
                cms_shortcutmenu.Items["fullscreen"].Enabled = true;
                yaohaoResultMenu.DropDownItems["yaohaoResultStop"].Text = "开始滚动";
            }
            else
            {
                timer_view_Result.Start();
                cms_shortcutmenu.Items["fullscreen"].Enabled = false;
                yaohaoResultMenu.DropDownItems["yaohaoResultStop"].Text = "停止滚动";
            }
        }
        /// <summary>
        /// 判断显示哪个按钮
        /// </summary>
        private bool LoadBtnStatus()
        {
            //摇号按钮总数
            string strCountBtn = GetBtnCount();

            PictureBox btnresult = btn_One_Resut;
            PictureBox btnend = btn_One_End;
            PictureBox btnnext = btn_One_Next;
            PictureBox btnstart = btn_One_start;

            // All four buttons are hidden first so that exactly the one chosen below becomes
            // visible.
            btnend.Visible = btnstart.Visible = btnnext.Visible = btnresult.Visible = false;
            // Centers a button in panel_func; for a 1000 px panel and a 120 px button, btnleft is
            // 440, and all four buttons share that spot.
            int btnleft = (int)(0.5 * (panel_func.Width - btn_One_start.Width));
            //屏幕中间就行
            btn_One_start.Location = btn_One_End.Location = btn_One_Next.Location = btn_One_Resut.Location = new Point(btnleft, btn_One_start.Location.Y);
 
            //是否中签秒数
            if (guizemiao != 0)
            {
                // Places the countdown just to the right of the buttons, centered vertically on
                // the taskbar height.
                lab_yaohao_countdown.Location = new Point(btnleft + btn_One_start.Width, panel_taskbar.Height / 2 - lab_yaohao_countdown.Height / 2);
            }
            //显示两种按钮
            if(strCountBtn == "2")
            {
                btn_One_End.Visible = true;
                // When there are two buttons, the start spot moves left by half of (width + 16)
                // and the end button sits 16 px to its right; with 440 and 120 px this gives 372
                // and 508, a pair centered on 500.
                btn_One_start.Location = new Point(btn_One_start.Location.X - (btn_One_start.Width + 16) / 2, btn_One_start.Location.Y);
                btn_One_Next.Location = btn_One_start.Location;
                btn_One_Resut.Location = btn_One_start.Location;
                btn_One_End.Location = new Point(btn_One_start.Location.X + btn_One_End.Width + 16, btn_One_End.Location.Y);
            }
            // The number of rounds already recorded decides the button state.
            var lunciCount = rdb.GetCountLunCi();
            // With no rounds drawn, only start is shown and end is disabled, and the method
            // returns false.
            if (lunciCount == 0)
            {
                btn_One_start.Visible = true;
                btn_One_End.Enabled = false;
                return false;
            }
            else
            {
                XmlNodeList xmlLuckyItemList = configHandle.GetXmlNodes("Lucky/LuckyItems/LuckyItem");
                var itemCount = xmlLuckyItemList.Count;
                // When every configured round is recorded, the result button is shown and the
                // method returns true.
                if (lunciCount == itemCount)
                {
                    btn_One_Resut.Visible = true;
                    btn_One_Resut.Enabled = true;
                    btn_One_End.Enabled = false;
                    return true;
                }
                else if (lunciCount < itemCount)
                {
                    btn_One_Next.Visible = true;
                    btn_One_End.Enabled = false;
                    CurrentIndex = lunciCount;
                }
                return false;
            }
        }
        #endregion

        #region 页面设置常规选项

        #region 加载背景图片
        /// <summary>
        /// 加载背景图片
        /// </summary>
        private void LoadbgImg()
        {
            // The background file name comes from the Name attribute of the BackgroundImage
            // setting, under Images\Background.
            this.BackgroundImage = Image.FromFile(configHandle.basePath + "\\Images\\Background\\" + configHandle.GetAttrValue("BackgroundImage", "Name"));
        }


        #endregion

        /// <summary>
        /// 加载标题样式
        /// </summary>
        public void LoadTitle()
        {
            // A title that is not hidden takes its text from the Name attribute, its color from
            // Font/Color through GetColor, and its font from GetFont on the same node.
            XmlNode node = configHandle.GetXmlNodeByPath("Title");
            if (node.SelectSingleNode("Layout").Attributes["isShow"].Value == "0")
            {
                lab_title.Visible = false;
            }
            else
            {
                lab_title.Text = node.Attributes["Name"].Value;
                //智能判断字体色是否需要转换
                string colorValue = node.SelectSingleNode("Font/Color").InnerText;
                lab_title.ForeColor = configHandle.GetColor(colorValue);
                lab_title.Font = configHandle.GetFont(node);
            }
        }

        /// <summary>
        /// 加载副标题
        /// </summary>
        public void LoadSubTitle()
        {
            XmlNode node = configHandle.GetXmlNodeByPath("SubTitle");
            if (node.SelectSingleNode("Layout").Attributes["isShow"].Value == "0")
            {
                lab_subTitle.Visible = false;
            }
            else
            {
                lab_subTitle.Text = node.Attributes["Name"].Value;
                //智能判断字体色是否需要转换
                string colorValue = node.SelectSingleNode("Font/Color").InnerText;
                lab_subTitle.ForeColor = configHandle.GetColor(colorValue);
                lab_subTitle.Font = configHandle.GetFont(node);
                // An IsScroll value of "1" turns subtitle scrolling on; any other value turns it
                // off.
                string strIsScroll = configHandle.GetAttrValue("SubTitle", "IsScroll");
                if (strIsScroll == "1")
                    SetSubTitle(true);
                else
                    SetSubTitle(false);
            }
        }

        /// <summary>
        /// 加载轮次标题
        /// </summary>
        public void Loadlunci()
        {
            // Only the color and font are set here; the round label's text is set elsewhere.
            XmlNode node = configHandle.GetXmlNodeByPath("LunCi");
            if (node.SelectSingleNode("Layout").Attributes["isShow"].Value == "0")
            {
                lab_lunci.Visible = false;
            }
            else
            {
                //智能判断字体色是否需要转换
                string colorValue = node.SelectSingleNode("Font/Color").InnerText;
                lab_lunci.ForeColor = configHandle.GetColor(colorValue);
                lab_lunci.Font = configHandle.GetFont(node);
            }
        }

        /// <summary>
        /// 加载系统时间
        /// </summary>
        public void LoadlTime()
        {
            // Shows or hides the clock label and starts or stops its timer to match.
            XmlNode node = configHandle.GetXmlNodeByPath("SysDate");
            if (node.SelectSingleNode("Layout").Attributes["isShow"].Value == "0")
            {
                lab_time.Visible = false;
                timer_time.Stop();
            }
            else
            {
                timer_time.Start();
                lab_time.Visible = true;
                //智能判断字体色是否需要转换
                string colorValue = node.SelectSingleNode("Font/Color").InnerText;
                lab_time.ForeColor = configHandle.GetColor(colorValue);
                lab_time.Font = configHandle.GetFont(node);
            }
        }

        /// <summary>
        /// 信息显示面板
        /// </summary>
        public void LoadYHInfo()
        {
            // A value of "0" hides only lab_zfy; otherwise the three total labels share one color
            // and one font from the YHInfo node.
            XmlNode node = configHandle.GetXmlNodeByPath("YHInfo");
            if (node.SelectSingleNode("Layout").Attributes["isShow"].Value == "0")
            {
                lab_zfy.Visible = false;
            }
            else
            {
                lab_zfy.ForeColor = lab_zrs.ForeColor = lab_zlx.ForeColor = configHandle.GetColor(node.SelectSingleNode("Font/Color").InnerText);
                lab_zfy.Font = lab_zrs.Font = lab_zlx.Font = configHandle.GetFont(node);
            }
        }

        /// <summary>
        /// 加载logo
        /// </summary>
        public void LoadLogo()
        {
            XmlNode node = configHandle.GetXmlNodeByPath("Logo");
            if (node.SelectSingleNode("Layout").Attributes["isShow"].Value == "0")
            {
                panel_Logo.Visible = false;
            }
            else
            {
                // The logo is hidden when its file name is blank or no file exists at the built
                // path.
                var fileName = node.Attributes["Name"].Value;
                var filePath = configHandle.basePath + "Images\\Logo\\" + fileName;
                if (string.IsNullOrWhiteSpace(fileName) || !File.Exists(filePath))
                {
                    panel_Logo.Visible = false;
                }
                else
                {
                    panel_Logo.Visible = true;
                    panel_Logo.BackgroundImage = Image.FromFile(filePath);
                    panel_Logo.BackgroundImageLayout = ImageLayout.Stretch;
                    XmlNode layoutNode = node.SelectSingleNode("Layout/RectAuto");
                    // Position and size come from Layout/RectAuto; int.Parse throws if any of the
                    // four attributes is not an integer.
                    panel_Logo.Location = new Point(int.Parse(layoutNode.Attributes["Left"].Value), int.Parse(layoutNode.Attributes["Top"].Value));
                    panel_Logo.Width = int.Parse(layoutNode.Attributes["Width"].Value);
                    panel_Logo.Height = int.Parse(layoutNode.Attributes["Height"].Value);
                }
            }
        }
        #endregion
    }
}
