/*
 * Drives playback and playlist management for the main music window. Play, pause, stop,
 * previous/next and list selection all funnel into MainPlayListPosition, which sets the player
 * URL, updates the title and progress controls, and persists the playlist through AppPlayListSave.
 * Each track entry carries a State code: 1 marks the playing item, 2 or 23 the selected one, and
 * 12 both. ClearPlayState and ReSetList keep that code in step with the list control's
 * PlayPosition and SelectIndex. The main list and the named groups are stored with BinaryFormatter
 * under the PlayList folder beside the executable, and the Tags of the two tab buttons record
 * which list is on screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Kernel;
using System.IO;
using System.Threading;
using System.Net;
using System.Runtime.Serialization;
using WMPLib;
using Entity = Kernel.Entity;

namespace PlayerUI
{
    public partial class HHMainMusicForm : Form
    {
        /// <summary>
        /// Resumes the current track, or, when no URL has been loaded yet, starts the first list
        /// entry instead; MainPlayListPosition(0) does nothing on an empty list, so Play is then a
        /// no-op.
        /// </summary>
        private void Play()
        {
            if (string.IsNullOrEmpty(player.Url))
            {
                MainPlayListPosition(0);
                return;
            }
            player.Play();
            PlayBtnState(false);
            NProgressPlay.Enabled = true;
            TimeTitleCyc.Enabled = true;
            // Play and MainPlayListPosition set _autoStop to true, and only Stop sets it back to
            // false.
            _autoStop = true; 
        }
        /// <summary>
        /// Pausing keeps the URL and list position, so a later Play continues the same track; the
        /// title label falls back to a default caption when no title has been set.
        /// </summary>
        private void Pause()
        {
            player.Pause();
            PlayBtnState(true);
            TimeTitleCyc.Enabled = false;
            LabMusicTitle.Text = string.IsNullOrEmpty(_musicTitle) ? "嗨嗨DJ舞曲播放器 2010" : _musicTitle;
            this.Text = "嗨嗨DJ";
        }
        /// <summary>
        /// Stop clears the play marker (PlayPosition -1) and resets the time text and both progress
        /// values, then saves the list so the stopped state persists.
        /// </summary>
        private void Stop()
        {
            player.Stop();
            LabMusicTime.Text = "00:00/00:00";
            NListPlay.PlayPosition = -1;
            PlayBtnState(true);
            NProgressPlay.Enabled = false;
            NProgressPlay.AttachValue = 0;
            NProgressPlay.Value = 0;

            _autoStop  = false;
            TimeTitleCyc.Enabled = false; 
            LabMusicTitle.Text = string.IsNullOrEmpty(_musicTitle) ? "嗨嗨DJ舞曲播放器 2010" : _musicTitle;
            this.Text = "嗨嗨DJ";

            AppPlayListSave();
        }
        /// <summary>
        /// Lets the user pick several audio files; each accepted file is appended to the play list,
        /// but only the first one that is added successfully starts playing.
        /// </summary>
        private void Open()
        {
            OpenFileDialog.Filter = "嗨嗨舞曲文件|*.mp3;*.wma;*.wav";
            OpenFileDialog.FileName = "";
            OpenFileDialog.Multiselect  = true;
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                IsNotGroupList();
                int count = 0;
                foreach (string filename in OpenFileDialog.FileNames)
                {

                    // AddUrl runs only if the extension test passes, and a file it cannot read
                    // returns false and is not counted.
                    if (IsExt(filename) && AddUrl(filename))
                    {
                        count++;
                        // count reaches 1 on the first successful add, and at that moment the new
                        // entry is the last one, so Count - 1 is its index; later files are
                        // appended without changing playback.
                        if (count == 1)
                        {
                            MainPlayListPosition(NListPlay.Count - 1);
                        } 
                    }
                }
                AppPlayListSave();
            }
        }
        /// <summary>
        /// Takes the text after the last dot, lower-cased, and checks it against the allowed list.
        /// For example "Song.Remix.MP3" splits into three parts and gives "mp3", which matches; a
        /// name with no dot is compared as a whole. The list also accepts "rm", which the dialog
        /// filter in Open does not offer.
        /// </summary>
        private bool IsExt(string filename)
        {
            string[] allowedExts = { "mp3", "wma", "wav","rm" };
            string ext = filename.Split('.')[filename.Split('.').Length - 1].ToLower();
            bool isMusic = false;
            foreach (string allowedExt in allowedExts)
            {
                if (ext == allowedExt)
                {
                    isMusic = true;
                    break;
                }
            }
            return isMusic;
        }


        /// <summary>
        /// Steps to the previous entry and wraps to the last one at the top. With Count 5 and
        /// PlayPosition 0 (or -1 after Stop), the position minus 1 is negative, so index 4 is
        /// played.
        /// </summary>
        private void Up()
        {
            if (NListPlay.Count > 0)
            {
                if (NListPlay.PlayPosition - 1 >= 0)
                {
                    MainPlayListPosition(NListPlay.PlayPosition -1);
                }
                else
                {
                    MainPlayListPosition(NListPlay.Count - 1);
                }
            }
        }
        /// <summary>
        /// Steps to the next entry and wraps to the first at the end. With Count 5 and PlayPosition
        /// 4, 4 + 1 is not below 5, so index 0 is played; after Stop (-1) it plays index 0.
        /// </summary>
        private void Down()
        {
            if (NListPlay.Count > 0)
            {
                if (NListPlay.PlayPosition + 1 < NListPlay.Count)
                {
                    MainPlayListPosition(NListPlay.PlayPosition + 1);
                }
                else
                {
                    MainPlayListPosition(0);
                }
            }
        }
        /// <summary>
        /// Shows a transient message in the label and starts TimeMsgTip; the label is 12 px
        /// narrower while the scroll panel is visible so that it does not overlap the scroll bar.
        /// </summary>
        private void MsgTip(string msg)
        {
            if (!PanelScroll.Visible)
            {

                LabMsgTip.Width = 297;
            }
            else
            {
                LabMsgTip.Width = 285;
            }

            LabMsgTip.Text = msg;
            LabMsgTip.Visible = true;
            TimeMsgTip.Enabled = true;
        }
        /// <summary>
        /// Central track switch: the index is validated against NListPlay.Count, and out-of-range
        /// values change nothing except resetting timeUrl and _isTimeSet, which happens before the
        /// check.
        /// </summary>
        private void MainPlayListPosition(int index)
        {
            timeUrl = 0;
            _isTimeSet = false;
            if (index >= 0 && index < NListPlay.Count)
            {
                // The old play markers are cleared before PlayPosition is set, so only the new
                // entry ends up marked as playing.
                ClearPlayState();
                NListPlay.PlayPosition = index;
                // For non-local entries a background thread reports the play to the web server.
                // Any previous reporting thread is aborted first, and errors from that abort are
                // ignored.
                if (!(NListPlay.MusicList[index].Local))
                {
                    if (danceActThread != null)
                    {
                        try
                        {
                            danceActThread.Abort();
                        }
                        catch{

                        }
                    }
                    // PlayPosition is already set to index at this point, and DancePlayCount reads
                    // it to build its request.
                    danceActThread = new Thread(new ThreadStart(DancePlayCount));
                    danceActThread.IsBackground = true;
                    danceActThread.Start();
                }
                // Local entries use their Path directly, while remote entries prefix it with the
                // data server URL.
                player.Url = NListPlay.MusicList[index].Local ? NListPlay.MusicList[index].Path : PlayerUI.CommomCode.Web.WebServerDataUrl + NListPlay.MusicList[index].Path;
                NProgressPlay.Enabled = true;
                NProgressPlay.AttachValue = 0;
                NProgressPlay.Value = 0;
                // Uses the author when it is non-blank after trimming, otherwise a fixed fallback
                // name, and builds "author - title". The same text becomes the window caption and
                // _musicTitle, which Pause and Stop restore later.
                LabMusicTitle.Text = (NListPlay.MusicList[index].Author.Trim().Length>0?NListPlay.MusicList[index].Author:"　嗨嗨") + " - " + NListPlay.MusicList[index].Title + "　";
                LabMusicTime.Text = "00:00/00:00";
                this.Text = _musicTitle= LabMusicTitle.Text;
                Tip.SetToolTip(LabMusicTitle, _musicTitle);
                TimeTitleCyc.Enabled = true;
                PlayBtnState(false);
                _autoStop = true; 

                AppPlayListSave(); 
            }
        }

        /// <summary>
        /// Sends a single GET to the site with the current entry's ID and a 4-second timeout, then
        /// closes the response unread. Every failure is swallowed, so the reporting never affects
        /// playback.
        /// </summary>
        public void DancePlayCount()
        {
            WebRequest webObj;
            try
            {
                Uri uri = new Uri(PlayerUI.CommomCode.Web.WebServerSiteUrl + "/ajaxact.aspx?act=danceplay&&id=" + NListPlay.MusicList[NListPlay.PlayPosition].ID.ToString());
                webObj = WebRequest.Create(uri);
                webObj.Timeout = 4000;
                webObj.GetResponse().Close();
            }
            catch
            { }
        }

        /// <summary>
        /// Removes the play marker from every entry in the main list and in all groups while
        /// keeping selection: state 1 becomes 0, and 12 (playing and selected) becomes 2
        /// (selected).
        /// </summary>
        private void ClearPlayState()
        {
            foreach (Entity.musicInfo _item in _mainMusicInfoList)
            {
                if (_item.State == 1)
                {
                    _item.State = 0;
                }
                if (_item.State == 12)
                {
                    _item.State = 2;
                }
            }
            foreach (KeyValuePair<string, List<Entity.musicInfo>> _groupList in _groupMusicInfoList)
            {
                foreach (Entity.musicInfo _item in _groupList.Value)
                {
                    if (_item.State == 1)
                    {
                        _item.State = 0;
                    }
                    if (_item.State == 12)
                    {
                        _item.State = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Removes one entry from the list control and recomputes the scroll bar, because Count may
        /// have dropped below DisplayCount.
        /// </summary>
        private void DeleteMusicInfoByPosition(int index)
        {
            NListPlay.Delete(index);
            SetScrollBar();
        }



         /// <summary>
         /// Loads a media item through playerHelper to read its metadata, appends it as a local
         /// entry and plays it at once. Unlike AddUrl it neither clears the helper playlist nor
         /// catches errors.
         /// </summary>
         public void PlayAddAndOpenUrl(string url)
         {
             IWMPMedia media = playerHelper.add(url);
             Entity.musicInfo temp = new Entity.musicInfo();
             temp.Author=media.getItemInfo("Author");
             temp.Duration = media.durationString;
             temp.Local = true;
             temp.Path = media.sourceURL;
             temp.State  = 0;
             temp.Title = media.name;
             NListPlay.Add(temp);
             SetScrollBar();
             MainPlayListPosition(NListPlay.Count - 1);
         }

        /// <summary>
        /// Returns false when the helper cannot read the file; nothing is added then.
        /// </summary>
        private bool AddUrl(string url)
        {
            try
            {
                // The helper playlist is cleared first so that it does not grow with every file
                // that is only probed for metadata.
                playerHelper.currentPlaylist.clear();
                IWMPMedia media = playerHelper.add(url);
                Entity.musicInfo temp = new Entity.musicInfo();
                temp.Author = media.getItemInfo("Author");
                temp.Duration = media.durationString;
                temp.Local = true;
                temp.Path = media.sourceURL;
                temp.State = 0;
                temp.Title = media.name;
                NListPlay.Add(temp);
                SetScrollBar(); 
                return true;
            }
            catch
            {
                return false;
            }
        }
         public void AddMusicInfo(Entity.musicInfo newMusicInfo)
        {
            NListPlay.Add(newMusicInfo);
            SetScrollBar(); 
        }
         /// <summary>
         /// Plays the last entry; on an empty list Count - 1 is -1, so MainPlayListPosition ignores
         /// it.
         /// </summary>
         public void PlayLast()
         {
             MainPlayListPosition( NListPlay.Count - 1);
         }
         /// <summary>
         /// Scrolls so that the end of the list is in view. With Count 20 and DisplayCount 10 the
         /// position is 20 - 1 - 10 + 2 = 11.
         /// </summary>
         public void SelectLast()
         {
             NListPlay.ListPosition = NListPlay.Count - 1 - NListPlay.DisplayCount + 2;
         }
        /// <summary>
        /// Ensures the PlayList folder exists, loads the groups, lists their names in the group
        /// list, and resets every stored state to 0 so that no group entry comes up as playing or
        /// selected.
        /// </summary>
        private void GroupListInitialize()
        {
            if (!Directory.Exists(Application.StartupPath + @"\PlayList"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\PlayList");
            }
            try
            {
                // ReadGroupList returns an empty dictionary when the file is missing or
                // unreadable, so a first run starts with no groups.
                _groupMusicInfoList = ReadGroupList(Application.StartupPath + @"\PlayList\GroupList.dat");
            }
            catch
            {
                Dictionary<string, List<Entity.musicInfo>> _newmusicInfoList = new Dictionary<string, List<Entity.musicInfo>>();
                _newmusicInfoList.Add("默认",new List<Entity.musicInfo>());
                _groupMusicInfoList.Add("默认",new List<Entity.musicInfo>());
                CreateGroupList(Application.StartupPath + @"\PlayList\GroupList.dat", _newmusicInfoList);
            }
            foreach (KeyValuePair<string, List<Entity.musicInfo>> _list in _groupMusicInfoList)
            {
                NListGroupList.Add(_list.Key);
                foreach (Entity.musicInfo item in _list.Value)
                {
                    item.State = 0;
                }
            }
        }
        /// <summary>
        /// Deserializes the group dictionary; any error, such as a missing or incompatible file,
        /// yields an empty dictionary instead of an exception.
        /// </summary>
        private Dictionary<string, List<Entity.musicInfo>> ReadGroupList(string filename)
        {
            try
            {
                IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                using (Stream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return (Dictionary<string, List<Entity.musicInfo>>)formatter.Deserialize(stream);
                }
            }
            catch
            {
                return new Dictionary<string, List<Entity.musicInfo>>();
            }
           
        }
        /// <summary>
        /// Serializes the dictionary over any existing file, and errors are ignored.
        /// </summary>
        private void CreateGroupList(string filename, Dictionary<string, List<Entity.musicInfo>> obj)
        {
            try
            {
                IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                Stream stream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(stream, obj);
                stream.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// Rebuilds PlayPosition and SelectIndex from the State codes after a list is swapped in
        /// and scrolls back to the top. If several entries match, the last one wins; if none match,
        /// both are set to -1.
        /// </summary>
        private void ReSetList()
        {
            NListPlay.ListPosition = 0;
            bool isPlayFound = false;
            bool isSelectFound = false;
            for (int i = 0; i < NListPlay.Count; i++)
            {
                if (NListPlay.MusicList[i].State == 1)
                {
                    NListPlay.PlayPosition = i;
                    isPlayFound = true;

                }
                if (NListPlay.MusicList[i].State == 2 || NListPlay.MusicList[i].State == 23)
                {
                    NListPlay.SelectIndex = i;
                    isSelectFound = true;
                }
                if (NListPlay.MusicList[i].State == 12)
                {
                    NListPlay.PlayPosition = i;
                    NListPlay.SelectIndex = i;
                    isPlayFound = true;
                    isSelectFound = true;
                }
            }
            if (!isPlayFound)
            {
                NListPlay.PlayPosition = -1;
            }
            if (!isSelectFound)
            {
                NListPlay.SelectIndex = -1;
            }
        }
        /// <summary>
        /// Loads the saved main list at startup, binds it to the list control and restores the
        /// saved play position. ReadMainList throws when the file is missing or unreadable, and the
        /// catch branch then writes an empty list file.
        /// </summary>
        private void PlayListInitialize()
        {
            if (!Directory.Exists(Application.StartupPath + @"\PlayList"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\PlayList");
            }
            try
            {
                // This must be assigned before MainPlayListPosition runs below, because
                // ClearPlayState walks this list.
                _mainMusicInfoList = ReadMainList(Application.StartupPath + @"\PlayList\MainList.dat");
                NListPlay.MusicList = _mainMusicInfoList;
                SetScrollBar();
                ReSetList();
                // A restored play marker reloads that track through MainPlayListPosition, which
                // also re-marks it and saves the list again.
                if (NListPlay.PlayPosition > -1)
                {
                    MainPlayListPosition(NListPlay.PlayPosition);
                }
            }
            catch
            {
                List<Entity.musicInfo> _newmusicInfoList = new List<Entity.musicInfo>();
                CreateMainList(Application.StartupPath + @"\PlayList\MainList.dat", _newmusicInfoList);
                NListPlay.MusicList = _mainMusicInfoList;

            }
        }
        /// <summary>
        /// Throws on a missing or corrupt file; PlayListInitialize depends on that exception to
        /// create a fresh file.
        /// </summary>
        private List<Entity.musicInfo> ReadMainList(string filename)
        {
            IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (Stream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return (List<Entity.musicInfo>)formatter.Deserialize(stream);
            }
        }
        /// <summary>
        /// Writes the list over any existing file; unlike CreateGroupList, errors propagate to the
        /// caller.
        /// </summary>
        private void CreateMainList(string filename, List<Entity.musicInfo> obj)
        {
            IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            Stream stream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
            formatter.Serialize(stream, obj);
            stream.Close();
        }

        /// <summary>
        /// Shows the scroll panel only when the list fills the visible rows, and sizes the list to
        /// the 299 px area minus 12 px for the scroll bar and minus the group list when the group
        /// tab is active. For example, Count 15 and DisplayCount 10 give MaxValue 7; with a group
        /// list 80 px wide the list becomes 207 px. Shorter lists hide the panel and reset the bar
        /// to 0.
        /// </summary>
        private void SetScrollBar()
        {
            if (NListPlay.Count >= NListPlay.DisplayCount)
            {
                NVScrollBar.MaxValue = NListPlay.Count - NListPlay.DisplayCount + 2;
                if (Convert.ToBoolean(NBtnListGroup.Tag))
                {
                    NListPlay.Width = 299 - 12 - NListGroupList.Width;
                }
                else
                {
                    NListPlay.Width = 299 - 12;
                }
                PanelScroll.Visible = true;
            }
            else
            {
                if (Convert.ToBoolean(NBtnListGroup.Tag))
                {
                    NListPlay.Width = 299 - NListGroupList.Width;
                }
                else
                {
                    NListPlay.Width = 299;
                }
                PanelScroll.Visible = false;
                NVScrollBar.MaxValue = 0;
                NVScrollBar.Value = 0;
            }
        }

        private void NBtnCloseForm_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void NBtnMinForm_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Toggles mute and swaps the speaker icon to match.
        /// </summary>
        private void PicVolume_Click(object sender, EventArgs e)
        {
            if (player.Mute)
            {
                PicVolume.Image = Properties.Resources.ico_volume;
                player.Mute = false;
            }
            else
            {
                PicVolume.Image = Properties.Resources.ico_volumeNO;
                player.Mute = true;
            }
        }

        /// <summary>
        /// Any volume change unmutes first, so moving the slider always makes the sound audible
        /// again.
        /// </summary>
        private void NPVolume_ValueChange()
        {
            if (player.Mute)
            {
                PicVolume.Image = Properties.Resources.ico_volume;
                player.Mute = false;
            }
            player.Volume = NPVolume.Value;
        }

        private void NBtnMusicKu_Click(object sender, EventArgs e)
        {
            _HHDanceForm.Visible = !_HHDanceForm.Visible;
        }

        /// <summary>
        /// The group tab's Tag is true while the group view is shown, and NBtnListPlay's Tag is
        /// true while the main list is shown.
        /// </summary>
        private void NBtnListGroup_Click(object sender, EventArgs e)
        {
            ListGroupClick();
        }
        /// <summary>
        /// Switches to the group view only when it is not already active, so the 2 px button shifts
        /// and the 12/9/6/3 px toolbar offsets apply once and are reversed exactly by
        /// NBtnListPlay_Click. The play list moves right and narrows by the group list's width.
        /// </summary>
        private void ListGroupClick()
        {
            if (!Convert.ToBoolean(NBtnListGroup.Tag))
            {
                NBtnListGroup.Tag = true;
                NBtnListPlay.Tag = false;
                NBtnListGroup.StyleDefaultImg = Properties.Resources.btn_list_groupNO;
                NBtnListGroup.StyleDownImg = Properties.Resources.btn_list_groupNO;
                NBtnListGroup.StyleMoveImg = Properties.Resources.btn_list_groupYES;
                NBtnListGroup.Location = new Point(NBtnListGroup.Location.X, NBtnListGroup.Location.Y - 2);
                NBtnListGroup.BringToFront();
                NBtnListPlay.StyleDefaultImg = Properties.Resources.btn_list_playNO_hui;
                NBtnListPlay.StyleDownImg = Properties.Resources.btn_list_playNO_hui;
                NBtnListPlay.StyleMoveImg = Properties.Resources.btn_list_playYES_hui;
                NBtnListPlay.BringToFront();
                NBtnListPlay.Location = new Point(NBtnListPlay.Location.X, NBtnListPlay.Location.Y + 2);
                NBtnListPlay.SendToBack();
                NBtnListList.Visible = true;
                NBtnListFavorite.Visible = false;
                NBtnListADD.Left -= 12;
                NBtnListDelete.Left -= 9;
                NBtnListSearch.Left -= 6;
                NBtnListMode.Left -= 3;
                NListGroupList.Visible = true;
                NListPlay.Left = NListPlay.Left + NListGroupList.Width;
                NListPlay.Width = NListPlay.Width - NListGroupList.Width;
                // Shows the selected group and selects the first group when none is selected. With
                // no groups, an empty list is shown that is not stored anywhere.
                if (NListGroupList.Items.Count > 0)
                {
                    if (NListGroupList.SelectIndex != -1)
                    {
                        NListPlay.MusicList = _groupMusicInfoList[NListGroupList.Items[NListGroupList.SelectIndex].ToString()];
                    }
                    else
                    {
                        NListGroupList.SelectIndex = 0;
                        NListPlay.MusicList = _groupMusicInfoList[NListGroupList.Items[NListGroupList.SelectIndex].ToString()];
                    }
                }
                else
                {
                    NListPlay.MusicList = new List<Entity.musicInfo>();
                }
                // Scroll size and the play/select indexes are recomputed for the newly bound list.
                SetScrollBar();
                ReSetList();
                
            }
        }

        /// <summary>
        /// Mirror of ListGroupClick: restores the main-list tab, undoes the button and list offsets
        /// and rebinds _mainMusicInfoList.
        /// </summary>
        private void NBtnListPlay_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(NBtnListPlay.Tag))
            {

                NBtnListPlay.Tag = true;
                NBtnListGroup.Tag = false;
                NBtnListPlay.StyleDefaultImg = Properties.Resources.btn_list_playNO;
                NBtnListPlay.StyleDownImg = Properties.Resources.btn_list_playNO;
                NBtnListPlay.StyleMoveImg = Properties.Resources.btn_list_playYES;
                NBtnListPlay.Location = new Point(NBtnListPlay.Location.X, NBtnListPlay.Location.Y - 2);
                NBtnListPlay.BringToFront();
                NBtnListGroup.StyleDefaultImg = Properties.Resources.btn_list_groupNO_hui;
                NBtnListGroup.StyleDownImg = Properties.Resources.btn_list_groupNO_hui;
                NBtnListGroup.StyleMoveImg = Properties.Resources.btn_list_groupYES_hui;
                NBtnListGroup.BringToFront();
                NBtnListGroup.Location = new Point(NBtnListGroup.Location.X, NBtnListGroup.Location.Y + 2);
                NBtnListGroup.SendToBack();
                NBtnListList.Visible = false;
                NBtnListFavorite.Visible = true;
                NBtnListADD.Left += 12;
                NBtnListDelete.Left += 9;
                NBtnListSearch.Left += 6;
                NBtnListMode.Left += 3;
                NListGroupList.Visible = false;
                NListPlay.Left = NListPlay.Left - NListGroupList.Width;
                NListPlay.Width = NListPlay.Width + NListGroupList.Width;
                NListPlay.MusicList = _mainMusicInfoList;
                SetScrollBar();
                ReSetList();
            }
        }

        private void NBtnListMode_Click(object sender, EventArgs e)
        {
            ListModeMenu.Show(PanelListToolStrip, NBtnListMode.Location.X, NBtnListMode.Location.Y + NBtnListMode.Height);
        }

        /// <summary>
        /// The "delete selected" item is usable only while an entry is selected.
        /// </summary>
        private void NBtnListDelete_Click(object sender, EventArgs e)
        {
            if (NListPlay.SelectIndex > -1)
            {
                删除所选歌曲ToolStripMenuItem.Enabled = true;
            }
            else
            {
                删除所选歌曲ToolStripMenuItem.Enabled = false;
            }
            ListDeleteMenu.Show(PanelListToolStrip, NBtnListDelete.Location.X, NBtnListDelete.Location.Y + NBtnListDelete.Height);

        }

        private void NBtnListADD_Click(object sender, EventArgs e)
        {

            ListAddMenu.Show(PanelListToolStrip, NBtnListADD.Location.X, NBtnListADD.Location.Y + NBtnListADD.Height);

        }

        /// <summary>
        /// Builds a menu for copying the selected entry into a group. Group names are clickable
        /// only when an entry is selected, a disabled placeholder appears when there are no groups,
        /// and "save to new group" also needs a selection. The hint message is shown after the menu
        /// opens.
        /// </summary>
        private void NBtnListFavorite_Click(object sender, EventArgs e)
        {
            
            ContextMenuStrip _cms = new ContextMenuStrip();
            if (NListGroupList.Items.Count > 0)
            {
              
                if (NListPlay.SelectIndex > -1)
                {
                    foreach (string item in NListGroupList.Items)
                    {
                        // Each item's text is the group name, and SaveItem_Click uses that text as
                        // the dictionary key.
                        _cms.Items.Add(item, null,SaveItem_Click);
                    }

                }
                else
                {
                    foreach (string item in NListGroupList.Items)
                    {
                        ToolStripMenuItem tsmi = new ToolStripMenuItem();
                        tsmi.Text = item;
                        tsmi.Enabled = false;
                        _cms.Items.Add(tsmi);
                    }
                }
                          
            }
            else
            {
                
                ToolStripMenuItem tsmi = new ToolStripMenuItem();
                tsmi.Text = "无";
                tsmi.Enabled = false;
                _cms.Items.Add(tsmi);
            }
            _cms.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem _tsmi = new ToolStripMenuItem();
            _tsmi.Click += new EventHandler(saveNew_Item_Click);
            _tsmi.Text = "保存到新分组";
            if (NListPlay.SelectIndex > -1)
            {

                _tsmi.Enabled = true;
            }
            else
            {
                _tsmi.Enabled = false;
            }
            _cms.Items.Add(_tsmi);
            _cms.Show(PanelListToolStrip, NBtnListFavorite.Location.X, NBtnListFavorite.Location.Y + NBtnListFavorite.Height);
            if (NListPlay.Count <= 0)
            {
                MsgTip("没有舞曲数据"); 
            }
            else
            {
                if (NListPlay.SelectIndex < 0)
                {
                    MsgTip("请先选择要收藏的舞曲");
                }

            }
        }
        /// <summary>
        /// Adds a clone of the selected entry with State 0 to the group whose name is the clicked
        /// item's text, so the copy never carries play or selection markers, then saves.
        /// </summary>
        private void SaveItem_Click(object sender, EventArgs e)
        {
            Entity.musicInfo temp = (Entity.musicInfo)NListPlay.MusicList[NListPlay.SelectIndex].Clone();
            temp.State = 0;
            _groupMusicInfoList[((ToolStripMenuItem)sender).Text].Add(temp);
            MsgTip("舞曲已添加到您指定的分组");
            AppPlayListSave(); 
        }
        /// <summary>
        /// Finds a free group name by appending 1, 2 and so on: if the base name and base+"1"
        /// exist, base+"2" is used. Adds a clone of the selected entry, selects the new group,
        /// switches to the group view and opens its name for editing.
        /// </summary>
        private void saveNew_Item_Click(object sender, EventArgs e)
        {
            string newListName = "新建列表";
            int oldCount = 1;
            while (_groupMusicInfoList.ContainsKey(newListName))
            {
                newListName = "新建列表" + oldCount.ToString();
                oldCount += 1;
            }
            _groupMusicInfoList.Add(newListName, new List<Entity.musicInfo>());
            Entity.musicInfo temp = (Entity.musicInfo)NListPlay.MusicList[NListPlay.SelectIndex].Clone();
            temp.State = 0;
            _groupMusicInfoList[newListName].Add(temp);
            NListGroupList.Add(newListName);
            NListGroupList.SelectIndex = NListGroupList.Items.Count - 1;
            // ListGroupClick does nothing if the group view is already active, so the list control
            // then keeps showing whatever it showed before.
            ListGroupClick();
            NListGroupList.Edit(NListGroupList.Items.Count - 1);
            AppPlayListSave();
        }

        /// <summary>
        /// Play, rename and delete of a group are enabled only while a group is selected.
        /// </summary>
        private void NBtnListList_Click(object sender, EventArgs e)
        {
            if (NListGroupList.SelectIndex > -1)
            {
                播放ToolStripMenuItem.Enabled = true;
                重命名ToolStripMenuItem.Enabled = true;
                删除列表ToolStripMenuItem.Enabled = true;
            }
            else
            {
                播放ToolStripMenuItem.Enabled = false;
                重命名ToolStripMenuItem.Enabled = false;
                删除列表ToolStripMenuItem.Enabled = false;
            }
            ListListMenu.Show(PanelListToolStrip, NBtnListList.Location.X, NBtnListList.Location.Y + NBtnListList.Height); 
        }

        /// <summary>
        /// Only a wheel delta of exactly +120 or -120 scrolls, one row per notch within
        /// 0..MaxValue; other deltas are ignored.
        /// </summary>
        private void NListPlay_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta == 120)
            {
                if (NVScrollBar.Value - 1 >= 0)
                {
                    NVScrollBar.Value -= 1;
                }
            }
            else if (e.Delta == -120)
            {
                if (NVScrollBar.Value + 1 <= NVScrollBar.MaxValue)
                {
                    NVScrollBar.Value += 1;
                }
            }
        }

        /// <summary>
        /// The list's IsListPositionEvent flag is switched off only for the duration of the
        /// assignment and then turned back on.
        /// </summary>
        private void NVScrollBar_ValueChange()
        {
            NListPlay.IsListPositionEvent = false;
            NListPlay.ListPosition = NVScrollBar.Value;
            NListPlay.IsListPositionEvent = true;
        }

        private void NBtnScrollBarUP_Click(object sender, EventArgs e)
        {
            if (NVScrollBar.Value - 1 >= 0)
            {
                NVScrollBar.Value -= 1;
            }
        }

        private void NBtnScrollBarDown_Click(object sender, EventArgs e)
        {
            if (NVScrollBar.Value + 1 <= NVScrollBar.MaxValue)
            {
                NVScrollBar.Value += 1;
            }
        }

        /// <summary>
        /// Sets the pause item's label from the player state: "pause" only while playing, and
        /// "play" for paused and every other state.
        /// </summary>
        private void MainMenu_Opened(object sender, EventArgs e)
        {
            if (player.PlayState == WMPPlayState.wmppsPlaying)
            {
                暂停ToolStripMenuItem.Text = "暂停(&P)";
            }
            else if(player.PlayState == WMPPlayState.wmppsPaused)
            {
                暂停ToolStripMenuItem.Text = "播放(&P)";
            }
            else
            {
                暂停ToolStripMenuItem.Text = "播放(&P)";
            }
        }

        /// <summary>
        /// Closes this form, whereas NBtnCloseForm_Click exits the whole application.
        /// </summary>
        private void 退出XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close(); 
        }

        /// <summary>
        /// Restores the window if it is minimized, otherwise minimizes it. When restoring a window
        /// that is hidden from the taskbar, it turns the taskbar button back on and sets up the
        /// system menu again.
        /// </summary>
        private void 最小化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                if (!ShowInTaskbar)
                {
                    ShowInTaskbar = true;
                    CommomCode.WinAPI.CallSystemMenu(this, this.Handle);
                    CommomCode.WinAPI.SetupSystemMenu(this.Handle);
                }
                WindowState = FormWindowState.Normal;
                Activate();
            }
            else
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        private void 窗口总在最前ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.TopMost)
            {
                this.TopMost = false;
                窗口总在最前ToolStripMenuItem.Checked = false;
            }
            else
            {
                this.TopMost = true;
                窗口总在最前ToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Name and mirrors each new opacity onto _HHDanceForm.
        /// Steps of 0.05 are applied only inside 0..1. The presets map the number in the item name
        /// to transparency, so "20" gives opacity 0.8, "50" gives 0.5 and "80" gives 0.2.
        /// </summary>
        private void 透明度设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string itemname = ((ToolStripMenuItem)sender).Name;
            switch (itemname)
            {
                case "增加5ToolStripMenuItem":
                    if (Opacity + 0.05 <= 1)
                    {
                        Opacity += 0.05;
                        _HHDanceForm.Opacity = Opacity;
                    }
                    break;
                case "减少5ToolStripMenuItem":
                    if (Opacity - 0.05 >= 0)
                    {
                        Opacity -= 0.05;
                        _HHDanceForm.Opacity = Opacity;
                    }
                    break;
                case "不透明ToolStripMenuItem":
                    Opacity = 1;
                    _HHDanceForm.Opacity = Opacity;
                    break;
                case "透明度20ToolStripMenuItem":
                    Opacity = 0.8;
                    _HHDanceForm.Opacity = Opacity;
                    break;
                case "透明度50ToolStripMenuItem":
                    Opacity = 0.5;
                    _HHDanceForm.Opacity = Opacity;
                    break;
                case "透明度80ToolStripMenuItem":
                    Opacity = 0.2;
                    _HHDanceForm.Opacity = Opacity;
                    break;
                case "完全透明ToolStripMenuItem":
                    Opacity = 0;
                    _HHDanceForm.Opacity = Opacity;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Changes the volume slider in steps of 5 within 0..100 or jumps to either end, then saves
        /// the configuration for every click, including unmatched names.
        /// </summary>
        private void 音量调节设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string itemname = ((ToolStripMenuItem)sender).Name;
            switch (itemname)
            {
                case "增大ToolStripMenuItem":
                     if(NPVolume.Value+5<=100){

                         NPVolume.Value += 5;
                     }
                    break;
                case "减小ToolStripMenuItem":
                    if(NPVolume.Value-5>=0)
                    {
                        NPVolume.Value -= 5;
                    }
                    break;
                case "最大音量ToolStripMenuItem":
                    NPVolume.Value =100;
                    break;
                case "最小音量ToolStripMenuItem":
                    NPVolume.Value = 0;
                    break;
            }
            AppConfigSave();
        }

        /// <summary>
        /// Depends on MainMenu_Opened having set the pause item's text: that text, not the player
        /// state, decides whether Pause or Play runs.
        /// </summary>
        private void 播放控制设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string itemname = ((ToolStripMenuItem)sender).Name;
            switch (itemname)
            {
                case "暂停ToolStripMenuItem":
                    
                    if(((ToolStripMenuItem)sender).Text=="暂停(&P)"){
                        Pause();
                    }else
                    {
                        Play();
                    }
                    break;
                case "停止ToolStripMenuItem":
                    Stop();
                    break;
                case "上一首ToolStripMenuItem":
                    Up();
                    break;
                case "下一首ToolStripMenuItem":
                    Down();
                    break;
                default:
                    break;
            }
        }
    }
}
