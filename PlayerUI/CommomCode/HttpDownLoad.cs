/*
 * Streams one HTTP response to a file in 8 KB chunks and updates a progress bar and four labels
 * after each chunk. It reports the outcome as a number through the Error event, with 4 meaning
 * success. The response, its stream and the file are kept in fields so that downClose, called from
 * another thread, can close them during the transfer. If the loop's read then fails, the catch
 * stays silent because _isClose is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ControlLib;

namespace PlayerUI.CommomCode
{
    /// <summary>
    /// HTTP 下载舞曲
    /// </summary>
    public class HttpDownLoad
    {
        /// <summary>
        /// 1 下载中断,2 连接失败,3 文件创建失败,4 下载完成
        /// </summary>
        public delegate void ErrorEventHandler(int errorCode);
        public event ErrorEventHandler Error;

        private HttpWebResponse _response;
        private Stream _responseStream;
        private FileStream _fileStream;
        /// <summary>
        /// Set only by downClose and never cleared, so one instance serves a single download.
        /// </summary>
        private bool _isClose = false;

        /// <summary>
        /// 下载 url 到 savePath;labels 依次为舞曲大小、进度、已下载大小、下载速度
        /// </summary>
        public void httpDownFile(string url, string savePath, NProgressBar bar, List<Label> labels)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                _response = (HttpWebResponse)request.GetResponse();
                _responseStream = _response.GetResponseStream();
            }
            catch
            {
                OnError(2);
                return;
            }
            try
            {
                _fileStream = new FileStream(savePath, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch
            {
                // The response is already open at this point, so it is closed before code 3 is
                // reported.
                CloseStreams();
                OnError(3);
                return;
            }
            long total = _response.ContentLength;
            // The bar and labels belong to the window's thread, so they are set through Invoke.
            bar.Invoke((MethodInvoker)delegate
            {
                // Sizes are shown in whole KB by integer division: 5,242,880 bytes gives 5120KB.
                labels[0].Text = "舞曲大小:" + (total / 1024).ToString() + "KB";
                bar.MaxValue = (int)total;
            });
            long downSize = 0;
            DateTime start = DateTime.Now;
            byte[] buffer = new byte[8192];
            try
            {
                int size = _responseStream.Read(buffer, 0, buffer.Length);
                while (size > 0)
                {
                    _fileStream.Write(buffer, 0, size);
                    downSize += size;
                    // Invoke waits until the UI thread has run the update, so each chunk's write
                    // and display finish before the next read.
                    bar.Invoke((MethodInvoker)delegate
                    {
                        bar.Value = (int)downSize;
                        // Percent uses integer math: 2,621,440 of 5,242,880 bytes shows 50%. A
                        // total of 0 or less shows 0% rather than dividing by zero.
                        labels[1].Text = (total > 0 ? downSize * 100 / total : 0).ToString() + "%";
                        labels[2].Text = "已下载大小:" + (downSize / 1024).ToString() + "KB";
                        // Speed is whole KB divided by elapsed seconds: 1,048,576 bytes after 2 s
                        // gives 512KB/s. The 0.001 s floor avoids dividing by zero on the first
                        // chunk.
                        labels[3].Text = "下载速度:" + ((int)(downSize / 1024 / Math.Max((DateTime.Now - start).TotalSeconds, 0.001))).ToString() + "KB/s";
                    });
                    size = _responseStream.Read(buffer, 0, buffer.Length);
                }
            }
            catch
            {
                CloseStreams();
                // downClose 停止的下载不算中断
                if (!_isClose)
                {
                    OnError(1);
                }
                return;
            }
            CloseStreams();
            OnError(4);
        }

        /// <summary>
        /// 停止下载,关闭文件和连接
        /// </summary>
        public void downClose()
        {
            _isClose = true;
            CloseStreams();
        }

        private void CloseStreams()
        {
            if (_fileStream != null)
            {
                _fileStream.Close();
            }
            if (_responseStream != null)
            {
                _responseStream.Close();
            }
            if (_response != null)
            {
                _response.Close();
            }
        }

        private void OnError(int errorCode)
        {
            if (Error != null)
            {
                Error(errorCode);
            }
        }
    }
}
