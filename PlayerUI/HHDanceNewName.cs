/*
 * Edits a dance's title and author in place: the list passed in is kept, its two entries fill the
 * boxes, and they are overwritten only when OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PlayerUI
{
    /// <summary>
    /// 舞曲重命名:names[0] 为标题,names[1] 为作者
    /// </summary>
    public partial class HHDanceNewName : Form
    {
        private List<string> _names;

        public HHDanceNewName(ref List<string> names)
        {
            InitializeComponent();
            _names = names;
            TxtTitle.Text = names[0];
            TxtAuthor.Text = names[1];
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Cancel leaves the caller's list untouched.
            _names[0] = TxtTitle.Text;
            _names[1] = TxtAuthor.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
