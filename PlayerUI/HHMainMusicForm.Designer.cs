namespace PlayerUI
{
    partial class HHMainMusicForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HHMainMusicForm));
            this.Tip = new System.Windows.Forms.ToolTip(this.components);
            this.PicVolume = new System.Windows.Forms.PictureBox();
            this.NBtnCloseForm = new ControlLib.NButton();
            this.NBtnMinForm = new ControlLib.NButton();
            this.NPVolume = new ControlLib.NProgressBar();
            this.NBtnMusicKu = new ControlLib.NButton();
            this.NBtnPlayerPlay = new ControlLib.NButton();
            this.NBtnPlayerOpen = new ControlLib.NButton();
            this.NBtnPlayerNext = new ControlLib.NButton();
            this.NBtnPlayerPrevious = new ControlLib.NButton();
            this.NBtnPlayerStop = new ControlLib.NButton();
            this.ListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.播放PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从列表删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加到ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.舞曲投票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.舞曲评论ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.下载到本地ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.重命名ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.查看舞曲信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.官方主页HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于嗨嗨ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.播放控制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.暂停ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停止ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.上一首ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下一首ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.音量调节ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增大ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.减小ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.最大音量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最小音量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.播放模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单曲循环ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.顺序播放ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.列表循环ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.随机播放ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.透明度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.减少5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.不透明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明度20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明度50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明度80ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.完全透明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窗口总在最前ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最小化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TimeTitleCyc = new System.Windows.Forms.Timer(this.components);
            this.PANELLISTControlBG = new System.Windows.Forms.Panel();
            this.PanelListToolStrip = new System.Windows.Forms.Panel();
            this.NBtnListList = new ControlLib.NButton();
            this.NBtnListSearch = new ControlLib.NButton();
            this.NBtnListMode = new ControlLib.NButton();
            this.NBtnListDelete = new ControlLib.NButton();
            this.NBtnListADD = new ControlLib.NButton();
            this.NBtnListFavorite = new ControlLib.NButton();
            this.PanelListBtn = new System.Windows.Forms.Panel();
            this.NBtnListPlay = new ControlLib.NButton();
            this.NBtnListGroup = new ControlLib.NButton();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ListModeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.单曲循环ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顺序播放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列表循环ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.随机播放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListDeleteMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除所选歌曲ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除错误歌曲ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.清空播放列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListAddMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加本地舞曲ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加本地舞曲文件夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.添加嗨嗨舞曲库舞曲ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.打开列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.播放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.重命名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.PanelPlayControl = new System.Windows.Forms.Panel();
            this.PanelPlayInfo = new System.Windows.Forms.Panel();
            this.PanelLabTitle = new System.Windows.Forms.Panel();
            this.LabMusicTitle = new System.Windows.Forms.Label();
            this.LabPlayState = new System.Windows.Forms.Label();
            this.PicSoundGif = new System.Windows.Forms.PictureBox();
            this.NProgressPlay = new ControlLib.NProgressBar();
            this.LabMusicTime = new System.Windows.Forms.Label();
            this.PicMusicIco = new System.Windows.Forms.PictureBox();
            this.PanelWindowControl = new System.Windows.Forms.Panel();
            this.PanelScroll = new System.Windows.Forms.Panel();
            this.NBtnScrollBarDown = new ControlLib.NButton();
            this.NBtnScrollBarUP = new ControlLib.NButton();
            this.NVScrollBar = new ControlLib.NVScrollBar();
            this.PanelList = new System.Windows.Forms.Panel();
            this.PanelSearch = new System.Windows.Forms.Panel();
            this.NBtnSearchClose = new ControlLib.NButton();
            this.NBtnSearchUp = new ControlLib.NButton();
            this.NBtnSearchDown = new ControlLib.NButton();
            this.LabSearchResult = new System.Windows.Forms.Label();
            this.TxtSearch = new System.Windows.Forms.TextBox();
            this.LabMsgTip = new System.Windows.Forms.Label();
            this.NListGroupList = new ControlLib.NListBoxSimple();
            this.NListPlay = new ControlLib.NListBox();
            this.TimerOpacity = new System.Windows.Forms.Timer(this.components);
            this.TimeRAM = new System.Windows.Forms.Timer(this.components);
            this.TimeMusic = new System.Windows.Forms.Timer(this.components);
            this.TimeGif = new System.Windows.Forms.Timer(this.components);
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PicAD = new System.Windows.Forms.PictureBox();
            this.TimeMsgTip = new System.Windows.Forms.Timer(this.components);
            this.PanelMain = new System.Windows.Forms.Panel();
            this.TimeSetUrl = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PicVolume)).BeginInit();
            this.ListMenu.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.PANELLISTControlBG.SuspendLayout();
            this.PanelListToolStrip.SuspendLayout();
            this.PanelListBtn.SuspendLayout();
            this.ListModeMenu.SuspendLayout();
            this.ListDeleteMenu.SuspendLayout();
            this.ListAddMenu.SuspendLayout();
            this.ListListMenu.SuspendLayout();
            this.PanelPlayControl.SuspendLayout();
            this.PanelPlayInfo.SuspendLayout();
            this.PanelLabTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicSoundGif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicMusicIco)).BeginInit();
            this.PanelWindowControl.SuspendLayout();
            this.PanelScroll.SuspendLayout();
            this.PanelList.SuspendLayout();
            this.PanelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicAD)).BeginInit();
            this.SuspendLayout();
            // 
            // Tip
            // 
            this.Tip.BackColor = System.Drawing.Color.Black;
            this.Tip.ForeColor = System.Drawing.Color.White;
            this.Tip.IsBalloon = true;
            this.Tip.ShowAlways = true;
            this.Tip.StripAmpersands = true;
            // 
            // PicVolume
            // 
            this.PicVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicVolume.Image = global::PlayerUI.Properties.Resources.ico_volume;
            this.PicVolume.Location = new System.Drawing.Point(208, 32);
            this.PicVolume.Name = "PicVolume";
            this.PicVolume.Size = new System.Drawing.Size(13, 11);
            this.PicVolume.TabIndex = 31;
            this.PicVolume.TabStop = false;
            this.PicVolume.Tag = "";
            this.Tip.SetToolTip(this.PicVolume, "静音");
            this.PicVolume.Click += new System.EventHandler(this.PicVolume_Click);
            // 
            // NBtnCloseForm
            // 
            this.NBtnCloseForm.BackColor = System.Drawing.Color.Black;
            this.NBtnCloseForm.BackgroundImage = global::PlayerUI.Properties.Resources.btn_closeformNO;
            this.NBtnCloseForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnCloseForm.IsRound = false;
            this.NBtnCloseForm.Location = new System.Drawing.Point(23, 3);
            this.NBtnCloseForm.Name = "NBtnCloseForm";
            this.NBtnCloseForm.Size = new System.Drawing.Size(17, 16);
            this.NBtnCloseForm.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_closeformNO;
            this.NBtnCloseForm.StyleDisabledImg = null;
            this.NBtnCloseForm.StyleDownImg = global::PlayerUI.Properties.Resources.btn_closeformYES;
            this.NBtnCloseForm.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_closeformMove;
            this.NBtnCloseForm.TabIndex = 3;
            this.Tip.SetToolTip(this.NBtnCloseForm, "关闭");
            this.NBtnCloseForm.Click += new System.EventHandler(this.NBtnCloseForm_Click);
            // 
            // NBtnMinForm
            // 
            this.NBtnMinForm.BackColor = System.Drawing.Color.Black;
            this.NBtnMinForm.BackgroundImage = global::PlayerUI.Properties.Resources.btn_minformNO;
            this.NBtnMinForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnMinForm.IsRound = false;
            this.NBtnMinForm.Location = new System.Drawing.Point(3, 3);
            this.NBtnMinForm.Name = "NBtnMinForm";
            this.NBtnMinForm.Size = new System.Drawing.Size(17, 16);
            this.NBtnMinForm.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_minformNO;
            this.NBtnMinForm.StyleDisabledImg = null;
            this.NBtnMinForm.StyleDownImg = global::PlayerUI.Properties.Resources.btn_minformYES;
            this.NBtnMinForm.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_minformMove;
            this.NBtnMinForm.TabIndex = 2;
            this.Tip.SetToolTip(this.NBtnMinForm, "最小化");
            this.NBtnMinForm.Click += new System.EventHandler(this.NBtnMinForm_Click);
            // 
            // NPVolume
            // 
            this.NPVolume.AttachValue = 0;
            this.NPVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NPVolume.ForegColor = System.Drawing.Color.Black;
            this.NPVolume.HandleBrush = ((System.Drawing.Bitmap)(resources.GetObject("NPVolume.HandleBrush")));
            this.NPVolume.IsAttachValue = false;
            this.NPVolume.Location = new System.Drawing.Point(226, 35);
            this.NPVolume.MaxValue = 100;
            this.NPVolume.Name = "NPVolume";
            this.NPVolume.Size = new System.Drawing.Size(69, 8);
            this.NPVolume.Style = ControlLib.NProgressBar.StyleState.Style2;
            this.NPVolume.TabIndex = 30;
            this.Tip.SetToolTip(this.NPVolume, "音量");
            this.NPVolume.Value = 20;
            this.NPVolume.ValueChange += new ControlLib.NProgressBar.ValueChangeEventHandler(this.NPVolume_ValueChange);
            this.NPVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NPVolume_MouseUp);
            // 
            // NBtnMusicKu
            // 
            this.NBtnMusicKu.BackColor = System.Drawing.Color.Black;
            this.NBtnMusicKu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NBtnMusicKu.BackgroundImage")));
            this.NBtnMusicKu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnMusicKu.IsRound = false;
            this.NBtnMusicKu.Location = new System.Drawing.Point(242, 5);
            this.NBtnMusicKu.Name = "NBtnMusicKu";
            this.NBtnMusicKu.Size = new System.Drawing.Size(50, 22);
            this.NBtnMusicKu.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_wuqukuNO;
            this.NBtnMusicKu.StyleDisabledImg = null;
            this.NBtnMusicKu.StyleDownImg = global::PlayerUI.Properties.Resources.btn_wuqukuNO;
            this.NBtnMusicKu.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_wuqukuYES;
            this.NBtnMusicKu.TabIndex = 25;
            this.Tip.SetToolTip(this.NBtnMusicKu, "嗨嗨DJ舞曲库");
            this.NBtnMusicKu.Click += new System.EventHandler(this.NBtnMusicKu_Click);
            // 
            // NBtnPlayerPlay
            // 
            this.NBtnPlayerPlay.BackColor = System.Drawing.Color.Black;
            this.NBtnPlayerPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnPlayerPlay.IsRound = false;
            this.NBtnPlayerPlay.Location = new System.Drawing.Point(121, 1);
            this.NBtnPlayerPlay.Name = "NBtnPlayerPlay";
            this.NBtnPlayerPlay.Size = new System.Drawing.Size(52, 51);
            this.NBtnPlayerPlay.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_control_playNO;
            this.NBtnPlayerPlay.StyleDisabledImg = null;
            this.NBtnPlayerPlay.StyleDownImg = global::PlayerUI.Properties.Resources.btn_control_playNO;
            this.NBtnPlayerPlay.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_control_playYES;
            this.NBtnPlayerPlay.TabIndex = 24;
            this.NBtnPlayerPlay.Tag = "play";
            this.Tip.SetToolTip(this.NBtnPlayerPlay, "播放");
            this.NBtnPlayerPlay.Click += new System.EventHandler(this.NBtnPlayerPlay_Click);
            // 
            // NBtnPlayerOpen
            // 
            this.NBtnPlayerOpen.BackColor = System.Drawing.Color.Black;
            this.NBtnPlayerOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnPlayerOpen.IsRound = false;
            this.NBtnPlayerOpen.Location = new System.Drawing.Point(232, 12);
            this.NBtnPlayerOpen.Name = "NBtnPlayerOpen";
            this.NBtnPlayerOpen.Size = new System.Drawing.Size(59, 30);
            this.NBtnPlayerOpen.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_control_openNO;
            this.NBtnPlayerOpen.StyleDisabledImg = null;
            this.NBtnPlayerOpen.StyleDownImg = global::PlayerUI.Properties.Resources.btn_control_openNO;
            this.NBtnPlayerOpen.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_control_openYES;
            this.NBtnPlayerOpen.TabIndex = 23;
            this.Tip.SetToolTip(this.NBtnPlayerOpen, "打开本地舞曲文件");
            this.NBtnPlayerOpen.Click += new System.EventHandler(this.NBtnPlayerControl_Click);
            // 
            // NBtnPlayerNext
            // 
            this.NBtnPlayerNext.BackColor = System.Drawing.Color.Black;
            this.NBtnPlayerNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnPlayerNext.IsRound = false;
            this.NBtnPlayerNext.Location = new System.Drawing.Point(167, 12);
            this.NBtnPlayerNext.Name = "NBtnPlayerNext";
            this.NBtnPlayerNext.Size = new System.Drawing.Size(62, 30);
            this.NBtnPlayerNext.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_control_downNO;
            this.NBtnPlayerNext.StyleDisabledImg = null;
            this.NBtnPlayerNext.StyleDownImg = global::PlayerUI.Properties.Resources.btn_control_downNO;
            this.NBtnPlayerNext.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_control_downYES;
            this.NBtnPlayerNext.TabIndex = 22;
            this.Tip.SetToolTip(this.NBtnPlayerNext, "下一首");
            this.NBtnPlayerNext.Click += new System.EventHandler(this.NBtnPlayerControl_Click);
            // 
            // NBtnPlayerPrevious
            // 
            this.NBtnPlayerPrevious.BackColor = System.Drawing.Color.Black;
            this.NBtnPlayerPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnPlayerPrevious.IsRound = false;
            this.NBtnPlayerPrevious.Location = new System.Drawing.Point(62, 12);
            this.NBtnPlayerPrevious.Name = "NBtnPlayerPrevious";
            this.NBtnPlayerPrevious.Size = new System.Drawing.Size(62, 30);
            this.NBtnPlayerPrevious.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_control_upNO;
            this.NBtnPlayerPrevious.StyleDisabledImg = null;
            this.NBtnPlayerPrevious.StyleDownImg = global::PlayerUI.Properties.Resources.btn_control_upNO;
            this.NBtnPlayerPrevious.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_control_upYES;
            this.NBtnPlayerPrevious.TabIndex = 21;
            this.Tip.SetToolTip(this.NBtnPlayerPrevious, "上一首");
            this.NBtnPlayerPrevious.Click += new System.EventHandler(this.NBtnPlayerControl_Click);
            // 
            // NBtnPlayerStop
            // 
            this.NBtnPlayerStop.BackColor = System.Drawing.Color.Black;
            this.NBtnPlayerStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnPlayerStop.IsRound = false;
            this.NBtnPlayerStop.Location = new System.Drawing.Point(0, 12);
            this.NBtnPlayerStop.Name = "NBtnPlayerStop";
            this.NBtnPlayerStop.Size = new System.Drawing.Size(59, 30);
            this.NBtnPlayerStop.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_control_stopNO;
            this.NBtnPlayerStop.StyleDisabledImg = null;
            this.NBtnPlayerStop.StyleDownImg = global::PlayerUI.Properties.Resources.btn_control_stopNO;
            this.NBtnPlayerStop.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_control_stopYES;
            this.NBtnPlayerStop.TabIndex = 20;
            this.Tip.SetToolTip(this.NBtnPlayerStop, "停止");
            this.NBtnPlayerStop.Click += new System.EventHandler(this.NBtnPlayerControl_Click);
            // 
            // ListMenu
            // 
            this.ListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.播放PToolStripMenuItem,
            this.从列表删除ToolStripMenuItem,
            this.添加到ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.舞曲投票ToolStripMenuItem,
            this.舞曲评论ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.下载到本地ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.重命名ToolStripMenuItem1,
            this.查看舞曲信息ToolStripMenuItem});
            this.ListMenu.Name = "ListMenu";
            this.ListMenu.Size = new System.Drawing.Size(149, 198);
            // 
            // 播放PToolStripMenuItem
            // 
            this.播放PToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.播放PToolStripMenuItem.Name = "播放PToolStripMenuItem";
            this.播放PToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.播放PToolStripMenuItem.Text = "播放(&P)";
            this.播放PToolStripMenuItem.Click += new System.EventHandler(this.播放PToolStripMenuItem_Click);
            // 
            // 从列表删除ToolStripMenuItem
            // 
            this.从列表删除ToolStripMenuItem.Name = "从列表删除ToolStripMenuItem";
            this.从列表删除ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.从列表删除ToolStripMenuItem.Text = "从列表删除";
            this.从列表删除ToolStripMenuItem.Click += new System.EventHandler(this.从列表删除ToolStripMenuItem_Click);
            // 
            // 添加到ToolStripMenuItem
            // 
            this.添加到ToolStripMenuItem.Name = "添加到ToolStripMenuItem";
            this.添加到ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加到ToolStripMenuItem.Text = "添加到";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(145, 6);
            // 
            // 舞曲投票ToolStripMenuItem
            // 
            this.舞曲投票ToolStripMenuItem.Name = "舞曲投票ToolStripMenuItem";
            this.舞曲投票ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.舞曲投票ToolStripMenuItem.Text = "舞曲投票";
            this.舞曲投票ToolStripMenuItem.Click += new System.EventHandler(this.舞曲投票ToolStripMenuItem_Click);
            // 
            // 舞曲评论ToolStripMenuItem
            // 
            this.舞曲评论ToolStripMenuItem.Name = "舞曲评论ToolStripMenuItem";
            this.舞曲评论ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.舞曲评论ToolStripMenuItem.Text = "舞曲评论";
            this.舞曲评论ToolStripMenuItem.Click += new System.EventHandler(this.评论ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(145, 6);
            // 
            // 下载到本地ToolStripMenuItem
            // 
            this.下载到本地ToolStripMenuItem.Name = "下载到本地ToolStripMenuItem";
            this.下载到本地ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.下载到本地ToolStripMenuItem.Text = "下载到本地";
            this.下载到本地ToolStripMenuItem.Click += new System.EventHandler(this.下载到本地ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(145, 6);
            // 
            // 重命名ToolStripMenuItem1
            // 
            this.重命名ToolStripMenuItem1.Name = "重命名ToolStripMenuItem1";
            this.重命名ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.重命名ToolStripMenuItem1.Text = "重命名";
            this.重命名ToolStripMenuItem1.Click += new System.EventHandler(this.重命名ToolStripMenuItem1_Click);
            // 
            // 查看舞曲信息ToolStripMenuItem
            // 
            this.查看舞曲信息ToolStripMenuItem.Name = "查看舞曲信息ToolStripMenuItem";
            this.查看舞曲信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.查看舞曲信息ToolStripMenuItem.Text = "查看舞曲信息";
            this.查看舞曲信息ToolStripMenuItem.Click += new System.EventHandler(this.查看舞曲信息ToolStripMenuItem_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.官方主页HToolStripMenuItem,
            this.关于嗨嗨ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.播放控制ToolStripMenuItem,
            this.音量调节ToolStripMenuItem,
            this.播放模式ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.透明度ToolStripMenuItem,
            this.窗口总在最前ToolStripMenuItem,
            this.最小化ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.退出XToolStripMenuItem});
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(149, 220);
            this.MainMenu.Opened += new System.EventHandler(this.MainMenu_Opened);
            // 
            // 官方主页HToolStripMenuItem
            // 
            this.官方主页HToolStripMenuItem.Name = "官方主页HToolStripMenuItem";
            this.官方主页HToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.官方主页HToolStripMenuItem.Text = "官方主页(&W)";
            this.官方主页HToolStripMenuItem.Click += new System.EventHandler(this.官方主页HToolStripMenuItem_Click);
            // 
            // 关于嗨嗨ToolStripMenuItem
            // 
            this.关于嗨嗨ToolStripMenuItem.Name = "关于嗨嗨ToolStripMenuItem";
            this.关于嗨嗨ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.关于嗨嗨ToolStripMenuItem.Text = "关于嗨嗨";
            this.关于嗨嗨ToolStripMenuItem.Click += new System.EventHandler(this.关于嗨嗨ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // 播放控制ToolStripMenuItem
            // 
            this.播放控制ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.暂停ToolStripMenuItem,
            this.停止ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.上一首ToolStripMenuItem,
            this.下一首ToolStripMenuItem});
            this.播放控制ToolStripMenuItem.Name = "播放控制ToolStripMenuItem";
            this.播放控制ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.播放控制ToolStripMenuItem.Text = "播放控制";
            // 
            // 暂停ToolStripMenuItem
            // 
            this.暂停ToolStripMenuItem.Name = "暂停ToolStripMenuItem";
            this.暂停ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.暂停ToolStripMenuItem.Text = "暂停(&P)";
            this.暂停ToolStripMenuItem.Click += new System.EventHandler(this.播放控制设置ToolStripMenuItem_Click);
            // 
            // 停止ToolStripMenuItem
            // 
            this.停止ToolStripMenuItem.Name = "停止ToolStripMenuItem";
            this.停止ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.停止ToolStripMenuItem.Text = "停止(&S)";
            this.停止ToolStripMenuItem.Click += new System.EventHandler(this.播放控制设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(129, 6);
            // 
            // 上一首ToolStripMenuItem
            // 
            this.上一首ToolStripMenuItem.Name = "上一首ToolStripMenuItem";
            this.上一首ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.上一首ToolStripMenuItem.Text = "上一首(&U)";
            this.上一首ToolStripMenuItem.Click += new System.EventHandler(this.播放控制设置ToolStripMenuItem_Click);
            // 
            // 下一首ToolStripMenuItem
            // 
            this.下一首ToolStripMenuItem.Name = "下一首ToolStripMenuItem";
            this.下一首ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.下一首ToolStripMenuItem.Text = "下一首(&W)";
            this.下一首ToolStripMenuItem.Click += new System.EventHandler(this.播放控制设置ToolStripMenuItem_Click);
            // 
            // 音量调节ToolStripMenuItem
            // 
            this.音量调节ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增大ToolStripMenuItem,
            this.减小ToolStripMenuItem,
            this.toolStripMenuItem13,
            this.最大音量ToolStripMenuItem,
            this.最小音量ToolStripMenuItem});
            this.音量调节ToolStripMenuItem.Name = "音量调节ToolStripMenuItem";
            this.音量调节ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.音量调节ToolStripMenuItem.Text = "音量调节";
            // 
            // 增大ToolStripMenuItem
            // 
            this.增大ToolStripMenuItem.Name = "增大ToolStripMenuItem";
            this.增大ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.增大ToolStripMenuItem.Text = "↑增大";
            this.增大ToolStripMenuItem.Click += new System.EventHandler(this.音量调节设置ToolStripMenuItem_Click);
            // 
            // 减小ToolStripMenuItem
            // 
            this.减小ToolStripMenuItem.Name = "减小ToolStripMenuItem";
            this.减小ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.减小ToolStripMenuItem.Text = "↓减小";
            this.减小ToolStripMenuItem.Click += new System.EventHandler(this.音量调节设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(121, 6);
            // 
            // 最大音量ToolStripMenuItem
            // 
            this.最大音量ToolStripMenuItem.Name = "最大音量ToolStripMenuItem";
            this.最大音量ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.最大音量ToolStripMenuItem.Text = "最大音量";
            this.最大音量ToolStripMenuItem.Click += new System.EventHandler(this.音量调节设置ToolStripMenuItem_Click);
            // 
            // 最小音量ToolStripMenuItem
            // 
            this.最小音量ToolStripMenuItem.Name = "最小音量ToolStripMenuItem";
            this.最小音量ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.最小音量ToolStripMenuItem.Text = "最小音量";
            this.最小音量ToolStripMenuItem.Click += new System.EventHandler(this.音量调节设置ToolStripMenuItem_Click);
            // 
            // 播放模式ToolStripMenuItem
            // 
            this.播放模式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单曲循环ToolStripMenuItem1,
            this.顺序播放ToolStripMenuItem1,
            this.列表循环ToolStripMenuItem1,
            this.随机播放ToolStripMenuItem1});
            this.播放模式ToolStripMenuItem.Name = "播放模式ToolStripMenuItem";
            this.播放模式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.播放模式ToolStripMenuItem.Text = "播放模式";
            // 
            // 单曲循环ToolStripMenuItem1
            // 
            this.单曲循环ToolStripMenuItem1.Name = "单曲循环ToolStripMenuItem1";
            this.单曲循环ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.单曲循环ToolStripMenuItem1.Text = "单曲循环";
            this.单曲循环ToolStripMenuItem1.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // 顺序播放ToolStripMenuItem1
            // 
            this.顺序播放ToolStripMenuItem1.Name = "顺序播放ToolStripMenuItem1";
            this.顺序播放ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.顺序播放ToolStripMenuItem1.Text = "顺序播放";
            this.顺序播放ToolStripMenuItem1.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // 列表循环ToolStripMenuItem1
            // 
            this.列表循环ToolStripMenuItem1.Name = "列表循环ToolStripMenuItem1";
            this.列表循环ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.列表循环ToolStripMenuItem1.Text = "列表循环";
            this.列表循环ToolStripMenuItem1.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // 随机播放ToolStripMenuItem1
            // 
            this.随机播放ToolStripMenuItem1.Name = "随机播放ToolStripMenuItem1";
            this.随机播放ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.随机播放ToolStripMenuItem1.Text = "随机播放";
            this.随机播放ToolStripMenuItem1.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(145, 6);
            // 
            // 透明度ToolStripMenuItem
            // 
            this.透明度ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加5ToolStripMenuItem,
            this.减少5ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.不透明ToolStripMenuItem,
            this.透明度20ToolStripMenuItem,
            this.透明度50ToolStripMenuItem,
            this.透明度80ToolStripMenuItem,
            this.完全透明ToolStripMenuItem});
            this.透明度ToolStripMenuItem.Name = "透明度ToolStripMenuItem";
            this.透明度ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.透明度ToolStripMenuItem.Text = "透明度";
            // 
            // 增加5ToolStripMenuItem
            // 
            this.增加5ToolStripMenuItem.Name = "增加5ToolStripMenuItem";
            this.增加5ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.增加5ToolStripMenuItem.Text = "↑增加%5";
            this.增加5ToolStripMenuItem.Click += new System.EventHandler(this.透明度设置ToolStripMenuItem_Click);
            // 
            // 减少5ToolStripMenuItem
            // 
            this.减少5ToolStripMenuItem.Name = "减少5ToolStripMenuItem";
            this.减少5ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.减少5ToolStripMenuItem.Text = "↓减少%5";
            this.减少5ToolStripMenuItem.Click += new System.EventHandler(this.透明度设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(161, 6);
            // 
            // 不透明ToolStripMenuItem
            // 
            this.不透明ToolStripMenuItem.Name = "不透明ToolStripMenuItem";
            this.不透明ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.不透明ToolStripMenuItem.Text = "不透明(0%)";
            this.不透明ToolStripMenuItem.Click += new System.EventHandler(this.透明度设置ToolStripMenuItem_Click);
            // 
            // 透明度20ToolStripMenuItem
            // 
            this.透明度20ToolStripMenuItem.Name = "透明度20ToolStripMenuItem";
            this.透明度20ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.透明度20ToolStripMenuItem.Text = "透明度20%";
            this.透明度20ToolStripMenuItem.Click += new System.EventHandler(this.透明度设置ToolStripMenuItem_Click);
            // 
            // 透明度50ToolStripMenuItem
            // 
            this.透明度50ToolStripMenuItem.Name = "透明度50ToolStripMenuItem";
            this.透明度50ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.透明度50ToolStripMenuItem.Text = "透明度50%";
            this.透明度50ToolStripMenuItem.Click += new System.EventHandler(this.透明度设置ToolStripMenuItem_Click);
            // 
            // 透明度80ToolStripMenuItem
            // 
            this.透明度80ToolStripMenuItem.Name = "透明度80ToolStripMenuItem";
            this.透明度80ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.透明度80ToolStripMenuItem.Text = "透明度80%";
            this.透明度80ToolStripMenuItem.Click += new System.EventHandler(this.透明度设置ToolStripMenuItem_Click);
            // 
            // 完全透明ToolStripMenuItem
            // 
            this.完全透明ToolStripMenuItem.Name = "完全透明ToolStripMenuItem";
            this.完全透明ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.完全透明ToolStripMenuItem.Text = "完全透明(100%)";
            this.完全透明ToolStripMenuItem.Click += new System.EventHandler(this.透明度设置ToolStripMenuItem_Click);
            // 
            // 窗口总在最前ToolStripMenuItem
            // 
            this.窗口总在最前ToolStripMenuItem.Name = "窗口总在最前ToolStripMenuItem";
            this.窗口总在最前ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.窗口总在最前ToolStripMenuItem.Text = "窗口总在最前";
            this.窗口总在最前ToolStripMenuItem.Click += new System.EventHandler(this.窗口总在最前ToolStripMenuItem_Click);
            // 
            // 最小化ToolStripMenuItem
            // 
            this.最小化ToolStripMenuItem.Name = "最小化ToolStripMenuItem";
            this.最小化ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.最小化ToolStripMenuItem.Text = "最小化";
            this.最小化ToolStripMenuItem.Click += new System.EventHandler(this.最小化ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 6);
            // 
            // 退出XToolStripMenuItem
            // 
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.退出XToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出XToolStripMenuItem.Text = "退出(&C)";
            this.退出XToolStripMenuItem.Click += new System.EventHandler(this.退出XToolStripMenuItem_Click);
            // 
            // TimeTitleCyc
            // 
            this.TimeTitleCyc.Interval = 220;
            this.TimeTitleCyc.Tick += new System.EventHandler(this.TimeTitleCyc_Tick);
            // 
            // PANELLISTControlBG
            // 
            this.PANELLISTControlBG.BackColor = System.Drawing.Color.White;
            this.PANELLISTControlBG.Controls.Add(this.PanelListToolStrip);
            this.PANELLISTControlBG.Location = new System.Drawing.Point(7, 178);
            this.PANELLISTControlBG.Name = "PANELLISTControlBG";
            this.PANELLISTControlBG.Size = new System.Drawing.Size(299, 24);
            this.PANELLISTControlBG.TabIndex = 27;
            // 
            // PanelListToolStrip
            // 
            this.PanelListToolStrip.BackColor = System.Drawing.Color.White;
            this.PanelListToolStrip.BackgroundImage = global::PlayerUI.Properties.Resources.bg_listtoolstrip;
            this.PanelListToolStrip.Controls.Add(this.NBtnListList);
            this.PanelListToolStrip.Controls.Add(this.NBtnListSearch);
            this.PanelListToolStrip.Controls.Add(this.NBtnListMode);
            this.PanelListToolStrip.Controls.Add(this.NBtnListDelete);
            this.PanelListToolStrip.Controls.Add(this.NBtnListADD);
            this.PanelListToolStrip.Controls.Add(this.NBtnListFavorite);
            this.PanelListToolStrip.ForeColor = System.Drawing.Color.White;
            this.PanelListToolStrip.Location = new System.Drawing.Point(0, 0);
            this.PanelListToolStrip.Name = "PanelListToolStrip";
            this.PanelListToolStrip.Size = new System.Drawing.Size(299, 24);
            this.PanelListToolStrip.TabIndex = 27;
            // 
            // NBtnListList
            // 
            this.NBtnListList.BackColor = System.Drawing.Color.White;
            this.NBtnListList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListList.ForeColor = System.Drawing.Color.White;
            this.NBtnListList.IsRound = false;
            this.NBtnListList.Location = new System.Drawing.Point(7, 3);
            this.NBtnListList.Name = "NBtnListList";
            this.NBtnListList.Size = new System.Drawing.Size(49, 18);
            this.NBtnListList.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_listNO;
            this.NBtnListList.StyleDisabledImg = null;
            this.NBtnListList.StyleDownImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_listNO;
            this.NBtnListList.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_listYES;
            this.NBtnListList.TabIndex = 6;
            this.NBtnListList.Visible = false;
            this.NBtnListList.Click += new System.EventHandler(this.NBtnListList_Click);
            // 
            // NBtnListSearch
            // 
            this.NBtnListSearch.BackColor = System.Drawing.Color.White;
            this.NBtnListSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListSearch.ForeColor = System.Drawing.Color.White;
            this.NBtnListSearch.IsRound = false;
            this.NBtnListSearch.Location = new System.Drawing.Point(184, 3);
            this.NBtnListSearch.Name = "NBtnListSearch";
            this.NBtnListSearch.Size = new System.Drawing.Size(49, 18);
            this.NBtnListSearch.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_chazhaoNO;
            this.NBtnListSearch.StyleDisabledImg = null;
            this.NBtnListSearch.StyleDownImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_chazhaoNO;
            this.NBtnListSearch.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_chazhaoYES;
            this.NBtnListSearch.TabIndex = 4;
            this.NBtnListSearch.Click += new System.EventHandler(this.NBtnListSearch_Click);
            // 
            // NBtnListMode
            // 
            this.NBtnListMode.BackColor = System.Drawing.Color.White;
            this.NBtnListMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListMode.ForeColor = System.Drawing.Color.White;
            this.NBtnListMode.IsRound = false;
            this.NBtnListMode.Location = new System.Drawing.Point(238, 3);
            this.NBtnListMode.Name = "NBtnListMode";
            this.NBtnListMode.Size = new System.Drawing.Size(49, 18);
            this.NBtnListMode.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_mode_shunxuNO;
            this.NBtnListMode.StyleDisabledImg = null;
            this.NBtnListMode.StyleDownImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_mode_shunxuNO;
            this.NBtnListMode.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_mode_shunxuYES;
            this.NBtnListMode.TabIndex = 3;
            this.NBtnListMode.Click += new System.EventHandler(this.NBtnListMode_Click);
            // 
            // NBtnListDelete
            // 
            this.NBtnListDelete.BackColor = System.Drawing.Color.White;
            this.NBtnListDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListDelete.ForeColor = System.Drawing.Color.White;
            this.NBtnListDelete.IsRound = false;
            this.NBtnListDelete.Location = new System.Drawing.Point(130, 3);
            this.NBtnListDelete.Name = "NBtnListDelete";
            this.NBtnListDelete.Size = new System.Drawing.Size(49, 18);
            this.NBtnListDelete.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_deleteNO;
            this.NBtnListDelete.StyleDisabledImg = null;
            this.NBtnListDelete.StyleDownImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_deleteNO;
            this.NBtnListDelete.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_deleteYES;
            this.NBtnListDelete.TabIndex = 2;
            this.NBtnListDelete.Click += new System.EventHandler(this.NBtnListDelete_Click);
            // 
            // NBtnListADD
            // 
            this.NBtnListADD.BackColor = System.Drawing.Color.White;
            this.NBtnListADD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListADD.ForeColor = System.Drawing.Color.White;
            this.NBtnListADD.IsRound = false;
            this.NBtnListADD.Location = new System.Drawing.Point(76, 3);
            this.NBtnListADD.Name = "NBtnListADD";
            this.NBtnListADD.Size = new System.Drawing.Size(49, 18);
            this.NBtnListADD.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_addNO;
            this.NBtnListADD.StyleDisabledImg = null;
            this.NBtnListADD.StyleDownImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_addNO;
            this.NBtnListADD.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_addYES;
            this.NBtnListADD.TabIndex = 1;
            this.NBtnListADD.Click += new System.EventHandler(this.NBtnListADD_Click);
            // 
            // NBtnListFavorite
            // 
            this.NBtnListFavorite.BackColor = System.Drawing.Color.White;
            this.NBtnListFavorite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListFavorite.ForeColor = System.Drawing.Color.White;
            this.NBtnListFavorite.IsRound = false;
            this.NBtnListFavorite.Location = new System.Drawing.Point(1, 1);
            this.NBtnListFavorite.Name = "NBtnListFavorite";
            this.NBtnListFavorite.Size = new System.Drawing.Size(69, 22);
            this.NBtnListFavorite.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_shoucangdaoNO;
            this.NBtnListFavorite.StyleDisabledImg = null;
            this.NBtnListFavorite.StyleDownImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_shoucangdaoNO;
            this.NBtnListFavorite.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_listtoolstrip_shoucangdaoYES;
            this.NBtnListFavorite.TabIndex = 0;
            this.NBtnListFavorite.Click += new System.EventHandler(this.NBtnListFavorite_Click);
            // 
            // PanelListBtn
            // 
            this.PanelListBtn.BackColor = System.Drawing.Color.Black;
            this.PanelListBtn.Controls.Add(this.NBtnListPlay);
            this.PanelListBtn.Controls.Add(this.NBtnListGroup);
            this.PanelListBtn.Location = new System.Drawing.Point(7, 152);
            this.PanelListBtn.Name = "PanelListBtn";
            this.PanelListBtn.Size = new System.Drawing.Size(299, 30);
            this.PanelListBtn.TabIndex = 25;
            // 
            // NBtnListPlay
            // 
            this.NBtnListPlay.BackColor = System.Drawing.Color.Black;
            this.NBtnListPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListPlay.IsRound = false;
            this.NBtnListPlay.Location = new System.Drawing.Point(0, 3);
            this.NBtnListPlay.Name = "NBtnListPlay";
            this.NBtnListPlay.Size = new System.Drawing.Size(77, 28);
            this.NBtnListPlay.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_list_playNO;
            this.NBtnListPlay.StyleDisabledImg = null;
            this.NBtnListPlay.StyleDownImg = global::PlayerUI.Properties.Resources.btn_list_playNO;
            this.NBtnListPlay.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_list_playYES;
            this.NBtnListPlay.TabIndex = 22;
            this.NBtnListPlay.Tag = "True";
            this.NBtnListPlay.Click += new System.EventHandler(this.NBtnListPlay_Click);
            // 
            // NBtnListGroup
            // 
            this.NBtnListGroup.BackColor = System.Drawing.Color.Black;
            this.NBtnListGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListGroup.IsRound = false;
            this.NBtnListGroup.Location = new System.Drawing.Point(74, 5);
            this.NBtnListGroup.Name = "NBtnListGroup";
            this.NBtnListGroup.Size = new System.Drawing.Size(77, 28);
            this.NBtnListGroup.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_list_groupNO_hui;
            this.NBtnListGroup.StyleDisabledImg = null;
            this.NBtnListGroup.StyleDownImg = global::PlayerUI.Properties.Resources.btn_list_groupNO_hui;
            this.NBtnListGroup.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_list_groupYES_hui;
            this.NBtnListGroup.TabIndex = 23;
            this.NBtnListGroup.Tag = "False";
            this.NBtnListGroup.Click += new System.EventHandler(this.NBtnListGroup_Click);
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = "舞曲文件(*.mp3;*.wma;*.wav;*.rm)|*.mp3;*.wma;*.wav;*.rm";
            this.OpenFileDialog.Multiselect = true;
            this.OpenFileDialog.Title = "打开舞曲文件";
            // 
            // ListModeMenu
            // 
            this.ListModeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单曲循环ToolStripMenuItem,
            this.顺序播放ToolStripMenuItem,
            this.列表循环ToolStripMenuItem,
            this.随机播放ToolStripMenuItem});
            this.ListModeMenu.Name = "ListModeMenu";
            this.ListModeMenu.Size = new System.Drawing.Size(125, 92);
            // 
            // 单曲循环ToolStripMenuItem
            // 
            this.单曲循环ToolStripMenuItem.Name = "单曲循环ToolStripMenuItem";
            this.单曲循环ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.单曲循环ToolStripMenuItem.Text = "单曲循环";
            this.单曲循环ToolStripMenuItem.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // 顺序播放ToolStripMenuItem
            // 
            this.顺序播放ToolStripMenuItem.Name = "顺序播放ToolStripMenuItem";
            this.顺序播放ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.顺序播放ToolStripMenuItem.Text = "顺序播放";
            this.顺序播放ToolStripMenuItem.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // 列表循环ToolStripMenuItem
            // 
            this.列表循环ToolStripMenuItem.Name = "列表循环ToolStripMenuItem";
            this.列表循环ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.列表循环ToolStripMenuItem.Text = "列表循环";
            this.列表循环ToolStripMenuItem.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // 随机播放ToolStripMenuItem
            // 
            this.随机播放ToolStripMenuItem.Name = "随机播放ToolStripMenuItem";
            this.随机播放ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.随机播放ToolStripMenuItem.Text = "随机播放";
            this.随机播放ToolStripMenuItem.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // ListDeleteMenu
            // 
            this.ListDeleteMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除所选歌曲ToolStripMenuItem,
            this.删除错误歌曲ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.清空播放列表ToolStripMenuItem});
            this.ListDeleteMenu.Name = "ListDeleteMenu";
            this.ListDeleteMenu.Size = new System.Drawing.Size(149, 76);
            // 
            // 删除所选歌曲ToolStripMenuItem
            // 
            this.删除所选歌曲ToolStripMenuItem.Name = "删除所选歌曲ToolStripMenuItem";
            this.删除所选歌曲ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除所选歌曲ToolStripMenuItem.Text = "删除所选歌曲";
            this.删除所选歌曲ToolStripMenuItem.Click += new System.EventHandler(this.删除所选歌曲ToolStripMenuItem_Click);
            // 
            // 删除错误歌曲ToolStripMenuItem
            // 
            this.删除错误歌曲ToolStripMenuItem.Name = "删除错误歌曲ToolStripMenuItem";
            this.删除错误歌曲ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除错误歌曲ToolStripMenuItem.Text = "删除错误歌曲";
            this.删除错误歌曲ToolStripMenuItem.Click += new System.EventHandler(this.删除错误歌曲ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(145, 6);
            // 
            // 清空播放列表ToolStripMenuItem
            // 
            this.清空播放列表ToolStripMenuItem.Name = "清空播放列表ToolStripMenuItem";
            this.清空播放列表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清空播放列表ToolStripMenuItem.Text = "清空播放列表";
            this.清空播放列表ToolStripMenuItem.Click += new System.EventHandler(this.清空播放列表ToolStripMenuItem_Click);
            // 
            // ListAddMenu
            // 
            this.ListAddMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加本地舞曲ToolStripMenuItem,
            this.添加本地舞曲文件夹ToolStripMenuItem,
            this.toolStripMenuItem10,
            this.添加嗨嗨舞曲库舞曲ToolStripMenuItem,
            this.添加ToolStripMenuItem,
            this.toolStripMenuItem12,
            this.打开列表ToolStripMenuItem,
            this.保存列表ToolStripMenuItem});
            this.ListAddMenu.Name = "ListAddMenu";
            this.ListAddMenu.Size = new System.Drawing.Size(185, 148);
            // 
            // 添加本地舞曲ToolStripMenuItem
            // 
            this.添加本地舞曲ToolStripMenuItem.Name = "添加本地舞曲ToolStripMenuItem";
            this.添加本地舞曲ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.添加本地舞曲ToolStripMenuItem.Text = "添加本地舞曲";
            this.添加本地舞曲ToolStripMenuItem.Click += new System.EventHandler(this.添加本地舞曲ToolStripMenuItem_Click);
            // 
            // 添加本地舞曲文件夹ToolStripMenuItem
            // 
            this.添加本地舞曲文件夹ToolStripMenuItem.Name = "添加本地舞曲文件夹ToolStripMenuItem";
            this.添加本地舞曲文件夹ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.添加本地舞曲文件夹ToolStripMenuItem.Text = "添加本地舞曲文件夹";
            this.添加本地舞曲文件夹ToolStripMenuItem.Click += new System.EventHandler(this.添加本地舞曲文件夹ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(181, 6);
            // 
            // 添加嗨嗨舞曲库舞曲ToolStripMenuItem
            // 
            this.添加嗨嗨舞曲库舞曲ToolStripMenuItem.Name = "添加嗨嗨舞曲库舞曲ToolStripMenuItem";
            this.添加嗨嗨舞曲库舞曲ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.添加嗨嗨舞曲库舞曲ToolStripMenuItem.Text = "添加嗨嗨舞曲库舞曲";
            this.添加嗨嗨舞曲库舞曲ToolStripMenuItem.Click += new System.EventHandler(this.添加嗨嗨舞曲库舞曲ToolStripMenuItem_Click);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.添加ToolStripMenuItem.Text = "添加网络URL...";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(181, 6);
            // 
            // 打开列表ToolStripMenuItem
            // 
            this.打开列表ToolStripMenuItem.Name = "打开列表ToolStripMenuItem";
            this.打开列表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.打开列表ToolStripMenuItem.Text = "打开列表(&O)...";
            this.打开列表ToolStripMenuItem.Click += new System.EventHandler(this.打开列表ToolStripMenuItem_Click);
            // 
            // 保存列表ToolStripMenuItem
            // 
            this.保存列表ToolStripMenuItem.Name = "保存列表ToolStripMenuItem";
            this.保存列表ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.保存列表ToolStripMenuItem.Text = "保存列表(&S)";
            this.保存列表ToolStripMenuItem.Click += new System.EventHandler(this.保存列表ToolStripMenuItem_Click);
            // 
            // ListListMenu
            // 
            this.ListListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.播放ToolStripMenuItem,
            this.toolStripMenuItem11,
            this.重命名ToolStripMenuItem,
            this.新建列表ToolStripMenuItem,
            this.删除列表ToolStripMenuItem});
            this.ListListMenu.Name = "ListListMenu";
            this.ListListMenu.Size = new System.Drawing.Size(125, 98);
            // 
            // 播放ToolStripMenuItem
            // 
            this.播放ToolStripMenuItem.Enabled = false;
            this.播放ToolStripMenuItem.Name = "播放ToolStripMenuItem";
            this.播放ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.播放ToolStripMenuItem.Text = "播放";
            this.播放ToolStripMenuItem.Click += new System.EventHandler(this.播放ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(121, 6);
            // 
            // 重命名ToolStripMenuItem
            // 
            this.重命名ToolStripMenuItem.Enabled = false;
            this.重命名ToolStripMenuItem.Name = "重命名ToolStripMenuItem";
            this.重命名ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.重命名ToolStripMenuItem.Text = "重命名";
            this.重命名ToolStripMenuItem.Click += new System.EventHandler(this.重命名ToolStripMenuItem_Click);
            // 
            // 新建列表ToolStripMenuItem
            // 
            this.新建列表ToolStripMenuItem.Name = "新建列表ToolStripMenuItem";
            this.新建列表ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.新建列表ToolStripMenuItem.Text = "新建列表";
            this.新建列表ToolStripMenuItem.Click += new System.EventHandler(this.新建列表ToolStripMenuItem_Click);
            // 
            // 删除列表ToolStripMenuItem
            // 
            this.删除列表ToolStripMenuItem.Enabled = false;
            this.删除列表ToolStripMenuItem.Name = "删除列表ToolStripMenuItem";
            this.删除列表ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除列表ToolStripMenuItem.Text = "删除列表";
            this.删除列表ToolStripMenuItem.Click += new System.EventHandler(this.删除列表ToolStripMenuItem_Click);
            // 
            // NIcon
            // 
            this.NIcon.ContextMenuStrip = this.MainMenu;
            this.NIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NIcon.Icon")));
            this.NIcon.Text = "嗨嗨(DJ舞曲专用播放器)";
            this.NIcon.Visible = true;
            this.NIcon.Click += new System.EventHandler(this.NIcon_Click);
            // 
            // PanelPlayControl
            // 
            this.PanelPlayControl.BackColor = System.Drawing.Color.Black;
            this.PanelPlayControl.Controls.Add(this.NBtnPlayerPlay);
            this.PanelPlayControl.Controls.Add(this.NBtnPlayerOpen);
            this.PanelPlayControl.Controls.Add(this.NBtnPlayerNext);
            this.PanelPlayControl.Controls.Add(this.NBtnPlayerPrevious);
            this.PanelPlayControl.Controls.Add(this.NBtnPlayerStop);
            this.PanelPlayControl.Location = new System.Drawing.Point(7, 98);
            this.PanelPlayControl.Name = "PanelPlayControl";
            this.PanelPlayControl.Size = new System.Drawing.Size(295, 51);
            this.PanelPlayControl.TabIndex = 29;
            // 
            // PanelPlayInfo
            // 
            this.PanelPlayInfo.BackColor = System.Drawing.Color.Transparent;
            this.PanelPlayInfo.Controls.Add(this.PanelLabTitle);
            this.PanelPlayInfo.Controls.Add(this.LabPlayState);
            this.PanelPlayInfo.Controls.Add(this.PicSoundGif);
            this.PanelPlayInfo.Controls.Add(this.PicVolume);
            this.PanelPlayInfo.Controls.Add(this.NPVolume);
            this.PanelPlayInfo.Controls.Add(this.NProgressPlay);
            this.PanelPlayInfo.Controls.Add(this.LabMusicTime);
            this.PanelPlayInfo.Controls.Add(this.PicMusicIco);
            this.PanelPlayInfo.Controls.Add(this.NBtnMusicKu);
            this.PanelPlayInfo.Location = new System.Drawing.Point(6, 27);
            this.PanelPlayInfo.Name = "PanelPlayInfo";
            this.PanelPlayInfo.Size = new System.Drawing.Size(303, 66);
            this.PanelPlayInfo.TabIndex = 30;
            // 
            // PanelLabTitle
            // 
            this.PanelLabTitle.Controls.Add(this.LabMusicTitle);
            this.PanelLabTitle.Location = new System.Drawing.Point(17, 10);
            this.PanelLabTitle.Name = "PanelLabTitle";
            this.PanelLabTitle.Size = new System.Drawing.Size(140, 12);
            this.PanelLabTitle.TabIndex = 35;
            // 
            // LabMusicTitle
            // 
            this.LabMusicTitle.AutoSize = true;
            this.LabMusicTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabMusicTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabMusicTitle.ForeColor = System.Drawing.Color.White;
            this.LabMusicTitle.Location = new System.Drawing.Point(0, 0);
            this.LabMusicTitle.Name = "LabMusicTitle";
            this.LabMusicTitle.Size = new System.Drawing.Size(131, 12);
            this.LabMusicTitle.TabIndex = 34;
            this.LabMusicTitle.Text = "嗨嗨DJ舞曲播放器 2010";
            // 
            // LabPlayState
            // 
            this.LabPlayState.AutoSize = true;
            this.LabPlayState.BackColor = System.Drawing.Color.Transparent;
            this.LabPlayState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.LabPlayState.Location = new System.Drawing.Point(110, 35);
            this.LabPlayState.MinimumSize = new System.Drawing.Size(30, 0);
            this.LabPlayState.Name = "LabPlayState";
            this.LabPlayState.Size = new System.Drawing.Size(30, 12);
            this.LabPlayState.TabIndex = 33;
            // 
            // PicSoundGif
            // 
            this.PicSoundGif.BackColor = System.Drawing.Color.Black;
            this.PicSoundGif.Image = global::PlayerUI.Properties.Resources.sound;
            this.PicSoundGif.Location = new System.Drawing.Point(170, 6);
            this.PicSoundGif.Name = "PicSoundGif";
            this.PicSoundGif.Size = new System.Drawing.Size(63, 18);
            this.PicSoundGif.TabIndex = 32;
            this.PicSoundGif.TabStop = false;
            this.PicSoundGif.Visible = false;
            // 
            // NProgressPlay
            // 
            this.NProgressPlay.AttachValue = 0;
            this.NProgressPlay.BackColor = System.Drawing.SystemColors.Control;
            this.NProgressPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NProgressPlay.Enabled = false;
            this.NProgressPlay.ForegColor = System.Drawing.Color.Black;
            this.NProgressPlay.HandleBrush = ((System.Drawing.Bitmap)(resources.GetObject("NProgressPlay.HandleBrush")));
            this.NProgressPlay.IsAttachValue = true;
            this.NProgressPlay.Location = new System.Drawing.Point(2, 59);
            this.NProgressPlay.MaxValue = 100;
            this.NProgressPlay.Name = "NProgressPlay";
            this.NProgressPlay.Size = new System.Drawing.Size(293, 6);
            this.NProgressPlay.Style = ControlLib.NProgressBar.StyleState.Style1;
            this.NProgressPlay.TabIndex = 29;
            this.NProgressPlay.Tag = "Cyc";
            this.NProgressPlay.Value = 0;
            this.NProgressPlay.ValueChangeByMouseClick += new ControlLib.NProgressBar.ValueChangeEventHandler(this.NProgressPlay_ValueChangeByMouseClick);
            // 
            // LabMusicTime
            // 
            this.LabMusicTime.AutoSize = true;
            this.LabMusicTime.BackColor = System.Drawing.Color.Transparent;
            this.LabMusicTime.ForeColor = System.Drawing.Color.White;
            this.LabMusicTime.Location = new System.Drawing.Point(5, 35);
            this.LabMusicTime.Name = "LabMusicTime";
            this.LabMusicTime.Size = new System.Drawing.Size(71, 12);
            this.LabMusicTime.TabIndex = 28;
            this.LabMusicTime.Text = "00:00/00:00";
            // 
            // PicMusicIco
            // 
            this.PicMusicIco.BackColor = System.Drawing.Color.Transparent;
            this.PicMusicIco.Image = global::PlayerUI.Properties.Resources.ico_music;
            this.PicMusicIco.Location = new System.Drawing.Point(5, 6);
            this.PicMusicIco.Name = "PicMusicIco";
            this.PicMusicIco.Size = new System.Drawing.Size(10, 16);
            this.PicMusicIco.TabIndex = 26;
            this.PicMusicIco.TabStop = false;
            // 
            // PanelWindowControl
            // 
            this.PanelWindowControl.BackColor = System.Drawing.Color.Transparent;
            this.PanelWindowControl.Controls.Add(this.NBtnCloseForm);
            this.PanelWindowControl.Controls.Add(this.NBtnMinForm);
            this.PanelWindowControl.Location = new System.Drawing.Point(264, 5);
            this.PanelWindowControl.Name = "PanelWindowControl";
            this.PanelWindowControl.Size = new System.Drawing.Size(47, 23);
            this.PanelWindowControl.TabIndex = 31;
            // 
            // PanelScroll
            // 
            this.PanelScroll.Controls.Add(this.NBtnScrollBarDown);
            this.PanelScroll.Controls.Add(this.NBtnScrollBarUP);
            this.PanelScroll.Controls.Add(this.NVScrollBar);
            this.PanelScroll.Location = new System.Drawing.Point(287, 0);
            this.PanelScroll.Name = "PanelScroll";
            this.PanelScroll.Size = new System.Drawing.Size(12, 262);
            this.PanelScroll.TabIndex = 33;
            // 
            // NBtnScrollBarDown
            // 
            this.NBtnScrollBarDown.BackColor = System.Drawing.Color.Black;
            this.NBtnScrollBarDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnScrollBarDown.IsRound = false;
            this.NBtnScrollBarDown.Location = new System.Drawing.Point(0, 252);
            this.NBtnScrollBarDown.Name = "NBtnScrollBarDown";
            this.NBtnScrollBarDown.Size = new System.Drawing.Size(12, 9);
            this.NBtnScrollBarDown.StyleDefaultImg = global::PlayerUI.Properties.Resources.s_down;
            this.NBtnScrollBarDown.StyleDisabledImg = null;
            this.NBtnScrollBarDown.StyleDownImg = global::PlayerUI.Properties.Resources.s_down_down;
            this.NBtnScrollBarDown.StyleMoveImg = global::PlayerUI.Properties.Resources.s_down;
            this.NBtnScrollBarDown.TabIndex = 16;
            this.NBtnScrollBarDown.Click += new System.EventHandler(this.NBtnScrollBarDown_Click);
            // 
            // NBtnScrollBarUP
            // 
            this.NBtnScrollBarUP.BackColor = System.Drawing.Color.Black;
            this.NBtnScrollBarUP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnScrollBarUP.IsRound = false;
            this.NBtnScrollBarUP.Location = new System.Drawing.Point(0, 0);
            this.NBtnScrollBarUP.Name = "NBtnScrollBarUP";
            this.NBtnScrollBarUP.Size = new System.Drawing.Size(12, 9);
            this.NBtnScrollBarUP.StyleDefaultImg = global::PlayerUI.Properties.Resources.s_up;
            this.NBtnScrollBarUP.StyleDisabledImg = null;
            this.NBtnScrollBarUP.StyleDownImg = global::PlayerUI.Properties.Resources.s_up_down;
            this.NBtnScrollBarUP.StyleMoveImg = global::PlayerUI.Properties.Resources.s_up;
            this.NBtnScrollBarUP.TabIndex = 15;
            this.NBtnScrollBarUP.Click += new System.EventHandler(this.NBtnScrollBarUP_Click);
            // 
            // NVScrollBar
            // 
            this.NVScrollBar.BackColor = System.Drawing.Color.White;
            this.NVScrollBar.BgBrush = ((System.Drawing.Bitmap)(resources.GetObject("NVScrollBar.BgBrush")));
            this.NVScrollBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.NVScrollBar.HandleBrush = ((System.Drawing.Bitmap)(resources.GetObject("NVScrollBar.HandleBrush")));
            this.NVScrollBar.HandleDownBrush = ((System.Drawing.Bitmap)(resources.GetObject("NVScrollBar.HandleDownBrush")));
            this.NVScrollBar.HandleMinHeigth = 50;
            this.NVScrollBar.Location = new System.Drawing.Point(0, 9);
            this.NVScrollBar.MaxValue = 11;
            this.NVScrollBar.Name = "NVScrollBar";
            this.NVScrollBar.Size = new System.Drawing.Size(12, 244);
            this.NVScrollBar.TabIndex = 14;
            this.NVScrollBar.Value = 0;
            this.NVScrollBar.ValueChange += new ControlLib.NVScrollBar.ValueChangeEventHandler(this.NVScrollBar_ValueChange);
            // 
            // PanelList
            // 
            this.PanelList.BackColor = System.Drawing.Color.Black;
            this.PanelList.Controls.Add(this.PanelSearch);
            this.PanelList.Controls.Add(this.LabMsgTip);
            this.PanelList.Controls.Add(this.PanelScroll);
            this.PanelList.Controls.Add(this.NListGroupList);
            this.PanelList.Controls.Add(this.NListPlay);
            this.PanelList.Location = new System.Drawing.Point(7, 202);
            this.PanelList.Name = "PanelList";
            this.PanelList.Size = new System.Drawing.Size(299, 262);
            this.PanelList.TabIndex = 33;
            // 
            // PanelSearch
            // 
            this.PanelSearch.BackgroundImage = global::PlayerUI.Properties.Resources.bg_search;
            this.PanelSearch.Controls.Add(this.NBtnSearchClose);
            this.PanelSearch.Controls.Add(this.NBtnSearchUp);
            this.PanelSearch.Controls.Add(this.NBtnSearchDown);
            this.PanelSearch.Controls.Add(this.LabSearchResult);
            this.PanelSearch.Controls.Add(this.TxtSearch);
            this.PanelSearch.Location = new System.Drawing.Point(15, 0);
            this.PanelSearch.Name = "PanelSearch";
            this.PanelSearch.Size = new System.Drawing.Size(262, 24);
            this.PanelSearch.TabIndex = 34;
            this.PanelSearch.Visible = false;
            // 
            // NBtnSearchClose
            // 
            this.NBtnSearchClose.BackColor = System.Drawing.Color.Transparent;
            this.NBtnSearchClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnSearchClose.IsRound = false;
            this.NBtnSearchClose.Location = new System.Drawing.Point(245, 6);
            this.NBtnSearchClose.Name = "NBtnSearchClose";
            this.NBtnSearchClose.Size = new System.Drawing.Size(13, 13);
            this.NBtnSearchClose.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_search_closeNO;
            this.NBtnSearchClose.StyleDisabledImg = null;
            this.NBtnSearchClose.StyleDownImg = global::PlayerUI.Properties.Resources.btn_search_closeNO;
            this.NBtnSearchClose.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_search_closeYES;
            this.NBtnSearchClose.TabIndex = 4;
            this.NBtnSearchClose.Click += new System.EventHandler(this.NBtnSearchClose_Click);
            // 
            // NBtnSearchUp
            // 
            this.NBtnSearchUp.BackColor = System.Drawing.Color.Transparent;
            this.NBtnSearchUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnSearchUp.IsRound = false;
            this.NBtnSearchUp.Location = new System.Drawing.Point(215, 4);
            this.NBtnSearchUp.Name = "NBtnSearchUp";
            this.NBtnSearchUp.Size = new System.Drawing.Size(26, 17);
            this.NBtnSearchUp.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_search_upNO;
            this.NBtnSearchUp.StyleDisabledImg = null;
            this.NBtnSearchUp.StyleDownImg = global::PlayerUI.Properties.Resources.btn_search_upNO;
            this.NBtnSearchUp.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_search_upYES;
            this.NBtnSearchUp.TabIndex = 3;
            this.NBtnSearchUp.Visible = false;
            this.NBtnSearchUp.Click += new System.EventHandler(this.NBtnSearchUp_Click);
            // 
            // NBtnSearchDown
            // 
            this.NBtnSearchDown.BackColor = System.Drawing.Color.Transparent;
            this.NBtnSearchDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnSearchDown.IsRound = false;
            this.NBtnSearchDown.Location = new System.Drawing.Point(191, 4);
            this.NBtnSearchDown.Name = "NBtnSearchDown";
            this.NBtnSearchDown.Size = new System.Drawing.Size(23, 17);
            this.NBtnSearchDown.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_search_downNO;
            this.NBtnSearchDown.StyleDisabledImg = null;
            this.NBtnSearchDown.StyleDownImg = global::PlayerUI.Properties.Resources.btn_search_downNO;
            this.NBtnSearchDown.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_search_downYES;
            this.NBtnSearchDown.TabIndex = 2;
            this.NBtnSearchDown.Visible = false;
            this.NBtnSearchDown.Click += new System.EventHandler(this.NBtnSearchDown_Click);
            // 
            // LabSearchResult
            // 
            this.LabSearchResult.BackColor = System.Drawing.Color.White;
            this.LabSearchResult.ForeColor = System.Drawing.Color.Black;
            this.LabSearchResult.Location = new System.Drawing.Point(129, 6);
            this.LabSearchResult.Name = "LabSearchResult";
            this.LabSearchResult.Size = new System.Drawing.Size(60, 12);
            this.LabSearchResult.TabIndex = 1;
            this.LabSearchResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtSearch
            // 
            this.TxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtSearch.Location = new System.Drawing.Point(30, 6);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(100, 14);
            this.TxtSearch.TabIndex = 0;
            this.TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            // 
            // LabMsgTip
            // 
            this.LabMsgTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(196)))));
            this.LabMsgTip.Font = new System.Drawing.Font("宋体", 9F);
            this.LabMsgTip.ForeColor = System.Drawing.Color.Green;
            this.LabMsgTip.Location = new System.Drawing.Point(1, 240);
            this.LabMsgTip.Margin = new System.Windows.Forms.Padding(0);
            this.LabMsgTip.Name = "LabMsgTip";
            this.LabMsgTip.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.LabMsgTip.Size = new System.Drawing.Size(299, 20);
            this.LabMsgTip.TabIndex = 36;
            this.LabMsgTip.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LabMsgTip.Visible = false;
            // 
            // NListGroupList
            // 
            this.NListGroupList.BackColor = System.Drawing.Color.White;
            this.NListGroupList.ContextMenuStrip = this.ListListMenu;
            this.NListGroupList.Font = new System.Drawing.Font("宋体", 9F);
            this.NListGroupList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(97)))), ((int)(((byte)(143)))));
            this.NListGroupList.Items = ((System.Collections.Generic.List<string>)(resources.GetObject("NListGroupList.Items")));
            this.NListGroupList.Listposition = 0;
            this.NListGroupList.Location = new System.Drawing.Point(1, 0);
            this.NListGroupList.Margin = new System.Windows.Forms.Padding(0);
            this.NListGroupList.MaximumSize = new System.Drawing.Size(200, 262);
            this.NListGroupList.MinimumSize = new System.Drawing.Size(4, 0);
            this.NListGroupList.Name = "NListGroupList";
            this.NListGroupList.RowHeight = 16;
            this.NListGroupList.SelectIndex = -1;
            this.NListGroupList.Size = new System.Drawing.Size(70, 260);
            this.NListGroupList.TabIndex = 35;
            this.NListGroupList.Visible = false;
            this.NListGroupList.ListChange += new ControlLib.NListBoxSimple.ListChangeEventHandler(this.NListGroupList_ListChange);
            this.NListGroupList.SelectIndexChange += new ControlLib.NListBoxSimple.SelectIndexChangeEventHandler(this.NListGroupList_SelectIndexChange);
            this.NListGroupList.OnEdit += new ControlLib.NListBoxSimple.EditEventHandler(this.NListGroupList_OnEdit);
            this.NListGroupList.SizeChanged += new System.EventHandler(this.NListGroupList_SizeChanged);
            // 
            // NListPlay
            // 
            this.NListPlay.ActiveFontColor = null;
            this.NListPlay.ErrorImage = ((System.Drawing.Bitmap)(resources.GetObject("NListPlay.ErrorImage")));
            this.NListPlay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NListPlay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(97)))), ((int)(((byte)(143)))));
            this.NListPlay.IsListPositionEvent = true;
            this.NListPlay.ListPosition = 0;
            this.NListPlay.Location = new System.Drawing.Point(0, 0);
            this.NListPlay.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.NListPlay.MinimumSize = new System.Drawing.Size(70, 200);
            this.NListPlay.MusicList = ((System.Collections.Generic.List<Kernel.Entity.musicInfo>)(resources.GetObject("NListPlay.MusicList")));
            this.NListPlay.Name = "NListPlay";
            this.NListPlay.PlayImage = global::PlayerUI.Properties.Resources.state_play;
            this.NListPlay.PlayPosition = -1;
            this.NListPlay.SelectIndex = -1;
            this.NListPlay.Size = new System.Drawing.Size(287, 260);
            this.NListPlay.TabIndex = 11;
            this.NListPlay.DoubleClick += new System.EventHandler(this.NListPlay_DoubleClick);
            this.NListPlay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NListPlay_MouseMove);
            this.NListPlay.ListPositionChange += new ControlLib.NListBox.ListPositionChangeEventHandler(this.NListPlay_ListPositionChange);
            this.NListPlay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NListPlay_MouseUp);
            // 
            // TimerOpacity
            // 
            this.TimerOpacity.Interval = 500;
            this.TimerOpacity.Tick += new System.EventHandler(this.TimerOpacity_Tick);
            // 
            // TimeRAM
            // 
            this.TimeRAM.Interval = 1000;
            this.TimeRAM.Tick += new System.EventHandler(this.TimeRAM_Tick);
            // 
            // TimeMusic
            // 
            this.TimeMusic.Enabled = true;
            this.TimeMusic.Interval = 500;
            this.TimeMusic.Tick += new System.EventHandler(this.TimeMusic_Tick);
            // 
            // TimeGif
            // 
            this.TimeGif.Enabled = true;
            this.TimeGif.Interval = 2000;
            this.TimeGif.Tick += new System.EventHandler(this.TimeGif_Tick);
            // 
            // FolderBrowserDialog
            // 
            this.FolderBrowserDialog.Description = "请选择舞曲文件夹";
            this.FolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // PicAD
            // 
            this.PicAD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicAD.ErrorImage = null;
            this.PicAD.Image = global::PlayerUI.Properties.Resources.AD;
            this.PicAD.InitialImage = null;
            this.PicAD.Location = new System.Drawing.Point(7, 472);
            this.PicAD.Name = "PicAD";
            this.PicAD.Size = new System.Drawing.Size(302, 64);
            this.PicAD.TabIndex = 9;
            this.PicAD.TabStop = false;
            this.PicAD.Tag = "http://www.djplayer.example";
            this.PicAD.Click += new System.EventHandler(this.PicAD_Click);
            // 
            // TimeMsgTip
            // 
            this.TimeMsgTip.Interval = 2000;
            this.TimeMsgTip.Tick += new System.EventHandler(this.TimeMsgTip_Tick);
            // 
            // PanelMain
            // 
            this.PanelMain.BackColor = System.Drawing.Color.Black;
            this.PanelMain.Location = new System.Drawing.Point(6, 27);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(303, 510);
            this.PanelMain.TabIndex = 34;
            // 
            // TimeSetUrl
            // 
            this.TimeSetUrl.Tick += new System.EventHandler(this.TimeSetUrl_Tick);
            // 
            // HHMainMusicForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(314, 549);
            this.ContextMenuStrip = this.MainMenu;
            this.Controls.Add(this.PanelWindowControl);
            this.Controls.Add(this.PanelPlayInfo);
            this.Controls.Add(this.PanelPlayControl);
            this.Controls.Add(this.PanelList);
            this.Controls.Add(this.PicAD);
            this.Controls.Add(this.PANELLISTControlBG);
            this.Controls.Add(this.PanelListBtn);
            this.Controls.Add(this.PanelMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "HHMainMusicForm";
            this.Opacity = 0D;
            this.Text = "嗨嗨DJ";
            this.Load += new System.EventHandler(this.HHMainMusicForm_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HHMainMusicForm_MouseUp);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HHMainMusicForm_Paint);
            this.Shown += new System.EventHandler(this.HHMainMusicForm_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.HHMainMusicForm_DragDrop);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HHMainMusicForm_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HHMainMusicForm_MouseDown);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.HHMainMusicForm_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HHMainMusicForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HHMainMusicForm_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.PicVolume)).EndInit();
            this.ListMenu.ResumeLayout(false);
            this.MainMenu.ResumeLayout(false);
            this.PANELLISTControlBG.ResumeLayout(false);
            this.PanelListToolStrip.ResumeLayout(false);
            this.PanelListBtn.ResumeLayout(false);
            this.ListModeMenu.ResumeLayout(false);
            this.ListDeleteMenu.ResumeLayout(false);
            this.ListAddMenu.ResumeLayout(false);
            this.ListListMenu.ResumeLayout(false);
            this.PanelPlayControl.ResumeLayout(false);
            this.PanelPlayInfo.ResumeLayout(false);
            this.PanelPlayInfo.PerformLayout();
            this.PanelLabTitle.ResumeLayout(false);
            this.PanelLabTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicSoundGif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicMusicIco)).EndInit();
            this.PanelWindowControl.ResumeLayout(false);
            this.PanelScroll.ResumeLayout(false);
            this.PanelList.ResumeLayout(false);
            this.PanelSearch.ResumeLayout(false);
            this.PanelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicAD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLib.NButton NBtnCloseForm;
        private ControlLib.NButton NBtnMinForm;
        private System.Windows.Forms.ContextMenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem 退出XToolStripMenuItem;
        public System.Windows.Forms.NotifyIcon NIcon;
        private System.Windows.Forms.ToolStripMenuItem 官方主页HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放控制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 暂停ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停止ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上一首ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下一首ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 单曲循环ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 顺序播放ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 列表循环ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 随机播放ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 音量调节ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增大ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 减小ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最大音量ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最小音量ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增加5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 减少5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不透明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明度20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明度50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透明度80ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 完全透明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 窗口总在最前ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最小化ToolStripMenuItem;
        private System.Windows.Forms.Timer TimeTitleCyc;
        private System.Windows.Forms.ToolStripMenuItem 关于嗨嗨ToolStripMenuItem;

        private ControlLib.NListBox NListPlay;
        private System.Windows.Forms.Panel PANELLISTControlBG;
        private System.Windows.Forms.Panel PanelListBtn;
        private ControlLib.NButton NBtnListPlay;
        private ControlLib.NButton NBtnListGroup;
        private System.Windows.Forms.Panel PanelListToolStrip;
        private ControlLib.NButton NBtnListList;
        private ControlLib.NButton NBtnListSearch;
        private ControlLib.NButton NBtnListMode;
        private ControlLib.NButton NBtnListDelete;
        private ControlLib.NButton NBtnListADD;
        private ControlLib.NButton NBtnListFavorite;
        private ControlLib.NButton NBtnPlayerPlay;
        private ControlLib.NButton NBtnPlayerOpen;
        private ControlLib.NButton NBtnPlayerNext;
        private ControlLib.NButton NBtnPlayerPrevious;
        private ControlLib.NButton NBtnPlayerStop;
        public System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.ToolStripMenuItem 添加到ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 舞曲投票ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 舞曲评论ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ListModeMenu;
        private System.Windows.Forms.ToolStripMenuItem 单曲循环ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 顺序播放ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 列表循环ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 随机播放ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ListMenu;
        private System.Windows.Forms.ToolStripMenuItem 播放PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 从列表删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem 下载到本地ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip ListDeleteMenu;
        private System.Windows.Forms.ToolStripMenuItem 删除所选歌曲ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除错误歌曲ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 清空播放列表ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ListAddMenu;
        private System.Windows.Forms.ToolStripMenuItem 添加本地舞曲ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加本地舞曲文件夹ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加嗨嗨舞曲库舞曲ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ListListMenu;
        private System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem 播放ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem 打开列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除列表ToolStripMenuItem;

        private ControlLib.NVScrollBar NVScrollBar;
        private System.Windows.Forms.Panel PanelPlayControl;
        private System.Windows.Forms.Panel PanelPlayInfo;
        private ControlLib.NButton NBtnMusicKu;
        public System.Windows.Forms.Label LabMusicTitle;
        private System.Windows.Forms.Label LabPlayState;
        private System.Windows.Forms.PictureBox PicSoundGif;
        private System.Windows.Forms.PictureBox PicMusicIco;
        private System.Windows.Forms.Panel PanelWindowControl;
        public System.Windows.Forms.Label LabMusicTime;
        private ControlLib.NButton NBtnScrollBarDown;
        private ControlLib.NButton NBtnScrollBarUP;
        private ControlLib.NProgressBar NProgressPlay;
        private System.Windows.Forms.PictureBox PicVolume;
        private ControlLib.NProgressBar NPVolume;
        private System.Windows.Forms.Panel PanelScroll;
        private System.Windows.Forms.Timer TimerOpacity;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.Timer TimeRAM;
        private System.Windows.Forms.Timer TimeMusic;
        private System.Windows.Forms.Panel PanelList;
        private ControlLib.NListBoxSimple NListGroupList;
        private System.Windows.Forms.Timer TimeGif;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.Panel PanelLabTitle;
        private System.Windows.Forms.PictureBox PicAD;
        private System.Windows.Forms.ToolStripMenuItem 查看舞曲信息ToolStripMenuItem;
        private System.Windows.Forms.Timer TimeMsgTip;
        private System.Windows.Forms.Label LabMsgTip;
        private System.Windows.Forms.Panel PanelSearch;
        private ControlLib.NButton NBtnSearchClose;
        private ControlLib.NButton NBtnSearchUp;
        private ControlLib.NButton NBtnSearchDown;
        private System.Windows.Forms.Label LabSearchResult;
        private System.Windows.Forms.TextBox TxtSearch;
        private System.Windows.Forms.Panel PanelMain;
        private System.Windows.Forms.Timer TimeSetUrl;
        private System.Windows.Forms.ToolTip Tip;
    }
}
