/*
 * Downloads one dance track to a file the user picks and shows its progress in a borderless,
 * rounded window. The constructor asks for the save path and closes the form if the dialog is
 * cancelled. Load hooks the downloader's Error event, then Shown starts a background thread that
 * passes the progress bar and four status labels to httpDownFile. Every outcome, success included
 * as code 4, returns through down_Error, which shows a message on the form's thread and then
 * closes the form. Both cancel buttons unhook the event, stop the downloader and abort the thread.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace PlayerUI
{
    public partial class HHDanceDownForm : Form
    {

        //创建线程
        Thread downThread;

        public HHDanceDownForm(string dancePath, string danceName)
        {
            InitializeComponent();
            this.Region = null;
            SetWindowRegion();
            saveFileDialog1.FileName = danceName;
            // The source and save paths are stored only when a file is chosen; otherwise both stay
            // empty.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                _downSavePath = saveFileDialog1.FileName;
                _dancePath = dancePath;
                LabDanceName.Text = "舞曲名称:" + danceName;
            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// 设置窗体的圆角
        /// </summary>
        public void SetWindowRegion()
        {
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            GraphicsPath FormPath = GetRoundedRectPath(rect, 18);
            this.Region = new Region(FormPath);
        }
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The radius is used directly as the arc box size, so each corner is drawn in an 18 by
            // 18 box and curves with an actual radius of 9 pixels.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // top left arc  
            path.AddArc(arcRect, 180, 90);

            // top right arc  
            arcRect.X = rect.Right - diameter;
            // For a 397 by 209 form, the arc boxes sit at x 0 or 379 and y 0 or 191, traced
            // clockwise.
            path.AddArc(arcRect, 270, 90);

            // bottom right arc  
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);


            // bottom left arc 
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();

            return path;
        }
        private void HHDanceDownForm_MouseDown(object sender, MouseEventArgs e)
        {
            CommomCode.WinAPI.DragForm(this.Handle);


        }

        private void NBtnClose_Click(object sender, EventArgs e)
        {
            // Unhooking first means no Error raised while stopping reaches down_Error, which would
            // otherwise show a message and close the form.
            down.Error -= down_Error;
            down.downClose();
            if (downThread != null)
            {
                downThread.Abort();
            }
            Close();
        }


        private void StartDownload()
        {
            labels.Add(LabDanceSize);
            labels.Add(LabDownProgress);
            labels.Add(LabDownSize);
            labels.Add(LabDownSpeed);
            // Runs on the worker thread; the bar and labels are set on the form's thread.
            down.httpDownFile(_dancePath, _downSavePath, NProgressDown, labels);


        }

        private void HHDanceDownForm_Load(object sender, EventArgs e)
        {
            NProgressDown.BgBrush = new TextureBrush(Properties.Resources.p_bg);
            NProgressDown.FgBrush = new TextureBrush(Properties.Resources.p_fg3);
            // Load runs before Shown starts the download thread, so the handler is in place before
            // any error can be raised.
            down.Error += down_Error;


        }

        void down_Error(int errorCode)
        {
            // Raised on the worker thread; the message and the close run on the form's thread.
            if (InvokeRequired)
            {
                Invoke(new CommomCode.HttpDownLoad.ErrorEventHandler(down_Error), errorCode);
                return;
            }
            // Codes 1 to 3 are failures, 4 is completion, and any other code gets a generic
            // failure message; every case ends at Close.
            switch (errorCode)
            {
                case 1:
                    MessageBox.Show("下载中断!\n1.检查网络连接是否正常。\n2.可能由于服务器问题或其它原因导致下载中断。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case 2:
                    MessageBox.Show("连接失败!\n1.检查网络连接是否正常。\n2.服务器连接超时。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case 3:
                    {
                        MessageBox.Show("文件创建失败,文件可能正在使用!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case 4:
                    {
                        // Both close buttons are disabled while the completion question is open,
                        // so the form closes only through the Close call below.
                        this.BtnClose.Enabled = false;
                        this.NBtnClose.Enabled = false;
                        if (MessageBox.Show("下载完成!\n是否打开下载文件夹?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            FileInfo fileinfo = new FileInfo(saveFileDialog1.FileName);
                            Process.Start("explorer.exe", fileinfo.DirectoryName);
                        }
                    }
                    break;
                default:
                    {
                        MessageBox.Show("下载失败!");
                        break;
                    }
            }
            this.Close();
        }

        private void HHDanceDownForm_Shown(object sender, EventArgs e)
        {
            // Starting here lets the window appear before the download begins; as a background
            // thread it does not keep the process alive.
            downThread = new Thread(StartDownload);
            downThread.IsBackground = true;          //运行线程后台化
            downThread.Start();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            down.Error -= down_Error;
            down.downClose();
            if (downThread != null)
            {
                downThread.Abort();
            }
            Close();
        }
    }
}
