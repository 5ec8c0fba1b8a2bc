/*
 * Reads a shared XML configuration through configHandle and uses it to place and show the
 * home-screen controls, restore the volume and play background music, and it also handles the
 * form's menu clicks. LoadLayout takes one of two paths. On a first run or a reset it copies the
 * designer positions into the configuration and saves it. Otherwise it hands the base node to the
 * eight LayoutChange methods, which apply the stored rectangles with their offsets; the function
 * buttons are centred afterwards on both paths. The base node's "first" attribute is the shared
 * state: OnResize recentres the title and round labels only while it is still "0". Menu items are
 * routed by Name through cmsHandle, and several methods write the configuration back with SaveXml
 * to the path from GetConfigModel().
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using YaoHaoControlsV2.Ex;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2.AssistClass;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class Main : Form
    {
        #region 加载界面
        /// <summary>
        /// Keeps panel_myself hidden in three cases: when Layout's isShow is "0", when the Name
        /// attribute is blank, or when basePath + Images\Custom\ + Name is not an existing file.
        /// Otherwise it uses the RectAuto numbers as they are, with no offsets applied. A
        /// non-numeric value makes int.Parse throw.
        /// </summary>
        public void LoadMySelf()
        {
            var yhMy = configHandle.GetXmlNodeByPath("CustomImage");
            if (yhMy.SelectSingleNode("Layout").Attributes["isShow"].Value == "0")
            {
                panel_myself.Visible = false;
            }
            else
            {
                var name = yhMy.Attributes["Name"].Value;
                var fullName = configHandle.basePath + "Images\\Custom\\" + name;
                if (string.IsNullOrWhiteSpace(name) || !File.Exists(fullName))
                {
                    panel_myself.Visible = false;
                }

                else
                {
                    panel_myself.Visible = true;
                    // Image.FromFile keeps the file open for as long as the image is alive, so the
                    // custom image cannot be replaced on disk while it is shown.
                    panel_myself.BackgroundImage = Image.FromFile(fullName);
                    panel_myself.BackgroundImageLayout = ImageLayout.Stretch;

                    var rectauto = yhMy.SelectSingleNode("Layout/RectAuto");
                    panel_myself.Location = new System.Drawing.Point(int.Parse(rectauto.Attributes["Left"].Value), int.Parse(rectauto.Attributes["Top"].Value));
                    panel_myself.Width = int.Parse(rectauto.Attributes["Width"].Value);
                    panel_myself.Height = int.Parse(rectauto.Attributes["Height"].Value);
                }
            }
        }

        /// <summary>
        /// The stored value is read as a whole-number percentage and scaled into the controller's
        /// range.
        /// </summary>
        public void LoadVolume()
        {
            var defaultVolume = 100f;
            var n = configHandle.GetXmlNodeByPath("volumeControl/currentValue");
            if (string.IsNullOrWhiteSpace(n.InnerText))
            {
                // A blank value is replaced by "100" and saved, but this branch does not set the
                // controller, so the new default takes effect only on the next call.
                n.InnerText = defaultVolume.ToString();
                configHandle.SaveXml(GetConfigModel().setingfile);
            }
            else
            {
                int volume = 0;
                // A value that does not parse leaves volume at 0, so bad text mutes rather than
                // throws.
                int.TryParse(n.InnerText, out volume);

                // This is integer division of the range by 100. If the range were 0..1000, step is
                // 10 and a stored 40 gives 400; MinValue is not added back, so the result assumes
                // the range starts at zero.
                int step = (SystemMultimediaController.MaxValue - SystemMultimediaController.MinValue) / 100;
                SystemMultimediaController.CurrentValue = volume * step;
            }
        }

        /// <summary>
        /// The first branch runs when "first" is "0" or isReset is true. It records every control's
        /// current location and size into its RectAuto node, hides the controls whose isShow is "0"
        /// (it does not re-show the others), sets "first" to "1" and saves. Every later call takes
        /// the else branch.
        /// </summary>
        public void LoadLayout(bool isReset = false)
        {
            //  载入首页的布局信息
            //  对布局进行赋值控制
            var yhBase = configHandle.GetXmlNodeBase();
            if ((yhBase.Attributes["first"] != null && yhBase.Attributes["first"].Value == "0") || isReset)
            {
                #region 判断进入方式，初始化布局应用信息，载入并且应用初始化，存储到文件中
                // Setting this before saving makes later loads use the stored layout instead of
                // recapturing it.
                yhBase.Attributes["first"].Value = "1";
                var titlelayout = yhBase.SelectSingleNode("Title/Layout/RectAuto");
                titlelayout.Attributes["Left"].Value = lab_title.Location.X.ToString();
                titlelayout.Attributes["Top"].Value = lab_title.Location.Y.ToString();
                titlelayout.Attributes["Width"].Value = lab_title.Width.ToString();
                titlelayout.Attributes["Height"].Value = lab_title.Height.ToString();
                if (yhBase.SelectSingleNode("Title/Layout").Attributes["isShow"].Value == "0")
                    lab_title.Visible = false;
                //副标题
                var subtitlelayout = yhBase.SelectSingleNode("SubTitle/Layout/RectAuto");
                subtitlelayout.Attributes["Left"].Value = lab_subTitle.Location.X.ToString();
                subtitlelayout.Attributes["Top"].Value = lab_subTitle.Location.Y.ToString();
                subtitlelayout.Attributes["Width"].Value = lab_subTitle.Width.ToString();
                subtitlelayout.Attributes["Height"].Value = lab_subTitle.Height.ToString();

                if (yhBase.SelectSingleNode("SubTitle/Layout").Attributes["isShow"].Value == "0")
                    lab_subTitle.Visible = false;

                //批次
                var lunCiRectauto = yhBase.SelectSingleNode("LunCi/Layout/RectAuto");
                lunCiRectauto.Attributes["Left"].Value = lab_lunci.Location.X.ToString();
                lunCiRectauto.Attributes["Top"].Value = lab_lunci.Location.Y.ToString();
                lunCiRectauto.Attributes["Width"].Value = lab_lunci.Width.ToString();
                lunCiRectauto.Attributes["Height"].Value = lab_lunci.Height.ToString();
                if (yhBase.SelectSingleNode("LunCi/Layout").Attributes["isShow"].Value == "0")
                    lab_lunci.Visible = false;
                //logo
                var logorectauto = yhBase.SelectSingleNode("Logo/Layout/RectAuto");
                logorectauto.Attributes["Left"].Value = panel_Logo.Location.X.ToString();
                logorectauto.Attributes["Top"].Value = panel_Logo.Location.Y.ToString();
                logorectauto.Attributes["Width"].Value = panel_Logo.Width.ToString();
                logorectauto.Attributes["Height"].Value = panel_Logo.Height.ToString();
                if (yhBase.SelectSingleNode("Logo/Layout").Attributes["isShow"].Value == "0")
                    panel_Logo.Visible = false;
                //自定义图片
                var zdyrectauto = yhBase.SelectSingleNode("CustomImage/Layout/RectAuto");
                zdyrectauto.Attributes["Left"].Value = panel_myself.Location.X.ToString();
                zdyrectauto.Attributes["Top"].Value = panel_myself.Location.Y.ToString();
                zdyrectauto.Attributes["Width"].Value = panel_myself.Width.ToString();
                zdyrectauto.Attributes["Height"].Value = panel_myself.Height.ToString();
                if (yhBase.SelectSingleNode("CustomImage/Layout").Attributes["isShow"].Value == "0")
                    panel_myself.Visible = false;
                //滚动条
                var gundongrectauto = yhBase.SelectSingleNode("GundongData/Layout/RectAuto");
                gundongrectauto.Attributes["Left"].Value = panel_gundongdata.Location.X.ToString();
                gundongrectauto.Attributes["Top"].Value = panel_gundongdata.Location.Y.ToString();
                gundongrectauto.Attributes["Width"].Value = panel_gundongdata.Width.ToString();
                gundongrectauto.Attributes["Height"].Value = panel_gundongdata.Height.ToString();
                if (yhBase.SelectSingleNode("GundongData/Layout").Attributes["isShow"].Value == "0")
                    panel_gundongdata.Visible = false;

                //文字右对齐系统时间
                var x = panel_gundongdata.Width - lab_time.Width;
                lab_time.Location = new System.Drawing.Point(x, lab_time.Location.Y);
                //系统时间
                var sysrectauto = yhBase.SelectSingleNode("SysDate/Layout/RectAuto");
                sysrectauto.Attributes["Left"].Value = lab_time.Location.X.ToString();
                sysrectauto.Attributes["Top"].Value = lab_time.Location.Y.ToString();
                sysrectauto.Attributes["Width"].Value = lab_time.Width.ToString();
                sysrectauto.Attributes["Height"].Value = lab_time.Height.ToString();
                if (yhBase.SelectSingleNode("SysDate/Layout").Attributes["isShow"].Value == "0")
                    lab_time.Visible = false;

                //右对齐 轮播数据框
                var yhInfoX = panel_gundongdata.Location.X;
                panel_YHInfo.Location = new System.Drawing.Point(yhInfoX, panel_YHInfo.Location.Y);
                var yhinforectauto = yhBase.SelectSingleNode("YHInfo/Layout/RectAuto");
                yhinforectauto.Attributes["Left"].Value = panel_YHInfo.Location.X.ToString();
                yhinforectauto.Attributes["Top"].Value = panel_YHInfo.Location.Y.ToString();
                yhinforectauto.Attributes["Width"].Value = panel_YHInfo.Width.ToString();
                yhinforectauto.Attributes["Height"].Value = panel_YHInfo.Height.ToString();
                if (yhBase.SelectSingleNode("YHInfo/Layout").Attributes["isShow"].Value == "0")
                    panel_YHInfo.Visible = false;
                // One save covers every attribute written above; if an exception is thrown
                // earlier, nothing from this pass is persisted.
                configHandle.SaveXml(GetConfigModel().setingfile);
                #endregion
            }
            else
            {
                #region 开始图层变更布局
                // Each call reads only its own child of yhBase, so their order affects only which
                // control is placed first.
                TitleLayoutChange(yhBase);
                SubTitleLayoutChange(yhBase);
                LunCiLayoutChange(yhBase);
                LogoLayoutChange(yhBase);
                CustomImageLayoutChange(yhBase);
                GundongDataLayoutChange(yhBase);
                SysDateLayoutChange(yhBase);
                YHInfoLayoutChange(yhBase);
                #endregion
            }

            #region 摇号按钮处理
            // Centres one button inside panel_func: a panel 600 wide and a button 120 wide give
            // 240. All four buttons then share that same point.
            var centerX = (int)(0.5 * (panel_func.Width - btn_One_start.Width));
            btn_One_start.Location = btn_One_End.Location = btn_One_Next.Location = btn_One_Resut.Location = new System.Drawing.Point(centerX, btn_One_start.Location.Y);
            //计时器
            if (guizemiao != 0)
            {
                // The countdown sits just right of the centred button and is vertically centred in
                // the taskbar: a taskbar 60 high and a label 20 high give y = 20.
                lab_yaohao_countdown.Location = new System.Drawing.Point(centerX + btn_One_start.Width, panel_taskbar.Height / 2 - lab_yaohao_countdown.Height / 2);
            }
            // GetBtnCount returns text, and only "2" selects the two-button arrangement; any other
            // value keeps the single centred position.
            if (GetBtnCount() == "2")
            {
                btn_One_End.Visible = true;
                // With two buttons, the shared position moves left by half a button and half the
                // 16-pixel gap, so the pair is centred where the one button was.
                btn_One_Resut.Location = btn_One_Next.Location = btn_One_start.Location = new System.Drawing.Point(btn_One_start.Location.X - (btn_One_start.Width + 16) / 2, btn_One_start.Location.Y);
                // Continuing the example of 240 and 120: start moves to 240 - 68 = 172 and End
                // goes to 172 + 120 + 16 = 308, so the pair spans 172..428, centred on 300 as
                // before.
                btn_One_End.Location = new System.Drawing.Point(btn_One_start.Location.X + btn_One_End.Width + 16, btn_One_End.Location.Y);
            }
            #endregion
        }
        #endregion

        #region Timer
        /// <summary>
        /// Rebuilds the clock label on each tick as two lines: the date in 年月日 form, then the
        /// 24-hour time with seconds.
        /// </summary>
        private void timer_time_Tick(object sender, EventArgs e)
        {
            var imageTime = System.DateTime.Now;
            lab_time.Text = imageTime.ToString("yyyy年MM月dd日") + "\r\n" + imageTime.ToString("HH:mm:ss");
        }
        #endregion

        #region 布局改变
        /// <summary>
        /// When isShow is "0" the label is hidden and its bounds are left untouched. Otherwise each
        /// of Left, Top, Width and Height is passed to configHandle.GetLastValue together with its
        /// paired XOffset, YOffset, SpaceRight or SpaceBottom attribute, and the int it returns
        /// becomes that coordinate. A missing attribute gives null and throws
        /// NullReferenceException on .Value.
        /// </summary>
        public void TitleLayoutChange(System.Xml.XmlNode Group)
        {
            var titlelayout = Group.SelectSingleNode("Title/Layout");
            if (titlelayout.Attributes["isShow"].Value == "0")
                lab_title.Visible = false;
            else
            {
                lab_title.Visible = true;
                var titlerectauto = Group.SelectSingleNode("Title/Layout/RectAuto");
                lab_title.Location = new System.Drawing.Point(configHandle.GetLastValue(titlerectauto.Attributes["Left"].Value, titlelayout.Attributes["XOffset"].Value), configHandle.GetLastValue(titlerectauto.Attributes["Top"].Value, titlelayout.Attributes["YOffset"].Value));
                lab_title.Width = configHandle.GetLastValue(titlerectauto.Attributes["Width"].Value, titlelayout.Attributes["SpaceRight"].Value);
                lab_title.Height = configHandle.GetLastValue(titlerectauto.Attributes["Height"].Value, titlelayout.Attributes["SpaceBottom"].Value);
            }
        }

        /// <summary>
        /// Follows the same isShow and GetLastValue pattern as TitleLayoutChange, applied to the
        /// SubTitle node. time_subtitle_Tick later moves this label's X, so the stored Left is only
        /// its starting point.
        /// </summary>
        public void SubTitleLayoutChange(System.Xml.XmlNode Group)
        {
            var SubTitlelayout = Group.SelectSingleNode("SubTitle/Layout");
            if (SubTitlelayout.Attributes["isShow"].Value == "0")
                lab_subTitle.Visible = false;
            else
            {
                lab_subTitle.Visible = true;
                var SubTitlerectauto = Group.SelectSingleNode("SubTitle/Layout/RectAuto");
                lab_subTitle.Location = new System.Drawing.Point(configHandle.GetLastValue(SubTitlerectauto.Attributes["Left"].Value, SubTitlelayout.Attributes["XOffset"].Value), configHandle.GetLastValue(SubTitlerectauto.Attributes["Top"].Value, SubTitlelayout.Attributes["YOffset"].Value));
                lab_subTitle.Width = configHandle.GetLastValue(SubTitlerectauto.Attributes["Width"].Value, SubTitlelayout.Attributes["SpaceRight"].Value);
                lab_subTitle.Height = configHandle.GetLastValue(SubTitlerectauto.Attributes["Height"].Value, SubTitlelayout.Attributes["SpaceBottom"].Value);
            }
        }

        /// <summary>
        /// Follows the same pattern for the LunCi node and lab_lunci; the resulting position is the
        /// one OnResize recentres only while "first" is still "0".
        /// </summary>
        public void LunCiLayoutChange(System.Xml.XmlNode Group)
        {
            var lunCilayout = Group.SelectSingleNode("LunCi/Layout");
            if (lunCilayout.Attributes["isShow"].Value == "0")
                lab_lunci.Visible = false;
            else
            {
                lab_lunci.Visible = true;
                var lunCiRectauto = Group.SelectSingleNode("LunCi/Layout/RectAuto");
                lab_lunci.Location = new System.Drawing.Point(configHandle.GetLastValue(lunCiRectauto.Attributes["Left"].Value, lunCilayout.Attributes["XOffset"].Value), configHandle.GetLastValue(lunCiRectauto.Attributes["Top"].Value, lunCilayout.Attributes["YOffset"].Value));
                lab_lunci.Width = configHandle.GetLastValue(lunCiRectauto.Attributes["Width"].Value, lunCilayout.Attributes["SpaceRight"].Value);
                lab_lunci.Height = configHandle.GetLastValue(lunCiRectauto.Attributes["Height"].Value, lunCilayout.Attributes["SpaceBottom"].Value);
            }
        }

        /// <summary>
        /// Follows the same pattern for the Logo node and panel_Logo.
        /// </summary>
        public void LogoLayoutChange(System.Xml.XmlNode Group)
        {
            var Logolayout = Group.SelectSingleNode("Logo/Layout");
            if (Logolayout.Attributes["isShow"].Value == "0")
                panel_Logo.Visible = false;
            else
            {
                panel_Logo.Visible = true;
                var Logorectauto = Group.SelectSingleNode("Logo/Layout/RectAuto");
                panel_Logo.Location = new System.Drawing.Point(configHandle.GetLastValue(Logorectauto.Attributes["Left"].Value, Logolayout.Attributes["XOffset"].Value), configHandle.GetLastValue(Logorectauto.Attributes["Top"].Value, Logolayout.Attributes["YOffset"].Value));
                panel_Logo.Width = configHandle.GetLastValue(Logorectauto.Attributes["Width"].Value, Logolayout.Attributes["SpaceRight"].Value);
                panel_Logo.Height = configHandle.GetLastValue(Logorectauto.Attributes["Height"].Value, Logolayout.Attributes["SpaceBottom"].Value);
            }
        }

        /// <summary>
        /// Follows the same pattern for the CustomImage node. Unlike LoadMySelf, it shows the panel
        /// on isShow alone and does not check that the image file exists, so the final visibility
        /// depends on which of the two runs last.
        /// </summary>
        public void CustomImageLayoutChange(System.Xml.XmlNode Group)
        {
            var yhMy = Group.SelectSingleNode("CustomImage/Layout");
            if (yhMy.Attributes["isShow"].Value == "0")
                panel_myself.Visible = false;
            else
            {
                panel_myself.Visible = true;
                var zdyrectauto = Group.SelectSingleNode("CustomImage/Layout/RectAuto");
                panel_myself.Location = new System.Drawing.Point(configHandle.GetLastValue(zdyrectauto.Attributes["Left"].Value, yhMy.Attributes["XOffset"].Value), configHandle.GetLastValue(zdyrectauto.Attributes["Top"].Value, yhMy.Attributes["YOffset"].Value));
                panel_myself.Width = configHandle.GetLastValue(zdyrectauto.Attributes["Width"].Value, yhMy.Attributes["SpaceRight"].Value);
                panel_myself.Height = configHandle.GetLastValue(zdyrectauto.Attributes["Height"].Value, yhMy.Attributes["SpaceBottom"].Value);
            }
        }

        /// <summary>
        /// Follows the same pattern for the GundongData node and panel_gundongdata.
        /// </summary>
        public void GundongDataLayoutChange(System.Xml.XmlNode Group)
        {
            var gundonglayout = Group.SelectSingleNode("GundongData/Layout");
            if (gundonglayout.Attributes["isShow"].Value == "0")
                panel_gundongdata.Visible = false;
            else
            {
                panel_gundongdata.Visible = true;
                var gundongrectauto = Group.SelectSingleNode("GundongData/Layout/RectAuto");
                panel_gundongdata.Location = new System.Drawing.Point(configHandle.GetLastValue(gundongrectauto.Attributes["Left"].Value, gundonglayout.Attributes["XOffset"].Value), configHandle.GetLastValue(gundongrectauto.Attributes["Top"].Value, gundonglayout.Attributes["YOffset"].Value));
                panel_gundongdata.Width = configHandle.GetLastValue(gundongrectauto.Attributes["Width"].Value, gundonglayout.Attributes["SpaceRight"].Value);
                panel_gundongdata.Height = configHandle.GetLastValue(gundongrectauto.Attributes["Height"].Value, gundonglayout.Attributes["SpaceBottom"].Value);
            }
        }

        /// <summary>
        /// Follows the same pattern for SysDate. Here lab_time takes the stored position directly,
        /// whereas the first-run branch of LoadLayout right-aligned it against the scroll panel
        /// before storing.
        /// </summary>
        public void SysDateLayoutChange(System.Xml.XmlNode Group)
        {
            var syslayout = Group.SelectSingleNode("SysDate/Layout");
            if (syslayout.Attributes["isShow"].Value == "0")
                lab_time.Visible = false;
            else
            {
                lab_time.Visible = true;
                var sysrectauto = Group.SelectSingleNode("SysDate/Layout/RectAuto");
                lab_time.Location = new System.Drawing.Point(configHandle.GetLastValue(sysrectauto.Attributes["Left"].Value, syslayout.Attributes["XOffset"].Value), configHandle.GetLastValue(sysrectauto.Attributes["Top"].Value, syslayout.Attributes["YOffset"].Value));
                lab_time.Width = configHandle.GetLastValue(sysrectauto.Attributes["Width"].Value, syslayout.Attributes["SpaceRight"].Value);
                lab_time.Height = configHandle.GetLastValue(sysrectauto.Attributes["Height"].Value, syslayout.Attributes["SpaceBottom"].Value);
            }
        }

        /// <summary>
        /// Follows the same pattern for the YHInfo node and panel_YHInfo.
        /// </summary>
        public void YHInfoLayoutChange(System.Xml.XmlNode Group)
        {
            var yhInfolayout = Group.SelectSingleNode("YHInfo/Layout");
            if (yhInfolayout.Attributes["isShow"].Value == "0")
                panel_YHInfo.Visible = false;
            else
            {
                panel_YHInfo.Visible = true;
                var yhInforectauto = Group.SelectSingleNode("YHInfo/Layout/RectAuto");
                panel_YHInfo.Location = new System.Drawing.Point(configHandle.GetLastValue(yhInforectauto.Attributes["Left"].Value, yhInfolayout.Attributes["XOffset"].Value), configHandle.GetLastValue(yhInforectauto.Attributes["Top"].Value, yhInfolayout.Attributes["YOffset"].Value));
                panel_YHInfo.Width = configHandle.GetLastValue(yhInforectauto.Attributes["Width"].Value, yhInfolayout.Attributes["SpaceRight"].Value);
                panel_YHInfo.Height = configHandle.GetLastValue(yhInforectauto.Attributes["Height"].Value, yhInfolayout.Attributes["SpaceBottom"].Value);
            }
        }
        #endregion

        #region view
        /// <summary>
        /// Uses an absolute path from the document root; if the node is absent, the window title
        /// keeps its current text.
        /// </summary>
        public void SetMainFormLabel()
        {
            var node = configHandle.GetXmlNodeByPath("/Group/SoftInfo/SoftName");
            if (node != null)
                this.Text = node.InnerText;
        }

        /// <summary>
        /// 是否存在摇号结果
        /// </summary>
        private void HaveYaohaoResult()
        {
            // With no results, all three result menu items get false. With any results, only the
            // print item gets true, and the show and stop items keep whatever state they had.
            if (rdb.GetCount() == 0)
            {
                SetYaohaoResultChildItemShowStatus("yaohaoResultShow", false);
                SetYaohaoResultChildItemShowStatus("yaohaoResultStop", false);
                SetYaohaoResultChildItemShowStatus("yaohaoResultPrint", false);
            }
            else
            {
                SetYaohaoResultChildItemShowStatus("yaohaoResultPrint", true);
            }
        }
        #endregion

        #region 音乐播放
        /// <summary>
        /// 播放入场
        /// </summary>
        private void PlayMusic(string musicType = "ruchang")
        {
            string fileName = string.Empty;
            if (musicType == "ruchang")
                fileName = configHandle.GetAttrValue("/Group/ruchangMusic", "Name");
            else
                fileName = configHandle.GetAttrValue("/Group/gundongMusic", "Name");

            fileName = "music\\" + musicType + "\\" + fileName;

            var fullName = Path.Combine(configHandle.basePath, fileName);
            // The path is checked for existence on every call: a missing file clears the current
            // track and plays nothing.
            if (string.IsNullOrEmpty(MusicPlay.Current_MusicFile) || !File.Exists(fullName))
            {
                 
                if (string.IsNullOrEmpty(fileName) || !File.Exists(fullName))
                { 
                    MusicPlay.Current_MusicFile=string.Empty;
                    return;
                }
                else
                {
                    MusicPlay.Current_MusicFile = fullName;
                }
            }
            // Playback starts only when the resolved path differs from the current one or nothing
            // is playing, so repeated calls for the same track do not restart it.
            if (MusicPlay.Current_MusicFile != fullName || !MusicPlay.IsPlaying)
            {
                MusicPlay.Current_MusicFile = fullName;
                var n = configHandle.GetXmlNodeByPath("volumeControl");

                
                // A "stop" value other than 0 records the track as current without playing it;
                // non-numeric text makes int.Parse throw.
                int isStop = int.Parse(n.SelectSingleNode("stop").InnerText);
                if (isStop == 0)
                {
                    var attrValue = configHandle.GetAttributeValue("volumeControl", "IsRepeat");
                    // A missing, empty or "0" IsRepeat plays the file once; any other value loops
                    // it.
                    if (string.IsNullOrEmpty(attrValue) || attrValue == "0")
                    {
                        MusicPlay.PlayMusic(MusicPlay.Current_MusicFile);
                    }
                    else
                    {
                        MusicPlay.PlayMusic_Repeat(MusicPlay.Current_MusicFile);
                    }
                }
            }
        }
        #endregion

        #region Click
        /// <summary>
        /// Shared click handler for the context-menu items. Senders that are not ToolStripMenuItem
        /// are ignored.
        /// </summary>
        private void cms_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem item = (sender as ToolStripMenuItem);
                cmsHandle(item);
            }
        }

        /// <summary>
        /// Dispatches on the item's Name, so renaming an item in the designer silently disconnects
        /// it. Names with no matching case, and "yaohaoResult", do nothing.
        /// </summary>
        private void cmsHandle(ToolStripMenuItem tsmi)
        {
            switch (tsmi.Name)
            {
                case "showtaskbar"://底部栏
                    // Checked is read before it is flipped, so a checked item means the panel is
                    // currently shown and this click hides it.
                    if (tsmi.Checked)
                        panel_taskbar.Visible = false;
                    else
                        panel_taskbar.Visible = true;
                    tsmi.Checked = !tsmi.Checked;
                    break;
                case "showHelp"://帮助
                    if (tsmi.Checked)
                        pictureBox1.Visible = false;
                    else
                        pictureBox1.Visible = true;
                    tsmi.Checked = !tsmi.Checked;
                    break;
                case "yaohaoResult":
                    break;
                case "musicSuspend"://音乐暂停
                    {
                        // Pause state is tracked only through the item's text, so the initial text
                        // must be "音乐暂停" for the first click to pause.
                        if (tsmi.Text == "音乐暂停")
                        {
                            MusicPlay.PauseMusic("");

                            tsmi.Text = "音乐继续";

                        }
                        else
                        {
                            MusicPlay.ResumeMusic("");
                            tsmi.Text = "音乐暂停";
                        }
                        break;
                    }
                case "resetYaohao":
                    OpenReset();
                    break;
                case "fullscreen":
                    // Same read-then-flip rule: checked means the form is full screen, so the
                    // click restores it.
                    if (tsmi.Checked)
                        ScreenSizeOpt.NoFormFullScreen(this);
                    else
                        ScreenSizeOpt.FormFullScreen(this);
                    tsmi.Checked = !tsmi.Checked;
                    break;
                case "exitsys":
                    // Application.Exit raises FormClosing on open forms, so this still goes
                    // through the confirmation prompt below.
                    Application.Exit();
                    break;
                case "minimizesys":
                    this.WindowState = FormWindowState.Minimized;
                    break;
                case "setingsys":
                    OpenSetingForm();
                    break;
                case "guanmingMenuItem":
                    OpenSoftwareInfoForm();
                    break;
                case "yaohaoResultShow"://摇号结果显示
                    // The text doubles as state: "显示" means results are hidden, so the click shows
                    // them and relabels the item, and the reverse path hides them.
                    if (tsmi.Text == "显示")
                    {
                        SetTheResultShowStatus(); tsmi.Text = "隐藏";
                    }
                    else { SetResultShowStatus(""); tsmi.Text = "显示"; }
                    break;
                case "yaohaoResultStop":
                    SetTimerViewResult();
                    break;
                case "yaohaoResultPrint":
                    PrintYaohaoResult("");
                    break;

            }
        }
        #endregion

        #region  FormClose
        /// <summary>
        /// Choosing OK restores the task tool through ScreenSizeOpt and lets the form close; any
        /// other choice cancels the close and keeps the application running.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("您确定要关闭程序吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                ScreenSizeOpt.ShowTaskTool();
                e.Cancel = false;
            }
            else
                e.Cancel = true;
        }
        #endregion

        #region 滚动字幕
        private void time_subtitle_Tick(object sender, EventArgs e)
        {
            int i = this.lab_subTitle.Location.X - 5;//通过设置滚动字幕的每次滚动后的X坐标，来实现滚动方式

            // Once the label has moved fully off the left edge, it jumps to the panel width plus
            // its own width. With a panel 800 wide and a label 300 wide it restarts at 1100, so a
            // full pass down to -300 takes 1400 / 5 = 280 ticks.
            if (i <= -this.lab_subTitle.Width)
            {
                lab_subTitle.Location = new System.Drawing.Point(panel_subtitle.Width + this.lab_subTitle.Width, lab_subTitle.Location.Y);
            }
            else
            {
                lab_subTitle.Location = new System.Drawing.Point(i, lab_subTitle.Location.Y);
            }
            lab_subTitle.Refresh();//刷新副标题的滚动字幕控件
        }
        #endregion

        #region 窗口拖动重绘事件
        /// <summary>
        /// base.OnResize runs on both paths. Recentring happens only before the layout has been
        /// captured (while "first" is "0") and is not saved, because stored positions win
        /// afterwards.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            #region 重新加载布局
            var yhBase = configHandle.GetXmlNodeBase();
            if ((yhBase.Attributes["first"] != null && yhBase.Attributes["first"].Value == "0"))
            {
                base.OnResize(e);
                // Centres horizontally in the form: a form 1280 wide and a label 600 wide give x =
                // 340, and Y is kept.
                int ww = (int)(0.5 * (this.Width - lab_title.Width));
                int hh = lab_title.Location.Y;
                lab_title.Location = new System.Drawing.Point(ww, hh);
                var ww2 = (int)(0.5 * (this.Width - lab_lunci.Width));
                lab_lunci.Location = new System.Drawing.Point(ww2, lab_lunci.Location.Y);
            }
            else
            {
                base.OnResize(e);
            }
            #endregion
        }

        /// <summary>
        /// 修改标题布局
        /// </summary>
        public void ResetLabtitleLocation()
        {
            int ww = (int)(0.5 * (this.Width - lab_title.Width));
            int hh = lab_title.Location.Y;
            lab_title.Location = new System.Drawing.Point(ww, hh);
            var titlerectauto = configHandle.GetXmlNodeByPath("Title/Layout/RectAuto");
            titlerectauto.Attributes["Left"].Value = ww.ToString();
            titlerectauto.Attributes["Top"].Value = hh.ToString();

            configHandle.SaveXml(GetConfigModel().setingfile);
        }
        #endregion

        #region 创建
        /// <summary>
        /// WinForms reads this when the window handle is created, so changing the flag has no
        /// effect on a form that is already open.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The flag is ORed in so that every style the base class already sets is kept.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //目的是为了避免绘制背景，消除控件移动卡顿现象
                return cp;
            }
        }

        #endregion

        #region cms
        /// <summary>
        /// This button and the "setingsys" menu item open the same settings dialog.
        /// </summary>
        private void btn_seting_Click(object sender, EventArgs e)
        {
            OpenSetingForm();
        }
        #endregion

        #region 打开设置、目录与官网
        /// <summary>
        /// ShowDialog blocks until the settings window closes. Settings changed there reach this
        /// form only when a later call reloads from configHandle.
        /// </summary>
        private void OpenSetingForm()
        {
            Seting frm = new Seting();
            frm.ShowDialog();
        }

        private void opendicMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Windows Explorer at the application's base directory, where the Images and
            // music folders used above are found.
            System.Diagnostics.Process.Start("Explorer.exe", configHandle.basePath);
        }

        private void openwebMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the address to the shell, which opens it with the default handler.
            System.Diagnostics.Process.Start("http://www.vendor.example/");
        }
        #endregion

    }
}
