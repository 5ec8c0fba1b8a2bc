namespace YaoHaoSysMainV2
{
    partial class Main
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cms_shortcutmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showtaskbar = new System.Windows.Forms.ToolStripMenuItem();
            this.showHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.firstToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.yaohaoResult = new System.Windows.Forms.ToolStripMenuItem();
            this.yaohaoResultShow = new System.Windows.Forms.ToolStripMenuItem();
            this.yaohaoResultStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yaohaoResultPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.musicSuspend = new System.Windows.Forms.ToolStripMenuItem();
            this.resetYaohao = new System.Windows.Forms.ToolStripMenuItem();
            this.twoToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.fullscreen = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizesys = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.autolayout = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_btn_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_btn_auto = new System.Windows.Forms.ToolStripMenuItem();
            this.setingsys = new System.Windows.Forms.ToolStripMenuItem();
            this.guanmingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_more = new System.Windows.Forms.ToolStripMenuItem();
            this.opendicMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openwebMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checknewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitsys = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_lab_title = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_title_tzzt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_title_tzbj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_title_zdbj = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_panel_subtitle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_subtitle_tzzt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_subtitle_tzbj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_subtitle_zdbj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_subtitle_yxgd = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_lab_lunci = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_lunci_tzzt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_lunci_tzbj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_lunci_btxg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_lunci_zdbj = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_panel_gundongdata = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_gundongdata_tzzt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_gundongdata_tzbj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_gundongdata_zdbj = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_panel_Logo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_logo_tzbj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_logo_zdbj = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_panel_myself = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_myself_tzbj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_myself_zdbj = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_lab_time = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_time_tzzt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_time_tzbj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_time_zdbj = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_panel_YhInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.yh_title_tzzt = new System.Windows.Forms.ToolStripMenuItem();
            this.yh_title_tzbj = new System.Windows.Forms.ToolStripMenuItem();
            this.yh_title_zdbj = new System.Windows.Forms.ToolStripMenuItem();
            this.yh_isshow = new System.Windows.Forms.ToolStripMenuItem();
            this.lab_title = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.panel_subtitle = new YaoHaoControlsV2.Ex.YaoHaoPanel();
            this.lab_subTitle = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.lab_lunci = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.lab_time = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.panel_gundongdata = new YaoHaoControlsV2.Ex.YaoHaoPanel();
            this.panel_Logo = new YaoHaoControlsV2.Ex.YaoHaoPanel();
            this.panel_myself = new YaoHaoControlsV2.Ex.YaoHaoPanel();
            this.panel_YHInfo = new YaoHaoControlsV2.Ex.YaoHaoPanel();
            this.lab_zlx = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.lab_zrs = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.lab_zfy = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.panel_taskbar = new YaoHaoControlsV2.Ex.YaoHaoPanel();
            this.panel_func = new YaoHaoControlsV2.Ex.YaoHaoPanel();
            this.btn_One_start = new System.Windows.Forms.PictureBox();
            this.btn_One_Next = new System.Windows.Forms.PictureBox();
            this.btn_One_End = new System.Windows.Forms.PictureBox();
            this.btn_One_Resut = new System.Windows.Forms.PictureBox();
            this.lab_yaohao_countdown = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btn_seting = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lab_remake = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.btn_gm = new System.Windows.Forms.Button();
            this.panel_p = new YaoHaoControlsV2.Ex.YaoHaoPanel();
            this.lab_p_text = new YaoHaoControlsV2.Ex.YaoHaoLabel();
            this.yhp_progress = new YaoHaoControlsV2.Ex.YaoHaoProcessLine();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer_time = new System.Windows.Forms.Timer(this.components);
            this.time_subtitle = new System.Windows.Forms.Timer(this.components);
            this.timer_random = new System.Windows.Forms.Timer(this.components);
            this.timer_view_Result = new System.Windows.Forms.Timer(this.components);
            this.timer_countdown = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.cms_shortcutmenu.SuspendLayout();
            this.cms_lab_title.SuspendLayout();
            this.cms_panel_subtitle.SuspendLayout();
            this.cms_lab_lunci.SuspendLayout();
            this.cms_panel_gundongdata.SuspendLayout();
            this.cms_panel_Logo.SuspendLayout();
            this.cms_panel_myself.SuspendLayout();
            this.cms_lab_time.SuspendLayout();
            this.cms_panel_YhInfo.SuspendLayout();
            this.panel_subtitle.SuspendLayout();
            this.panel_YHInfo.SuspendLayout();
            this.panel_taskbar.SuspendLayout();
            this.panel_func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_One_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_One_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_One_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_One_Resut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel_p.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cms_shortcutmenu
            // 
            this.cms_shortcutmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showtaskbar,
            this.showHelp,
            this.firstToolStripMenuItem,
            this.yaohaoResult,
            this.musicSuspend,
            this.resetYaohao,
            this.twoToolStripMenuItem1,
            this.fullscreen,
            this.minimizesys,
            this.toolStripSeparator2,
            this.autolayout,
            this.setingsys,
            this.guanmingMenuItem,
            this.btn_more,
            this.exitsys});
            this.cms_shortcutmenu.Name = "cms_shortcutmenu";
            this.cms_shortcutmenu.Size = new System.Drawing.Size(181, 302);
            // 
            // showtaskbar
            // 
            this.showtaskbar.Checked = true;
            this.showtaskbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showtaskbar.Name = "showtaskbar";
            this.showtaskbar.Size = new System.Drawing.Size(180, 22);
            this.showtaskbar.Text = "显示底部栏";
            this.showtaskbar.Click += new System.EventHandler(this.cms_Click);
            // 
            // showHelp
            // 
            this.showHelp.Name = "showHelp";
            this.showHelp.Size = new System.Drawing.Size(180, 22);
            this.showHelp.Text = "帮助";
            this.showHelp.Click += new System.EventHandler(this.cms_Click);
            // 
            // firstToolStripMenuItem
            // 
            this.firstToolStripMenuItem.Name = "firstToolStripMenuItem";
            this.firstToolStripMenuItem.Size = new System.Drawing.Size(177, 6);
            // 
            // yaohaoResult
            // 
            this.yaohaoResult.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yaohaoResultShow,
            this.yaohaoResultStop,
            this.toolStripSeparator1,
            this.yaohaoResultPrint});
            this.yaohaoResult.Name = "yaohaoResult";
            this.yaohaoResult.Size = new System.Drawing.Size(180, 22);
            this.yaohaoResult.Text = "摇号结果";
            this.yaohaoResult.Click += new System.EventHandler(this.cms_Click);
            // 
            // yaohaoResultShow
            // 
            this.yaohaoResultShow.Name = "yaohaoResultShow";
            this.yaohaoResultShow.Size = new System.Drawing.Size(180, 22);
            this.yaohaoResultShow.Text = "显示";
            this.yaohaoResultShow.Click += new System.EventHandler(this.cms_Click);
            // 
            // yaohaoResultStop
            // 
            this.yaohaoResultStop.Enabled = false;
            this.yaohaoResultStop.Name = "yaohaoResultStop";
            this.yaohaoResultStop.Size = new System.Drawing.Size(180, 22);
            this.yaohaoResultStop.Text = "停止滚动";
            this.yaohaoResultStop.Click += new System.EventHandler(this.cms_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // yaohaoResultPrint
            // 
            this.yaohaoResultPrint.Name = "yaohaoResultPrint";
            this.yaohaoResultPrint.Size = new System.Drawing.Size(180, 22);
            this.yaohaoResultPrint.Text = "打印";
            this.yaohaoResultPrint.Click += new System.EventHandler(this.cms_Click);
            // 
            // musicSuspend
            // 
            this.musicSuspend.Name = "musicSuspend";
            this.musicSuspend.ShortcutKeyDisplayString = "Ctrl+M";
            this.musicSuspend.Size = new System.Drawing.Size(180, 22);
            this.musicSuspend.Text = "音乐暂停";
            this.musicSuspend.Click += new System.EventHandler(this.cms_Click);
            // 
            // resetYaohao
            // 
            this.resetYaohao.Name = "resetYaohao";
            this.resetYaohao.ShortcutKeyDisplayString = "Ctrl+R";
            this.resetYaohao.Size = new System.Drawing.Size(180, 22);
            this.resetYaohao.Text = "重新摇号";
            this.resetYaohao.Click += new System.EventHandler(this.cms_Click);
            // 
            // twoToolStripMenuItem1
            // 
            this.twoToolStripMenuItem1.Name = "twoToolStripMenuItem1";
            this.twoToolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // fullscreen
            // 
            this.fullscreen.Name = "fullscreen";
            this.fullscreen.Size = new System.Drawing.Size(180, 22);
            this.fullscreen.Text = "全屏";
            this.fullscreen.Click += new System.EventHandler(this.cms_Click);
            // 
            // minimizesys
            // 
            this.minimizesys.Name = "minimizesys";
            this.minimizesys.Size = new System.Drawing.Size(180, 22);
            this.minimizesys.Text = "最小化";
            this.minimizesys.Click += new System.EventHandler(this.cms_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // autolayout
            // 
            this.autolayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_btn_edit,
            this.cms_btn_auto});
            this.autolayout.Name = "autolayout";
            this.autolayout.Size = new System.Drawing.Size(180, 22);
            this.autolayout.Text = "布局";
            // 
            // cms_btn_edit
            // 
            this.cms_btn_edit.Name = "cms_btn_edit";
            this.cms_btn_edit.Size = new System.Drawing.Size(180, 22);
            this.cms_btn_edit.Text = "编辑布局";
            this.cms_btn_edit.Click += new System.EventHandler(this.cms_btn_edit_Click);
            // 
            // cms_btn_auto
            // 
            this.cms_btn_auto.Name = "cms_btn_auto";
            this.cms_btn_auto.Size = new System.Drawing.Size(180, 22);
            this.cms_btn_auto.Text = "自动布局";
            this.cms_btn_auto.Click += new System.EventHandler(this.cms_btn_auto_Click);
            // 
            // setingsys
            // 
            this.setingsys.Name = "setingsys";
            this.setingsys.ShortcutKeyDisplayString = "Ctrl+S";
            this.setingsys.Size = new System.Drawing.Size(180, 22);
            this.setingsys.Text = "系统设置";
            this.setingsys.Click += new System.EventHandler(this.cms_Click);
            // 
            // guanmingMenuItem
            // 
            this.guanmingMenuItem.Name = "guanmingMenuItem";
            this.guanmingMenuItem.Size = new System.Drawing.Size(180, 22);
            this.guanmingMenuItem.Text = "软件名称";
            this.guanmingMenuItem.Click += new System.EventHandler(this.cms_Click);
            // 
            // btn_more
            // 
            this.btn_more.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opendicMenuItem,
            this.openwebMenuItem,
            this.toolStripSeparator3,
            this.checknewMenuItem,
            this.activeMenuItem});
            this.btn_more.Name = "btn_more";
            this.btn_more.Size = new System.Drawing.Size(180, 22);
            this.btn_more.Text = "更多";
            // 
            // opendicMenuItem
            // 
            this.opendicMenuItem.Name = "opendicMenuItem";
            this.opendicMenuItem.Size = new System.Drawing.Size(180, 22);
            this.opendicMenuItem.Text = "打开程序目录";
            this.opendicMenuItem.Click += new System.EventHandler(this.opendicMenuItem_Click);
            // 
            // openwebMenuItem
            // 
            this.openwebMenuItem.Name = "openwebMenuItem";
            this.openwebMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openwebMenuItem.Text = "访问官网";
            this.openwebMenuItem.Click += new System.EventHandler(this.openwebMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // checknewMenuItem
            // 
            this.checknewMenuItem.Enabled = false;
            this.checknewMenuItem.Name = "checknewMenuItem";
            this.checknewMenuItem.Size = new System.Drawing.Size(180, 22);
            this.checknewMenuItem.Text = "检查更新";
            // 
            // activeMenuItem
            // 
            this.activeMenuItem.Name = "activeMenuItem";
            this.activeMenuItem.Size = new System.Drawing.Size(180, 22);
            this.activeMenuItem.Text = "激活";
            // 
            // exitsys
            // 
            this.exitsys.Name = "exitsys";
            this.exitsys.Size = new System.Drawing.Size(180, 22);
            this.exitsys.Text = "退出";
            this.exitsys.Click += new System.EventHandler(this.cms_Click);
            // 
            // cms_lab_title
            // 
            this.cms_lab_title.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_title_tzzt,
            this.tsmi_title_tzbj,
            this.tsmi_title_zdbj});
            this.cms_lab_title.Name = "cms_lab_title";
            this.cms_lab_title.Size = new System.Drawing.Size(125, 70);
            // 
            // tsmi_title_tzzt
            // 
            this.tsmi_title_tzzt.Name = "tsmi_title_tzzt";
            this.tsmi_title_tzzt.Size = new System.Drawing.Size(124, 22);
            this.tsmi_title_tzzt.Text = "自动布局";
            this.tsmi_title_tzzt.Click += new System.EventHandler(this.tsmi_title_tzzt_Click);
            // 
            // tsmi_title_tzbj
            // 
            this.tsmi_title_tzbj.Enabled = false;
            this.tsmi_title_tzbj.Name = "tsmi_title_tzbj";
            this.tsmi_title_tzbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_title_tzbj.Text = "调整背景";
            // 
            // tsmi_title_zdbj
            // 
            this.tsmi_title_zdbj.Enabled = false;
            this.tsmi_title_zdbj.Name = "tsmi_title_zdbj";
            this.tsmi_title_zdbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_title_zdbj.Text = "调整字体";
            // 
            // cms_panel_subtitle
            // 
            this.cms_panel_subtitle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_subtitle_tzzt,
            this.tsmi_subtitle_tzbj,
            this.tsmi_subtitle_zdbj,
            this.tsmi_subtitle_yxgd});
            this.cms_panel_subtitle.Name = "cms_panel_subtitle";
            this.cms_panel_subtitle.Size = new System.Drawing.Size(125, 92);
            // 
            // tsmi_subtitle_tzzt
            // 
            this.tsmi_subtitle_tzzt.Enabled = false;
            this.tsmi_subtitle_tzzt.Name = "tsmi_subtitle_tzzt";
            this.tsmi_subtitle_tzzt.Size = new System.Drawing.Size(124, 22);
            this.tsmi_subtitle_tzzt.Text = "调整字体";
            // 
            // tsmi_subtitle_tzbj
            // 
            this.tsmi_subtitle_tzbj.Enabled = false;
            this.tsmi_subtitle_tzbj.Name = "tsmi_subtitle_tzbj";
            this.tsmi_subtitle_tzbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_subtitle_tzbj.Text = "调整背景";
            // 
            // tsmi_subtitle_zdbj
            // 
            this.tsmi_subtitle_zdbj.Name = "tsmi_subtitle_zdbj";
            this.tsmi_subtitle_zdbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_subtitle_zdbj.Text = "自动布局";
            this.tsmi_subtitle_zdbj.Click += new System.EventHandler(this.tsmi_subtitle_zdbj_Click);
            // 
            // tsmi_subtitle_yxgd
            // 
            this.tsmi_subtitle_yxgd.Name = "tsmi_subtitle_yxgd";
            this.tsmi_subtitle_yxgd.Size = new System.Drawing.Size(124, 22);
            this.tsmi_subtitle_yxgd.Text = "允许滚动";
            this.tsmi_subtitle_yxgd.Click += new System.EventHandler(this.tsmi_subtitle_yxgd_Click);
            // 
            // cms_lab_lunci
            // 
            this.cms_lab_lunci.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_lunci_tzzt,
            this.tsmi_lunci_tzbj,
            this.tsmi_lunci_btxg,
            this.tsmi_lunci_zdbj});
            this.cms_lab_lunci.Name = "cms_lab_lunci";
            this.cms_lab_lunci.Size = new System.Drawing.Size(125, 92);
            // 
            // tsmi_lunci_tzzt
            // 
            this.tsmi_lunci_tzzt.Enabled = false;
            this.tsmi_lunci_tzzt.Name = "tsmi_lunci_tzzt";
            this.tsmi_lunci_tzzt.Size = new System.Drawing.Size(124, 22);
            this.tsmi_lunci_tzzt.Text = "调整字体";
            // 
            // tsmi_lunci_tzbj
            // 
            this.tsmi_lunci_tzbj.Enabled = false;
            this.tsmi_lunci_tzbj.Name = "tsmi_lunci_tzbj";
            this.tsmi_lunci_tzbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_lunci_tzbj.Text = "调整背景";
            // 
            // tsmi_lunci_btxg
            // 
            this.tsmi_lunci_btxg.Enabled = false;
            this.tsmi_lunci_btxg.Name = "tsmi_lunci_btxg";
            this.tsmi_lunci_btxg.Size = new System.Drawing.Size(124, 22);
            this.tsmi_lunci_btxg.Text = "标题修改";
            // 
            // tsmi_lunci_zdbj
            // 
            this.tsmi_lunci_zdbj.Name = "tsmi_lunci_zdbj";
            this.tsmi_lunci_zdbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_lunci_zdbj.Text = "自动布局";
            this.tsmi_lunci_zdbj.Click += new System.EventHandler(this.tsmi_lunci_zdbj_Click);
            // 
            // cms_panel_gundongdata
            // 
            this.cms_panel_gundongdata.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_gundongdata_tzzt,
            this.tsmi_gundongdata_tzbj,
            this.tsmi_gundongdata_zdbj});
            this.cms_panel_gundongdata.Name = "cms_panel_gundongdata";
            this.cms_panel_gundongdata.Size = new System.Drawing.Size(125, 70);
            // 
            // tsmi_gundongdata_tzzt
            // 
            this.tsmi_gundongdata_tzzt.Enabled = false;
            this.tsmi_gundongdata_tzzt.Name = "tsmi_gundongdata_tzzt";
            this.tsmi_gundongdata_tzzt.Size = new System.Drawing.Size(124, 22);
            this.tsmi_gundongdata_tzzt.Text = "调整字体";
            // 
            // tsmi_gundongdata_tzbj
            // 
            this.tsmi_gundongdata_tzbj.Enabled = false;
            this.tsmi_gundongdata_tzbj.Name = "tsmi_gundongdata_tzbj";
            this.tsmi_gundongdata_tzbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_gundongdata_tzbj.Text = "调整背景";
            // 
            // tsmi_gundongdata_zdbj
            // 
            this.tsmi_gundongdata_zdbj.Name = "tsmi_gundongdata_zdbj";
            this.tsmi_gundongdata_zdbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_gundongdata_zdbj.Text = "自动布局";
            this.tsmi_gundongdata_zdbj.Click += new System.EventHandler(this.tsmi_gundongdata_zdbj_Click);
            // 
            // cms_panel_Logo
            // 
            this.cms_panel_Logo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_logo_tzbj,
            this.tsmi_logo_zdbj});
            this.cms_panel_Logo.Name = "cms_panel_Logo";
            this.cms_panel_Logo.Size = new System.Drawing.Size(125, 48);
            // 
            // tsmi_logo_tzbj
            // 
            this.tsmi_logo_tzbj.Name = "tsmi_logo_tzbj";
            this.tsmi_logo_tzbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_logo_tzbj.Text = "自动布局";
            this.tsmi_logo_tzbj.Click += new System.EventHandler(this.tsmi_logo_tzbj_Click);
            // 
            // tsmi_logo_zdbj
            // 
            this.tsmi_logo_zdbj.Enabled = false;
            this.tsmi_logo_zdbj.Name = "tsmi_logo_zdbj";
            this.tsmi_logo_zdbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_logo_zdbj.Text = "调整背景";
            // 
            // cms_panel_myself
            // 
            this.cms_panel_myself.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_myself_tzbj,
            this.tsmi_myself_zdbj});
            this.cms_panel_myself.Name = "cms_panel_myself";
            this.cms_panel_myself.Size = new System.Drawing.Size(125, 48);
            // 
            // tsmi_myself_tzbj
            // 
            this.tsmi_myself_tzbj.Enabled = false;
            this.tsmi_myself_tzbj.Name = "tsmi_myself_tzbj";
            this.tsmi_myself_tzbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_myself_tzbj.Text = "调整背景";
            // 
            // tsmi_myself_zdbj
            // 
            this.tsmi_myself_zdbj.Name = "tsmi_myself_zdbj";
            this.tsmi_myself_zdbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_myself_zdbj.Text = "自动布局";
            this.tsmi_myself_zdbj.Click += new System.EventHandler(this.tsmi_myself_zdbj_Click);
            // 
            // cms_lab_time
            // 
            this.cms_lab_time.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_time_tzzt,
            this.tsmi_time_tzbj,
            this.tsmi_time_zdbj});
            this.cms_lab_time.Name = "cms_lab_time";
            this.cms_lab_time.Size = new System.Drawing.Size(125, 70);
            // 
            // tsmi_time_tzzt
            // 
            this.tsmi_time_tzzt.Enabled = false;
            this.tsmi_time_tzzt.Name = "tsmi_time_tzzt";
            this.tsmi_time_tzzt.Size = new System.Drawing.Size(124, 22);
            this.tsmi_time_tzzt.Text = "调整字体";
            // 
            // tsmi_time_tzbj
            // 
            this.tsmi_time_tzbj.Enabled = false;
            this.tsmi_time_tzbj.Name = "tsmi_time_tzbj";
            this.tsmi_time_tzbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_time_tzbj.Text = "调整背景";
            // 
            // tsmi_time_zdbj
            // 
            this.tsmi_time_zdbj.Name = "tsmi_time_zdbj";
            this.tsmi_time_zdbj.Size = new System.Drawing.Size(124, 22);
            this.tsmi_time_zdbj.Text = "自动布局";
            this.tsmi_time_zdbj.Click += new System.EventHandler(this.tsmi_time_zdbj_Click);
            // 
            // cms_panel_YhInfo
            // 
            this.cms_panel_YhInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yh_title_tzzt,
            this.yh_title_tzbj,
            this.yh_title_zdbj,
            this.yh_isshow});
            this.cms_panel_YhInfo.Name = "cms_panel_YhInfo";
            this.cms_panel_YhInfo.Size = new System.Drawing.Size(125, 92);
            // 
            // yh_title_tzzt
            // 
            this.yh_title_tzzt.Enabled = false;
            this.yh_title_tzzt.Name = "yh_title_tzzt";
            this.yh_title_tzzt.Size = new System.Drawing.Size(124, 22);
            this.yh_title_tzzt.Text = "调整字体";
            // 
            // yh_title_tzbj
            // 
            this.yh_title_tzbj.Enabled = false;
            this.yh_title_tzbj.Name = "yh_title_tzbj";
            this.yh_title_tzbj.Size = new System.Drawing.Size(124, 22);
            this.yh_title_tzbj.Text = "调整背景";
            // 
            // yh_title_zdbj
            // 
            this.yh_title_zdbj.Name = "yh_title_zdbj";
            this.yh_title_zdbj.Size = new System.Drawing.Size(124, 22);
            this.yh_title_zdbj.Text = "自动布局";
            this.yh_title_zdbj.Click += new System.EventHandler(this.yh_title_zdbj_Click);
            // 
            // yh_isshow
            // 
            this.yh_isshow.Name = "yh_isshow";
            this.yh_isshow.Size = new System.Drawing.Size(124, 22);
            this.yh_isshow.Text = "显示";
            this.yh_isshow.Click += new System.EventHandler(this.yh_isshow_Click);
            // 
            // lab_title
            // 
            this.lab_title.BackColor = System.Drawing.Color.Transparent;
            this.lab_title.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.lab_title.ForeColor = System.Drawing.Color.Gold;
            this.lab_title.Location = new System.Drawing.Point(360, 30);
            this.lab_title.Name = "lab_title";
            this.lab_title.Size = new System.Drawing.Size(1200, 100);
            this.lab_title.TabIndex = 0;
            this.lab_title.Text = "摇号标题";
            this.lab_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_subtitle
            // 
            this.panel_subtitle.BackColor = System.Drawing.Color.Transparent;
            this.panel_subtitle.Controls.Add(this.lab_subTitle);
            this.panel_subtitle.Location = new System.Drawing.Point(360, 130);
            this.panel_subtitle.Name = "panel_subtitle";
            this.panel_subtitle.Size = new System.Drawing.Size(1200, 50);
            this.panel_subtitle.TabIndex = 1;
            // 
            // lab_subTitle
            // 
            this.lab_subTitle.BackColor = System.Drawing.Color.Transparent;
            this.lab_subTitle.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.lab_subTitle.ForeColor = System.Drawing.Color.White;
            this.lab_subTitle.Location = new System.Drawing.Point(0, 0);
            this.lab_subTitle.Name = "lab_subTitle";
            this.lab_subTitle.Size = new System.Drawing.Size(1200, 50);
            this.lab_subTitle.TabIndex = 0;
            this.lab_subTitle.Text = "副标题";
            this.lab_subTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_lunci
            // 
            this.lab_lunci.BackColor = System.Drawing.Color.Transparent;
            this.lab_lunci.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Bold);
            this.lab_lunci.ForeColor = System.Drawing.Color.White;
            this.lab_lunci.Location = new System.Drawing.Point(560, 190);
            this.lab_lunci.Name = "lab_lunci";
            this.lab_lunci.Size = new System.Drawing.Size(800, 60);
            this.lab_lunci.TabIndex = 2;
            this.lab_lunci.Text = "";
            this.lab_lunci.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_time
            // 
            this.lab_time.BackColor = System.Drawing.Color.Transparent;
            this.lab_time.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lab_time.ForeColor = System.Drawing.Color.White;
            this.lab_time.Location = new System.Drawing.Point(1560, 180);
            this.lab_time.Name = "lab_time";
            this.lab_time.Size = new System.Drawing.Size(200, 60);
            this.lab_time.TabIndex = 3;
            this.lab_time.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_gundongdata
            // 
            this.panel_gundongdata.BackColor = System.Drawing.Color.Transparent;
            this.panel_gundongdata.Location = new System.Drawing.Point(160, 250);
            this.panel_gundongdata.Name = "panel_gundongdata";
            this.panel_gundongdata.Size = new System.Drawing.Size(1600, 600);
            this.panel_gundongdata.TabIndex = 4;
            // 
            // panel_Logo
            // 
            this.panel_Logo.BackColor = System.Drawing.Color.Transparent;
            this.panel_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Logo.Location = new System.Drawing.Point(30, 30);
            this.panel_Logo.Name = "panel_Logo";
            this.panel_Logo.Size = new System.Drawing.Size(120, 120);
            this.panel_Logo.TabIndex = 5;
            // 
            // panel_myself
            // 
            this.panel_myself.BackColor = System.Drawing.Color.Transparent;
            this.panel_myself.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_myself.Location = new System.Drawing.Point(1770, 30);
            this.panel_myself.Name = "panel_myself";
            this.panel_myself.Size = new System.Drawing.Size(120, 120);
            this.panel_myself.TabIndex = 6;
            // 
            // panel_YHInfo
            // 
            this.panel_YHInfo.BackColor = System.Drawing.Color.Transparent;
            this.panel_YHInfo.Controls.Add(this.lab_zlx);
            this.panel_YHInfo.Controls.Add(this.lab_zrs);
            this.panel_YHInfo.Controls.Add(this.lab_zfy);
            this.panel_YHInfo.Location = new System.Drawing.Point(160, 860);
            this.panel_YHInfo.Name = "panel_YHInfo";
            this.panel_YHInfo.Size = new System.Drawing.Size(700, 40);
            this.panel_YHInfo.TabIndex = 7;
            // 
            // lab_zlx
            // 
            this.lab_zlx.AutoSize = true;
            this.lab_zlx.BackColor = System.Drawing.Color.Transparent;
            this.lab_zlx.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lab_zlx.ForeColor = System.Drawing.Color.White;
            this.lab_zlx.Location = new System.Drawing.Point(0, 6);
            this.lab_zlx.Name = "lab_zlx";
            this.lab_zlx.Size = new System.Drawing.Size(130, 28);
            this.lab_zlx.TabIndex = 0;
            this.lab_zlx.Text = "总轮数：0 轮";
            // 
            // lab_zrs
            // 
            this.lab_zrs.AutoSize = true;
            this.lab_zrs.BackColor = System.Drawing.Color.Transparent;
            this.lab_zrs.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lab_zrs.ForeColor = System.Drawing.Color.White;
            this.lab_zrs.Location = new System.Drawing.Point(230, 6);
            this.lab_zrs.Name = "lab_zrs";
            this.lab_zrs.Size = new System.Drawing.Size(130, 28);
            this.lab_zrs.TabIndex = 1;
            this.lab_zrs.Text = "总人数：0 人";
            // 
            // lab_zfy
            // 
            this.lab_zfy.AutoSize = true;
            this.lab_zfy.BackColor = System.Drawing.Color.Transparent;
            this.lab_zfy.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lab_zfy.ForeColor = System.Drawing.Color.White;
            this.lab_zfy.Location = new System.Drawing.Point(460, 6);
            this.lab_zfy.Name = "lab_zfy";
            this.lab_zfy.Size = new System.Drawing.Size(130, 28);
            this.lab_zfy.TabIndex = 2;
            this.lab_zfy.Text = "总房源：0 套";
            // 
            // panel_taskbar
            // 
            this.panel_taskbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_taskbar.BackColor = System.Drawing.Color.Transparent;
            this.panel_taskbar.Controls.Add(this.panel_func);
            this.panel_taskbar.Controls.Add(this.pictureBox2);
            this.panel_taskbar.Controls.Add(this.btn_seting);
            this.panel_taskbar.Controls.Add(this.btnReset);
            this.panel_taskbar.Controls.Add(this.button2);
            this.panel_taskbar.Controls.Add(this.button3);
            this.panel_taskbar.Controls.Add(this.lab_remake);
            this.panel_taskbar.Controls.Add(this.btn_gm);
            this.panel_taskbar.Location = new System.Drawing.Point(0, 930);
            this.panel_taskbar.Name = "panel_taskbar";
            this.panel_taskbar.Size = new System.Drawing.Size(1920, 120);
            this.panel_taskbar.TabIndex = 8;
            // 
            // panel_func
            // 
            this.panel_func.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel_func.BackColor = System.Drawing.Color.Transparent;
            this.panel_func.Controls.Add(this.btn_One_start);
            this.panel_func.Controls.Add(this.btn_One_Next);
            this.panel_func.Controls.Add(this.btn_One_End);
            this.panel_func.Controls.Add(this.btn_One_Resut);
            this.panel_func.Controls.Add(this.lab_yaohao_countdown);
            this.panel_func.Location = new System.Drawing.Point(660, 0);
            this.panel_func.Name = "panel_func";
            this.panel_func.Size = new System.Drawing.Size(600, 120);
            this.panel_func.TabIndex = 0;
            // 
            // btn_One_start
            // 
            this.btn_One_start.BackColor = System.Drawing.Color.Transparent;
            this.btn_One_start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_One_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_One_start.Location = new System.Drawing.Point(225, 30);
            this.btn_One_start.Name = "btn_One_start";
            this.btn_One_start.Size = new System.Drawing.Size(150, 60);
            this.btn_One_start.TabIndex = 0;
            this.btn_One_start.TabStop = false;
            this.btn_One_start.Click += new System.EventHandler(this.btn_One_Next_Click);
            // 
            // btn_One_Next
            // 
            this.btn_One_Next.BackColor = System.Drawing.Color.Transparent;
            this.btn_One_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_One_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_One_Next.Location = new System.Drawing.Point(225, 30);
            this.btn_One_Next.Name = "btn_One_Next";
            this.btn_One_Next.Size = new System.Drawing.Size(150, 60);
            this.btn_One_Next.TabIndex = 1;
            this.btn_One_Next.TabStop = false;
            this.btn_One_Next.Visible = false;
            this.btn_One_Next.Click += new System.EventHandler(this.btn_One_Next_Click);
            // 
            // btn_One_End
            // 
            this.btn_One_End.BackColor = System.Drawing.Color.Transparent;
            this.btn_One_End.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_One_End.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_One_End.Location = new System.Drawing.Point(225, 30);
            this.btn_One_End.Name = "btn_One_End";
            this.btn_One_End.Size = new System.Drawing.Size(150, 60);
            this.btn_One_End.TabIndex = 2;
            this.btn_One_End.TabStop = false;
            this.btn_One_End.Visible = false;
            this.btn_One_End.Click += new System.EventHandler(this.btn_One_End_Click);
            // 
            // btn_One_Resut
            // 
            this.btn_One_Resut.BackColor = System.Drawing.Color.Transparent;
            this.btn_One_Resut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_One_Resut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_One_Resut.Location = new System.Drawing.Point(225, 30);
            this.btn_One_Resut.Name = "btn_One_Resut";
            this.btn_One_Resut.Size = new System.Drawing.Size(150, 60);
            this.btn_One_Resut.TabIndex = 3;
            this.btn_One_Resut.TabStop = false;
            this.btn_One_Resut.Visible = false;
            this.btn_One_Resut.Click += new System.EventHandler(this.btn_One_Resut_Click);
            // 
            // lab_yaohao_countdown
            // 
            this.lab_yaohao_countdown.BackColor = System.Drawing.Color.Transparent;
            this.lab_yaohao_countdown.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Bold);
            this.lab_yaohao_countdown.ForeColor = System.Drawing.Color.Gold;
            this.lab_yaohao_countdown.Location = new System.Drawing.Point(375, 30);
            this.lab_yaohao_countdown.Name = "lab_yaohao_countdown";
            this.lab_yaohao_countdown.Size = new System.Drawing.Size(90, 60);
            this.lab_yaohao_countdown.TabIndex = 4;
            this.lab_yaohao_countdown.Text = "00";
            this.lab_yaohao_countdown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_yaohao_countdown.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.Image = global::YaoHaoSysMainV2.Properties.Resources.logo.ToBitmap();
            this.pictureBox2.Location = new System.Drawing.Point(20, 36);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // btn_seting
            // 
            this.btn_seting.BackColor = System.Drawing.Color.Transparent;
            this.btn_seting.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_seting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_seting.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_seting.ForeColor = System.Drawing.Color.White;
            this.btn_seting.Location = new System.Drawing.Point(80, 44);
            this.btn_seting.Name = "btn_seting";
            this.btn_seting.Size = new System.Drawing.Size(90, 32);
            this.btn_seting.TabIndex = 2;
            this.btn_seting.TabStop = false;
            this.btn_seting.Text = "系统设置";
            this.btn_seting.UseVisualStyleBackColor = false;
            this.btn_seting.Click += new System.EventHandler(this.btn_seting_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(180, 44);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(90, 32);
            this.btnReset.TabIndex = 3;
            this.btnReset.TabStop = false;
            this.btnReset.Text = "重新摇号";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(280, 44);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 32);
            this.button2.TabIndex = 4;
            this.button2.TabStop = false;
            this.button2.Text = "摇号设置";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(380, 44);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 32);
            this.button3.TabIndex = 5;
            this.button3.TabStop = false;
            this.button3.Text = "表格设计";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.btnTableDesign_Click);
            // 
            // lab_remake
            // 
            this.lab_remake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_remake.AutoSize = true;
            this.lab_remake.BackColor = System.Drawing.Color.Transparent;
            this.lab_remake.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_remake.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lab_remake.ForeColor = System.Drawing.Color.White;
            this.lab_remake.Location = new System.Drawing.Point(1740, 50);
            this.lab_remake.Name = "lab_remake";
            this.lab_remake.Size = new System.Drawing.Size(64, 20);
            this.lab_remake.TabIndex = 6;
            this.lab_remake.Text = "技术支持";
            this.lab_remake.Click += new System.EventHandler(this.btn_gmGm_Click);
            // 
            // btn_gm
            // 
            this.btn_gm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_gm.BackColor = System.Drawing.Color.Transparent;
            this.btn_gm.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_gm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_gm.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_gm.ForeColor = System.Drawing.Color.White;
            this.btn_gm.Location = new System.Drawing.Point(1820, 44);
            this.btn_gm.Name = "btn_gm";
            this.btn_gm.Size = new System.Drawing.Size(90, 32);
            this.btn_gm.TabIndex = 7;
            this.btn_gm.TabStop = false;
            this.btn_gm.Text = "软件名称";
            this.btn_gm.UseVisualStyleBackColor = false;
            this.btn_gm.Click += new System.EventHandler(this.btn_gm_Click);
            // 
            // panel_p
            // 
            this.panel_p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel_p.Controls.Add(this.lab_p_text);
            this.panel_p.Controls.Add(this.yhp_progress);
            this.panel_p.Location = new System.Drawing.Point(710, 435);
            this.panel_p.Name = "panel_p";
            this.panel_p.Size = new System.Drawing.Size(500, 90);
            this.panel_p.TabIndex = 9;
            this.panel_p.Visible = false;
            // 
            // lab_p_text
            // 
            this.lab_p_text.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_p_text.ForeColor = System.Drawing.Color.White;
            this.lab_p_text.Location = new System.Drawing.Point(20, 12);
            this.lab_p_text.Name = "lab_p_text";
            this.lab_p_text.Size = new System.Drawing.Size(460, 30);
            this.lab_p_text.TabIndex = 0;
            this.lab_p_text.Text = "正在准备摇号数据，请稍候……";
            this.lab_p_text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // yhp_progress
            // 
            this.yhp_progress.BackColor = System.Drawing.Color.DimGray;
            this.yhp_progress.ForeColor = System.Drawing.Color.Gold;
            this.yhp_progress.Location = new System.Drawing.Point(20, 56);
            this.yhp_progress.Name = "yhp_progress";
            this.yhp_progress.Size = new System.Drawing.Size(460, 12);
            this.yhp_progress.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureBox1.Image = global::YaoHaoSysMainV2.Properties.Resources.logo.ToBitmap();
            this.pictureBox1.Location = new System.Drawing.Point(1850, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // timer_time
            // 
            this.timer_time.Interval = 1000;
            this.timer_time.Tick += new System.EventHandler(this.timer_time_Tick);
            // 
            // time_subtitle
            // 
            this.time_subtitle.Interval = 30;
            this.time_subtitle.Tick += new System.EventHandler(this.time_subtitle_Tick);
            // 
            // timer_random
            // 
            this.timer_random.Interval = 80;
            this.timer_random.Tick += new System.EventHandler(this.timer_random_Tick);
            // 
            // timer_view_Result
            // 
            this.timer_view_Result.Interval = 20;
            this.timer_view_Result.Tick += new System.EventHandler(this.timer_view_Result_Tick);
            // 
            // timer_countdown
            // 
            this.timer_countdown.Interval = 1000;
            this.timer_countdown.Tick += new System.EventHandler(this.timer_countdown_Tick);
            // 
            // Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1920, 1050);
            this.ContextMenuStrip = this.cms_shortcutmenu;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel_p);
            this.Controls.Add(this.panel_taskbar);
            this.Controls.Add(this.panel_YHInfo);
            this.Controls.Add(this.panel_myself);
            this.Controls.Add(this.panel_Logo);
            this.Controls.Add(this.panel_gundongdata);
            this.Controls.Add(this.lab_time);
            this.Controls.Add(this.lab_lunci);
            this.Controls.Add(this.panel_subtitle);
            this.Controls.Add(this.lab_title);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "电脑摇号系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Main_KeyUp);
            this.cms_shortcutmenu.ResumeLayout(false);
            this.cms_lab_title.ResumeLayout(false);
            this.cms_panel_subtitle.ResumeLayout(false);
            this.cms_lab_lunci.ResumeLayout(false);
            this.cms_panel_gundongdata.ResumeLayout(false);
            this.cms_panel_Logo.ResumeLayout(false);
            this.cms_panel_myself.ResumeLayout(false);
            this.cms_lab_time.ResumeLayout(false);
            this.cms_panel_YhInfo.ResumeLayout(false);
            this.panel_subtitle.ResumeLayout(false);
            this.panel_YHInfo.ResumeLayout(false);
            this.panel_YHInfo.PerformLayout();
            this.panel_taskbar.ResumeLayout(false);
            this.panel_taskbar.PerformLayout();
            this.panel_func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_One_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_One_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_One_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_One_Resut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel_p.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem setingsys;
        private System.Windows.Forms.ToolStripMenuItem guanmingMenuItem;
    }
}
