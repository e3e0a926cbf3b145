/*
 * Draws a playlist of musicInfo items as owner-drawn rows and handles selecting, playing and
 * drag-reordering them with the mouse. Each item's State code records whether the row is selected
 * (2), playing (1), both (12), shown with a red number (3) or red and selected (23). Every public
 * change rewrites these codes, updates the _selectIndex and _playPosition fields, and then calls
 * OpenPaint. OpenPaint reaches NListBox_Paint, which draws the visible window of rows that starts
 * at ListPosition. Mouse down selects a row, double click makes it the playing row, and a
 * left-button drag followed by mouse up moves the selected item to a new index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Kernel.Entity;

namespace ControlLib
{
    /// <summary>
    /// 列表框控件
    /// </summary>
    [global::System.ComponentModel.DefaultEvent("DoubleClick")]
    public partial class NListBox : UserControl
    {
        #region  播放列表属性
        [global::System.ComponentModel.Description("列表数据集合")]
        [global::System.ComponentModel.Browsable(false)]
        public List<musicInfo> MusicList
        {
            get { return _musiclist; }
            // The control keeps the caller's list object itself and redraws. SelectIndex,
            // PlayPosition and ListPosition are left unchanged.
            set
            {
                _musiclist = value;
                OpenPaint();
            }
        }
        /// <summary>
        /// 委托：列表位置改变之后发生的事件
        /// </summary>
        public delegate void ListPositionChangeEventHandler();
        /// <summary>
        /// Raised from the ListPosition setter only, after the repaint, and only while
        /// IsListPositionEvent is true.
        /// </summary>
        [global::System.ComponentModel.Description("列表当前的位置改变时引发事件")]
        public event ListPositionChangeEventHandler ListPositionChange;

        /// <summary>
        /// This is the list that every index, State code and drawn row refers to.
        /// </summary>
        private List<musicInfo> _musiclist = new List<musicInfo>();

        #endregion
        #region  属性定义
        /// <summary>
        /// 属性：列表当前的位置
        /// </summary>
        private int _listposition;
        /// <summary>
        /// Index of the item drawn in the top row, so row slot k on screen shows item ListPosition
        /// + k.
        /// </summary>
        [global::System.ComponentModel.Description("列表当前的位置")]
        public int ListPosition
        {
            get
            {
                return _listposition;
            }
            set
            {
                // Negative values are ignored with no repaint and no event. There is no upper
                // bound, so clamping against Count is left to the callers in this class.
                if (value >= 0)
                {
                    _listposition = value;
                    OpenPaint();
                    if (IsListPositionEvent)//判断触发条件
                    {
                        if (ListPositionChange != null)
                        {
                            ListPositionChange();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When false, ListPosition changes still repaint but raise no ListPositionChange event.
        /// </summary>
        private bool _isListPositionEvent = true;
        public bool IsListPositionEvent
        {
            get { return _isListPositionEvent; }
            set { _isListPositionEvent = value; }
        }

        /// <summary>
        /// 属性：显示列表的数量
        /// </summary>
        private int _displayCount;
        /// <summary>
        /// Rows that fit in the height plus one for a partial or hidden bottom row. For example, a
        /// height of 200 gives 200 / 20 + 1 = 11. Reading the property also refreshes the
        /// _displayCount field that painting uses.
        /// </summary>
        public int DisplayCount
        {
            get
            {
                _displayCount = Height / _rowHeight + 1;
                return _displayCount;
            }
        }
        /// <summary>
        /// 属性：播放标志图片
        /// </summary>
        private Bitmap _playImg = new Bitmap(13, 13);
        /// <summary>
        /// Drawn centered in the number column in place of the row number for State 1 and State 12.
        /// </summary>
        [global::System.ComponentModel.Description("播放状态标志图片")]
        public Bitmap PlayImage
        {
            get { return _playImg; }
            set { _playImg = value; }
        }

        /// <summary>
        /// 属性：错误播放标志图片
        /// </summary>
        private Bitmap _errorImg = new Bitmap(13, 13);
        [global::System.ComponentModel.Description("错误状态标志图片")]
        public Bitmap ErrorImage
        {
            get { return _errorImg; }
            set { _errorImg = value; }
        }

        /// <summary>
        /// Sizes in pixels. Each row is 20 high, the number column is 25 wide, and author and
        /// duration are 52 and 53 wide. The title gets whatever width is left, as computed in
        /// NListBox_Paint.
        /// </summary>
        private int _rowHeight = 20;
        private int _idWidth = 25;
        private int _authorWidth = 52;
        private int _durationWidth = 53;
        /// <summary>
        /// The value -1 means no selected item. The same holds for _playPosition below.
        /// </summary>
        private int _selectIndex = -1;
        private int _playPosition = -1;
        private Font _activeFontColor;
        /// <summary>
        /// 属性：活动状态的字体颜色
        /// </summary>
        [global::System.ComponentModel.Description("活动状态字体颜色")]
        public Font ActiveFontColor
        {
            get { return _activeFontColor; }
            set { _activeFontColor = value; }
        }
        #endregion

        /// <summary>
        /// Alternate rows use _defaultBrush and _partitionBrush. Selected rows use _downBrush and
        /// the playing row uses _playBrush, each with its own text brush.
        /// </summary>
        private Brush _defaultBrush;
        private Brush _partitionBrush;
        private Brush _playBrush;
        private Brush _playFontBrush;
        private Brush _downBrush;
        private Brush _downFontBrush;

        /// <summary>
        /// Recomputed from Width on every paint and shared by the title, author and duration x
        /// positions.
        /// </summary>
        private int _titleWidth;
        /// <summary>
        /// Set by NListBox_MouseDown when the press lands on an item. DoubleClick acts only while
        /// it is true.
        /// </summary>
        private bool _isClickActive;


        public NListBox()
        {
            InitializeComponent();
            // Sized from the designer height before the first resize or SizeChanged event.
            _displayCount = Height / _rowHeight + 1;
            ColorConverter converter = new ColorConverter();
            _defaultBrush = new SolidBrush((Color)converter.ConvertFromString("#FFFFFF"));
            _partitionBrush = new SolidBrush((Color)converter.ConvertFromString("#EAF6FA"));
            _downBrush = new SolidBrush((Color)converter.ConvertFromString("#FDB301"));
            _downFontBrush = new SolidBrush((Color)converter.ConvertFromString("#FFFFFF"));
            _playBrush = new SolidBrush((Color)converter.ConvertFromString("#6294CC"));
            _playFontBrush = new SolidBrush((Color)converter.ConvertFromString("#FFFFFF"));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Redraws right away after any size change so the column layout follows the new Width.
            OpenPaint();
        }

        /// <summary>
        /// 重绘列表
        /// </summary>
        public void OpenPaint()
        {
            using (Graphics graphics = CreateGraphics())
            {
                // Calls OnPaint directly on a fresh Graphics, which raises the Paint event and so
                // runs NListBox_Paint. The control redraws without waiting for invalidation.
                OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, Width, Height)));
            }
        }

        /// <summary>
        /// 添加播放单条播放项
        /// </summary>
        /// <param name="music">存储播放项信息的对象</param>
        public void Add(musicInfo music)
        {
            _musiclist.Add(music);
            OpenPaint();
        }
        /// <summary>
        /// The items are appended in order, the control redraws, and no State code or index is
        /// changed.
        /// </summary>
        public void AddList(List<musicInfo> musicList)
        {
            _musiclist.AddRange(musicList);
            OpenPaint();
        }
        /// <summary>
        /// 删除播放项
        /// </summary>
        /// <param name="index">播放索引</param>
        public void Delete(int index)
        {
            // Indices that pointed at the removed item are cleared first. The scan below then
            // finds the new positions of the survivors from their State codes, because every later
            // index shifts down by one.
            if (index == _selectIndex)
            {
                _selectIndex = -1;
            }
            if (index == _playPosition)
            {
                _playPosition = -1;
            }
            _musiclist.RemoveAt(index);
            for (int i = 0; i < _musiclist.Count; i++)
            {
                if (_musiclist[i].State == 1)
                {
                    _playPosition = i;
                }
                else if (_musiclist[i].State == 2 || _musiclist[i].State == 23)
                {
                    _selectIndex = i;
                }
                else if (_musiclist[i].State == 12)
                {
                    _playPosition = i;
                    _selectIndex = i;
                }
            }
            // Pulls the view back when too few items remain below it. For example, with Count 12
            // and DisplayCount 11 the top row may be at most 12 - 11 + 2 = 3. With fewer items
            // than DisplayCount the view returns to the top.
            if (ListPosition > Count - DisplayCount + 2)
            {
                if (Count < DisplayCount)
                    ListPosition = 0;
                else
                    ListPosition = Count - DisplayCount + 2;
            }
            OpenPaint();
        }
        /// <summary>
        /// 清空播放列表
        /// </summary>
        public void Clear()
        {
            _musiclist.Clear();
            // The setters are used instead of the fields so the range checks, scrolling and
            // ListPosition event apply. On an empty list, -1 still passes their -1 ≤ value < Count
            // check.
            SelectIndex = -1;
            PlayPosition = -1;
            ListPosition = 0;
            OpenPaint();
        }
        #region  只读属性
        /// <summary>
        /// 属性：播放列表长度
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public Int32 Count
        {
            get
            {
                return _musiclist.Count;
            }
        }

        #endregion

        #region 事件
        private void NListBox_Paint(Object sender, PaintEventArgs e)
        {
            // All drawing goes into an offscreen bitmap that is copied to the screen in one
            // DrawImage call at the end.
            using (Bitmap bmp = new Bitmap(Width, Height))
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush foreBrush = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < _displayCount; i++)
                {
                    // Stripes follow the absolute item index, not the screen slot, so a row keeps
                    // its color while scrolling.
                    if ((i + _listposition) % 2 == 0)
                    {
                        g.FillRectangle(_defaultBrush, new Rectangle(0, i * _rowHeight, Width, _rowHeight));
                    }
                    else
                    {
                        g.FillRectangle(_partitionBrush, new Rectangle(0, i * _rowHeight, Width, _rowHeight));
                    }
                }
                // Above 190 px all four columns are shown. For example, width 278 gives a title
                // width of 278 - 25 - 52 - 53 = 148.
                if (Width > 190)
                {
                    _titleWidth = Width - _idWidth - _authorWidth - _durationWidth;
                }
                else if (Width > 150)
                {
                    // Between 151 and 190 px the author column is dropped. For example, width 170
                    // gives 170 - 25 - 53 = 92.
                    _titleWidth = Width - _idWidth - _durationWidth;
                }
                else if (Width > 100)
                {
                    // At 150 px or less the title takes everything right of the number column.
                    _titleWidth = Width - _idWidth;
                }
                else
                {
                    _titleWidth = Width - _idWidth;
                }

                int j = 0;
                foreach (musicInfo music in _musiclist)
                {
                    // Items before ListPosition are skipped. Item j is drawn at screen slot j -
                    // ListPosition.
                    if (j >= _listposition)
                    {
                        Brush brush = foreBrush;
                        // The height of a sample string is used to center text vertically in the
                        // 20 px row, moved 2 px down.
                        SizeF textSize = g.MeasureString("文字", Font);
                        int x, textOffsetY = (_rowHeight - (int)textSize.Height) / 2 + 2;

                        // State selects the row fill, the text brush and whether the number column
                        // shows the number or PlayImage.
                        if (music.State == 2)
                        {
                            g.FillRectangle(_downBrush, new Rectangle(0, (j - _listposition) * _rowHeight, Width, _rowHeight));
                            brush = _downFontBrush;
                            x = (_idWidth - (int)g.MeasureString(Convert.ToString(j + 1), Font).Width) / 2;
                            g.DrawString(Convert.ToString(j + 1), Font, brush, new PointF(x, (j - _listposition) * _rowHeight + textOffsetY));
                        }
                        else
                        {
                            if (music.State == 1)
                            {
                                g.FillRectangle(_playBrush, new Rectangle(0, (j - _listposition) * _rowHeight, Width, _rowHeight));
                                brush = _playFontBrush;
                                x = (_idWidth - _playImg.Width) / 2;
                                g.DrawImage(_playImg, new RectangleF(x, (j - _listposition) * _rowHeight + textOffsetY, _playImg.Width, _playImg.Height));
                            }
                            else if (music.State == 12)
                            {
                                g.FillRectangle(_downBrush, new Rectangle(0, (j - _listposition) * _rowHeight, Width, _rowHeight));
                                brush = _downFontBrush;
                                x = (_idWidth - _playImg.Width) / 2;
                                g.DrawImage(_playImg, new RectangleF(x, (j - _listposition) * _rowHeight + textOffsetY, _playImg.Width, _playImg.Height));
                            }
                            else if (music.State == 3)
                            {
                                brush = Brushes.Red;
                                x = (_idWidth - (int)g.MeasureString(Convert.ToString(j + 1), Font).Width) / 2;
                                g.DrawString(Convert.ToString(j + 1), Font, brush, new PointF(x, (j - _listposition) * _rowHeight + textOffsetY));
                            }
                            else if (music.State == 23)
                            {
                                g.FillRectangle(_downBrush, new Rectangle(0, (j - _listposition) * _rowHeight, Width, _rowHeight));
                                brush = Brushes.Red;
                                x = (_idWidth - (int)g.MeasureString(Convert.ToString(j + 1), Font).Width) / 2;
                                g.DrawString(Convert.ToString(j + 1), Font, brush, new PointF(x, (j - _listposition) * _rowHeight + textOffsetY));
                            }
                            else
                            {
                                x = (_idWidth - (int)g.MeasureString(Convert.ToString(j + 1), Font).Width) / 2;
                                g.DrawString(Convert.ToString(j + 1), Font, brush, new PointF(x, (j - _listposition) * _rowHeight + textOffsetY));
                            }
                        }
                        // The title is cut with an ellipsis to fit _titleWidth and is drawn
                        // starting at the right edge of the number column.
                        string str = CutStrByWidth(music.Title, _titleWidth, Font, false);
                        g.DrawString(str, Font, brush, new PointF(_idWidth, (j - _listposition) * _rowHeight + textOffsetY));
                        // The author column is drawn only when all four columns fit; otherwise the
                        // duration takes its place.
                        if (Width > 190)
                        {
                            str = CutStrByWidth(music.Author, _authorWidth, Font, false);
                            g.DrawString(str, Font, brush, new PointF(_idWidth + _titleWidth, (j - _listposition) * _rowHeight + textOffsetY));
                        }
                        // The duration goes after the author column when it is shown, and
                        // otherwise right after the title.
                        g.DrawString(music.Duration, Font, brush, new PointF(_idWidth + _titleWidth + (Width > 190 ? _authorWidth : 0), (j - _listposition) * _rowHeight + textOffsetY));
                    }
                    j++;
                    // Stops after _displayCount rows counted from ListPosition, so only the
                    // visible window is drawn.
                    if (j >= _displayCount + _listposition)
                    {
                        break;//已经画滚到最底端
                    }
                }

                ColorConverter converter = new ColorConverter();
                using (Pen linePen = new Pen((Color)converter.ConvertFromString("#878888")))
                {
                    g.DrawLines(linePen,//灰黑色左边线
                        new Point[] 
                        {
                            new Point(0, 0), 
                            new Point(0, Height - 1),                            
                        });
                    g.DrawLines(linePen,//灰黑色右边线
                        new Point[] 
                        {
                            new Point(Width - 1, Height - 1), 
                            new Point(Width - 1, 0)
                        });
                }

                // During a drag, a dashed line marks the top edge of the row at MoveIndex, which
                // is where the dragged item will be inserted.
                if (_mouseDrag && MoveIndex > -1)
                {
                    using (Pen pen = new Pen((Color)converter.ConvertFromString("#000000"), 1f))
                    {
                        pen.DashStyle = DashStyle.Dash;
                        g.DrawLine(pen, new Point(0, (MoveIndex - ListPosition) * _rowHeight), new Point(Width, (MoveIndex - ListPosition) * _rowHeight));
                    }
                }
                g.Save();
                // The finished bitmap is copied onto the surface that was passed in, either a real
                // paint or the Graphics from OpenPaint.
                e.Graphics.DrawImage(bmp, new Point(0, 0));
            }
        }

        /// <summary>
        /// Removes one character per recursion until the text fits. A string that fits on the first
        /// call is returned unchanged. Once cut, one more character is dropped and "..." is
        /// appended. For example, if "ABCDEFG" first fits as "ABCD", the result is "ABC...".
        /// </summary>
        public string CutStrByWidth(string str, int width, Font font, bool isCyc)
        {
            using (Graphics g = CreateGraphics())
            {
                if (g.MeasureString(str, font).Width <= width)
                {
                    if (!isCyc)
                        return str;
                    else
                        return (str.Remove(str.Length - 1) + "...");

                }
                // Passing true marks the string as already cut, so the ellipsis is added once it
                // fits.
                return CutStrByWidth(str.Remove(str.Length - 1), width, font, true);
            }
        }
        /// <summary>
        /// Keeps the row count that painting reads in step with the new height.
        /// </summary>
        private void NListBox_SizeChanged(Object sender, EventArgs e)
        {
            _displayCount = Height / _rowHeight + 1;
        }
        #endregion

        /// <summary>
        /// Uses the list indexer directly, so an index outside 0..Count-1 throws.
        /// </summary>
        public musicInfo GetMusicInfo(Int32 position)
        {
            return _musiclist[position];
        }

        public Int32 SelectIndex
        {
            get
            {
                return _selectIndex;
            }
            set
            {
                // Values outside -1..Count-1 are ignored without a repaint. The loop first clears
                // the selection flag from every item: 2 becomes 0, 12 becomes 1 and 23 becomes 3.
                if (value >= -1 && value < Count)
                {
                    //更改状态
                    for (int i = 0; i < _musiclist.Count; i++)
                    {
                        if (_musiclist[i].State == 2)
                        {
                            _musiclist[i].State = 0;
                        }
                        else if (_musiclist[i].State == 12)
                        {
                            _musiclist[i].State = 1;
                        }
                        else if (_musiclist[i].State == 23)
                        {
                            _musiclist[i].State = 3;
                        }
                    }
                    // Adds the selection flag to the target while keeping its playing or red flag:
                    // 1 becomes 12, 3 becomes 23 and anything else becomes 2.
                    _selectIndex = value;
                    if (value != -1)
                    {
                        if (_musiclist[_selectIndex].State == 1)
                        {
                            _musiclist[_selectIndex].State = 12;
                        }
                        else if (_musiclist[_selectIndex].State == 3)
                        {
                            _musiclist[_selectIndex].State = 23;
                        }
                        else
                        {
                            _musiclist[_selectIndex].State = 2;
                        }
                    }
                    //滚屏
                    if (_selectIndex - _listposition >= DisplayCount - 1)
                    {
                        // Scrolls down so the selected row sits on the last fully visible slot.
                        // For example, with DisplayCount 11, selecting 15 from the top gives
                        // ListPosition 15 - 11 + 2 = 6, and row 15 lands in slot 9.
                        ListPosition = _selectIndex - DisplayCount + 2;

                    }
                    // Scrolls up so a selection above the view becomes the top row.
                    if (_selectIndex > -1 && _selectIndex < _listposition)
                    {
                        ListPosition = _selectIndex;
                    }
                    OpenPaint();
                }
            }
        }

        private void NListBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Maps the click to an item. For example, Y 45 with ListPosition 3 gives 45 / 20 + 3 =
            // 5.
            Int32 clickedIndex = e.Y / _rowHeight + _listposition;
            // Rewrites the State codes as the SelectIndex setter does but sets the fields
            // directly, so there is no scrolling and no ListPositionChange event.
            if (_musiclist.Count > clickedIndex)
            {
                for (int i = 0; i < _musiclist.Count; i++)
                {
                    if (_musiclist[i].State == 2)
                    {
                        _musiclist[i].State = 0;
                    }
                    else if (_musiclist[i].State == 12)
                    {
                        _musiclist[i].State = 1;
                    }
                    else if (_musiclist[i].State == 23)
                    {
                        _musiclist[i].State = 3;
                    }
                }
                if (_musiclist[clickedIndex].State == 1)
                {
                    _musiclist[clickedIndex].State = 12;
                }
                else if (_musiclist[clickedIndex].State == 3)
                {
                    _musiclist[clickedIndex].State = 23;
                }
                else
                {
                    _musiclist[clickedIndex].State = 2;
                }
                _isClickActive = true;
                _selectIndex = clickedIndex;
            }
            else//点击空白区域解除选中状态
            {
                // A press below the last item clears the selection and disables the following
                // DoubleClick.
                _isClickActive = false;
                //取消播放选择状态
                _selectIndex = -1;
                for (int i = 0; i < _musiclist.Count; i++)
                {
                    if (_musiclist[i].State == 2)
                    {
                        _musiclist[i].State = 0;
                    }
                    else if (_musiclist[i].State == 12)
                    {
                        _musiclist[i].State = 1;
                    }
                    else if (_musiclist[i].State == 23)
                    {
                        _musiclist[i].State = 3;
                    }
                }
            }
            OpenPaint();
        }


        public Boolean IsClickActive
        {
            get { return _isClickActive; }
        }


        /// <summary>
        /// Values outside -1..Count-1 are ignored. The loop removes the playing flag from every
        /// item: 1 becomes 0 and 12 becomes 2.
        /// </summary>
        public Int32 PlayPosition
        {
            get
            {
                return _playPosition;
            }
            set
            {
                if (value >= -1 && value < Count)
                {
                    for (int i = 0; i < _musiclist.Count; i++)
                    {
                        if (_musiclist[i].State == 1)
                        {
                            _musiclist[i].State = 0;
                        }
                        else if (_musiclist[i].State == 12)
                        {
                            _musiclist[i].State = 2;
                        }
                    }

                    _playPosition = value;

                    if (value != -1)
                    {
                        // The new playing item keeps its selection, so 2 and 23 both become 12.
                        // Any other state, including 3, becomes 1.
                        if (_musiclist[_playPosition].State == 2)
                        {
                            _musiclist[_playPosition].State = 12;
                        }
                        else if (_musiclist[_playPosition].State == 23)
                        {
                            _musiclist[_playPosition].State = 12;
                        }
                        else
                        {
                            _musiclist[_playPosition].State = 1;
                        }
                        //滚屏
                        if (_listposition > _playPosition)
                        {
                            ListPosition = _playPosition;
                        }
                    }
                    if (_playPosition - _listposition >= DisplayCount - 1)
                    {
                        // Scrolls down with the same rule as SelectIndex, so the playing row ends
                        // on the last fully visible slot.
                        ListPosition = _playPosition - DisplayCount + 2;
                    }
                    OpenPaint();
                }
            }
        }


        /// <summary>
        /// This handler is attached in InitializeComponent during construction, so it runs before
        /// DoubleClick handlers added by a host. Those handlers see PlayPosition already on the
        /// clicked row and SelectIndex at -1.
        /// </summary>
        private void NListBox_DoubleClick(Object sender, EventArgs e)
        {
            if (_isClickActive)
            {
                for (int i = 0; i < _musiclist.Count; i++)
                {
                    if (_musiclist[i].State == 1)
                    {
                        _musiclist[i].State = 0;
                    }
                }
                // The clicked item's state is overwritten with 1, whatever selection or red flag
                // it had.
                _musiclist[_selectIndex].State = 1;
                _playPosition = _selectIndex;
                _selectIndex = -1;//取消选择状态
                OpenPaint();
            }
        }

        /// <summary>
        /// Returns true when every item is in state 3 or 23, and also for an empty list.
        /// </summary>
        public Boolean AllError()
        {
            foreach (musicInfo music in _musiclist)
            {
                if (music.State != 3 && music.State != 23)
                {
                    return false;
                }
            }
            return true;
        }

        public void DeleteAllError()
        {
            // Each pass deletes the first item in state 3 or 23 and then restarts the scan,
            // because Delete shifts the later indices. The loop ends when IsError finds none left.
            while (IsError())
            {
                for (int i = 0; i < Count; i++)
                {
                    if (_musiclist[i].State == 3 || _musiclist[i].State == 23)
                    {
                        if (i == _playPosition)
                        {
                            _playPosition = -1;
                        }
                        if (i == _selectIndex)
                        {
                            _selectIndex = -1;
                        }
                        Delete(i);
                        break;
                    }
                }
            }
        }

        public Boolean IsError()
        {
            foreach (musicInfo music in _musiclist)
            {
                if (music.State == 3 || music.State == 23)
                {
                    return true;
                }
            }
            return false;
        }

        #region  拖曳相关
        /// <summary>
        /// Insertion index for a drag. The value -1 means none, and Count means after the last
        /// item.
        /// </summary>
        private int _moveIndex = -1;

        public Int32 MoveIndex
        {
            get { return _moveIndex; }
        }

        private void NListBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (_musiclist.Count > 0)
            {
                // C# integer division truncates toward zero, so a Y between -19 and -1 also maps
                // to the top slot.
                int hoverIndex = e.Y / _rowHeight + _listposition;
                if (_musiclist.Count > hoverIndex && hoverIndex >= 0)
                {
                    //最小值和最大值不用做上限处理
                    _moveIndex = hoverIndex;
                    // Scrolls the view so the hovered row stays reachable while the pointer moves
                    // past the edges.
                    if (_moveIndex - DisplayCount > _listposition)
                    {
                        ListPosition = _moveIndex - DisplayCount;
                    }
                    if (_listposition > _moveIndex)
                    {
                        ListPosition = _moveIndex;
                    }
                }
                else
                {
                    // A pointer more than one row past the end scrolls to the end of the list. The
                    // hover index is cleared in either case.
                    if (_musiclist.Count < hoverIndex)
                    {
                        ListPosition = Count - DisplayCount + 2;
                    }
                    _moveIndex = -1;
                }
                // A drag needs the left button and an existing selection. Hovering past the end
                // drops the item after the last one.
                if (e.Button == MouseButtons.Left && _selectIndex > -1)
                {
                    if (hoverIndex >= _musiclist.Count)
                    {
                        _moveIndex = _musiclist.Count;
                    }
                    // The drag cursor is built once, when the drag starts. If it cannot be built,
                    // the current cursor is kept.
                    if (!_mouseDrag)
                    {
                        try
                        {
                            using (System.IO.Stream ioStream = new System.IO.MemoryStream(Properties.Resources.DRAGMOVE))
                            {
                                Cursor = new Cursor(ioStream);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The flag stays set until a left-button MouseUp, which is what performs the
                    // move.
                    _mouseDrag = true;

                    OpenPaint();

                }
            }
            else
            {
                _moveIndex = -1;
            }
        }


        /// <summary>
        /// True from the first left-button MouseMove with a selection until the matching MouseUp.
        /// </summary>
        private bool _mouseDrag = false;
        private void NListBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _mouseDrag)
            {
                _mouseDrag = false;
                try
                {
                    // The insert happens first and the original is removed second. For example,
                    // moving 5 to 2 inserts at 2, and the original moves to 6 before it is
                    // removed. Moving 2 to 5 inserts before old row 5 and removes index 2, which
                    // leaves the item at 4.
                    if ((MoveIndex > -1) && (MoveIndex != SelectIndex))
                    {
                        musicInfo tempmusic = (musicInfo)_musiclist[_selectIndex].Clone();
                        _musiclist.Insert(MoveIndex, tempmusic);//直接赋此值会改变小于操做数，如sleect为1，设_musiclist[2]为_musiclist[1]时,_musiclist[2].State也会变为2
                        if (MoveIndex < _selectIndex)
                        {
                            _musiclist.RemoveAt(_selectIndex + 1);
                        }
                        else
                        {
                            _musiclist.RemoveAt(_selectIndex);
                        }
                        // Recovers both indices from the State codes after the reorder, since both
                        // may have shifted.
                        for (int i = 0; i < Count; i++)
                        {
                            if (_musiclist[i].State == 1)
                            {
                                _playPosition = i;
                            }
                            else if (_musiclist[i].State == 2 || _musiclist[i].State == 23)
                            {
                                _selectIndex = i;
                            }
                            else if (_musiclist[i].State == 12)
                            {
                                _playPosition = i;
                                _selectIndex = i;
                            }
                        }
                    }
                }
                catch
                {
                }
                // Any exception during the move is swallowed, but the cursor is always reset and
                // the control redrawn.
                Cursor = Cursors.Default;
                OpenPaint();
            }
        }

        #endregion
    }
}
