/*
 * Checks that the player starts and restarts on the files beside its executable. TestApp removes
 * those files first, so each test starts from nothing. The first test changes volume, play mode,
 * options and window positions, then restarts and expects the changes back. The second expects a
 * damaged play list file to load as an empty list and be written again.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Kernel;
using PlayerUI.CommomCode;
using Xunit;

namespace PlayerUI.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheWindowsAndARestartReadsBackConfigAndLists()
        {
            using (TestApp app = new TestApp())
            {
                string song = app.Wav("song.wav", 30, "First Song", "DJ One");
                HHMainMusicForm form = app.Start(song);
                HHDanceForm dance = app.Get<HHDanceForm>("_HHDanceForm");
                Assert.True(form.Visible);
                Assert.Same(form, dance.Owner);
                // First run: no config, so the library window stays hidden at start.
                Assert.False(dance.Visible);
                Assert.Equal(new[] { "First Song" }, TestApp.Titles(app.List.MusicList));

                app.Click("最大音量ToolStripMenuItem");
                app.Click("随机播放ToolStripMenuItem");
                dance.CkbLoad.Checked = false;
                Web._webServerDataUrl = "http://data2.example/";
                form.isUnion = false;
                form.tempIsUnion = false;
                form.Location = new Point(40, 30);
                dance.Location = new Point(360, 30);
                // Calls the form's left-button mouse-up handler directly by reflection, as no
                // public event leads to it, after the positions below are set.
                TestApp.Call(form, "HHMainMusicForm_MouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));

                // Restart closes and disposes the form and builds a new one on the same startup
                // folder.
                form = app.Restart();
                dance = app.Get<HHDanceForm>("_HHDanceForm");
                // Clicking the volume menu item earlier is expected to leave the bar at 100 after
                // restarting.
                Assert.Equal(100, app.Get<ControlLib.NProgressBar>("NPVolume").Value);
                Assert.Equal(PlayModeState.RandomPlay, form.PlayMode);
                Assert.Equal(new Point(40, 30), form.Location);
                Assert.Equal(new Point(360, 30), dance.Location);
                Assert.False(form.isUnion);
                Assert.False(dance.CkbLoad.Checked);
                Assert.True(dance.Visible);
                Assert.Equal("http://data2.example/", Web._webServerDataUrl);
                Assert.Equal(new[] { "First Song" }, TestApp.Titles(app.List.MusicList));
            }
        }

        [Fact]
        public void ADamagedPlayListFileStartsEmptyAndIsWrittenAgain()
        {
            using (TestApp app = new TestApp())
            {
                string song = app.Wav("song.wav", 30, "First Song", "DJ One");
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "PlayList"));
                // Writes text that is not a valid list, so the start must still succeed with zero
                // entries.
                File.WriteAllText(Path.Combine(Application.StartupPath, "PlayList", "MainList.dat"), "damaged");
                app.Start();
                Assert.Equal(0, app.List.Count);
                app.AddFiles(song);
                // The new list must have replaced the damaged file for the song to come back.
                app.Restart();
                Assert.Equal(new[] { "First Song" }, TestApp.Titles(app.List.MusicList));
            }
        }
    }
}
