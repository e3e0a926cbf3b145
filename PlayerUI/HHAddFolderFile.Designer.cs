using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using WMPLib;
using Kernel.Entity;
using System.Threading;

namespace PlayerUI
{
    public partial class HHAddFolderFile : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                playerHelper.close();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HHAddFolderFile));
            this.ProgressBarFolder = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // ProgressBarFolder
            // 
            this.ProgressBarFolder.Location = new System.Drawing.Point(12, 8);
            this.ProgressBarFolder.Name = "ProgressBarFolder";
            this.ProgressBarFolder.Size = new System.Drawing.Size(255, 16);
            this.ProgressBarFolder.TabIndex = 0;
            // 
            // HHAddFolderFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(284, 33);
            this.Controls.Add(this.ProgressBarFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HHAddFolderFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "等待加载...";
            this.Load += new System.EventHandler(this.HHAddFolderFile_Load);
            this.ResumeLayout(false);

        }
        #endregion


        private System.Windows.Forms.ProgressBar ProgressBarFolder;
        private DirectoryInfo _dir;
        private List<musicInfo> _songList;
        private WindowsMediaPlayerClass playerHelper = new WindowsMediaPlayerClass();
        public HHAddFolderFile(DirectoryInfo dir, ref List<musicInfo> songList)
        {
            InitializeComponent();
            _dir = dir;
            _songList = songList;
        }
        /// <summary>
        /// 获取指定目录及子目录中所有文件
        /// </summary>
        private void GetDirFileCount(DirectoryInfo dir, ref int count)
        {
            DirectoryInfo[] subDirs = new DirectoryInfo[0];
            try
            {
                count = count + dir.GetFiles().Length;
                subDirs = dir.GetDirectories();
            }
            catch { }
            foreach (DirectoryInfo subDir in subDirs)
            {
                GetDirFileCount(subDir, ref count);
            }
        }
        /// <summary>
        /// 获取指定目录及子目录中所有文件
        /// </summary>
        private void ShowFolderAllFile(DirectoryInfo dir, ref List<musicInfo> songList)
        {
            FileInfo[] allFile = new FileInfo[0];
            DirectoryInfo[] allDir = new DirectoryInfo[0];
            try
            {
                allFile = dir.GetFiles();
                allDir = dir.GetDirectories();
            }
            catch { }
            foreach (FileInfo fi in allFile)
            {
                // The scan runs on its own thread; the dialog's controls are set on the dialog's
                // thread. A file added since the count does not take the bar past its maximum.
                Invoke((MethodInvoker)delegate
                {
                    if (ProgressBarFolder.Value < ProgressBarFolder.Maximum)
                    {
                        ProgressBarFolder.Value += 1;
                    }
                    Text = "正在扫描..." + ((int)((float)ProgressBarFolder.Value / ProgressBarFolder.Maximum * 100)).ToString() + "%";
                });
                if (IsExt(fi.Name))
                {
                    try
                    {
                        playerHelper.currentPlaylist.clear();
                        IWMPMedia media = playerHelper.add(fi.FullName);
                        musicInfo model = new musicInfo();
                        model.Author = media.getItemInfo("Author");
                        model.Duration = media.durationString;
                        model.Local = true;
                        model.Path = media.sourceURL;
                        model.State = 0;
                        model.Title = media.name;
                        songList.Add(model);
                    }
                    catch { }
                }
            }
            foreach (DirectoryInfo d in allDir)
            {
                ShowFolderAllFile(d, ref songList);
            }
        }
        /// <summary>
        /// 是否为规定的音频文件
        /// </summary>
        private bool IsExt(string filename)
        {
            string[] allowedExts = new string[] { "mp3", "wma" ,"wav","rm"};
            string ext = filename.Split('.')[filename.Split('.').Length - 1].ToLower();
            bool isMusic = false;
            foreach (string allowedExt in allowedExts)
            {
                if (ext == allowedExt)
                {
                    isMusic = true;
                }
            }
            return isMusic;
        }

        private void HHAddFolderFile_Load(object sender, EventArgs e)
        {
            Thread addThread = new Thread(LoadFolderFiles);
            addThread.Start();


        }

        void LoadFolderFiles()
        {
            try
            {
                int fileCount = 0;
                GetDirFileCount(_dir, ref fileCount);
                Invoke((MethodInvoker)delegate { ProgressBarFolder.Maximum = fileCount; });
                ShowFolderAllFile(_dir, ref _songList);
                Invoke((MethodInvoker)delegate { this.DialogResult = DialogResult.OK; });
            }
            catch (InvalidOperationException)
            {
                // The dialog was closed before the scan ended; its result is not used.
            }
        }


    }
}
