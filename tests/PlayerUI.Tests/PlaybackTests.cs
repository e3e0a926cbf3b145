/*
 * Checks that buttons, the main context menu and list row commands control the Windows Media
 * Player control. It also checks that the end of a track follows the chosen play mode and that an
 * unreadable track is skipped. Volume and window settings must take effect and be saved. Short
 * generated WAV files keep the waits brief, while TestApp.WaitFor and Pump let player events run
 * before each assertion.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WMPLib;
using Xunit;

namespace PlayerUI.Tests
{
    public class PlaybackTests
    {
        [Fact]
        public void ButtonsMenuAndRowCommandsDriveThePlayer()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                app.AddFiles(app.Wav("a.wav", 30), app.Wav("b.wav", 30), app.Wav("c.wav", 30));
                // With nothing selected, play starts from row 0; further clicks on the same button
                // toggle between pause and play.
                app.Click("NBtnPlayerPlay");
                Assert.Equal(0, app.List.PlayPosition);
                Assert.Equal(WMPPlayState.wmppsPlaying, app.Player.PlayState);
                app.Click("NBtnPlayerPlay");
                Assert.Equal(WMPPlayState.wmppsPaused, app.Player.PlayState);
                app.Click("NBtnPlayerPlay");
                Assert.Equal(WMPPlayState.wmppsPlaying, app.Player.PlayState);
                app.Click("NBtnPlayerNext");
                Assert.Equal(1, app.List.PlayPosition);
                // Previous from row 1 goes to row 0, then wraps to the last row 2, whose file is
                // c.wav.
                app.Click("NBtnPlayerPrevious");
                app.Click("NBtnPlayerPrevious");
                Assert.Equal(2, app.List.PlayPosition);
                Assert.EndsWith("c.wav", app.Player.Url);
                // Stop clears PlayPosition to -1 as well as stopping the player.
                app.Click("NBtnPlayerStop");
                Assert.Equal(-1, app.List.PlayPosition);
                Assert.Equal(WMPPlayState.wmppsStopped, app.Player.PlayState);

                ContextMenuStrip menu = app.Get<ContextMenuStrip>("MainMenu");
                // The menu is shown before each click on 暂停. From the stopped state that item
                // starts playback; the second time it pauses.
                menu.Show(app.Form, new Point(20, 20));
                app.Click("暂停ToolStripMenuItem");
                Assert.Equal(WMPPlayState.wmppsPlaying, app.Player.PlayState);
                menu.Show(app.Form, new Point(20, 20));
                app.Click("暂停ToolStripMenuItem");
                Assert.Equal(WMPPlayState.wmppsPaused, app.Player.PlayState);
                app.Click("下一首ToolStripMenuItem");
                // Next lands on row 0, and previous from row 0 wraps back to the last row 2.
                Assert.Equal(0, app.List.PlayPosition);
                app.Click("上一首ToolStripMenuItem");
                Assert.Equal(2, app.List.PlayPosition);
                app.Click("停止ToolStripMenuItem");
                Assert.Equal(WMPPlayState.wmppsStopped, app.Player.PlayState);

                app.SelectRow(1);
                // A double-click plays the selected row.
                TestApp.Call(app.List, "OnDoubleClick", System.EventArgs.Empty);
                Assert.Equal(1, app.List.PlayPosition);
                Assert.EndsWith("b.wav", app.Player.Url);
                app.SelectRow(0);
                app.Click("播放PToolStripMenuItem");
                Assert.Equal(0, app.List.PlayPosition);
                Assert.Equal(WMPPlayState.wmppsPlaying, app.Player.PlayState);
            }
        }

        [Fact]
        public void TrackEndFollowsThePlayMode()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                app.AddFiles(app.Wav("a.wav", 2), app.Wav("b.wav", 1));

                // Single-track loop: a.wav is two seconds long, yet after 3.5 s the player is
                // still on row 0 and playing.
                app.Click("单曲循环ToolStripMenuItem");
                app.Click("NBtnPlayerPlay");
                TestApp.Pump(3500);
                Assert.Equal(0, app.List.PlayPosition);
                Assert.Equal(WMPPlayState.wmppsPlaying, app.Player.PlayState);

                app.Click("顺序播放ToolStripMenuItem");
                // Sequential play advances to row 1. After the last track it clears PlayPosition
                // to -1 and stops, rather than wrapping.
                Assert.True(TestApp.WaitFor(() => app.List.PlayPosition == 1, 4000));
                Assert.True(TestApp.WaitFor(() => app.List.PlayPosition == -1, 4000));
                Assert.Equal(WMPPlayState.wmppsStopped, app.Player.PlayState);

                app.Click("列表循环ToolStripMenuItem");
                app.SelectRow(1);
                app.Click("播放PToolStripMenuItem");
                // List loop wraps from the last row back to row 0.
                Assert.True(TestApp.WaitFor(() => app.List.PlayPosition == 0, 4000));

                app.Click("随机播放ToolStripMenuItem");
                app.Click("NBtnPlayerNext");
                TestApp.Pump(3000);
                // For random play the test only checks that the chosen row is one of the two rows
                // and that playback continues.
                Assert.InRange(app.List.PlayPosition, 0, 1);
                Assert.Equal(WMPPlayState.wmppsPlaying, app.Player.PlayState);
            }
        }

        [Fact]
        public void ATrackThatCannotBeOpenedIsMarkedFailedAndSkipped()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                string gone = app.Wav("gone.wav", 5);
                app.AddFiles(gone, app.Wav("next.wav", 30));
                // The file is deleted after it is listed, so opening it fails when play starts.
                File.Delete(gone);
                app.Click("NBtnPlayerPlay");
                Assert.True(TestApp.WaitFor(() => app.List.PlayPosition == 1, 20000));
                // Within up to 20 s, the failed row is left with state 23 and playback has moved
                // on to the next row.
                Assert.Equal(23, app.List.MusicList[0].State);
                Assert.Equal(WMPPlayState.wmppsPlaying, app.Player.PlayState);
            }
        }

        [Fact]
        public void VolumeSliderMuteAndMenuItemsSetThePlayerAndAreSaved()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                ControlLib.NProgressBar volume = app.Get<ControlLib.NProgressBar>("NPVolume");
                // A press at half the slider's width gives volume 49, not 50.
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, volume.Width / 2, 3, 0);
                TestApp.Call(volume, "OnMouseDown", press);
                TestApp.Call(volume, "OnMouseUp", press);
                Assert.Equal(49, app.Player.Volume);
                // Clicking the speaker picture mutes; raising the volume from the menu unmutes.
                app.Click("PicVolume");
                Assert.True(app.Player.Mute);
                app.Click("增大ToolStripMenuItem");
                Assert.False(app.Player.Mute);
                // Each menu step moves by 5: 49 + 5 = 54, then two decreases give 44.
                Assert.Equal(54, app.Player.Volume);
                app.Click("减小ToolStripMenuItem");
                app.Click("减小ToolStripMenuItem");
                Assert.Equal(44, app.Player.Volume);
                app.Click("最大音量ToolStripMenuItem");
                Assert.Equal(100, app.Player.Volume);
                app.Click("最小音量ToolStripMenuItem");
                Assert.Equal(0, app.Player.Volume);
                app.Click("增大ToolStripMenuItem");
                // From 0 one increase gives 5, and that value is what the restart reloads.
                app.Restart();
                Assert.Equal(5, app.Player.Volume);
            }
        }

        [Fact]
        public void WindowMenuSetsOpacityTopMostAndExit()
        {
            using (TestApp app = new TestApp())
            {
                HHMainMusicForm form = app.Start();
                HHDanceForm dance = app.Get<HHDanceForm>("_HHDanceForm");
                app.Click("透明度20ToolStripMenuItem");
                app.Click("减少5ToolStripMenuItem");
                // Opacity is a double, so it is compared to two decimal places. The library
                // window's opacity must follow the main form's.
                Assert.Equal(0.75, form.Opacity, 2);
                Assert.Equal(form.Opacity, dance.Opacity);
                app.Click("不透明ToolStripMenuItem");
                Assert.Equal(1, form.Opacity);
                app.Click("窗口总在最前ToolStripMenuItem");
                Assert.True(form.TopMost);
                Assert.True(app.Get<ToolStripMenuItem>("窗口总在最前ToolStripMenuItem").Checked);
                app.Click("退出XToolStripMenuItem");
                Assert.True(form.IsDisposed);
            }
        }
    }
}
