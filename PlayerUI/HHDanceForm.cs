/*
 * Shows the dance library web page in a browser and lets the page's script drive the player
 * through this form's public methods. Each call passes one dance as a pipe-separated string, which
 * is parsed into a musicInfo and handed to the main form to play, select or download. Dragging the
 * window detaches it from the main form.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Kernel.Entity;
using PlayerUI.CommomCode;

namespace PlayerUI
{
    /// <summary>
    /// 舞曲库窗口,舞曲库页面通过 ObjectForScripting 调用本窗体
    /// </summary>
    [ComVisible(true)]
    public partial class HHDanceForm : Form
    {
        private HHMainMusicForm _mainForm;

        public HHDanceForm(HHMainMusicForm mainForm)
        {
            InitializeComponent();
            _mainForm = mainForm;
            // Setting this form as the script object lets the page call the public Script methods,
            // which is why the class is ComVisible; it follows InitializeComponent, where the
            // browser control is created.
            webBrowserDanceKu.ObjectForScripting = this;
        }

        private void HHDanceForm_Load(object sender, EventArgs e)
        {
            webBrowserDanceKu.Url = new Uri(Web.WebServerSiteUrl);
        }

        /// <summary>
        /// 页面传来的舞曲 "ID|Title|Author|Duration|Path"
        /// </summary>
        private musicInfo GetMusicInfo(string info)
        {
            // Expects five fields in the order ID, Title, Author, Duration, Path, with an integer
            // ID; for example "12|Song|Singer|03:20|" gives ID 12 and an empty Path, which
            // ScriptInDown treats as a request to open the dance's page.
            string[] values = info.Split('|');
            musicInfo item = new musicInfo();
            item.ID = Convert.ToInt32(values[0]);
            item.Title = values[1];
            item.Author = values[2];
            item.Duration = values[3];
            item.Path = values[4];
            item.Local = false;
            item.State = 0;
            return item;
        }

        /// <summary>
        /// 页面调用:添加到播放列表并播放
        /// </summary>
        public void ScriptInPlay(string info)
        {
            _mainForm.AddMusicInfo(GetMusicInfo(info));
            _mainForm.PlayLast();
        }

        /// <summary>
        /// 页面调用:添加到播放列表并选中
        /// </summary>
        public void ScriptInAdd(string info)
        {
            _mainForm.AddMusicInfo(GetMusicInfo(info));
            _mainForm.SelectLast();
        }

        /// <summary>
        /// 下载舞曲;只有 ID 时打开该舞曲的页面,由页面传回整条舞曲
        /// </summary>
        public void ScriptInDown(string info)
        {
            musicInfo item = GetMusicInfo(info);
            if (item.Path.Length > 0)
            {
                // The download source is the data address joined to Path, so Path is relative to
                // WebServerDataUrl.
                HHDanceDownForm downForm = new HHDanceDownForm(Web.WebServerDataUrl + item.Path, item.Title);
                // 取消保存时构造函数已关闭窗体
                if (!downForm.IsDisposed)
                {
                    // Places the download window against the main form's right edge, level with
                    // its top.
                    downForm.Location = new Point(_mainForm.Left + _mainForm.Width, _mainForm.Top);
                    downForm.Show();
                }
            }
            else
            {
                DanceCcomments(item.ID);
            }
        }

        /// <summary>
        /// 打开舞曲页面(评论、投票)
        /// </summary>
        public void DanceCcomments(int id)
        {
            this.Visible = true;
            // Shows the window again in case the close button hid it; for example, id 12 loads
            // /dance.aspx?id=12 under the site address.
            webBrowserDanceKu.Url = new Uri(Web.WebServerSiteUrl + "/dance.aspx?id=" + id.ToString());
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // The whole text of the loaded page becomes the data address, and only non-blank
                // text replaces it; any failure, such as a page with no body, keeps the old
                // address.
                string url = webBrowser1.Document.Body.InnerText.Trim();
                if (url.Length > 0)
                {
                    Web._webServerDataUrl = url;
                }
            }
            catch { }
        }

        private void webBrowserDanceKu_CanGoBackChanged(object sender, EventArgs e)
        {
            NBtnBack.Enabled = webBrowserDanceKu.CanGoBack;
        }

        private void webBrowserDanceKu_CanGoForwardChanged(object sender, EventArgs e)
        {
            NBtnGo.Enabled = webBrowserDanceKu.CanGoForward;
        }

        private void NBtnBack_Click(object sender, EventArgs e)
        {
            webBrowserDanceKu.GoBack();
        }

        private void NBtnGo_Click(object sender, EventArgs e)
        {
            webBrowserDanceKu.GoForward();
        }

        private void NBtnNew_Click(object sender, EventArgs e)
        {
            webBrowserDanceKu.Refresh();
        }

        private void NBtnClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// 拖动舞曲库窗口时与主窗口分开
        /// </summary>
        private void HHDanceForm_MouseDown(object sender, MouseEventArgs e)
        {
            WinAPI.DragForm(this.Handle);
            // Any drag clears both union flags and saves them, so the windows stay apart
            // afterwards.
            _mainForm.isUnion = false;
            _mainForm.tempIsUnion = false;
            _mainForm.AppConfigSave();
        }
    }
}
