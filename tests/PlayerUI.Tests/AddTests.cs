/*
 * Checks each way dances enter the play list: a command-line argument, picked files, a folder, a
 * typed web address and dropped files. Each test starts the program in a TestApp over a folder of
 * generated audio, queues answers to the dialogs it expects, acts through the main form, then
 * reads back the list, selection, play position and dialog captions; a restart shows whether the
 * list was saved.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Kernel.Entity;
using Xunit;

namespace PlayerUI.Tests
{
    public class AddTests
    {
        [Fact]
        public void CommandLinePlaysASupportedFile()
        {
            using (TestApp app = new TestApp())
            {
                app.Start(app.Mp3("tune.mp3", 20, "Tune", "Band"));
                Assert.Equal(new[] { "Tune" }, TestApp.Titles(app.List.MusicList));
                Assert.Equal(0, app.List.PlayPosition);
                // The state label may lag the start, so the test polls it for up to 2000 ms.
                Assert.True(TestApp.WaitFor(() => app.Get<Label>("LabPlayState").Text == "状态:播放", 2000));
            }
        }

        [Fact]
        public void CommandLineRefusesAnUnsupportedTypeAndAMissingFileAndListsAnUnreadableOne()
        {
            using (TestApp app = new TestApp())
            {
                string text = Path.Combine(app.Dir, "notes.txt");
                File.WriteAllText(text, "x");
                // An answer is queued before each of the three starts; exactly two captions are
                // expected, the first naming the unsupported type, and nothing is added.
                app.AnswerMessage("OK");
                app.Start(text);
                app.AnswerMessage("OK");
                app.Restart();
                app.AnswerMessage("OK");
                app.Restart(Path.Combine(app.Dir, "gone.mp3"));
                Assert.Equal(new[] { "嗨嗨2010,文件类型不支持", "嗨嗨2010" }, app.Seen.ToArray());
                Assert.Equal(0, app.List.Count);

                // An existing file that is not audio is still listed, titled by its file name and
                // with length 00:00.
                string bad = Path.Combine(app.Dir, "bad.mp3");
                File.WriteAllText(bad, "not audio");
                Assert.True(app.Restart(bad).Visible);
                Assert.Equal(new[] { "bad", "00:00" }, new[] { app.List.MusicList[0].Title, app.List.MusicList[0].Duration });
            }
        }

        [Fact]
        public void AddLocalFilesReadsTagsSelectsTheFirstAndSkipsOtherTypes()
        {
            using (TestApp app = new TestApp())
            {
                string text = Path.Combine(app.Dir, "c.txt");
                File.WriteAllText(text, "x");
                string wav = app.Wav("a.wav", 65, "Wave Song", "Singer");
                string mp3 = app.Mp3("b.mp3", 5);
                app.Start();
                app.AddFiles(wav, text, mp3);
                Assert.Equal(2, app.List.Count);
                musicInfo first = app.List.MusicList[0];
                // The wav tag gives 65 seconds, shown as 01:05 (65 / 60 = 1, 65 % 60 = 5); the
                // untagged mp3 takes its file name as title and an empty author.
                Assert.Equal(new[] { "Wave Song", "Singer", "01:05", wav }, new[] { first.Title, first.Author, first.Duration, first.Path });
                Assert.True(first.Local);
                Assert.Equal(new[] { "b", "", "00:05" }, new[] { app.List.MusicList[1].Title, app.List.MusicList[1].Author, app.List.MusicList[1].Duration });
                // Adding selects the first new file but plays nothing, so PlayPosition stays -1.
                Assert.Equal(0, app.List.SelectIndex);
                Assert.Equal(-1, app.List.PlayPosition);

                // The open button adds all, plays the first accepted file and saves the list.
                app.AnswerFiles(app.Wav("d.wav", 10), app.Wav("e.wav", 10));
                app.Click("NBtnPlayerOpen");
                Assert.Equal(4, app.List.Count);
                // The opened files land at indexes 2 and 3, and playback starts at 2.
                Assert.Equal(2, app.List.PlayPosition);
                app.Restart();
                Assert.Equal(new[] { "Wave Song", "b", "d", "e" }, TestApp.Titles(app.List.MusicList));
            }
        }

        [Fact]
        public void AddFolderAddsMediaFromSubfolders()
        {
            using (TestApp app = new TestApp())
            {
                app.Wav("top.wav", 3);
                app.Mp3(Path.Combine("sub", "inner.mp3"), 3);
                File.WriteAllText(Path.Combine(app.Dir, "readme.txt"), "x");
                app.Start();
                app.Answer(delegate(Form dialog)
                {
                    app.Get<FolderBrowserDialog>("FolderBrowserDialog").SelectedPath = app.Dir;
                    return TestApp.ClickButton(dialog, "OK");
                });
                app.Click("添加本地舞曲文件夹ToolStripMenuItem");
                List<string> titles = TestApp.Titles(app.List.MusicList);
                // Sorted because the walk order of the folder and its subfolder is not asserted;
                // the text file is left out.
                titles.Sort();
                Assert.Equal(new[] { "inner", "top" }, titles);
                Assert.Equal(1, app.List.SelectIndex);
            }
        }

        [Fact]
        public void AddWebAddressKeepsItAsTypedAndRefusesAnEmptyOne()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                // OK with empty fields brings a message and the dialog again, hence three
                // captions.
                app.Answer(delegate(Form dialog)
                {
                    return TestApp.ClickButton(dialog, "BtnOK");
                });
                app.AnswerMessage("OK");
                app.Answer(delegate(Form dialog)
                {
                    dialog.Controls["TxtUrl"].Text = "http://radio.example/mix.mp3";
                    dialog.Controls["TxtTitle"].Text = "Mix";
                    dialog.Controls["TxtAuthor"].Text = "Radio";
                    return TestApp.ClickButton(dialog, "BtnOK");
                });
                app.Click("添加ToolStripMenuItem");
                Assert.Equal(new[] { "添加网络URL", "嗨嗨2010", "添加网络URL" }, app.Seen.ToArray());
                musicInfo item = app.List.MusicList[0];
                // The address is kept as typed; nothing is read from it, so the length is empty.
                Assert.Equal(new[] { "Mix", "Radio", "http://radio.example/mix.mp3", "" }, new[] { item.Title, item.Author, item.Path, item.Duration });
                Assert.True(item.Local);
                Assert.Equal(0, app.List.SelectIndex);
                app.Click("播放PToolStripMenuItem");
                Assert.Equal("http://radio.example/mix.mp3", app.Player.Url);
                // An address that cannot be opened leaves the player Ready, not Playing.
                Assert.Equal(WMPLib.WMPPlayState.wmppsReady, app.Player.PlayState);
            }
        }

        [Fact]
        public void DroppedFilesOfAcceptedTypesAreAddedAndTheFirstPlays()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                string[] files = { app.Mp3("drop.mp3", 10, "Dropped", "X"), app.Wav("skip.wav", 2), app.Mp3("more.mp3", 10) };
                DataObject data = new DataObject(DataFormats.FileDrop, files);
                DragEventArgs drag = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                TestApp.Call(app.Form, "OnDragEnter", drag);
                Assert.Equal(DragDropEffects.Link, drag.Effect);
                TestApp.Call(app.Form, "OnDragDrop", drag);
                // Only the mp3s are kept from the drop, although the file dialog accepts wav; the
                // first plays.
                Assert.Equal(new[] { "Dropped", "more" }, TestApp.Titles(app.List.MusicList));
                Assert.Equal(0, app.List.PlayPosition);
                app.Restart();
                Assert.Equal(new[] { "Dropped", "more" }, TestApp.Titles(app.List.MusicList));
            }
        }
    }
}
