/*
 * Switches a form between borderless full screen and normal windowed mode. It does this by hiding
 * the Windows taskbar and enlarging the desktop work area through user32 calls. It also measures
 * the taskbar from the primary screen's bounds and working area. The work area saved on entering
 * full screen is kept in a static field and put back on leaving, so SetFormFullScreen(true) must
 * come before SetFormFullScreen(false).
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using YaoHaoSysMainV2.Properties;
namespace YaoHaoSysMainV2.Utils
{
    public static class ScreenSizeOpt
    {
        public const Int32 SPIF_UPDATEINIFILE = 0x01;
        public const Int32 SPI_SETWORKAREA = 47;
        public const Int32 SPI_GETWORKAREA = 48;
        public const Int32 SW_SHOW = 5;
        public const Int32 SW_HIDE = 0;
        /// <summary>
        /// SetFormFullScreen(true) fills this field. While it is still Rectangle.Empty, a restore
        /// would pass an empty rectangle.
        /// </summary>
        private static Rectangle originalWorkArea = Rectangle.Empty;
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern Int32 ShowWindow(Int32 hwnd, Int32 nCmdShow);
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern Int32 FindWindow(String lpClassName, String lpWindowName);
        [DllImport("user32.dll", EntryPoint = "SystemParametersInfo")]
        private static extern Int32 SystemParametersInfo(Int32 uAction, Int32 uParam, ref Rectangle lpvParam, Int32 fuWinIni);
        public static void FormFullScreen(Form f)
        {
            // The taskbar and work area change first, so the maximize that follows fills the whole
            // screen instead of the old work area.
            SetFormFullScreen(true);
            f.FormBorderStyle = FormBorderStyle.None;
            f.WindowState = FormWindowState.Maximized;//最大化大小
            f.Activate();//激活窗口
        }

        /// <summary>
        /// 取消全屏
        /// </summary> 
        /// <param name="f"></param>
        public static void NoFormFullScreen(Form f)
        {
            f.WindowState = FormWindowState.Normal;
            f.FormBorderStyle = FormBorderStyle.Sizable;//重设窗口边框
            SetFormFullScreen(false);//显示任务栏
            f.Icon = Resources.logo;
            f.Top = 0;
            f.Left = 0;
            f.Activate();
            f.ResumeLayout(false);
        }
        public static bool SetFormFullScreen(bool fullscreen)
        {
            // Shell_TrayWnd is the taskbar's window class. If no such window is found, nothing
            // changes and false is returned.
            Int32 hwnd = FindWindow("Shell_TrayWnd", null);
            if (hwnd == 0)
                return false;
            if (fullscreen)
            {
                ShowWindow(hwnd, SW_HIDE);//隐藏任务栏
                // Calling with true twice in a row would save the already enlarged work area here
                // and lose the original one.
                SystemParametersInfo(SPI_GETWORKAREA, 0, ref originalWorkArea, SPIF_UPDATEINIFILE);//记录原始工作区
                Rectangle screenrect = Screen.PrimaryScreen.Bounds;//取屏幕大小
                SystemParametersInfo(SPI_SETWORKAREA, 0, ref screenrect, SPIF_UPDATEINIFILE);//设置工作区大小为全屏
            }
            else
            {
                ShowWindow(hwnd, SW_SHOW);//显示任务栏
                SystemParametersInfo(SPI_SETWORKAREA, 0, ref originalWorkArea, SPIF_UPDATEINIFILE);//将工作区大小设置为原始大小
            }
            return true;
        }

        /// <summary>
        /// Shows the taskbar only and leaves the work area as it is.
        /// </summary>
        public static void ShowTaskTool()
        {
            Int32 hwnd = FindWindow("Shell_TrayWnd", null);
            ShowWindow(hwnd, SW_SHOW);
        }

        public static Size getCurTaskbarSize()

        {

            int width = 0;//任务栏的宽和高
            int height = 0;
            // The taskbar size is the difference between the screen bounds and the working area.
            // Example: bounds of 1920x1080 with a working area of 1920x1040 at Y=0 give 1920x40. A
            // working area of 1860x1080 at X=60 gives 60x1080 through the fourth branch.
            if (Screen.PrimaryScreen.Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width && Screen.PrimaryScreen.WorkingArea.Y == 0)
            {
                //上下任务栏

                width = Screen.PrimaryScreen.WorkingArea.Width;

                height = Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;

            }
            else if (Screen.PrimaryScreen.Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height && Screen.PrimaryScreen.WorkingArea.X == 0)
            {
                //左右任务栏

                width = Screen.PrimaryScreen.Bounds.Width - Screen.PrimaryScreen.WorkingArea.Width;

                height = Screen.PrimaryScreen.WorkingArea.Height;

            }
            else if (Screen.PrimaryScreen.Bounds.Width == Screen.PrimaryScreen.WorkingArea.Width && Screen.PrimaryScreen.WorkingArea.Y > 0)
            {
                //上下任务栏

                width = Screen.PrimaryScreen.WorkingArea.Width;

                height = Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;

            }
            else if (Screen.PrimaryScreen.Bounds.Height == Screen.PrimaryScreen.WorkingArea.Height && Screen.PrimaryScreen.WorkingArea.X > 0)
            {
                //左右任务栏

                width = Screen.PrimaryScreen.Bounds.Width - Screen.PrimaryScreen.WorkingArea.Width;

                height = Screen.PrimaryScreen.WorkingArea.Height;

            }

            // If the working area equals the bounds, the first branch gives full width and 0
            // height. If no branch matches, the result is 0x0.
            return new Size(width, height);
        }

    }
}
