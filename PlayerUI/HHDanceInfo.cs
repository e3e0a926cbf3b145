/*
 * Shows one dance's facts in a borderless window, with one labelled line per field; Local chooses
 * between the local-file and dance-library source texts, and the close button only closes this
 * window.
 */
using System;
using System.Windows.Forms;
using Kernel.Entity;

namespace PlayerUI
{
    /// <summary>
    /// 查看舞曲信息
    /// </summary>
    public partial class HHDanceInfo : Form
    {
        public HHDanceInfo(musicInfo info)
        {
            InitializeComponent();
            LabTitle.Text = "标题:" + info.Title;
            LabAuthor.Text = "作者:" + info.Author;
            LabDuration.Text = "时长:" + info.Duration;
            LabPath.Text = "路径:" + info.Path;
            LabLocal.Text = "来源:" + (info.Local ? "本地舞曲" : "嗨嗨舞曲库");
        }

        private void NBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
