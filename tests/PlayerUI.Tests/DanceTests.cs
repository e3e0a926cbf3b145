/*
 * Drives the main player form and its docked dance library window through TestApp. Each test
 * starts the app inside a using block and reaches controls by field name. It fires clicks and
 * protected handlers, then asserts on the list, the player and saved settings, often across
 * app.Restart(). The download test runs a local HttpListener on a background thread that serves
 * one generated mp3 for every request, and points Web._webServerDataUrl at it. The shared Download
 * helper queues all dialog answers before starting a download and records what the download window
 * shows when its final message box appears.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using PlayerUI.CommomCode;
using Xunit;

namespace PlayerUI.Tests
{
    public class DanceTests
    {
        [Fact]
        public void LibraryWindowDocksShowsHidesAndUndocksWhenDragged()
        {
            using (TestApp app = new TestApp())
            {
                HHMainMusicForm form = app.Start();
                HHDanceForm dance = app.Get<HHDanceForm>("_HHDanceForm");
                // Docked means the library sits flush against the main form's right edge, level
                // with its top: a form at Left 100, Width 300, Top 50 puts it at (400, 50).
                Assert.Equal(new Point(form.Left + form.Width, form.Top), dance.Location);
                // The same button toggles the library: the first click shows it, the second hides
                // it.
                app.Click("NBtnMusicKu");
                Assert.True(dance.Visible);
                app.Click("NBtnMusicKu");
                Assert.False(dance.Visible);
                app.Click("添加嗨嗨舞曲库舞曲ToolStripMenuItem");
                Assert.True(dance.Visible);
                TestApp.Click(TestApp.Get<object>(dance, "NBtnClose"));
                Assert.False(dance.Visible);
                // A left press inside the library's own area starts a drag that undocks it.
                // isUnion must be false both now and after a restart, so the undocked state has to
                // be saved.
                TestApp.Call(dance, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 200, 5, 0));
                Assert.False(form.isUnion);
                Assert.False(app.Restart().isUnion);
            }
        }

        [Fact]
        public void PageCallsAddAndPlayOrAddAndSelectADance()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                HHDanceForm dance = app.Get<HHDanceForm>("_HHDanceForm");
                // The page passes one pipe-separated record: ID, title, author, duration, then a
                // path relative to the data address.
                dance.ScriptInPlay("7|Remote|DJ|03:00|mp3/remote.mp3");
                Kernel.Entity.musicInfo item = app.List.MusicList[0];
                // The ID 7 is parsed from the text, and Local is false because the row came from
                // the page rather than from disk.
                Assert.Equal(new object[] { 7, "Remote", "DJ", "03:00", false }, new object[] { item.ID, item.Title, item.Author, item.Duration, item.Local });
                Assert.Equal(0, app.List.PlayPosition);
                // The play URL is the data address with the record's relative path appended.
                Assert.Equal(Web.WebServerDataUrl + "mp3/remote.mp3", app.Player.Url);
                // Adding without playing appends the row and leaves PlayPosition on the playing
                // row 0.
                dance.ScriptInAdd("8|Other|DJ2|04:00|mp3/other.mp3");
                Assert.Equal(new[] { "Remote", "Other" }, TestApp.Titles(app.List.MusicList));
                Assert.Equal(0, app.List.PlayPosition);
                // A play report that starts after a stop finds nothing playing and gives up quietly.
                app.Click("NBtnPlayerStop");
                Assert.Equal(-1, app.List.PlayPosition);
                TestApp.Call(app.Form, "DancePlayCount");

                // 下载到本地 of a row with only its ID opens the library on the dance's page.
                app.SelectRow(1);
                app.Click("下载到本地ToolStripMenuItem");
                Assert.True(dance.Visible);
            }
        }

        /// <summary>
        /// Reads the message box's text from its private msgbox_text field.
        /// </summary>
        private static string MessageText(Form box)
        {
            return TestApp.Get<string>(box, "msgbox_text");
        }

        /// <summary>
        /// Returns null once the download window has closed; the Download helper polls this to know
        /// the download is over.
        /// </summary>
        private static HHDanceDownForm DownloadForm()
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open is HHDanceDownForm)
                {
                    return (HHDanceDownForm)open;
                }
            }
            return null;
        }

        /// <summary>What the download window shows when it reports: its bar, then its labels.</summary>
        private static string[] shown;

        /// <summary>
        /// Starts a download of one fixed record and returns the text of the message box that ends
        /// it. Every answer must be queued before ScriptInDown, in order: the save path, then any
        /// extra message answers, then a handler for the final box. That handler marks text shown
        /// off the window's thread, so a StartsWith assertion fails on it. It also snapshots the
        /// download window into shown, then presses No on a box with more than one control,
        /// otherwise OK. The wait of up to 10 s ends only when the text is set and the download
        /// window is gone.
        /// </summary>
        private static string Download(TestApp app, HHDanceForm dance, string savePath, params string[] answers)
        {
            string text = null;
            app.AnswerFiles(savePath);
            foreach (string answer in answers)
            {
                app.AnswerMessage(answer);
            }
            app.Answer(delegate(Form box)
            {
                text = (box.InvokeRequired ? "shown off the window's thread: " : "") + MessageText(box);
                HHDanceDownForm down = DownloadForm();
                ControlLib.NProgressBar bar = TestApp.Get<ControlLib.NProgressBar>(down, "NProgressDown");
                // Only the first five characters of the speed label are kept, because the figure
                // after them varies from run to run.
                shown = new[] { bar.Value + "/" + bar.MaxValue, TestApp.Get<Label>(down, "LabDanceSize").Text, TestApp.Get<Label>(down, "LabDownProgress").Text, TestApp.Get<Label>(down, "LabDownSize").Text, TestApp.Get<Label>(down, "LabDownSpeed").Text.Substring(0, 5) };
                return TestApp.ClickButton(box, box.Controls.Count > 1 ? "No" : "OK");
            });
            dance.ScriptInDown("5|Song|DJ|03:00|mp3/song.mp3");
            Assert.True(TestApp.WaitFor(() => text != null && DownloadForm() == null, 10000));
            return text;
        }

        /// <summary>
        /// Binding to port 0 lets the system pick a free loopback port. The listener stops at once,
        /// so the port can be reused by HttpListener, or left empty to give an address where
        /// nothing listens.
        /// </summary>
        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void DownloadWindowSavesTheDanceAndPlaysItFromTheWebAndReportsFailures()
        {
            byte[] song = null;
            int port = FreePort();
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            // Answers every request with the whole song. song is filled in before the first play,
            // so requests do not meet null. When server.Stop is called, GetContext throws and the
            // empty catch ends the thread.
            Thread serving = new Thread(delegate()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = server.GetContext();
                        context.Response.ContentLength64 = song.Length;
                        context.Response.OutputStream.Write(song, 0, song.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            });
            // Background, so a blocked GetContext cannot keep the test process alive.
            serving.IsBackground = true;
            serving.Start();
            using (TestApp app = new TestApp())
            {
                song = File.ReadAllBytes(app.Mp3("served.mp3", 4));
                app.Start();
                HHDanceForm dance = app.Get<HHDanceForm>("_HHDanceForm");
                string saved = Path.Combine(app.Dir, "song.wma");
                // Points the data address at the local server, so every play and download request
                // reaches the serving thread.
                Web._webServerDataUrl = "http://127.0.0.1:" + port + "/";
                dance.ScriptInPlay("6|Song|DJ|03:00|mp3/song.mp3");
                Assert.True(TestApp.WaitFor(() => app.Get<Label>("LabPlayState").Text == "状态:播放", 3000));
                // The record claims 03:00, but the row's duration becomes 00:04, the length of the
                // generated mp3, once the player has read the file.
                Assert.True(TestApp.WaitFor(() => app.List.MusicList[0].Duration == "00:04", 2000));
                Assert.StartsWith("下载完成", Download(app, dance, saved));
                Assert.Equal(song, File.ReadAllBytes(saved));
                // The bar's value equals its maximum, the byte count of the served file. Sizes
                // show in whole kilobytes rounded down: 64218 / 1024 = 62.7, shown as 62KB.
                Assert.Equal(new[] { "64218/64218", "舞曲大小:62KB", "100%", "已下载大小:62KB", "下载速度:" }, shown);
                // Holding the target open with FileShare.None makes the second save fail. The
                // extra OK is queued for a message box that appears before the final one.
                using (FileStream busy = new FileStream(saved, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    Assert.StartsWith("文件创建失败", Download(app, dance, saved, "OK"));
                }
                // Stopping the listener ends the serving thread; the next download targets a
                // different free port where no server listens.
                server.Stop();

                Web._webServerDataUrl = "http://127.0.0.1:" + FreePort() + "/";
                Assert.StartsWith("连接失败", Download(app, dance, Path.Combine(app.Dir, "other.wma")));
            }
        }

        [Fact]
        public void AChangedDataAddressIsSavedAndTheTrackReplays()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                HHDanceForm dance = app.Get<HHDanceForm>("_HHDanceForm");
                dance.ScriptInPlay("9|Web|DJ|03:00|x.mp3");
                // Waits until the TimeSetUrl timer is enabled before the test changes the address.
                Assert.True(TestApp.WaitFor(() => app.Get<System.Windows.Forms.Timer>("TimeSetUrl").Enabled, 3000));
                TestApp.Pump(300);
                // What the getUrl page gives webBrowser1 when the old address fails.
                Web._webServerDataUrl = "http://127.0.0.1:9/";
                // The track replays from the new address with the same relative path.
                Assert.True(TestApp.WaitFor(() => app.Player.Url == "http://127.0.0.1:9/x.mp3", 3000));
                Web._webServerDataUrl = "http://data.example/";
                // The restart must load the changed address from saved settings, overriding the
                // value set just before it.
                app.Restart();
                Assert.Equal("http://127.0.0.1:9/", Web._webServerDataUrl);
            }
        }

        [Fact]
        public void AboutBoxOpensFromTheMenuAndTheSystemMenu()
        {
            using (TestApp app = new TestApp())
            {
                HHMainMusicForm form = app.Start();
                string name = null;
                Func<Form, bool> answer = delegate(Form about)
                {
                    // Captures the name and version labels, then closes the box with its OK
                    // button.
                    name = about.Controls["LabName"].Text + " " + about.Controls["LabVersion"].Text;
                    return TestApp.ClickButton(about, "NBtnOK");
                };
                app.Answer(answer);
                app.Click("关于嗨嗨ToolStripMenuItem");
                app.Answer(answer);
                // 274 is WM_SYSCOMMAND, so the about box must also open from a system menu command
                // sent to WndProc.
                TestApp.Call(form, "WndProc", Message.Create(form.Handle, 274, new IntPtr(123452), IntPtr.Zero));
                // app.Seen holds the titles of the answered boxes, one per opening.
                Assert.Equal(new[] { "关于嗨嗨", "关于嗨嗨" }, app.Seen.ToArray());
                Assert.Equal("嗨嗨DJ舞曲播放器 2010 版本:1.0.0", name);
            }
        }
    }
}
