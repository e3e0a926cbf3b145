/*
 * Covers rules of the controls and settings outside the main user stories. These are the type
 * check on the saved config file, rebuilding play and selection positions from row states when
 * views switch, index and scroll upkeep on delete, drawing of the progress bar and list, and
 * dragging a row. Several tests build NListBox, NVScrollBar or NProgressBar directly without the
 * app, filling rows through Rows and ListOf.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ControlLib;
using Kernel.Entity;
using PlayerUI.CommomCode;
using Xunit;

namespace PlayerUI.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Rows carry only a title ("row 0", "row 1" and so on), so tests can tell rows apart after
        /// moves.
        /// </summary>
        private static List<musicInfo> Rows(int count)
        {
            List<musicInfo> rows = new List<musicInfo>();
            for (int i = 0; i < count; i++)
            {
                musicInfo row = new musicInfo();
                row.Title = "row " + i;
                rows.Add(row);
            }
            return rows;
        }

        [Fact]
        public void ConfigWithATypeOffTheBinderListIsNotRead()
        {
            using (TestApp app = new TestApp())
            {
                // Volume 77 is a plain value, but the Uri entry is a type the reader does not
                // accept. The asserts show the whole file is ignored: volume stays at 20 and the
                // data address keeps its default.
                Hashtable config = new Hashtable();
                config.Add("Volume", 77);
                config.Add("DanceDataUrl", new Uri("http://elsewhere.example/"));
                using (Stream stream = File.Create(Path.Combine(Application.StartupPath, "AppConfig.Bin")))
                {
                    // Written before Start, so the app meets the file when it loads its settings.
                    new BinaryFormatter().Serialize(stream, config);
                }
                app.Start();
                Assert.Equal(20, app.Get<NProgressBar>("NPVolume").Value);
                Assert.Equal("http://data.example/", Web._webServerDataUrl);
            }
        }

        [Fact]
        public void SwitchingViewsRebuildsPlayAndSelectionFromTheStates()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                app.AddFiles(app.Wav("a.wav", 30), app.Wav("b.wav", 30), app.Wav("c.wav", 30));
                app.SelectRow(0);
                app.Click("播放PToolStripMenuItem");
                app.SelectRow(2);
                app.Click("NBtnListGroup");
                app.Click("NBtnListPlay");
                // Both positions survive a round trip through the group view: play on row 0,
                // selection on row 2.
                Assert.Equal(new[] { 0, 2 }, new[] { app.List.PlayPosition, app.List.SelectIndex });

                // A selected failed row (23) keeps the selection; a selected playing row (12) is both.
                app.List.MusicList[1].State = 3;
                app.SelectRow(1);
                app.Click("NBtnListGroup");
                app.Click("NBtnListPlay");
                Assert.Equal(new[] { 0, 1 }, new[] { app.List.PlayPosition, app.List.SelectIndex });
                app.SelectRow(0);
                app.Click("NBtnListGroup");
                app.Click("NBtnListPlay");
                // Selecting the playing row gives it state 12, and both positions come back as row
                // 0.
                Assert.Equal(new[] { 0, 0, 12 }, new[] { app.List.PlayPosition, app.List.SelectIndex, app.List.MusicList[0].State });
            }
        }

        private static NListBox ListOf(int rows)
        {
            NListBox list = new NListBox();
            // The fixed height of 260 decides how many rows fit before scrolling.
            list.Height = 260;
            list.MusicList = Rows(rows);
            return list;
        }

        [Fact]
        public void DeleteRebuildsTheIndicesAndKeepsTheScrollWithinItsBound()
        {
            using (NListBox list = ListOf(30))
            {
                list.PlayPosition = 20;
                list.SelectIndex = 25;
                list.ListPosition = 16;
                // Deleting row 3, which lies before both positions, shifts play and selection down
                // by one (20 to 19, 25 to 24). The scroll position of 16 stays.
                list.Delete(3);
                Assert.Equal(new[] { 19, 24, 16 }, new[] { list.PlayPosition, list.SelectIndex, list.ListPosition });
                // Deleting the playing row clears PlayPosition to -1 and still shifts the
                // selection from 24 to 23.
                list.Delete(19);
                Assert.Equal(new[] { -1, 23 }, new[] { list.PlayPosition, list.SelectIndex });
            }
            // A scroll bar whose maximum drops below its value comes down to the new maximum.
            using (NVScrollBar bar = new NVScrollBar())
            {
                int changes = 0;
                bar.ValueChange += delegate { changes++; };
                bar.Value = 9;
                bar.MaxValue = 5;
                // Value 9 is clamped to 5. Both setting it to 9 and the clamp raise ValueChange,
                // so changes is 2.
                Assert.Equal(new[] { 5, 2 }, new[] { bar.Value, changes });
            }
        }

        [Fact]
        public void ProgressBarDrawsItsForegroundColourAndTicksWithAPlainBrush()
        {
            using (NProgressBar bar = new NProgressBar())
            {
                bar.ForegColor = Color.Red;
                bar.Value = 50;
                using (Bitmap image = bar.DrawStyle1())
                {
                    // At value 50 the pixel at (10, 5) lies in the filled part, so it must be
                    // exactly the foreground colour.
                    Assert.Equal(Color.Red.ToArgb(), image.GetPixel(10, 5).ToArgb());
                }
                bar.TimeCycEnabled();
                // The tick handler is called directly; the test passes if it completes without
                // throwing.
                TestApp.Call(bar, "TimeCyc_Tick", bar, EventArgs.Empty);
            }
        }

        [Fact]
        public void DraggingASelectedFailedRowKeepsItSelected()
        {
            using (NListBox list = ListOf(5))
            {
                list.PlayPosition = 0;
                list.MusicList[1].State = 3;
                // The press, move and release drag row 1, marked failed with state 3, down the
                // list. The selection follows it to index 2, and play stays on row 0.
                TestApp.Call(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 25, 0));
                TestApp.Call(list, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 65, 0));
                TestApp.Call(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 65, 0));
                Assert.Equal("row 1", list.MusicList[list.SelectIndex].Title);
                Assert.Equal(new[] { 2, 0 }, new[] { list.SelectIndex, list.PlayPosition });
            }
        }

        private static Bitmap Paint(NListBox list, string author, string duration)
        {
            list.MusicList[0].Author = author;
            list.MusicList[0].Duration = duration;
            // Paints into an image the size of the list so that two renders can be compared pixel
            // by pixel.
            Bitmap image = new Bitmap(list.Width, list.Height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                TestApp.Call(list, "OnPaint", new PaintEventArgs(graphics, new Rectangle(0, 0, list.Width, list.Height)));
            }
            return image;
        }

        /// <summary>
        /// Compares the pixel columns from from up to but not including to, over the top 20 pixel
        /// rows, where the first list row is drawn.
        /// </summary>
        private static bool SameColumn(Bitmap a, Bitmap b, int from, int to)
        {
            for (int x = from; x < to; x++)
            {
                for (int y = 0; y < 20; y++)
                {
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        [Fact]
        public void AtMiddleWidthsTheDurationTakesTheAuthorsColumn()
        {
            using (NListBox list = ListOf(1))
            {
                list.Width = 170;
                Bitmap full = Paint(list, "WWWWWWWW", "03:00");
                // Columns: number 25, title to 117, then the duration; no author.
                Assert.True(SameColumn(full, Paint(list, "", "03:00"), 117, 169));
                Assert.False(SameColumn(full, Paint(list, "WWWWWWWW", ""), 117, 169));
            }
        }
    }
}
