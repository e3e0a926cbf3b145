/*
 * Entry point: turns on visual styles, then runs the main music form with the command-line
 * arguments until it closes.
 */
using System;
using System.Windows.Forms;

namespace PlayerUI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HHMainMusicForm(args));
        }
    }
}
