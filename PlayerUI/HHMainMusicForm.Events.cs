/*
 * Runs the main player window's event handlers: playlist search, play-mode menus, list and group
 * editing, and a timer loop that polls the media player. TimeMusic_Tick reads player.PlayState on
 * each tick. Depending on _autoStop and PlayMode, it advances with Down, Stop, Play or
 * MainPlayListPosition. When the player reports ready before any URL fetch has happened, it starts
 * TimeSetUrl and loads a page in the dance form's browser. TimeSetUrl_Tick then watches
 * Web._webServerDataUrl for a change and replays the current track, and the two timers share the
 * _isGetDataUrl, _isTimeSet, _yUrl and timeUrl fields. NListPlay.MusicList is pointed at either
 * the main list or one of the _groupMusicInfoList entries, and most handlers that change a list
 * end with AppPlayListSave.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Kernel;
using System.IO;
using PlayerUI.CommomCode;
using ControlLib;
using WMPLib;
using Kernel.Entity;
using PlayerUI.Properties;

namespace PlayerUI
{
    public partial class HHMainMusicForm
    {
        private void 关于嗨嗨ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HHAbout aboutSoft = new HHAbout();
            // The dialog copies TopMost from this form so it is not hidden behind a topmost main
            // window, and Owner ties it to this form while ShowDialog blocks.
            aboutSoft.TopMost = this.TopMost;
            aboutSoft.Owner = this;
            aboutSoft.ShowDialog();
        }

        private void 官方主页HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Help.ShowHelp with an address string hands it to the system, which opens it in the
            // default browser.
            Help.ShowHelp(this, "http://www.musicsite.example/");
        }

        private void NBtnListSearch_Click(object sender, EventArgs e)
        {
            // BringToFront comes before the visibility toggle so the panel draws above the list
            // when it appears. Each toggle also clears the box, which raises TxtSearch_TextChanged
            // if there was text and hides the up and down arrows.
            this.PanelSearch.BringToFront();
            this.PanelSearch.Visible = !this.PanelSearch.Visible;
            this.TxtSearch.Text = "";
            this.LabSearchResult.Text = "";
            this.TxtSearch.Focus();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Trim is used only to test for emptiness. Matching uses the untrimmed text, so a
            // leading space must also appear in the title or author.
            if (TxtSearch.Text.Trim().Length > 0)
            {
                //给searchResoult传值
                int searchResult = 0;
                // The loop scans the whole list even after the first hit, so searchResult ends as
                // the total number of matches while only the first one is selected. For example,
                // if matches fall at indexes 1 and 3 of five songs, SelectIndex becomes 1, the
                // label reads "1/2" and both arrows are shown.
                for (int i = 0; i < NListPlay.Count; i++)
                {
                    // Matching is a case-insensitive substring test on Title or Author. The same
                    // test is repeated in SearchDown and SearchUp, so all three must change
                    // together.
                    if (NListPlay.MusicList[i].Title.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1 || NListPlay.MusicList[i].Author.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1)
                    {
                        searchResult++;
                        if (searchResult == 1)
                        {
                            NListPlay.SelectIndex = i;
                        }
                    }
                }
                //显示搜索结果
                if (searchResult == 0)
                {
                    // With no match the current selection is left as it was and only the label and
                    // arrows change.
                    LabSearchResult.Text = "没有结果";
                    this.NBtnSearchDown.Visible = false;
                    this.NBtnSearchUp.Visible = false;
                }
                else
                {
                    // A single match has nowhere to step to, so the arrows stay hidden.
                    if (searchResult == 1)
                    {
                        this.NBtnSearchDown.Visible = false;
                        this.NBtnSearchUp.Visible = false;
                        LabSearchResult.Text = "1/1";
                    }
                    else
                    {
                        LabSearchResult.Text = "1/" + searchResult.ToString();
                        this.NBtnSearchDown.Visible = true;
                        this.NBtnSearchUp.Visible = true;
                    }
                }
            }
            else
            {
                LabSearchResult.Text = "";
                this.NBtnSearchDown.Visible = false;
                this.NBtnSearchUp.Visible = false;
            }
        }

        private void NBtnSearchClose_Click(object sender, EventArgs e)
        {
            this.PanelSearch.Visible = false;
        }

        private void NBtnSearchDown_Click(object sender, EventArgs e)
        {
            SearchDown();
        }

        private void NBtnSearchUp_Click(object sender, EventArgs e)
        {
            SearchUp();
        }
        /// <summary>
        /// 向下搜索
        /// </summary>
        public void SearchDown()
        {
            // searchResult counts every match, and searchIndex counts only the matches after the
            // selection as it was when the scan reached them.
            int searchResult = 0;
            int searchIndex = 0;
            for (int i = 0; i < NListPlay.Count; i++)
            {
                if (NListPlay.MusicList[i].Title.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1 || NListPlay.MusicList[i].Author.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1)
                {
                    searchResult++;
                    //获取搜索舞曲的位置
                    if (i > NListPlay.SelectIndex)
                    {
                        searchIndex++;
                        if (searchIndex == 1)
                        {
                            NListPlay.SelectIndex = i;
                        }
                    }
                }
            }
            // The label shows the selected match's rank among all matches. With matches at 1, 3
            // and 6 and SelectIndex 1, searchIndex is 2 and index 3 is selected, so the label
            // reads 3-2+1 = 2, giving "2/3".
            if (searchIndex > 0)
            {
                LabSearchResult.Text = (searchResult - searchIndex+1).ToString() + "/" + searchResult.ToString();
            }
            else
            {
                // No match lies after the selection, so the search wraps to the first match and
                // shows "1/N". If nothing matches at all, neither the selection nor the label
                // changes.
                for (int i = 0; i < NListPlay.Count; i++)
                {
                    if (NListPlay.MusicList[i].Title.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1 || NListPlay.MusicList[i].Author.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1)
                    {
                        NListPlay.SelectIndex = i;
                        LabSearchResult.Text ="1/"+ searchResult.ToString();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 向上搜索
        /// </summary>
        public void SearchUp()
        {
            int searchResult = 0;
            int searchIndex = 0;
            // The scan runs from the end, so the first match below the selection that it meets is
            // the nearest one, and that is the one selected.
            for (int i = NListPlay.Count - 1; i >= 0; i--)
            {
                if (NListPlay.MusicList[i].Title.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1 || NListPlay.MusicList[i].Author.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1)
                {
                    searchResult++;
                    //获取搜索舞曲的位置
                    if (i < NListPlay.SelectIndex)
                    {
                        searchIndex++;
                        if (searchIndex == 1)
                        {
                            NListPlay.SelectIndex = i;
                        }
                    }
                }
            }
            if (searchIndex > 0)
            {
                // searchIndex equals the number of matches below the old selection, and that count
                // is the rank of the newly selected match. With matches at 1, 3 and 6 and
                // SelectIndex 6, index 3 is selected, searchIndex is 2 and the label reads "2/3".
                LabSearchResult.Text = (searchIndex).ToString() + "/" + searchResult.ToString();
            }
            else
            {
                // No match lies before the selection, so the search wraps to the last match and
                // the label reads "N/N".
                for (int i = NListPlay.Count - 1; i >= 0; i--)
                {
                    if (NListPlay.MusicList[i].Title.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1 || NListPlay.MusicList[i].Author.ToLower().IndexOf(TxtSearch.Text.ToLower()) != -1)
                    {
                        NListPlay.SelectIndex = i;
                        LabSearchResult.Text = searchResult.ToString()+"/"+searchResult.ToString();
                        break;
                    }
                }
            }
        }

        private void TimeTitleCyc_Tick(object sender, EventArgs e)
        {
            // This scrolls the title one character per tick by moving the first character to the
            // end, so "abcd" becomes "bcda". Titles of three characters or fewer stay still.
            if (this.LabMusicTitle.Text.Length > 3)
            {
                this.LabMusicTitle.Text = (this.LabMusicTitle.Text + this.LabMusicTitle.Text.Substring(0, 1)).Remove(0, 1);
                // The form caption mirrors the scrolled title.
                this.Text = this.LabMusicTitle.Text;
            }
            
        }

        private void NProgressPlay_ValueChangeByMouseClick()
        {
            // TimeMusic_Tick sets the bar's MaxValue and Value from player.Duration and
            // player.CurrentPosition, so the clicked value is already in the player's position
            // units.
            player.CurrentPosition = NProgressPlay.Value;
        }

        private void NIcon_Click(object sender, EventArgs e)
        {
            // The handler casts e to MouseEventArgs and reacts only to the left button. The click
            // restores a minimized window and minimizes any other.
            MouseEventArgs mouseEvent = (MouseEventArgs)e;
            if (mouseEvent.Button == MouseButtons.Left)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    // When the window was taken off the taskbar, it is put back before restoring,
                    // and the two WinAPI calls run only on this path.
                    if (!this.ShowInTaskbar)
                    {
                        this.ShowInTaskbar = true;
                        WinAPI.CallSystemMenu(this, this.Handle);
                        WinAPI.SetupSystemMenu(Handle);
                    }
                    this.WindowState = FormWindowState.Normal;
                    // Activate brings the restored window to the foreground.
                    this.Activate();
                }
                else
                {
                    this.WindowState = FormWindowState.Minimized;
                }
            }
        }

        private void 播放模式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Dispatch is by the menu item's Name. The items with and without the trailing "1"
            // belong to two menus that set the same four modes. An item whose name is not listed
            // changes nothing, but AppConfigSave still runs.
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "单曲循环ToolStripMenuItem":
                    PlayMode = PlayModeState.SingleCycle;
                    // The default and pressed images are the same NO image, and only the hover
                    // image uses the YES image.
                    NBtnListMode.StyleDefaultImg = Resources.btn_listtoolstrip_mode_danquNO;
                    NBtnListMode.StyleDownImg = Resources.btn_listtoolstrip_mode_danquNO;
                    NBtnListMode.StyleMoveImg = Resources.btn_listtoolstrip_mode_danquYES;
                    break;

                case "顺序播放ToolStripMenuItem":
                    PlayMode = PlayModeState.SequencePlay;
                    NBtnListMode.StyleDefaultImg = Resources.btn_listtoolstrip_mode_shunxuNO;
                    NBtnListMode.StyleDownImg = Resources.btn_listtoolstrip_mode_shunxuNO;
                    NBtnListMode.StyleMoveImg = Resources.btn_listtoolstrip_mode_shunxuYES;
                    break;
                case "列表循环ToolStripMenuItem":
                    PlayMode = PlayModeState.ListCycle;
                    NBtnListMode.StyleDefaultImg = Resources.btn_listtoolstrip_mode_listNO;
                    NBtnListMode.StyleDownImg = Resources.btn_listtoolstrip_mode_listNO;
                    NBtnListMode.StyleMoveImg = Resources.btn_listtoolstrip_mode_listYES;
                    break;

                case "随机播放ToolStripMenuItem":
                    PlayMode = PlayModeState.RandomPlay;
                    NBtnListMode.StyleDefaultImg = Resources.btn_listtoolstrip_mode_suijiNO;
                    NBtnListMode.StyleDownImg = Resources.btn_listtoolstrip_mode_suijiNO;
                    NBtnListMode.StyleMoveImg = Resources.btn_listtoolstrip_mode_suijiYES;
                    break;
                case "单曲循环ToolStripMenuItem1":
                    PlayMode = PlayModeState.SingleCycle;
                    NBtnListMode.StyleDefaultImg = Resources.btn_listtoolstrip_mode_danquNO;
                    NBtnListMode.StyleDownImg = Resources.btn_listtoolstrip_mode_danquNO;
                    NBtnListMode.StyleMoveImg = Resources.btn_listtoolstrip_mode_danquYES;
                    break;

                case "顺序播放ToolStripMenuItem1":
                    PlayMode = PlayModeState.SequencePlay;
                    NBtnListMode.StyleDefaultImg = Resources.btn_listtoolstrip_mode_shunxuNO;
                    NBtnListMode.StyleDownImg = Resources.btn_listtoolstrip_mode_shunxuNO;
                    NBtnListMode.StyleMoveImg = Resources.btn_listtoolstrip_mode_shunxuYES;
                    break;
                case "列表循环ToolStripMenuItem1":
                    PlayMode = PlayModeState.ListCycle;
                    NBtnListMode.StyleDefaultImg = Resources.btn_listtoolstrip_mode_listNO;
                    NBtnListMode.StyleDownImg = Resources.btn_listtoolstrip_mode_listNO;
                    NBtnListMode.StyleMoveImg = Resources.btn_listtoolstrip_mode_listYES;
                    break;
                case "随机播放ToolStripMenuItem1":
                    PlayMode = PlayModeState.RandomPlay;
                    NBtnListMode.StyleDefaultImg = Resources.btn_listtoolstrip_mode_suijiNO;
                    NBtnListMode.StyleDownImg = Resources.btn_listtoolstrip_mode_suijiNO;
                    NBtnListMode.StyleMoveImg = Resources.btn_listtoolstrip_mode_suijiYES;
                    break;
            }
            // The chosen mode is written to the configuration right away.
            AppConfigSave();
        }

        private void NListPlay_DoubleClick(object sender, EventArgs e)
        {
            // Double-click plays NListPlay.PlayPosition only when the list reports IsClickActive,
            // unlike the context-menu play, which uses SelectIndex.
            if (NListPlay.IsClickActive)
            {
                MainPlayListPosition(NListPlay.PlayPosition);
            }
        }

        private void 播放PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A SelectIndex of -1 means no row is selected, so there is nothing to play.
            if (NListPlay.SelectIndex != -1)
            {
                MainPlayListPosition(NListPlay.SelectIndex);
            }
        }

        private void 从列表删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NListPlay.SelectIndex != -1)
            {
                // The playlist is saved after every single deletion.
                DeleteMusicInfoByPosition(NListPlay.SelectIndex);
                AppPlayListSave();
            }
        }

        private void TimerOpacity_Tick(object sender, EventArgs e)
        {
            // This one-shot timer shows the main form at full opacity, shows the dance form unless
            // _danceKu is set, and mirrors _danceKu into its checkbox.
            Opacity = 1;
            if (!_danceKu)
            {
                _HHDanceForm.Visible = true;
            }else
            {
                _HHDanceForm.Visible = false;
            }
            _HHDanceForm.CkbLoad.Checked = _danceKu;
            _HHDanceForm.Opacity = 1;
            // The timer is disabled and disposed, so this handler runs at most once.
            this.TimerOpacity.Enabled = false;
            this.TimerOpacity.Dispose();

        }

        private void 清空播放列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing happens only after OK is confirmed. SetScrollBar then recalculates the bar
            // for the empty list before the empty list is saved.
            if (MessageBox.Show(this, "列表清空后将无法恢复,确定执行清空操作?", "嗨嗨", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                NListPlay.Clear();
                SetScrollBar();
                AppPlayListSave();
            }
        }

        #region 播放控制
        private void NBtnPlayerPlay_Click(object sender, EventArgs e)
        {
            // The Tag string records what the button will do next. "play" calls Play, and any
            // other value, including null, calls Pause.
            if ((string)NBtnPlayerPlay.Tag == "play")
            {
                Play();
            }
            else
            {
                Pause();
            }
        }

        private void PlayBtnState(bool isPlay)
        {
            // PlayBtnState(true) shows the play icon and sets the tag to "play", and false shows
            // the pause icon. The tooltip is hidden after its text changes so the old text does
            // not stay on screen.
            if (isPlay)
            {
                NBtnPlayerPlay.StyleDefaultImg = Resources.btn_control_playNO;
                NBtnPlayerPlay.StyleDownImg = Resources.btn_control_playNO;
                NBtnPlayerPlay.StyleMoveImg =Resources.btn_control_playYES;
                NBtnPlayerPlay.Tag = "play";
                Tip.SetToolTip(NBtnPlayerPlay, "播放");
                this.Tip.Hide(NBtnPlayerPlay);
            }
            else
            {
                NBtnPlayerPlay.StyleDefaultImg = Resources.btn_control_pauseNO;
                NBtnPlayerPlay.StyleDownImg = Resources.btn_control_pauseNO;
                NBtnPlayerPlay.StyleMoveImg = Resources.btn_control_pauseYES;
                NBtnPlayerPlay.Tag = "pause";
                Tip.SetToolTip(NBtnPlayerPlay, "暂停");
                this.Tip.Hide(NBtnPlayerPlay);
            }
        }

        private void NListPlay_MouseMove(object sender, MouseEventArgs e)
        {   
        }

        private void TimeRAM_Tick(object sender, EventArgs e)
        {
            // The memory release runs only while the window is not minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                WinAPI.ReleaseMemory();
            }
        }

        private void NBtnPlayerControl_Click(object sender, EventArgs e)
        {
            // Dispatch is by the NButton's Name, so one handler serves previous, next, stop and
            // open. Renaming a button makes its click do nothing.
            switch (((NButton)sender).Name)
            {
                case "NBtnPlayerPrevious":
                    Up();
                    break;

                case "NBtnPlayerNext":
                    Down();
                    break;

                case "NBtnPlayerStop":
                    Stop();
                    break;

                case "NBtnPlayerOpen":
                    Open();
                    break;
            }
        }
        #endregion

        private void TimeSetUrl_Tick(object sender, EventArgs e)
        {
            // After more than 100 ticks the fetch gives up. _isTimeSet set to true makes
            // TimeMusic_Tick report "无法连接" instead of fetching again, and clearing _isGetDataUrl
            // lets that tick run. The method does not return here, so the comparison below still
            // runs on the same tick.
            if (timeUrl > 100)
            {
                this._isTimeSet = true;
                this._isGetDataUrl = false;
                TimeSetUrl.Enabled = false;
            }
            // TimeMusic_Tick sets _yUrl to null when it starts a fetch, so the first tick records
            // the current server URL and later ticks compare against it.
            if (_yUrl == null)
            {
                _yUrl = Web._webServerDataUrl.Clone().ToString();
            }
            else
            {
                // String != compares contents, so any change to Web._webServerDataUrl counts as
                // the fetch finishing.
                if (_yUrl != Web._webServerDataUrl)
                {
                    // The configuration is saved and the current track is replayed with the new
                    // URL. Flags, counter and timer are reset so a later ready state can start a
                    // fresh fetch.
                    AppConfigSave();
                    MainPlayListPosition(NListPlay.PlayPosition);
                    this._isTimeSet = false;
                    this._isGetDataUrl = false;
                    this.timeUrl = 0;
                    TimeSetUrl.Enabled = false;
                }
            }
            // The tick count grows on every tick, including the ones that reset it or stop the
            // timer.
            timeUrl++;
        }

        private void TimeMusic_Tick(object sender, EventArgs e)
        {
            // While a data URL fetch is pending, this tick does nothing. TimeSetUrl_Tick clears
            // _isGetDataUrl when the URL changes or after more than 100 of its ticks.
            if (_isGetDataUrl)
            {
                return;
            }
            //检查播放状态
            #region 检查播放状态
            if (player.PlayState == WMPPlayState.wmppsTransitioning)
            {
                LabPlayState.Text = "状态:正在连接...";
            }
            else
            {
                if (player.PlayState == WMPPlayState.wmppsReady)
                {
                    // The first ready state without a completed fetch starts one. _isGetDataUrl
                    // makes later ticks return early, and the page request carries the current
                    // time in its query string so each request differs. The return keeps the
                    // failure handling below from running on the same tick.
                    if (!_isTimeSet)
                    {
                        _isGetDataUrl = true;
                        _yUrl = null;
                        this.LabPlayState.Text = "状态:正在获取..";
                        this.TimeSetUrl.Enabled = true;
                        _HHDanceForm.webBrowser1.Url = new Uri(Web.WebServerSiteUrl + "/getUrl.html?time=" + DateTime.Now.ToString());
                        return;
                    }
                    // Once a fetch has been tried, a ready state is treated as a failure to play.
                    LabPlayState.Text = "状态:无法连接";
                    if (NListPlay.PlayPosition > -1)
                    {
                        // Items already in state 3 or 23 are left alone, so each failing item is
                        // marked and reported only once. Otherwise state 12 becomes 23 and any
                        // other state becomes 3, and the list is repainted to show the change.
                        if (NListPlay.MusicList[NListPlay.PlayPosition].State != 3)
                        {
                            if (NListPlay.MusicList[NListPlay.PlayPosition].State != 23)
                            {
                                if (NListPlay.MusicList[NListPlay.PlayPosition].State == 12)
                                {
                                    NListPlay.MusicList[NListPlay.PlayPosition].State = 23;
                                }
                                else
                                {
                                    NListPlay.MusicList[NListPlay.PlayPosition].State = 3;
                                }
                                NListPlay.OpenPaint();
                                MsgTip("无法播放,检查文件或URL是否正确.");
                            }
                        }
                    }
                    #region 播放模式
                    // Auto-advance runs after a failure only when _autoStop is set.
                    if (this._autoStop)
                    {
                        switch (PlayMode)
                        {
                            // In single-cycle mode the failing track is not retried; PlayPosition
                            // is cleared instead.
                            case PlayModeState.SingleCycle:
                                NListPlay.PlayPosition = -1;
                                break;

                            case PlayModeState.SequencePlay:
                                // Sequence mode moves to the next item unless the failed one was
                                // the last, in which case playback stops.
                                if (NListPlay.PlayPosition < NListPlay.Count - 1)
                                {
                                    Down();
                                }
                                else
                                {
                                    Stop();
                                }
                                break;

                            case PlayModeState.ListCycle:
                                // List-cycle and random modes skip advancing when
                                // NListPlay.AllError() is true, so a list whose entries all failed
                                // is not stepped through tick after tick.
                                if (NListPlay.AllError())
                                {
                                    break;
                                }
                                Down();
                                break;

                            case PlayModeState.RandomPlay:
                                if (NListPlay.AllError())
                                {
                                    break;
                                }
                                Random ran = new Random();
                                // Random.Next's upper bound is exclusive, so the index falls in 0
                                // to Count-1, and a new Random is created for each pick.
                                MainPlayListPosition(ran.Next(0, NListPlay.Count));
                                break;
                        }
                    }
                    #endregion
                }
                else if (player.PlayState == WMPPlayState.wmppsPlaying)
                {
                    LabPlayState.Text = "状态:播放";
                }
                else
                {
                    if (player.PlayState == WMPPlayState.wmppsPaused)
                    {
                        LabPlayState.Text = "状态:暂停";
                    }
                    else
                    {
                        if (player.PlayState == WMPPlayState.wmppsStopped)
                        {
                            LabPlayState.Text = "状态:停止";
                            #region 播放模式
                            // The stopped state uses the same auto-advance, except that
                            // single-cycle replays through Play and list-cycle and random modes
                            // skip the AllError check.
                            if (this._autoStop)
                            {
                                switch (PlayMode)
                                {
                                    case PlayModeState.SingleCycle:
                                        Play();
                                        break;

                                    case PlayModeState.SequencePlay:
                                        if (NListPlay.PlayPosition < NListPlay.Count - 1)
                                        {
                                            Down();
                                        }
                                        else
                                        {
                                            Stop();
                                        }
                                        break;

                                    case PlayModeState.ListCycle:
                                        Down();
                                        break;

                                    case PlayModeState.RandomPlay:
                                        Random ran = new Random();
                                        MainPlayListPosition(ran.Next(0, NListPlay.Count));
                                        break;
                                }
                            }
                            #endregion
                        }
                        else if (player.PlayState == WMPPlayState.wmppsUndefined)
                        {
                            LabPlayState.Text = "状态:无";
                        }
                        else
                        {
                            if (player.PlayState == WMPPlayState.wmppsWaiting)
                            {
                                LabPlayState.Text = "状态:等待";
                            }
                            else
                            {
                                if (player.PlayState == WMPPlayState.wmppsBuffering)
                                {
                                    // While buffering, the label shows the player's network
                                    // buffering percentage.
                                    LabPlayState.Text = "状态:缓冲.." + player.Network.bufferingProgress.ToString() + "%";
                                }
                                else
                                {
                                    // Any other state is shown by its enum name.
                                    LabPlayState.Text = player.PlayState.ToString();
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            if (player.PlayState == WMPPlayState.wmppsPlaying)
            {
                // If the position string is empty the label falls back to zeros.
                LabMusicTime.Text = !string.IsNullOrEmpty(player.CurrentPositionStr) ? player.CurrentPositionStr + "/" + player.DurationStr : "00:00/00:00";
                if (NListPlay.PlayPosition > -1)
                {
                    // The player's duration string is written back into the playing item only when
                    // it differs, so the list repaints only on a change.
                    if (NListPlay.MusicList[NListPlay.PlayPosition].Duration != player.DurationStr)
                    {
                        NListPlay.MusicList[NListPlay.PlayPosition].Duration = player.DurationStr;
                        NListPlay.OpenPaint();
                    }
                }
                //进度条的显示
                NProgressPlay.MaxValue = (int)player.Duration;
                // The casts to int drop fractional parts of the duration and position.
                NProgressPlay.Value = (int)player.CurrentPosition;
                // The attach value scales the download percentage to the bar's range. With
                // MaxValue 200 and downloadProgress 50, it becomes 50/100*200 = 100.
                NProgressPlay.AttachValue = (int)((player.Network.downloadProgress * 1.0f) / 100f * NProgressPlay.MaxValue);
                //开启声音GIF
                if (!PicSoundGif.Visible)
                {
                    PicSoundGif.Visible = true;
                    NProgressPlay.TimeCycEnabled();
                }
            }
            else
            {
                if (PicSoundGif.Visible)
                {
                    PicSoundGif.Visible = false;
                    NProgressPlay.TimeCycEnabled();
                }
            }
        }

        private void TimeGif_Tick(object sender, EventArgs e)
        {
            // The image is assigned again on every tick of this timer.
            PicSoundGif.Image = Resources.sound;
        }

        #region 加载舞曲
        private void 添加本地舞曲ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenFileDialog.Filter = "嗨嗨舞曲文件|*.mp3;*.wma;*.wav";
            OpenFileDialog.FileName = "";
            // Multiselect is set here because the open-list handler turns it off on the same
            // shared dialog.
            OpenFileDialog.Multiselect = true;
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // IsNotGroupList is called before anything is added, as in the other add handlers.
                IsNotGroupList();
                int working = 0;//是否要选中
                foreach (string filename in OpenFileDialog.FileNames)
                {
                    // Files that fail IsExt or cannot be read are skipped without notice.
                    if (IsExt(filename) && AddUrl(filename))
                    {
                        working++;
                        // Only the first file added is selected. Right after its add, its index is
                        // Count-1.
                        if (working == 1)
                        {
                            NListPlay.SelectIndex = NListPlay.Count - 1;
                        }
                    }
                }
                // The list is saved even when no file was added.
                AppPlayListSave();
            }
        }

        private void 添加嗨嗨舞曲库舞曲ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dance form starts fully transparent. The loop raises its opacity by 0.05 until
            // it reaches this form's opacity, with no pause between steps, so a main opacity of 1
            // is reached in 20 passes.
            _HHDanceForm.Opacity = 0d;
            _HHDanceForm.Visible = true;
            while (_HHDanceForm.Opacity < this.Opacity)
            {
                _HHDanceForm.Opacity += 0.05d;
            }
        }

        private void 添加本地舞曲文件夹ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                List<musicInfo> temp = new List<musicInfo>();
                temp.Clear();
                // The dialog fills temp through the ref argument, and temp is used only after the
                // dialog returns OK.
                HHAddFolderFile addFolder = new HHAddFolderFile(new DirectoryInfo(FolderBrowserDialog.SelectedPath), ref temp);
                addFolder.TopMost = this.TopMost;
                if (addFolder.ShowDialog() == DialogResult.OK)
                {
                    IsNotGroupList();
                    // The list changes only when the folder produced at least one entry, and then
                    // the last added item is selected.
                    if (temp.Count > 0)
                    {
                        NListPlay.AddList(temp);
                        SetScrollBar();
                        NListPlay.SelectIndex = NListPlay.Count - 1;
                        AppPlayListSave();
                    }
                }
                // A dialog shown modally is not disposed by closing it; this releases its player.
                addFolder.Dispose();
            }
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            musicInfo itemTemp = new musicInfo();
            // The dialog fills itemTemp through the ref argument, and the item is added only on
            // OK.
            HHAddWebMusic aWM = new HHAddWebMusic(ref itemTemp);
            aWM.TopMost = this.TopMost;
            if (aWM.ShowDialog() == DialogResult.OK)
            {
                IsNotGroupList();
                NListPlay.Add(itemTemp);
                SetScrollBar();
                NListPlay.SelectIndex = NListPlay.Count - 1;
                AppPlayListSave();
            }
        }
        #endregion

        private void 删除错误歌曲ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All entries that NListPlay.DeleteAllError treats as errors are removed, and then the
            // scroll bar and the saved list are refreshed.
            NListPlay.DeleteAllError();
            SetScrollBar();
            AppPlayListSave();
        }

        private void 删除所选歌曲ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This does the same as the 从列表删除 handler, using the check SelectIndex > -1.
            if (NListPlay.SelectIndex > -1)
            {
                DeleteMusicInfoByPosition(NListPlay.SelectIndex);
                AppPlayListSave();
            }
        }

        /// <summary>
        /// 弹出菜单事件
        /// </summary>
        private void NListPlay_MouseUp(object sender, MouseEventArgs e)
        {
            // The context menu is rebuilt on every right-click with a selection. Without a
            // selection, the add menu is shown instead.
            if (e.Button == MouseButtons.Right)
            {
                if (NListPlay.SelectIndex > -1)
                {
                    //判断是否选中本地舞曲
                    if (NListPlay.MusicList[NListPlay.SelectIndex].Local)
                    {
                        this.舞曲投票ToolStripMenuItem.Enabled = false;
                        this.舞曲评论ToolStripMenuItem.Enabled = false;
                        this.下载到本地ToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        this.舞曲投票ToolStripMenuItem.Enabled = true;
                        this.舞曲评论ToolStripMenuItem.Enabled = true;
                        this.下载到本地ToolStripMenuItem.Enabled = true;
                    }
                    // The submenu is cleared first so entries from earlier right-clicks do not
                    // pile up.
                    添加到ToolStripMenuItem.DropDownItems.Clear();
                    //判断当前是否处于播放列表中
                    if (! Convert.ToBoolean(NBtnListPlay.Tag))
                    {
                        ToolStripMenuItem itemPlay = new ToolStripMenuItem();
                        itemPlay.Click += playListItem_Click;
                        itemPlay.Text = "播放列表";
                        添加到ToolStripMenuItem.DropDownItems.Add(itemPlay);
                        添加到ToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
                    }

                    // Each group name becomes an entry wired to SaveItem_Click, or a disabled "无"
                    // entry appears when no groups exist.
                    if (NListGroupList.Items.Count > 0)
                    {
                        if (NListPlay.SelectIndex > -1)
                        {
                            foreach (string list in NListGroupList.Items)
                            {
                                添加到ToolStripMenuItem.DropDownItems.Add(list, null, SaveItem_Click);
                            }
                        }
                        else
                        {
                            foreach (string list in NListGroupList.Items)
                            {
                                ToolStripMenuItem item = new ToolStripMenuItem();
                                item.Text = list;
                                item.Enabled = false;
                                添加到ToolStripMenuItem.DropDownItems.Add(item);
                            }
                        }
                    }
                    else
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem();
                        item.Text = "无";
                        item.Enabled = false;
                        添加到ToolStripMenuItem.DropDownItems.Add(item);
                    }
                    添加到ToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
                    // The "保存到新分组" entry is always added at the end, after a separator.
                    ToolStripMenuItem saveItem = new ToolStripMenuItem();//保存到新分组
                    saveItem.Click += saveNew_Item_Click;
                    saveItem.Text = "保存到新分组";
                    if (NListPlay.SelectIndex > -1)
                    {
                        saveItem.Enabled = true;
                    }
                    else
                    {
                        saveItem.Enabled = false;
                    }
                    添加到ToolStripMenuItem.DropDownItems.Add(saveItem);
                    // The menu opens at the mouse position within the list.
                    ListMenu.Show(this.NListPlay, e.X, e.Y);
                }
                else
                {
                    //添加舞曲
                    ListAddMenu.Show(this.NListPlay, e.X, e.Y);
                }
            }
        }

        private void playListItem_Click(object sender, EventArgs e)
        {
            // The selected item is cloned and its State is set to 0, so the copy enters the main
            // list without the original's state. It is added to _mainMusicInfoList directly, not
            // to the list now shown, and the lists are saved.
            musicInfo item = (musicInfo)NListPlay.MusicList[NListPlay.SelectIndex].Clone();
            item.State = 0;
            this._mainMusicInfoList.Add(item);
            MsgTip("舞曲已添加到播放列表");
            AppPlayListSave();
        }

        private void NListPlay_ListPositionChange()
        {
            // This keeps the scroll bar in step when the list scrolls itself.
            this.NVScrollBar.Value = NListPlay.ListPosition;
        }

        private void 打开列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog.Filter = "嗨嗨舞曲列表文件(*.HHL)|*.hhl";
            OpenFileDialog.FileName = "";
            OpenFileDialog.Multiselect = false;
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // ReadMainList runs before the list is cleared, so a read failure leaves the old
                // entries but with selection and play position already reset. Any exception shows
                // the error box.
                try
                {
                    IsNotGroupList();
                    NListPlay.ListPosition = 0;
                    NListPlay.SelectIndex = -1;
                    NListPlay.PlayPosition = -1;
                    List<musicInfo> tempMusicList = ReadMainList(OpenFileDialog.FileName);
                    // The contents are replaced inside the existing MusicList object rather than
                    // by assigning a new list.
                    NListPlay.MusicList.Clear();
                    NListPlay.MusicList.AddRange(tempMusicList);
                    SetScrollBar();
                    // Every loaded item's State is set to 0 so earlier error marks do not carry
                    // over.
                    for (int i = 0; i < NListPlay.Count; i++)
                    {
                        NListPlay.MusicList[i].State = 0;
                    }
                    NListPlay.OpenPaint();
                    AppPlayListSave();
                }
                catch
                {
                    MessageBox.Show("打开列表出错", "嗨嗨", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        

        private void 保存列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This writes the list now shown, which may be a group list, to the chosen file.
            SaveFileDialog.Filter = "嗨嗨舞曲列表文件(*.HHL)|*.HHL";
            this.SaveFileDialog.FileName = "";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                CreateMainList(SaveFileDialog.FileName, NListPlay.MusicList);
            }
        }

        private void NListGroupList_OnEdit(NListBoxSimple.EditEventArgs e)
        {
            // A Dictionary key cannot be renamed in place, so a new dictionary is built. Each pair
            // is copied, and the pair whose key matches the old name gets the edited text as its
            // key.
            Dictionary<string, List<musicInfo>> tempDictionary = new Dictionary<string, List<musicInfo>>();
            foreach (KeyValuePair<string, List<musicInfo>> list in _groupMusicInfoList)
            {
                if (list.Key == e.OriginallyText)
                {
                    tempDictionary.Add(e.EditText, list.Value);
                }
                else
                {
                    tempDictionary.Add(list.Key, list.Value);
                }
            }
            // The renamed group stays on screen, and the new dictionary replaces the old one
            // before saving.
            NListPlay.MusicList = tempDictionary[e.EditText];
            _groupMusicInfoList = tempDictionary;
            AppPlayListSave();
        }

        private void 重命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NListGroupList.SelectIndex > -1)
            {
                // This only starts inline editing, and the new name is applied in
                // NListGroupList_OnEdit.
                NListGroupList.Edit(this.NListGroupList.SelectIndex);
            }
        }

        private void NListGroupList_SizeChanged(object sender, EventArgs e)
        {
            if (PanelScroll.Visible)
            {
                // The list fills the space to the right of the group list, with 12 more pixels
                // held back when PanelScroll is visible. With a group width of 100, the list is
                // 187 pixels wide with the panel and 199 without it.
                NListPlay.Width = 299 - 12 - NListGroupList.Width;
                NListPlay.Left = NListGroupList.Width;
            }
            else
            {
                NListPlay.Width = 299 - NListGroupList.Width;
                NListPlay.Left = NListGroupList.Width;
            }
        }

        private void NListGroupList_SelectIndexChange()
        {
            // The group menu's play, rename and delete entries are enabled only while a group is
            // selected.
            if (NListGroupList.SelectIndex > -1)
            {
                this.播放ToolStripMenuItem.Enabled = true;
                this.重命名ToolStripMenuItem.Enabled = true;
                this.删除列表ToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.播放ToolStripMenuItem.Enabled = false;
                this.重命名ToolStripMenuItem.Enabled = false;
                this.删除列表ToolStripMenuItem.Enabled = false;
            }

            if (NListGroupList.SelectIndex != -1)
            {
                // Selecting a group points NListPlay at that group's list, looked up by its
                // displayed name, so later edits act on that list.
                NListPlay.MusicList = _groupMusicInfoList[NListGroupList.Items[NListGroupList.SelectIndex]];
                SetScrollBar();
                ReSetList();
            }
        }

        private void 播放ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Play resumes at the current play position if there is one and otherwise starts at
            // the first entry, and an empty list does nothing.
            if (NListPlay.Count > 0)
            {
                if (NListPlay.PlayPosition > -1)
                {
                    MainPlayListPosition(NListPlay.PlayPosition);
                }
                else
                {
                    MainPlayListPosition(0);
                }
            }
        }   
    }
}
