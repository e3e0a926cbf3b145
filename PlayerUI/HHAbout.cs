/*
 * Shows the about box with the running product version added to its label. Pressing the mouse
 * anywhere on the borderless window drags it, and OK closes it.
 */
using System;
using System.Windows.Forms;

namespace PlayerUI
{
    /// <summary>
    /// 关于嗨嗨
    /// </summary>
    public partial class HHAbout : Form
    {
        public HHAbout()
        {
            InitializeComponent();
            LabVersion.Text = "版本:" + Application.ProductVersion;
        }

        private void HHAbout_MouseDown(object sender, MouseEventArgs e)
        {
            CommomCode.WinAPI.DragForm(this.Handle);
        }

        private void NBtnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
