/*
 * Wraps user32 and kernel32 calls that give the borderless windows a system menu, a minimize box
 * and title-bar dragging, and that trim process memory. Each call sits in a try with an empty or
 * fallback catch, so where the native libraries cannot be loaded the windows still work without
 * these extras.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace PlayerUI.CommomCode
{
    /// <summary>
    /// 窗体用到的 Win32 调用
    /// </summary>
    public static class WinAPI
    {
        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x00080000;
        private const int WS_MINIMIZEBOX = 0x00020000;
        private const int MF_STRING = 0x0000;
        private const int MF_SEPARATOR = 0x0800;
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private const int HTCAPTION = 2;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern bool AppendMenu(IntPtr hMenu, int uFlags, int uIDNewItem, string lpNewItem);
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// 给无边框窗体加上系统菜单和最小化
        /// </summary>
        public static void CallSystemMenu(Form form, IntPtr handle)
        {
            try
            {
                // The current style is read first and the two bits are ORed in, so every other
                // style bit on the window is kept.
                SetWindowLong(handle, GWL_STYLE, GetWindowLong(handle, GWL_STYLE) | WS_SYSMENU | WS_MINIMIZEBOX);
            }
            catch { }
        }

        /// <summary>
        /// 系统菜单加上 "关于" 项,WndProc 以 WM_SYSCOMMAND 274 和 123452 打开关于窗口
        /// </summary>
        public static void SetupSystemMenu(IntPtr handle)
        {
            try
            {
                // Passing false returns the window's own copy of the menu, which can be changed.
                // The separator goes in first so the new item sits apart from the standard
                // entries.
                IntPtr menu = GetSystemMenu(handle, false);
                AppendMenu(menu, MF_SEPARATOR, 0, null);
                AppendMenu(menu, MF_STRING, 123452, "关于嗨嗨(&A)");
            }
            catch { }
        }

        /// <summary>
        /// 按住鼠标左键拖动无边框窗体
        /// </summary>
        public static void DragForm(IntPtr handle)
        {
            try
            {
                // Releasing the capture taken on mouse down, then sending a left press on the
                // caption, hands the drag to the window-move loop that Windows itself runs.
                ReleaseCapture();
                SendMessage(handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
            catch
            {
                // 没有 user32 时(Mono)跟着鼠标移动窗体,直到松开左键
                Control form = Control.FromHandle(handle);
                // The offset keeps the grab point under the cursor. A cursor at (500,300) on a
                // form at (400,250) gives (100,50), so moving the cursor to (520,310) puts the
                // form at (420,260).
                Point offset = new Point(Control.MousePosition.X - form.Left, Control.MousePosition.Y - form.Top);
                while (Control.MouseButtons == MouseButtons.Left)
                {
                    form.Location = new Point(Control.MousePosition.X - offset.X, Control.MousePosition.Y - offset.Y);
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// 回收内存
        /// </summary>
        public static void ReleaseMemory()
        {
            GC.Collect();
            // Waiting for finalizers lets the objects they release be freed before the trim.
            // Passing -1 for both sizes asks Windows to remove as many pages as it can.
            GC.WaitForPendingFinalizers();
            try
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
            catch { }
        }
    }
}
