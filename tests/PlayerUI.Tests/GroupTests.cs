/*
 * Exercises the group view of the playlist: creating, renaming and deleting groups, copying rows
 * between the play list and groups, playing from a group, and reloading groups after a restart.
 * The helpers drive the list controls through their protected mouse and leave handlers. Each step
 * therefore needs the group view or the play list already showing, as the test arranges.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PlayerUI.Tests
{
    public class GroupTests
    {
        /// <summary>
        /// Presses at the middle of a 16-pixel group row: index 1 gives y = 1 * 16 + 8 = 24.
        /// </summary>
        private static void SelectGroup(TestApp app, int index)
        {
            TestApp.Call(app.Groups, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, index * 16 + 8, 0));
        }

        /// <summary>Right-clicks the selected row and clicks the 添加到 entry of that text.</summary>
        private static void AddSelectedTo(TestApp app, string entry)
        {
            // A right-button release on the list opens its row menu before the 添加到 entries are
            // searched.
            TestApp.Call(app.List, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
            ToolStripMenuItem addTo = app.Get<ToolStripMenuItem>("添加到ToolStripMenuItem");
            foreach (ToolStripItem item in addTo.DropDownItems)
            {
                if (item.Text == entry)
                {
                    TestApp.Click(item);
                }
            }
            // Closes the row menu so it does not stay open into the next step.
            app.Get<ContextMenuStrip>("ListMenu").Close();
        }

        private static void Rename(TestApp app, string name)
        {
            TextBox edit = TestApp.Get<TextBox>(app.Groups, "TxtEdit");
            edit.Text = name;
            // Raising OnLeave is what commits the typed name to the group.
            TestApp.Call(edit, "OnLeave", System.EventArgs.Empty);
        }

        [Fact]
        public void GroupListsAreMadeRenamedFilledPlayedDeletedAndSaved()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                app.AddFiles(app.Wav("a.wav", 30, "a", ""), app.Wav("b.wav", 30, "b", ""), app.Wav("c.wav", 30, "c", ""));

                // Under Mono a control whose window is made before it is shown never shows.
                Assert.False(app.Groups.IsHandleCreated);
                // Clicking NBtnListGroup must create the handle as it shows the group view. With
                // no group selected, the list is empty.
                app.Click("NBtnListGroup");
                Assert.True(app.Groups.Visible);
                Assert.True(app.Groups.IsHandleCreated);
                Assert.Equal(0, app.List.Count);
                app.Click("新建列表ToolStripMenuItem");
                // The editor sits on the row inside the list, wherever the list stands in its parent.
                Assert.Equal(0, TestApp.Get<TextBox>(app.Groups, "TxtEdit").Left);
                Rename(app, "新建列表");
                app.Click("新建列表ToolStripMenuItem");
                Rename(app, "新建列表1");
                Assert.Equal(new[] { "新建列表", "新建列表1" }, app.Groups.Items);
                SelectGroup(app, 0);
                app.Click("重命名ToolStripMenuItem");
                Rename(app, "舞曲");
                SelectGroup(app, 1);
                app.AnswerMessage("OK");
                app.Click("删除列表ToolStripMenuItem");
                // The OK answer confirms deleting 新建列表1, leaving only the renamed group.
                Assert.Equal(new[] { "舞曲" }, app.Groups.Items);

                // From the play list into the group, and into a new group.
                app.Click("NBtnListPlay");
                Assert.Equal(3, app.List.Count);
                app.SelectRow(1);
                AddSelectedTo(app, "舞曲");
                app.SelectRow(2);
                // 保存到新分组 makes a new group holding row c, switches to the group view and opens the
                // editor for its name.
                AddSelectedTo(app, "保存到新分组");
                Rename(app, "新建列表");
                Assert.True(app.Groups.Visible);
                Assert.Equal(new[] { "舞曲", "新建列表" }, app.Groups.Items);
                Assert.Equal(new[] { "c" }, TestApp.Titles(app.List.MusicList));

                SelectGroup(app, 0);
                Assert.Equal(new[] { "b" }, TestApp.Titles(app.List.MusicList));
                app.Click("播放ToolStripMenuItem");
                Assert.Equal(0, app.List.PlayPosition);
                Assert.EndsWith("b.wav", app.Player.Url);
                app.SelectRow(0);
                // 播放列表 appends the row at the play list's end, so b appears twice after switching
                // back.
                AddSelectedTo(app, "播放列表");
                app.Click("NBtnListPlay");
                Assert.Equal(new[] { "a", "b", "c", "b" }, TestApp.Titles(app.List.MusicList));

                app.Restart();
                app.Click("NBtnListGroup");
                Assert.Equal(new[] { "舞曲", "新建列表" }, app.Groups.Items);
                // Both groups and their contents survive the restart, and the list shows b.
                Assert.Equal(new[] { "b" }, TestApp.Titles(app.List.MusicList));
            }
        }
    }
}
