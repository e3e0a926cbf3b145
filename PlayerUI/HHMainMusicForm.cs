/*
 * Implements the main player window: it sets up the rounded borderless form, restores settings
 * from a binary config file, and opens an audio file passed on the command line or dropped onto
 * it. Dragging the window moves a companion HHDanceForm with it, or snaps to that form's edges.
 * isMouseDown, mouseOffset, mainLocation, isUnion and tempIsUnion carry the drag state from
 * MouseDown through MouseMove to MouseUp. Config is saved on every mouse-up, and playlists after a
 * drop. In Load, AppConfigInitialize must run first because it creates _HHDanceForm, which the
 * drag, close and save code all use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;


using PlayerUI.CommomCode;

using Kernel;
using Kernel.Media;

using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Kernel.Entity;
using System.Collections;
using WMPLib;


namespace PlayerUI
{
    public partial class HHMainMusicForm : Form
    {

        #region ===============================================================================

        // 播放器
        WMP player = new WMP();
        /// <summary>
        /// A second Windows Media Player object kept next to player; only player's Volume is set
        /// here.
        /// </summary>
        WindowsMediaPlayerClass playerHelper = new WindowsMediaPlayerClass();

        #region=========|播放器成员|=============
        /// <summary>播放器模式</summary>
        public PlayModeState PlayMode
        {
            // Returns the backing field, which starts as SequencePlay.
            get { return _playModeState; }
            set
            {
                // The field is stored before PlayModeChange runs, because that method reads the
                // mode back through this property.
                _playModeState = value;
                // Each assignment, including the one made while loading config, immediately
                // resyncs both menus and the mode button.
                PlayModeChange();
            }
        }
        // 改变模式
        public void PlayModeChange()
        {
            // All eight items are cleared first, so exactly one pair stays checked afterwards; a
            // value outside the four cases leaves every item unchecked and the button images
            // unchanged.
            顺序播放ToolStripMenuItem.Checked = false;
            单曲循环ToolStripMenuItem.Checked = false;
            列表循环ToolStripMenuItem.Checked = false;
            随机播放ToolStripMenuItem.Checked = false;

            顺序播放ToolStripMenuItem1.Checked = false;
            单曲循环ToolStripMenuItem1.Checked = false;
            列表循环ToolStripMenuItem1.Checked = false;
            随机播放ToolStripMenuItem1.Checked = false;

            // Each case checks the matching item in both menus and gives NBtnListMode its mode
            // images: the NO image for the default and pressed states, the YES image for hover.
            switch (PlayMode)
            {
                case PlayModeState.SingleCycle: // 单曲循环
                    单曲循环ToolStripMenuItem.Checked = true;
                    单曲循环ToolStripMenuItem1.Checked = true;
                    // Default and pressed states share one image, so only hovering changes the
                    // button's look.
                    NBtnListMode.StyleDefaultImg = Properties.Resources.btn_listtoolstrip_mode_danquNO;
                    NBtnListMode.StyleDownImg = Properties.Resources.btn_listtoolstrip_mode_danquNO;
                    NBtnListMode.StyleMoveImg = Properties.Resources.btn_listtoolstrip_mode_danquYES;
                    break;
                case PlayModeState.SequencePlay: // 顺序播放
                    顺序播放ToolStripMenuItem.Checked = true;
                    顺序播放ToolStripMenuItem1.Checked = true;
                    NBtnListMode.StyleDefaultImg = Properties.Resources.btn_listtoolstrip_mode_shunxuNO;
                    NBtnListMode.StyleDownImg = Properties.Resources.btn_listtoolstrip_mode_shunxuNO;
                    NBtnListMode.StyleMoveImg = Properties.Resources.btn_listtoolstrip_mode_shunxuYES;
                    break;
                case PlayModeState.ListCycle: // 列表循环
                    列表循环ToolStripMenuItem.Checked = true;
                    列表循环ToolStripMenuItem1.Checked = true;
                    NBtnListMode.StyleDefaultImg = Properties.Resources.btn_listtoolstrip_mode_listNO;
                    NBtnListMode.StyleDownImg = Properties.Resources.btn_listtoolstrip_mode_listNO;
                    NBtnListMode.StyleMoveImg = Properties.Resources.btn_listtoolstrip_mode_listYES;
                    break;
                case PlayModeState.RandomPlay: // 随机播放
                    随机播放ToolStripMenuItem.Checked = true;
                    随机播放ToolStripMenuItem1.Checked = true;
                    NBtnListMode.StyleDefaultImg = Properties.Resources.btn_listtoolstrip_mode_suijiNO;
                    NBtnListMode.StyleDownImg = Properties.Resources.btn_listtoolstrip_mode_suijiNO;
                    NBtnListMode.StyleMoveImg = Properties.Resources.btn_listtoolstrip_mode_suijiYES;
                    break;
            }
        }
        #endregion

        #endregion

        #region===============================================================================

        /// <summary>
        /// args must not be null, because Load reads _args.Length; an empty array means no file is
        /// opened at startup.
        /// </summary>
        public HHMainMusicForm(String[] args)
        {
            this.InitializeComponent();

            // Both calls go to the project's WinAPI helper with this form's window handle, so the
            // handle is created here, before the window is shown.
            WinAPI.CallSystemMenu(this, this.Handle);
            WinAPI.SetupSystemMenu(this.Handle);

            // 设置窗口样式
            this.Region = null;
            // The region is built from the form's size at construction; OnResize does not rebuild
            // it.
            SetWindowRegion();

            _args = args;
            // Double buffering and repainting on resize reduce flicker from the full-window
            // background image drawn in Paint.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 设置窗体的区域
        /// </summary>
        public void SetWindowRegion()
        {
            // Starts at 0,0 because a Region is in client coordinates of the form itself.
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            // 18 is passed as the radius, but GetRoundedRectPath uses it as the arc box size, so
            // each corner curve is 18 pixels across.
            GraphicsPath FormPath = GetRoundedRectPath(rect, 18);
            this.Region = new Region(FormPath);
        }

        /// <summary>
        /// 取得圆角矩形
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The radius argument is used directly as the arc bounding-box size. For a 300x100
            // rect with 18, arcs sit at (0,0), (282,0), (282,82) and (0,82), each 18x18.
            int diameter = radius;
            // The one arc rectangle is moved corner by corner. Each step changes only X or Y, so
            // the four corners are visited clockwise.
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            // Each AddArc continues the figure, and GraphicsPath draws the straight edges between
            // consecutive arcs.
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            // Closing the figure adds the left edge from the bottom-left arc back to the start.
            path.CloseFigure();

            return path;
        }

        #region=========|窗口状态改变|=============
        /// <summary>
        /// 窗体大小改变
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // The base call runs first so the normal resize handling and Resize event finish
            // before the tray-related changes.
            base.OnResize(e);
            if (this.WindowState == FormWindowState.Minimized)
            {
                // A minimized window leaves the taskbar and is reached from the menu item, whose
                // text switches to "恢复" (restore). ShowInTaskbar is not set back here.
                ShowInTaskbar = false;
                最小化ToolStripMenuItem.Text = "恢复";
            }
            else
            {
                最小化ToolStripMenuItem.Text = "最小化";
            }
        }

        /// <summary>
        /// The base handler runs first, so the About dialog opens only after normal processing of
        /// the message.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Only a message with these exact Msg and WParam values opens HHAbout; every other
            // message just gets the default handling.
            if (m.Msg == 274)
            {
                if (m.WParam.ToInt32() == 123452)
                {
                    HHAbout _HHAbout = new HHAbout();
                    _HHAbout.TopMost = this.TopMost;
                    _HHAbout.Owner = this;
                    _HHAbout.ShowDialog();
                }
            }
        }
        #endregion

        #endregion

        #region===============================================================================

        #region=========|窗口移动|=============
        // 窗体背景
        private void HHMainMusicForm_Paint(object sender, PaintEventArgs e)
        {
            // The image is drawn from -1,-1 and one pixel wider than the form, so its outer edge
            // pixels fall just outside the left and top.
            e.Graphics.DrawImage(Properties.Resources.bg_mainform, new Rectangle(-1, -1, Width + 1, Height));
        }


        /// <summary>
        /// The negative of the cursor's position inside the form when the left button went down;
        /// adding it to the screen cursor position gives the form's new top-left.
        /// </summary>
        Point mouseOffset;
        bool isMouseDown = false;
        private void HHMainMusicForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Briefly setting TopMost on and off raises a window that is not top-most above
            // others. The dance form is detached as owned window during the toggle and reattached
            // afterwards.
            if (!this.TopMost)
            {
                // 最顶层窗口
                _HHDanceForm.Owner = null;
                this.TopMost = true;
                this.TopLevel = true;
                this.TopMost = false;
                _HHDanceForm.Owner = this;
            }
            // Only the left button starts a drag; other buttons just get the raise above.
            if (e.Button == MouseButtons.Left)
            {
                // Example: a press at client (40,10) stores (-40,-10); with the cursor later at
                // screen (540,310), the form goes to (500,300).
                int xOffset = -e.X;
                int yOffset = -e.Y;
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;

                // Records the start position so the first MouseMove of a united drag can work out
                // how far the form moved.
                mainLocation = new Point(this.Left, this.Top);
            }
        }

        /// <summary>
        /// The form's position after the last MouseMove, used as the base for the next step's delta
        /// when the two windows move together.
        /// </summary>
        Point mainLocation;
        private void HHMainMusicForm_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove does nothing until a left-button MouseDown has set isMouseDown, and stops
            // again after MouseUp clears it.
            if (isMouseDown)
            {
                // Uses the screen cursor position rather than e.Location, so the result does not
                // depend on the form having already moved.
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                // When united, both windows move by the same delta. Example: if this form goes
                // from (200,100) to (210,105), the dance form also shifts by (10,5).
                if (isUnion)
                {
                    this.Location = mousePos;
                    // The delta is taken after this.Location is set, comparing the new Left/Top
                    // with mainLocation from the previous step.
                    _HHDanceForm.Location = new Point(_HHDanceForm.Location.X + this.Left - mainLocation.X, _HHDanceForm.Location.Y + this.Top - mainLocation.Y);
                    tempIsUnion = true;
                }
                else
                {
                    // Snaps to the dance form's right edge within 10 pixels. Example: dance Left
                    // 100, Width 300; cursor X 395 gives |395-396| = 1, so Left becomes 400. The
                    // vertical test only needs the two windows to be within this form's height of
                    // each other.
                    if (Math.Abs(mousePos.X - (_HHDanceForm.Left + _HHDanceForm.Width - 4)) < 10 && Math.Abs(mousePos.Y - _HHDanceForm.Top) < Height)
                    {
                        Left = _HHDanceForm.Left + _HHDanceForm.Width;
                        tempIsUnion = true;
                        // Within 10 pixels vertically, the tops are aligned too; otherwise the
                        // form follows the cursor's Y along the shared edge.
                        if (Math.Abs(mousePos.Y - _HHDanceForm.Top) < 10)
                        {
                            Top = _HHDanceForm.Top;
                        }
                        else
                        {
                            Top = mousePos.Y;
                        }
                    }
                    else if (Math.Abs(mousePos.X + this.Width - _HHDanceForm.Left) < 10 && Math.Abs(mousePos.Y - _HHDanceForm.Top) < this.Height)
                    {
                        // Mirror case: this form's right edge is within 10 pixels of the dance
                        // form's left edge, so the form is placed flush to its left.
                        Left = _HHDanceForm.Left - this.Width;
                        tempIsUnion = true;
                        if (Math.Abs(mousePos.Y - _HHDanceForm.Top) < 10)
                        {
                            Top = _HHDanceForm.Top;
                        }
                        else
                        {
                            Top = mousePos.Y;
                        }
                    }
                    else if (Math.Abs(mousePos.Y + Height - _HHDanceForm.Top) < 10 && _HHDanceForm.Left + _HHDanceForm.Width > mousePos.X && mousePos.X + Width > _HHDanceForm.Left)
                    {
                        // Docks on top of the dance form when this form's bottom is within 10
                        // pixels of its top and the two overlap horizontally. The left or right
                        // edges are then aligned if within 10 pixels.
                        Top = _HHDanceForm.Top - this.Height;
                        tempIsUnion = true;
                        // The left edges are aligned first; if they are not close, the right edges
                        // are tried, and otherwise the cursor's X is kept.
                        if (Math.Abs(mousePos.X - _HHDanceForm.Left) < 10)
                        {
                            Left = _HHDanceForm.Left;
                        }
                        else if (Math.Abs(mousePos.X + this.Width - (_HHDanceForm.Left + _HHDanceForm.Width)) < 10)
                        {
                            Left = _HHDanceForm.Left + _HHDanceForm.Width - this.Width;
                        }
                        else
                        {
                            Left = mousePos.X;
                        }
                    }
                    else if (Math.Abs(mousePos.Y - (_HHDanceForm.Top + _HHDanceForm.Height)) < 10 && _HHDanceForm.Left + _HHDanceForm.Width > mousePos.X && mousePos.X + Width > _HHDanceForm.Left)
                    {
                        // Same rules as the case above, for docking under the dance form's bottom
                        // edge.
                        Top = _HHDanceForm.Top + _HHDanceForm.Height;
                        tempIsUnion = true;
                        if (Math.Abs(mousePos.X - _HHDanceForm.Left) < 10)
                        {
                            Left = _HHDanceForm.Left;
                        }
                        else if (Math.Abs(mousePos.X + Width - (_HHDanceForm.Left + _HHDanceForm.Width)) < 10)
                        {
                            Left = _HHDanceForm.Left + _HHDanceForm.Width - this.Width;
                        }
                        else
                        {
                            Left = mousePos.X;
                        }
                    }
                    else
                    {
                        // No edge is within range, so the form moves freely and the pending union
                        // flag is cleared.
                        this.Location = mousePos;
                        tempIsUnion = false;
                    }
                }
                // Updated on every drag step, so the united-move delta is always measured from the
                // last step, not from where the drag began.
                mainLocation = new Point(this.Left, this.Top);
            }
        }

        /// <summary>
        /// Whether the two windows currently move together; set from config and committed only on
        /// left-button MouseUp.
        /// </summary>
        public bool isUnion = true;
        public bool tempIsUnion = true;
        /// <summary>
        /// Any snap during the drag makes tempIsUnion true, so releasing there joins the windows;
        /// releasing away from every edge separates them.
        /// </summary>
        private void HHMainMusicForm_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isMouseDown = false;
                // Committing here rather than in MouseMove keeps the windows in their current mode
                // for the whole drag.
                isUnion = tempIsUnion;
            }
            // Runs on every mouse-up, whatever the button, so window positions, volume and mode
            // are written out each time.
            AppConfigSave();
        }
        #endregion
        #endregion

        #region===============================================================================

        void HHMainMusicForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }


        #region=========|动画|=============

        // 窗口关闭
        void HHMainMusicForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 停止动画线程
            if (danceActThread != null)
            {
                // Abort may throw if the thread is in a state that cannot be aborted, and any such
                // exception is swallowed so closing goes on.
                try
                {
                    danceActThread.Abort();
                }
                catch { }
            }
            // Opacity drops by 0.06 per loop until it reaches zero, and the dance form is set to
            // the same value each time so both windows fade together.
            while (Opacity > 0)
            {
                Opacity -= 0.06;
                _HHDanceForm.Opacity = this.Opacity;
            }
        }

        // 窗口加载
        private void HHMainMusicForm_Shown(object sender, EventArgs e)
        {

        }
        #endregion

        #endregion

        #region===============================================================================

        private void HHMainMusicForm_Load(object sender, EventArgs e)
        {
            #region===========|UI颜色设置|==============
            // ProgressBar
            NProgressPlay.BgBrush = new TextureBrush(Properties.Resources.p_bg);
            // Texture brushes tile the resource images across the bar's background and filled
            // parts.
            NProgressPlay.FgBrush = new TextureBrush(Properties.Resources.p_fg2);

            NPVolume.BgBrush = new TextureBrush(Properties.Resources.p_bg_volume);
            NPVolume.FgBrush = new TextureBrush(Properties.Resources.p_fg_volume);
            NPVolume.HandleBrush = Properties.Resources.p_handle_volume;

            NVScrollBar.BgBrush = Properties.Resources.s_bg;
            NVScrollBar.HandleBrush = Properties.Resources.s_fg;
            NVScrollBar.HandleDownBrush = Properties.Resources.s_fg_down;

            // Volume is set from the control's designer value here, before AppConfigInitialize
            // restores the saved value into NPVolume.
            player.Volume = NPVolume.Value;
            #endregion

            // Both the scrollbar and the list send wheel events to the same handler, so scrolling
            // over either one moves the list.
            NVScrollBar.MouseWheel += new MouseEventHandler(NListPlay_MouseWheel);
            NListPlay.MouseWheel += new MouseEventHandler(NListPlay_MouseWheel);

            // 初始化
            AppConfigInitialize();
            // 初始化播放模式
            PlayModeChange();
            // 播放列表初始化
            PlayListInitialize();
            // 默认列表初始化
            GroupListInitialize();

            // 打开指定播放文件
            if (_args.Length > 0)
            {
                // Only the first argument is used, and it must name an existing file; otherwise a
                // message box shows the bad argument.
                if (File.Exists(_args[0]))
                {
                    // The extension is the text after the last dot, lowercased: "Song.MP3" gives
                    // "mp3". A path with no dot gives the whole path, which matches no extension.
                    string urlExName = _args[0].Split(new char[] { '.' })[_args[0].Split(new char[] { '.' }).Length - 1].ToLower();
                    // The command line accepts six audio extensions, while drag-and-drop accepts
                    // mp3, wma and rm.
                    if (urlExName == "mp3" || urlExName == "wma" || urlExName == "au" || urlExName == "aif" || urlExName == "aifc" || urlExName == "wav")
                    {
                        PlayAddAndOpenUrl(_args[0]);
                    }
                    else
                    {
                        MessageBox.Show(this, "错误:不支持该文件类型\"" + _args[0] + "\"\n请指定正确音频文件路径。\n支持音频文件类型(*.mp3;*.wma;*.au;*.aif;*.aifc;*.wav)", "嗨嗨2010,文件类型不支持", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(this, "错误参数:\"" + _args[0] + "\"\n请指定正确音频文件路径。\n支持音频文件类型(*.mp3;*.wma;*.au;*.aif;*.aifc;*.wav)", "嗨嗨2010", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
            // Enabled last, so the timer starts only after config, lists and any startup file have
            // been set up.
            TimerOpacity.Enabled = true;
        }

        #region=========|拖放事件|=============
        /// <summary>
        /// Only the first dropped item decides the cursor effect; DragDrop filters each file again.
        /// </summary>
        private void HHMainMusicForm_DragEnter(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // FileDrop data is read as an array of paths, and element 0 is converted to its
                // string path.
                string url = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
                string urlExName = url.Split(new char[] { '.' })[url.Split(new char[] { '.' }).Length - 1].ToLower();
                if (urlExName == "mp3" || urlExName == "wma" || urlExName == "rm")
                {
                    // Link is allowed only for mp3, wma and rm; any other extension or non-file
                    // data shows the no-drop cursor.
                    e.Effect = DragDropEffects.Link;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Each dropped path is checked on its own, so unsupported files in the list are skipped
        /// while the others are still added.
        /// </summary>
        private void HHMainMusicForm_DragDrop(object sender, DragEventArgs e)
        {
            // Called first so that, in group view with no groups, a group exists for AddUrl to add
            // into.
            IsNotGroupList();
            // The drop data is fetched and cast again on every pass; the loop runs once per
            // dropped path.
            for (int i = 0; i < ((Array)e.Data.GetData(DataFormats.FileDrop)).Length; i++)
            {
                string url = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(i).ToString();
                string urlExName = url.Split(new char[] { '.' })[url.Split(new char[] { '.' }).Length - 1].ToLower();
                if (urlExName == "mp3" || urlExName == "wma" || urlExName == "rm")
                {
                    // Only when the first dropped file is accepted and read is the last list
                    // entry played; if that file is skipped, nothing is played.
                    if (AddUrl(url) && i == 0)
                    {
                        MainPlayListPosition((this.NListPlay.Count - 1));
                    }
                }
            }
            // The playlist is saved once after the loop, whether or not any file was added.
            AppPlayListSave();
        }
        #endregion

        #endregion

        #region===============================================================================


        #region=========|配置|=============

        /// <summary>
        /// 程序启动
        /// </summary>
        void AppConfigInitialize()
        {
            // The dance form is created here, so this must run before anything that uses
            // _HHDanceForm. It starts transparent and owned by this form.
            _HHDanceForm = new HHDanceForm(this);
            // 加载舞动窗口
            _HHDanceForm.Opacity = 0;
            // As an owned window the dance form stays above this form and is minimized with it.
            _HHDanceForm.Owner = this;
            _HHDanceForm.Show();
            // 加载配置
            try
            {
                // Any failure in this block, such as a missing file, a type the binder rejects, or
                // a missing key whose null value cannot be unboxed, is caught. The catch sets the
                // default data address and puts the dance form just right of this form.
                IFormatter binFormat = new BinaryFormatter();
                // The binder is set before Deserialize, so every type in the file must pass
                // AppConfigBinder.BindToType.
                binFormat.Binder = new AppConfigBinder();
                Hashtable appConfigHashTable;
                // Opened read-only with shared read access; the using block closes the file before
                // the values are applied.
                using (Stream appConfigFileStream = new FileStream(Application.StartupPath + "\\AppConfig.Bin", FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    appConfigHashTable = (Hashtable)binFormat.Deserialize(appConfigFileStream);
                }

                // 应用配置
                NPVolume.Value = (int)appConfigHashTable["Volume"];
                // Goes through the PlayMode setter, so menus and the mode button update at once.
                PlayMode = (PlayModeState)appConfigHashTable["PlayMode"];
                Point formLocaltion = (Point)appConfigHashTable["FormLocation"];
                Point danceFormLocaltion = (Point)appConfigHashTable["DanceFormLocation"];
                // Restores whether the windows start joined; MouseMove reads this on the first
                // drag.
                isUnion = (bool)appConfigHashTable["FormIsUnion"];
                _danceKu = (bool)appConfigHashTable["DanceKuLoad"];
                // A missing key and a stored null both end with the same fallback address.
                if (appConfigHashTable["DanceDataUrl"] != null)
                {
                    PlayerUI.CommomCode.Web._webServerDataUrl = (string)appConfigHashTable["DanceDataUrl"];
                    // The first assignment can store null from the file, and this check replaces
                    // it with the fallback.
                    if (PlayerUI.CommomCode.Web._webServerDataUrl == null)
                    {
                        PlayerUI.CommomCode.Web._webServerDataUrl = "http://data.example/";
                    }
                }
                else
                {
                    PlayerUI.CommomCode.Web._webServerDataUrl = "http://data.example/";
                }
                // A saved position is used only if both coordinates are above zero and below the
                // primary screen's working-area width and height. Otherwise the form keeps its
                // designer position; a coordinate of exactly 0 counts as invalid.
                if (formLocaltion.X > 0 && formLocaltion.Y > 0)
                {
                    if (formLocaltion.X < Screen.PrimaryScreen.WorkingArea.Width)
                    {
                        if (formLocaltion.Y < Screen.PrimaryScreen.WorkingArea.Height)
                        {
                            Location = formLocaltion;
                        }
                    }
                }
                // The dance form's position goes through the same checks; if it fails them, the
                // form stays where it was created.
                if (danceFormLocaltion.X > 0 && danceFormLocaltion.Y > 0)
                {
                    if (danceFormLocaltion.X < Screen.PrimaryScreen.WorkingArea.Width)
                    {
                        if (danceFormLocaltion.Y < Screen.PrimaryScreen.WorkingArea.Height)
                        {
                            _HHDanceForm.Location = danceFormLocaltion;
                        }
                    }
                }
            }
            catch { PlayerUI.CommomCode.Web._webServerDataUrl = "http://data.example/"; _HHDanceForm.Location = new Point(Location.X + Width, Location.Y); }
        }

        /// <summary>
        /// 配置文件只允许读取已知类型
        /// </summary>
        private sealed class AppConfigBinder : SerializationBinder
        {
            /// <summary>
            /// The type name is resolved without throwing; an unknown type gives null, which
            /// matches no allowed entry and so reaches the exception below.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Allowed: the Hashtable, Point, PlayModeState, int, bool, string and object[].
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == typeof(Hashtable) || type == typeof(Point) || type == typeof(PlayModeState)
                    || type == typeof(int) || type == typeof(bool) || type == typeof(string) || type == typeof(object[]))
                {
                    return type;
                }
                // The exception stops Deserialize, and AppConfigInitialize's catch then applies
                // the defaults.
                throw new SerializationException("不允许的配置类型");
            }
        }

        /// <summary>
        /// 程序关闭
        /// </summary>
        public void AppConfigSave()
        {
            // The dance form's location and CkbLoad are read below, so nothing is saved before it
            // exists or after it is disposed.
            if (_HHDanceForm != null && !_HHDanceForm.IsDisposed)
            {
                // 保存配置
                try
                {
                    // Saves the same keys that AppConfigInitialize reads, so both methods must be
                    // changed together when a setting is added.
                    Hashtable appConfigHashTable = new Hashtable();
                    appConfigHashTable.Add("Volume", NPVolume.Value);
                    appConfigHashTable.Add("PlayMode", PlayMode);
                    appConfigHashTable.Add("FormLocation", this.Location);
                    appConfigHashTable.Add("DanceFormLocation", _HHDanceForm.Location);
                    appConfigHashTable.Add("FormIsUnion", isUnion);
                    // Stores the dance form's checkbox state, which is read back into _danceKu on
                    // the next start.
                    appConfigHashTable.Add("DanceKuLoad", _HHDanceForm.CkbLoad.Checked);
                    appConfigHashTable.Add("DanceDataUrl", PlayerUI.CommomCode.Web._webServerDataUrl);

                    // FileMode.Create truncates any earlier file; any exception, such as a locked
                    // file, is swallowed and the old settings are lost.
                    IFormatter binFormat = new BinaryFormatter();
                    Stream appConfigFileStream = new FileStream(Application.StartupPath + "\\AppConfig.Bin", FileMode.Create, FileAccess.Write, FileShare.None);
                    binFormat.Serialize(appConfigFileStream, appConfigHashTable);
                    appConfigFileStream.Close();
                }
                catch { }
            }
        }
        /// <summary>
        /// NBtnListPlay.Tag marks whether the main list view is active; that view saves the main
        /// list, and otherwise all group lists are saved.
        /// </summary>
        public void AppPlayListSave()
        {
            // Convert.ToBoolean gives false for a null Tag, so the group branch also runs when Tag
            // was never set.
            if (Convert.ToBoolean(NBtnListPlay.Tag))
            {
                CreateMainList(Application.StartupPath + "\\PlayList\\MainList.dat", this._mainMusicInfoList);
            }
            else
            {
                // The groups are rebuilt in the order of NListGroupList.Items. Every item must be
                // a key of _groupMusicInfoList, or the indexer throws.
                Dictionary<string, List<musicInfo>> theGroupMusicInfoList = new Dictionary<string, List<musicInfo>>();
                foreach (string key in NListGroupList.Items)
                {
                    theGroupMusicInfoList.Add(key, _groupMusicInfoList[key]);
                }
                CreateGroupList(Application.StartupPath + "\\PlayList\\GroupList.dat", theGroupMusicInfoList);
            }
        }
        #endregion

        #region=======| 高级播放列表 |=======

        /// <summary>
        /// Ensures a group exists when the group view is active (NBtnListGroup.Tag true) and the
        /// group list is empty; otherwise nothing happens.
        /// </summary>
        void IsNotGroupList()
        {
            if (Convert.ToBoolean(NBtnListGroup.Tag))
            {
                // Runs only when there are no groups, so a new group is created at most once per
                // call.
                if (NListGroupList.Items.Count == 0)
                {
                    string name = "新建列表";
                    int i = 1;
                    // Picks the first free name. Example: with "新建列表" and "新建列表1" taken, the loop
                    // tries "新建列表1" and then "新建列表2", which is used.
                    while (_groupMusicInfoList.ContainsKey(name))
                    {
                        name = "新建列表" + i.ToString();
                        i++;
                    }
                    _groupMusicInfoList.Add(name, new List<musicInfo>());
                    NListGroupList.Add(name);
                    NListGroupList.SelectIndex = NListGroupList.Items.Count - 1;
                }
            }
        }
        #endregion

        #region===============================================================================
        #region===============================================================================
        /// <summary>
        /// Command-line arguments, kept from the constructor until Load runs.
        /// </summary>
        private string[] _args = null;

        /// <summary>
        /// The companion window; it is created in AppConfigInitialize and is null before that.
        /// </summary>
        private HHDanceForm _HHDanceForm;

        /// <summary>
        /// The initial mode; it is replaced by the saved mode when config loads.
        /// </summary>
        private PlayModeState _playModeState = PlayModeState.SequencePlay;
        string _musicTitle = string.Empty;

        bool _autoStop = true;//列表循环结束是否停止播放

        // 是否点击舞曲库

        bool _danceKu = true;

        // 播放列表
        List<musicInfo> _mainMusicInfoList = new List<musicInfo>();
        /// <summary>
        /// Group playlists keyed by group name; IsNotGroupList and AppPlayListSave rely on these
        /// keys matching NListGroupList items.
        /// </summary>
        Dictionary<String, List<musicInfo>> _groupMusicInfoList = new Dictionary<string, List<musicInfo>>();

        #endregion

        #region ===============================================================================
        /// <summary>
        /// The animation thread; FormClosing aborts it when it is not null.
        /// </summary>
        Thread danceActThread;
        #endregion
        #region===============================================================================
        #region =========| 动态歌词操作 |==========
        /// <summary>
        /// State for the lyrics region; none of these fields is read in the code here.
        /// </summary>
        bool _isGetDataUrl = false;
        bool _isTimeSet = false;
        public string _yUrl;
        int timeUrl = 0;
        #endregion

        /// <summary>
        /// 窗体渐显动画
        /// </summary>
        void danceActThread1()
        {
            // 动画窗体
            while (this.Opacity < (HHDance.INITIAL_OPACITY_HHFORM_SETTINGS))
            {
                // Opacity goes up in 0.03 steps until it reaches 0.97; after that it jumps
                // straight to the HHDance target, which ends the loop.
                if (this.Opacity < 0.97)
                {
                    this.Opacity += 0.03;
                }
                else
                {
                    // Setting the exact target ends the loop, because the while condition then
                    // fails.
                    this.Opacity = (HHDance.INITIAL_OPACITY_HHFORM_SETTINGS);
                }
                // The dance form copies each step, so both windows fade in together.
                _HHDanceForm.Opacity = this.Opacity;
                // The pause between steps sets how fast the fade runs; total time is about the
                // number of 0.03 steps times this delay.
                Thread.Sleep(ClassCommom.THREAD_SLEEP_TIME);
            }
        }
        #endregion

        private void NIcon_DoubleClick(object sender, EventArgs e)
        {
            // A minimized window is restored first, as the 最小化 item's restore does.
            if (WindowState == FormWindowState.Minimized)
            {
                最小化ToolStripMenuItem_Click(sender, e);
            }
            // The same TopMost on/off toggle as in MouseDown, used to bring the window above
            // others without leaving it top-most.
            TopMost = true;
            TopLevel = true;
            TopMost = false;
            this.Show();
            this.BringToFront();
            this.Focus();
        }

        #region ===============================================================================
        #endregion
        #endregion
        #endregion
    }
}
