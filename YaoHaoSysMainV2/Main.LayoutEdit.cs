/*
 * Lets the user move and resize eight elements of the main form with the mouse in edit mode, and
 * writes each element's new rectangle into the XML configuration. bindMove and unbindMove attach
 * and detach three mouse handlers. MouseDown records the grab point p1 and the border under it in
 * m_MousePointPosition, and MouseMove applies the drag or resize from those shared fields. MouseUp
 * stores the result and saves the file. A second group realigns single elements by centring or
 * aligning them to the scrolling panel, and AutoLayout stores and saves that result for the
 * context-menu commands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysMainV2
{
    public partial class Main : Form
    {
        #region 编辑模式：拖动和改变大小
        /// <summary>
        /// 可编辑的元素及其配置节点名
        /// </summary>
        private Dictionary<Control, string> GetLayoutControls()
        {
            // Each string is the name of the element's configuration node; Element_MouseUp indexes
            // this map, which throws KeyNotFoundException for a control not listed. A new
            // dictionary is built on every call.
            return new Dictionary<Control, string>
            {
                { lab_title, "Title" },
                { lab_subTitle, "SubTitle" },
                { lab_lunci, "LunCi" },
                { panel_Logo, "Logo" },
                { panel_myself, "CustomImage" },
                { panel_gundongdata, "GundongData" },
                { lab_time, "SysDate" },
                { panel_YHInfo, "YHInfo" }
            };
        }

        /// <summary>
        /// 进入编辑模式，绑定拖动事件
        /// </summary>
        private void bindMove()
        {
            // Must be paired with unbindMove: calling it twice adds each handler twice, so one
            // mouse move would apply the same offset twice.
            foreach (Control ctl in GetLayoutControls().Keys)
            {
                ctl.MouseDown += Element_MouseDown;
                ctl.MouseMove += Element_MouseMove;
                ctl.MouseUp += Element_MouseUp;
            }
        }

        /// <summary>
        /// 退出编辑模式，解除拖动事件
        /// </summary>
        private void unbindMove()
        {
            foreach (Control ctl in GetLayoutControls().Keys)
            {
                // Removing a handler that was never added does nothing, so this also works before
                // bindMove.
                ctl.MouseDown -= Element_MouseDown;
                ctl.MouseMove -= Element_MouseMove;
                ctl.MouseUp -= Element_MouseUp;
                // The hover cursor set while editing would otherwise stay on the element.
                ctl.Cursor = Cursors.Default;
            }
        }

        private void Element_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // p1 is the last mouse point inside the element; the border under it decides
                // whether the element is moved or resized.
                p1 = e.Location;
                m_MousePointPosition = GetMousePointPosition(((Control)sender).Size, e.Location);
            }
        }

        private void Element_MouseMove(object sender, MouseEventArgs e)
        {
            Control ctl = (Control)sender;
            // With no left button held, only the cursor changes, to show what a press at this
            // point would do.
            if (e.Button != MouseButtons.Left)
            {
                ctl.Cursor = GetMousePointCursor(GetMousePointPosition(ctl.Size, e.Location));
                return;
            }
            EnumMousePointPosition pos = m_MousePointPosition;
            // dx and dy are measured from p1 in the element's own coordinates; e.g. p1=(10,10) and
            // mouse at (15,12) give dx=5, dy=2.
            int dx = e.X - p1.X;
            int dy = e.Y - p1.Y;
            if (pos == EnumMousePointPosition.MouseDrag)
            {
                // The element moves with the mouse, so the grab point p1 stays the same.
                ctl.Location = new Point(ctl.Left + dx, ctl.Top + dy);
                return;
            }
            // A left or top border moves with the mouse (p1 stays); a right or bottom border
            // only grows the element, so p1 follows the mouse.
            if (pos == EnumMousePointPosition.MouseSizeLeft || pos == EnumMousePointPosition.MouseSizeTopLeft || pos == EnumMousePointPosition.MouseSizeBottomLeft)
            {
                // Clamping keeps Width at least MinWidth: with Width 100, MinWidth 30 and dx 80,
                // dx becomes 70, so Left grows by 70 and Width drops to 30.
                dx = Math.Min(dx, ctl.Width - MinWidth);
                ctl.Left += dx;
                ctl.Width -= dx;
            }
            // Corner positions enter two blocks; BottomRight runs this one and the bottom one, so
            // width and height change in the same move.
            if (pos == EnumMousePointPosition.MouseSizeRight || pos == EnumMousePointPosition.MouseSizeTopRight || pos == EnumMousePointPosition.MouseSizeBottomRight)
            {
                // Width grows by dx but never drops below MinWidth; the origin stays put, which is
                // why p1.X follows the mouse.
                ctl.Width = Math.Max(ctl.Width + dx, MinWidth);
                p1.X = e.X;
            }
            if (pos == EnumMousePointPosition.MouseSizeTop || pos == EnumMousePointPosition.MouseSizeTopLeft || pos == EnumMousePointPosition.MouseSizeTopRight)
            {
                // Same clamp as the left border, keeping Height at least MinHeight while Top
                // moves.
                dy = Math.Min(dy, ctl.Height - MinHeight);
                ctl.Top += dy;
                ctl.Height -= dy;
            }
            if (pos == EnumMousePointPosition.MouseSizeBottom || pos == EnumMousePointPosition.MouseSizeBottomLeft || pos == EnumMousePointPosition.MouseSizeBottomRight)
            {
                ctl.Height = Math.Max(ctl.Height + dy, MinHeight);
                p1.Y = e.Y;
            }
        }

        private void Element_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release stores the layout; other buttons change nothing.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Cleared so no border stays selected until the next press sets it again.
            m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
            // The new rectangle becomes RectAuto with zero offsets, so LoadLayout's RectAuto +
            // offsets gives the same rectangle on the next start.
            Control ctl = (Control)sender;
            string name = GetLayoutControls()[ctl];
            SetRectAuto(configHandle.GetXmlNodeByPath(name + "/Layout/RectAuto"), ctl);
            configHandle.LayoutXmlInit(name + "/Layout");
            // The whole document is written to the settings file on every left release, even a
            // click that moved nothing.
            configHandle.SaveXml(GetConfigModel().setingfile);
        }

        /// <summary>
        /// 鼠标所在的边框位置（Band 像素以内算边框）
        /// </summary>
        private EnumMousePointPosition GetMousePointPosition(Size size, Point pt)
        {
            // Left and right edges are tested before top and bottom, so points near two edges map
            // to corners; e.g. with Band 5 and size 100x50, (2,48) gives BottomLeft and (50,2)
            // gives Top.
            if (pt.X < Band)
            {
                if (pt.Y < Band) return EnumMousePointPosition.MouseSizeTopLeft;
                if (pt.Y > size.Height - Band) return EnumMousePointPosition.MouseSizeBottomLeft;
                return EnumMousePointPosition.MouseSizeLeft;
            }
            if (pt.X > size.Width - Band)
            {
                if (pt.Y < Band) return EnumMousePointPosition.MouseSizeTopRight;
                if (pt.Y > size.Height - Band) return EnumMousePointPosition.MouseSizeBottomRight;
                return EnumMousePointPosition.MouseSizeRight;
            }
            if (pt.Y < Band) return EnumMousePointPosition.MouseSizeTop;
            if (pt.Y > size.Height - Band) return EnumMousePointPosition.MouseSizeBottom;
            // A point farther than Band from every edge drags the whole element.
            return EnumMousePointPosition.MouseDrag;
        }

        private Cursor GetMousePointCursor(EnumMousePointPosition pos)
        {
            switch (pos)
            {
                case EnumMousePointPosition.MouseSizeLeft:
                case EnumMousePointPosition.MouseSizeRight:
                    return Cursors.SizeWE;
                case EnumMousePointPosition.MouseSizeTop:
                case EnumMousePointPosition.MouseSizeBottom:
                    return Cursors.SizeNS;
                case EnumMousePointPosition.MouseSizeTopLeft:
                case EnumMousePointPosition.MouseSizeBottomRight:
                    return Cursors.SizeNWSE;
                case EnumMousePointPosition.MouseSizeTopRight:
                case EnumMousePointPosition.MouseSizeBottomLeft:
                    return Cursors.SizeNESW;
                case EnumMousePointPosition.MouseDrag:
                    return Cursors.SizeAll;
                // MouseSizeNone and any other value fall back to the default arrow.
                default:
                    return Cursors.Default;
            }
        }

        /// <summary>
        /// 把控件当前的位置和大小写入 RectAuto
        /// </summary>
        private void SetRectAuto(XmlNode rectauto, Control ctl)
        {
            // The node must already have all four attributes; values are written as integer
            // strings of the control's location relative to its parent.
            rectauto.Attributes["Left"].Value = ctl.Location.X.ToString();
            rectauto.Attributes["Top"].Value = ctl.Location.Y.ToString();
            rectauto.Attributes["Width"].Value = ctl.Width.ToString();
            rectauto.Attributes["Height"].Value = ctl.Height.ToString();
        }
        #endregion

        #region 自动布局
        /// <summary>
        /// 标题水平居中
        /// </summary>
        private void tsmi_title_tzztAuto(XmlNode Group)
        {
            // Centres on the form's outer Width and keeps Y; e.g. Width 1000 and label width 400
            // put the label at X 300.
            lab_title.Location = new Point((int)(0.5 * (this.Width - lab_title.Width)), lab_title.Location.Y);
            // Group is the configuration base node, and the path is relative to it.
            SetRectAuto(Group.SelectSingleNode("Title/Layout/RectAuto"), lab_title);
        }

        /// <summary>
        /// 副标题在副标题面板顶部水平居中
        /// </summary>
        private void tsmi_subtitle_zdbjAuto(XmlNode Group)
        {
            // Centred within panel_subtitle rather than the form, and pinned to Y 0.
            lab_subTitle.Location = new Point((int)(0.5 * (panel_subtitle.Width - lab_subTitle.Width)), 0);
            SetRectAuto(Group.SelectSingleNode("SubTitle/Layout/RectAuto"), lab_subTitle);
        }

        /// <summary>
        /// 轮次水平居中
        /// </summary>
        private void tsmi_lunci_zdbjAuto(XmlNode Group)
        {
            lab_lunci.Location = new Point((int)(0.5 * (this.Width - lab_lunci.Width)), lab_lunci.Location.Y);
            SetRectAuto(Group.SelectSingleNode("LunCi/Layout/RectAuto"), lab_lunci);
        }

        /// <summary>
        /// 滚动名单水平居中
        /// </summary>
        private void tsmi_gundongdata_zdbjAuto(XmlNode Group)
        {
            panel_gundongdata.Location = new Point((int)(0.5 * (this.Width - panel_gundongdata.Width)), panel_gundongdata.Location.Y);
            SetRectAuto(Group.SelectSingleNode("GundongData/Layout/RectAuto"), panel_gundongdata);
        }

        /// <summary>
        /// logo 保持当前位置
        /// </summary>
        private void tsmi_logo_tzbjAuto(XmlNode Group)
        {
            // Nothing is moved; only the current rectangle is written.
            SetRectAuto(Group.SelectSingleNode("Logo/Layout/RectAuto"), panel_Logo);
        }

        /// <summary>
        /// 自定义图片保持当前位置
        /// </summary>
        private void tsmi_myself_zdbjAuto(XmlNode Group)
        {
            SetRectAuto(Group.SelectSingleNode("CustomImage/Layout/RectAuto"), panel_myself);
        }

        /// <summary>
        /// 系统时间与滚动名单右对齐
        /// </summary>
        private void tsmi_time_zdbjAuto(XmlNode Group)
        {
            // Right-aligns with the scroll panel: X = panel X + panel Width - label Width, e.g.
            // 100 + 800 - 150 = 750.
            lab_time.Location = new Point(panel_gundongdata.Location.X + panel_gundongdata.Width - lab_time.Width, lab_time.Location.Y);
            SetRectAuto(Group.SelectSingleNode("SysDate/Layout/RectAuto"), lab_time);
        }

        /// <summary>
        /// 信息面板与滚动名单左对齐
        /// </summary>
        private void tsmi_yhinfo_zdbjAuto(XmlNode Group)
        {
            // Only X changes, taken from the scroll panel, so both left edges match; Y is kept.
            panel_YHInfo.Location = new Point(panel_gundongdata.Location.X, panel_YHInfo.Location.Y);
            SetRectAuto(Group.SelectSingleNode("YHInfo/Layout/RectAuto"), panel_YHInfo);
        }
        #endregion

        #region 元素右键菜单
        /// <summary>
        /// 元素归位：自动布局，偏移清零并保存
        /// </summary>
        private void AutoLayout(Action<XmlNode> auto, string name)
        {
            // The realign method writes RectAuto under the base node before LayoutXmlInit handles
            // name/Layout, so name must match the node that method wrote.
            auto(configHandle.GetXmlNodeBase());
            configHandle.LayoutXmlInit(name + "/Layout");
            configHandle.SaveXml(GetConfigModel().setingfile);
        }

        private void tsmi_title_tzzt_Click(object sender, EventArgs e)
        {
            AutoLayout(tsmi_title_tzztAuto, "Title");
        }

        private void tsmi_subtitle_zdbj_Click(object sender, EventArgs e)
        {
            AutoLayout(tsmi_subtitle_zdbjAuto, "SubTitle");
        }

        private void tsmi_lunci_zdbj_Click(object sender, EventArgs e)
        {
            AutoLayout(tsmi_lunci_zdbjAuto, "LunCi");
        }

        private void tsmi_gundongdata_zdbj_Click(object sender, EventArgs e)
        {
            AutoLayout(tsmi_gundongdata_zdbjAuto, "GundongData");
        }

        private void tsmi_logo_tzbj_Click(object sender, EventArgs e)
        {
            AutoLayout(tsmi_logo_tzbjAuto, "Logo");
        }

        private void tsmi_myself_zdbj_Click(object sender, EventArgs e)
        {
            AutoLayout(tsmi_myself_zdbjAuto, "CustomImage");
        }

        private void tsmi_time_zdbj_Click(object sender, EventArgs e)
        {
            AutoLayout(tsmi_time_zdbjAuto, "SysDate");
        }

        private void yh_title_zdbj_Click(object sender, EventArgs e)
        {
            AutoLayout(tsmi_yhinfo_zdbjAuto, "YHInfo");
        }

        /// <summary>
        /// 副标题允许滚动
        /// </summary>
        private void tsmi_subtitle_yxgd_Click(object sender, EventArgs e)
        {
            // The check state is flipped first and then copied to IsScroll as "1" or "0", passed
            // to SetSubTitle, and saved.
            tsmi_subtitle_yxgd.Checked = !tsmi_subtitle_yxgd.Checked;
            configHandle.GetXmlNodeByPath("SubTitle").Attributes["IsScroll"].Value = tsmi_subtitle_yxgd.Checked ? "1" : "0";
            SetSubTitle(tsmi_subtitle_yxgd.Checked);
            configHandle.SaveXml(GetConfigModel().setingfile);
        }
        #endregion
    }
}
