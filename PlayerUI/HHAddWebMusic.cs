/*
 * Fills a playlist item supplied by the caller from the URL, title and author boxes, then closes
 * with OK. An empty URL is refused with a warning, and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Kernel.Entity;

namespace PlayerUI
{
    /// <summary>
    /// 添加网络URL
    /// </summary>
    public partial class HHAddWebMusic : Form
    {
        private musicInfo _item;

        /// <summary>
        /// The caller's item is filled in place through this stored reference, so the caller sees
        /// the new values once the dialog returns OK.
        /// </summary>
        public HHAddWebMusic(ref musicInfo item)
        {
            InitializeComponent();
            _item = item;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Text that is only spaces counts as empty, but Path keeps the text as typed, without
            // trimming.
            if (TxtUrl.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "错误:地址不能为空\n请输入正确的舞曲URL地址。", "嗨嗨2010", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 本地项按输入的地址原样打开,不报告播放次数
            _item.ID = 0;
            _item.Title = TxtTitle.Text;
            _item.Author = TxtAuthor.Text;
            _item.Duration = string.Empty;
            _item.Path = TxtUrl.Text;
            _item.Local = true;
            _item.State = 0;
            this.DialogResult = DialogResult.OK;
        }
    }
}
