/*
 * Checks layout editing in the main window. In edit mode, mouse events raised on a control drag or
 * resize it; leaving edit mode stops that; auto layout and the element menu items place elements
 * again. Mouse sends down, move and up through Control's protected On* methods by reflection, so
 * no real pointer is involved. After each change, AssertSaved reads the saved settings through
 * TestEnv.Saved and compares each element's RectAuto with the control's Bounds, and requires every
 * offset to be zero. A restart after clearing configHandle's cached document shows that the saved
 * places are read back.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using YaoHaoSysMainV2;
using YaoHaoSysMainV2.Utils;

namespace YaoHaoSysV2.Tests
{
    /// <summary>Edit mode (drag and resize), the element menus, auto layout.</summary>
    public class LayoutEditTests
    {
        /// <summary>
        /// These are the settings element names, in the same order as the controls array in the
        /// auto-layout test.
        /// </summary>
        private static readonly string[] Elements = { "Title", "SubTitle", "LunCi", "Logo", "CustomImage", "GundongData", "SysDate", "YHInfo" };

        [Fact]
        public void DraggedAndResizedElementKeepsItsPlaceAfterEditModeAndRestart()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(DialogResult.No);
                ToolStripMenuItem edit = TestEnv.Field<ToolStripMenuItem>(main, "cms_btn_edit");
                Control time = TestEnv.Field<Control>(main, "lab_time");
                // The first click turns edit mode on, and the second click later turns it off.
                edit.PerformClick();

                // Drag the title by its middle, then pull the clock's bottom-right corner out.
                Rectangle title = main.lab_title.Bounds;
                // Moving from (600,45) to (400,145) is dx −200 and dy +100. The title shifts by
                // exactly that and keeps its size.
                Mouse(main.lab_title, MouseButtons.Left, 600, 45, 400, 145);
                Assert.Equal(new Rectangle(title.X - 200, title.Y + 100, title.Width, title.Height), main.lab_title.Bounds);
                Rectangle clock = time.Bounds;
                // Pressing 2 px inside the bottom-right corner and moving 40 right and 20 down
                // grows the clock by 40×20 without moving it.
                Mouse(time, MouseButtons.Left, time.Width - 2, time.Height - 2, time.Width + 38, time.Height + 18);
                Assert.Equal(new Rectangle(clock.X, clock.Y, clock.Width + 40, clock.Height + 20), time.Bounds);
                // A left-border pull cannot shrink below the minimum width.
                Rectangle lunci = main.lab_lunci.Bounds;
                // x=1 grabs the left border. Dragging past the right edge would make the width
                // negative, so the width stops at 10 and the right edge stays where it was.
                Mouse(main.lab_lunci, MouseButtons.Left, 1, 20, lunci.Width + 100, 20);
                Assert.Equal(10, main.lab_lunci.Width);
                Assert.Equal(lunci.Right - 10, main.lab_lunci.Left);

                AssertSaved("Title", main.lab_title.Bounds);
                AssertSaved("SysDate", time.Bounds);
                AssertSaved("LunCi", main.lab_lunci.Bounds);

                // Leaving edit mode keeps the places and unbinds the mouse.
                edit.PerformClick();
                Rectangle moved = main.lab_title.Bounds;
                // The same drag outside edit mode must leave the bounds as they were.
                Mouse(main.lab_title, MouseButtons.Left, 600, 45, 100, 45);
                Raise(main.lab_title, "OnMouseMove", MouseButtons.None, 600, 45);
                Assert.Equal(moved, main.lab_title.Bounds);
                // Hovering no longer changes the cursor once edit mode is off.
                Assert.Equal(Cursors.Default, main.lab_title.Cursor);
                main.Dispose();

                // Clearing the cached document makes the next Start load the settings again, so
                // the restart shows what was saved.
                configHandle._XmlDocument = null;
                Main again = TestEnv.Start(DialogResult.No);
                Assert.Equal(moved, again.lab_title.Bounds);
                // time still refers to the disposed first window. Its bounds are the resized
                // clock's bounds.
                Assert.Equal(time.Bounds, TestEnv.Field<Control>(again, "lab_time").Bounds);
            });
        }

        [Fact]
        public void AutoLayoutPlacesEveryElementAndZeroesOffsets()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                foreach (string name in Elements)
                {
                    // Non-zero offsets are set before Start, so AssertSaved can show that auto
                    // layout resets them to 0.
                    XmlNode layout = configHandle.GetXmlNodeByPath(name + "/Layout");
                    layout.Attributes["XOffset"].Value = "15";
                    layout.Attributes["YOffset"].Value = "7";
                    layout.Attributes["SpaceRight"].Value = "20";
                }
                Main main = TestEnv.Start(DialogResult.No);
                TestEnv.Field<ToolStripMenuItem>(main, "cms_btn_auto").PerformClick();

                Control gundong = TestEnv.Field<Control>(main, "panel_gundongdata");
                Control subtitle = TestEnv.Field<Control>(main, "panel_subtitle");
                // Centring means Left = (form width − control width) / 2. For example, a 1000-wide
                // form and a 600-wide title give 200.
                Assert.Equal((main.Width - main.lab_title.Width) / 2, main.lab_title.Left);
                Assert.Equal((main.Width - main.lab_lunci.Width) / 2, main.lab_lunci.Left);
                Assert.Equal((main.Width - gundong.Width) / 2, gundong.Left);
                // The subtitle is centred in its panel, not in the form.
                Assert.Equal((subtitle.Width - main.lab_subTitle.Width) / 2, main.lab_subTitle.Left);
                // The clock is right-aligned with the scrolling data panel, and the info panel is
                // left-aligned with it.
                Assert.Equal(gundong.Right, TestEnv.Field<Control>(main, "lab_time").Right);
                Assert.Equal(gundong.Left, TestEnv.Field<Control>(main, "panel_YHInfo").Left);

                Control[] controls = { main.lab_title, main.lab_subTitle, main.lab_lunci, TestEnv.Field<Control>(main, "panel_Logo"),
                    TestEnv.Field<Control>(main, "panel_myself"), gundong, TestEnv.Field<Control>(main, "lab_time"), TestEnv.Field<Control>(main, "panel_YHInfo") };
                for (int i = 0; i < Elements.Length; i++)
                {
                    AssertSaved(Elements[i], controls[i].Bounds);
                }
            });
        }

        [Fact]
        public void ElementMenuItemsAutoPlaceAndSwitchSubtitleScrolling()
        {
            TestEnv.Reset();
            TestEnv.Ui(() =>
            {
                Main main = TestEnv.Start(DialogResult.No);
                TestEnv.Field<ToolStripMenuItem>(main, "cms_btn_edit").PerformClick();
                // The title is moved off centre first, so the menu item's centring can be seen.
                Mouse(main.lab_title, MouseButtons.Left, 600, 45, 400, 145);
                TestEnv.Field<ToolStripMenuItem>(main, "tsmi_title_tzzt").PerformClick();
                Assert.Equal((main.Width - main.lab_title.Width) / 2, main.lab_title.Left);
                AssertSaved("Title", main.lab_title.Bounds);
                // The subtitle dragged out of its panel comes back to the panel's top, centred.
                Control panel = TestEnv.Field<Control>(main, "panel_subtitle");
                Mouse(main.lab_subTitle, MouseButtons.Left, 600, 25, 600, 85);
                // Top is 60 after a 60 px drag, so the subtitle started at the panel's top.
                Assert.Equal(60, main.lab_subTitle.Top);
                TestEnv.Field<ToolStripMenuItem>(main, "tsmi_subtitle_zdbj").PerformClick();
                Assert.Equal(new Point((panel.Width - main.lab_subTitle.Width) / 2, 0), main.lab_subTitle.Location);
                AssertSaved("SubTitle", main.lab_subTitle.Bounds);

                ContextMenuStrip menu = TestEnv.Field<ContextMenuStrip>(main, "cms_panel_subtitle");
                Timer scroll = TestEnv.Field<Timer>(main, "time_subtitle");
                // Item 3 of the subtitle menu switches scrolling on and off, and the setting
                // IsScroll is saved as 1 or 0.
                menu.Items[3].PerformClick();
                Assert.True(scroll.Enabled);
                Assert.Equal("1", Saved("SubTitle").Attributes["IsScroll"].Value);
                // Pumping lets the scroll timer tick and move the subtitle before scrolling is
                // switched off.
                TestEnv.Pump(200);
                menu.Items[3].PerformClick();
                Assert.False(scroll.Enabled);
                Assert.Equal("0", Saved("SubTitle").Attributes["IsScroll"].Value);
                // Switching scrolling off puts the subtitle back in the centre of its panel.
                Assert.Equal((panel.Width - main.lab_subTitle.Width) / 2, main.lab_subTitle.Left);
            });
        }

        /// <summary>Presses, moves and releases the mouse on a control through its own events.</summary>
        private static void Mouse(Control c, MouseButtons button, int x, int y, int toX, int toY)
        {
            Raise(c, "OnMouseDown", button, x, y);
            Raise(c, "OnMouseMove", button, toX, toY);
            Raise(c, "OnMouseUp", button, toX, toY);
        }

        private static void Raise(Control c, string method, MouseButtons button, int x, int y)
        {
            // OnMouseDown and the others are protected instance methods of Control. Calling them
            // with NonPublic reaches the handlers attached to the events, with 1 click and wheel
            // delta 0.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        private static XmlNode Saved(string path)
        {
            // Element paths are relative to the root Group node.
            return TestEnv.Saved().SelectSingleNode("/Group/" + path);
        }

        private static void AssertSaved(string element, Rectangle r)
        {
            XmlNode layout = Saved(element + "/Layout");
            XmlNode rect = layout.SelectSingleNode("RectAuto");
            // The attributes Left, Top, Width and Height are parsed in that order and compared
            // with X, Y, Width and Height.
            Assert.Equal(new[] { r.X, r.Y, r.Width, r.Height }, new[] { "Left", "Top", "Width", "Height" }.Select(a => int.Parse(rect.Attributes[a].Value)).ToArray());
            foreach (string offset in new[] { "XOffset", "YOffset", "SpaceRight", "SpaceBottom" })
            {
                Assert.Equal("0", layout.Attributes[offset].Value);
            }
        }
    }
}
