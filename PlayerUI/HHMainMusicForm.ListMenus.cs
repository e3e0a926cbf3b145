/*
 * Handles the context-menu actions and small events of the main music form: creating and deleting
 * named playlists, renaming or viewing the selected track, passing a track's ID to the dance form
 * for comments or download, and hiding the message tip. Playlists are kept in _groupMusicInfoList,
 * keyed by name. NListGroupList holds the same names, and NListPlay shows the tracks of the
 * selected list. Each handler here that changes a list or a track afterwards calls
 * AppPlayListSave, and the volume handler calls AppConfigSave.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Kernel.Entity;
using Kernel;

#endregion

namespace PlayerUI
{
    public partial class HHMainMusicForm : Form
    {
        /// <summary>
        /// 新建歌单
        /// </summary>
        private void 新建列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string allNewListName = "新建列表";
            int listNameCount = 1;

            // Finds the first free name. If the base name is taken, it tries base+1, then base+2,
            // and so on. For example, if the base name and base+1 both exist, the loop stops at
            // base+2.
            while (_groupMusicInfoList.ContainsKey(allNewListName))
            {
                allNewListName = "新建列表" + listNameCount;
                listNameCount++;
            }

            // The loop has made the name unique, so Add does not throw for a duplicate key.
            _groupMusicInfoList.Add(allNewListName, new List<musicInfo>());

            NListGroupList.Add(allNewListName);
            // Selects the new row, which is the last one, and opens it for editing so the user can
            // rename it at once.
            NListGroupList.SelectIndex = NListGroupList.Items.Count - 1;
            NListGroupList.Edit(NListGroupList.Items.Count - 1);

            AppPlayListSave();
        }

        /// <summary>
        /// 删除歌单
        /// </summary>

        private void 删除列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An index of -1 means no list is selected, and then the click does nothing.
            if (NListGroupList.SelectIndex != -1)
            {
                if (MessageBox.Show("列表删除后将无法恢复,您确定要执行删除操作？", "舞曲播放器", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The track view is cleared and given a new empty list, so it no longer shows
                    // the tracks of the removed playlist.
                    NListPlay.Clear();

                    // The selected row's name is used as the dictionary key. It is read here,
                    // before Delete removes the row at that index.
                    _groupMusicInfoList.Remove(NListGroupList.Items[NListGroupList.SelectIndex]);

                    NListPlay.MusicList = new List<musicInfo>();

                    NListGroupList.Delete(NListGroupList.SelectIndex);
                    AppPlayListSave();
                }
            }
        }

        /// <summary>
        /// Time 信息显示计时器
        /// </summary>
        private void TimeMsgTip_Tick(object sender, EventArgs e)
        {
            // 停止计时器
            LabMsgTip.Visible = false;
            // Turning the timer off means the tip is hidden once each time it is shown.
            TimeMsgTip.Enabled = false;
        }

        /// <summary>
        /// 舞曲评论
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 评论ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs only when a track is selected and its ID is non-zero; otherwise the click does
            // nothing.
            if (NListPlay.SelectIndex != -1 && NListPlay.MusicList[NListPlay.SelectIndex].ID != 0)
            {
                _HHDanceForm.DanceCcomments(NListPlay.MusicList[NListPlay.SelectIndex].ID);
            }
        }

        /// <summary>
        /// 舞曲投票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 舞曲投票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The vote item uses the same guard as the comment item and calls the same
            // DanceCcomments method.
            if (NListPlay.SelectIndex != -1 && NListPlay.MusicList[NListPlay.SelectIndex].ID != 0)
            {
                _HHDanceForm.DanceCcomments(NListPlay.MusicList[NListPlay.SelectIndex].ID);
            }
        }

        /// <summary>
        /// 下载到本地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 下载到本地ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NListPlay.SelectIndex != -1 && NListPlay.MusicList[NListPlay.SelectIndex].ID != 0)
            {

                // The ID is sent as text followed by "||||", so ID 42 becomes "42||||".
                string id = NListPlay.MusicList[NListPlay.SelectIndex].ID.ToString() + "||||";

                _HHDanceForm.ScriptInDown(id);
            }
        }

        /// <summary>
        /// 舞曲重命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 重命名ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (NListPlay.SelectIndex != -1)
            {
                List<string> oldName = new List<string>();
                oldName.Add(NListPlay.MusicList[NListPlay.SelectIndex].Title);
                oldName.Add(NListPlay.MusicList[NListPlay.SelectIndex].Author);


                // The dialog gets the list holding the current title and author. On OK, entries 0
                // and 1 of that same list are read back as the new title and author.
                HHDanceNewName nn = new HHDanceNewName(ref oldName);
                nn.Location = new System.Drawing.Point(this.Left, this.Top + 200);
                if (nn.ShowDialog() == DialogResult.OK)
                {
                    NListPlay.MusicList[NListPlay.SelectIndex].Title = oldName[0];
                    NListPlay.MusicList[NListPlay.SelectIndex].Author = oldName[1];
                    // Repaints the track view so the new title and author appear.
                    NListPlay.OpenPaint();

                    // 保存
                    AppPlayListSave();
                }
            }
        }

        /// <summary>
        /// 舞曲信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 查看舞曲信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NListPlay.SelectIndex != -1)
            {
                HHDanceInfo hs = new HHDanceInfo(NListPlay.MusicList[NListPlay.SelectIndex]);
                hs.Location = new System.Drawing.Point(this.Left, this.Top + 200);
                hs.ShowDialog();
            }
        }
        /// <summary>
        /// 声音调节
        /// </summary>
        private void NPVolume_MouseUp(object sender, MouseEventArgs e)
        {
            // Saves the config when the mouse button is released, so one volume drag writes the
            // setting once.
            AppConfigSave();
        }
        /// <summary>
        /// 分组列表视图改变
        /// </summary>
        private void NListGroupList_ListChange()
        {
            // Any change reported by the group list is saved at once.
            AppPlayListSave();
        }
        /// <summary>
        /// 点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PicAD_Click(object sender, EventArgs e)
        {
            // Only a non-empty Tag string is passed to Help.ShowHelp as the help target.
            if (PicAD.Tag.ToString().Length > 0)
            {
                Help.ShowHelp(this, PicAD.Tag.ToString());
            }
        }
    }
}
