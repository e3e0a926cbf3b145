/*
 * Tests the play list's editing commands: deleting and clearing rows, searching with wrapping,
 * saving and reopening a list file, and renaming a row and viewing its details. AddSongs builds
 * short WAV files with known titles and numbered authors so the tests can check text. Restarts
 * confirm which changes are written to disk.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PlayerUI.Tests
{
    public class ListTests
    {
        /// <summary>
        /// Each file is ten seconds long, named s0.wav, s1.wav and so on, with the author "Author
        /// i" matching its position. The info test reads this length back as 00:10.
        /// </summary>
        private static void AddSongs(TestApp app, params string[] titles)
        {
            string[] files = new string[titles.Length];
            for (int i = 0; i < titles.Length; i++)
            {
                files[i] = app.Wav("s" + i + ".wav", 10, titles[i], "Author " + i);
            }
            app.AddFiles(files);
        }

        [Fact]
        public void DeleteSelectedAndClearAreSavedAndCancelKeepsTheList()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                // Fourteen rows overflow the list's height, so the scroll panel shows.
                AddSongs(app, "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n");
                Assert.True(app.Get<Panel>("PanelScroll").Visible);
                app.SelectRow(1);
                app.Click("删除所选歌曲ToolStripMenuItem");
                // Deleting the selected row clears the selection.
                Assert.Equal(-1, app.List.SelectIndex);
                // After one deletion the 13 rows fit, the scroll panel hides and the list's width
                // becomes 299.
                Assert.False(app.Get<Panel>("PanelScroll").Visible);
                Assert.Equal(299, app.List.Width);
                app.Restart();
                Assert.Equal(13, app.List.Count);
                // The deletion was saved: row 1 is now c, the row after the deleted b.
                Assert.Equal("c", app.List.MusicList[1].Title);

                // Cancel in the confirm box leaves the list as it is. Only OK clears it, and the
                // cleared list is saved as well.
                app.AnswerMessage("Cancel");
                app.Click("清空播放列表ToolStripMenuItem");
                Assert.Equal(13, app.List.Count);
                app.AnswerMessage("OK");
                app.Click("清空播放列表ToolStripMenuItem");
                Assert.Equal(0, app.List.Count);
                app.Restart();
                Assert.Equal(0, app.List.Count);
            }
        }

        [Fact]
        public void SearchCountsSelectsAndStepsWithWrapping()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                AddSongs(app, "Alpha", "Beta", "alpha two", "Gamma", "ALPHA three");
                app.Click("NBtnListSearch");
                Assert.True(app.Get<Panel>("PanelSearch").Visible);
                TextBox search = app.Get<TextBox>("TxtSearch");
                Label result = app.Get<Label>("LabSearchResult");
                // The match ignores case: alpha finds rows 0, 2 and 4, shows 1/3 and selects row
                // 0.
                search.Text = "alpha";
                Assert.Equal("1/3", result.Text);
                Assert.Equal(0, app.List.SelectIndex);
                app.Click("NBtnSearchDown");
                Assert.Equal(new object[] { "2/3", 2 }, new object[] { result.Text, app.List.SelectIndex });
                // Two more steps reach 3/3 at row 4, then wrap past the end back to 1/3 at row 0.
                app.Click("NBtnSearchDown");
                app.Click("NBtnSearchDown");
                Assert.Equal(new object[] { "1/3", 0 }, new object[] { result.Text, app.List.SelectIndex });
                // Stepping up from the first match wraps to the last one, row 4.
                app.Click("NBtnSearchUp");
                Assert.Equal(new object[] { "3/3", 4 }, new object[] { result.Text, app.List.SelectIndex });
                // Authors are searched too: author 3 matches only row 3's "Author 3".
                search.Text = "author 3";
                Assert.Equal(new object[] { "1/1", 3 }, new object[] { result.Text, app.List.SelectIndex });
                search.Text = "zzz";
                Assert.Equal("没有结果", result.Text);
            }
        }

        [Fact]
        public void SavedListFileOpensAgain()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                AddSongs(app, "one", "two");
                string file = Path.Combine(app.Dir, "mine.HHL");
                // The save dialog gets mine.HHL in the test directory, and the same path is given
                // again to open it.
                app.AnswerFiles(file);
                app.Click("保存列表ToolStripMenuItem");
                Assert.True(File.Exists(file));
                app.AnswerMessage("OK");
                app.Click("清空播放列表ToolStripMenuItem");
                app.AnswerFiles(file);
                app.Click("打开列表ToolStripMenuItem");
                Assert.Equal(new[] { "one", "two" }, TestApp.Titles(app.List.MusicList));
                // A reopened list starts with no selection, and row states are back at 0.
                Assert.Equal(-1, app.List.SelectIndex);
                Assert.Equal(0, app.List.MusicList[0].State);
            }
        }

        [Fact]
        public void RenameChangesTheRowForGoodAndInfoShowsIt()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                AddSongs(app, "old");
                app.SelectRow(0);
                string before = null;
                app.Answer(delegate(Form dialog)
                {
                    before = dialog.Controls["TxtTitle"].Text;
                    dialog.Controls["TxtTitle"].Text = "New Title";
                    dialog.Controls["TxtAuthor"].Text = "New Author";
                    return TestApp.ClickButton(dialog, "BtnOK");
                });
                app.Click("重命名ToolStripMenuItem1");
                Assert.Equal("old", before);
                Assert.Equal("New Title", app.List.MusicList[0].Title);
                app.Restart();
                Assert.Equal(new[] { "New Title", "New Author" }, new[] { app.List.MusicList[0].Title, app.List.MusicList[0].Author });

                string[] shown = null;
                app.SelectRow(0);
                app.Answer(delegate(Form dialog)
                {
                    shown = new[] { dialog.Controls["LabTitle"].Text, dialog.Controls["LabAuthor"].Text, dialog.Controls["LabDuration"].Text, dialog.Controls["LabLocal"].Text };
                    return TestApp.ClickButton(dialog, "NBtnClose");
                });
                app.Click("查看舞曲信息ToolStripMenuItem");
                Assert.Equal(new[] { "标题:New Title", "作者:New Author", "时长:00:10", "来源:本地舞曲" }, shown);
            }
        }
    }
}
