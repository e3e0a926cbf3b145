/*
 * Draws a scrollable list of strings onto an off-screen bitmap. The user can select a row by
 * clicking, reorder rows by dragging, edit a row in place through a hidden text box, scroll with
 * the wheel or the up and down strips, and resize or collapse the control with the strip on its
 * right. The shared state is _items, _listposition (the first visible row), _seleteIndex and
 * _moveIndex. Most changes end with a direct call to OnPaint on a Graphics from CreateGraphics, so
 * the picture updates at once. IsLeakage sets the Margin that DisplayCount and all row geometry
 * depend on, so it has to run after the item count changes. Editing starts with Edit and is
 * committed when focus leaves TxtEdit.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
namespace ControlLib
{
    /// <summary>
    /// 自定义样式的简易列表
    /// </summary>
    public partial class NListBoxSimple : UserControl
    {
        #region 变量
        /// <summary>
        /// 每行的高度
        /// </summary>
        private int _rowHeight = 16;
        /// <summary>
        /// 列表开始位置
        /// </summary>
        private int _listposition;
        /// <summary>
        /// 显示条数
        /// </summary>
        private int _displayCount;
        /// <summary>
        /// 选择位置
        /// </summary>
        private int _seleteIndex = -1;
        /// <summary>
        /// 鼠标拖到的选项位置
        /// </summary>
        private int _moveIndex = -1;
        /// <summary>
        /// 当选择位置改变时引发的事件
        /// </summary>
        [Description("选择位置改变时引发事件")]
        public event SelectIndexChangeEventHandler SelectIndexChange;
        /// <summary>
        /// 当选择位置改变时引发的事件委托
        /// </summary>
        public delegate void SelectIndexChangeEventHandler();
        /// <summary>
        /// 列表内容
        /// </summary>
        private List<string> _items = new List<string>();
        /// <summary>
        /// 当编辑完成后引发的事件
        /// </summary>
        [Description("当集合编辑指定位置值完成后引发的事件")]
        public event EditEventHandler OnEdit;
        /// <summary>
        /// 当编辑完成后引发的事件的委托
        /// </summary>
        public delegate void EditEventHandler(EditEventArgs e);
        /// <summary>
        /// 自定义编辑事件参数类
        /// </summary>
        public class EditEventArgs : System.EventArgs
        {
            private string _originallyText;
            private string _editText;
            private int _index;
            /// <summary>
            /// 编辑前的值
            /// </summary>
            public string OriginallyText
            {
                get { return _originallyText; }
                set { _originallyText = value; }
            }

            /// <summary>
            /// 编辑后的值
            /// </summary>
            public string EditText
            {
                get { return _editText; }
                set { _editText = value; }
            }

            /// <summary>
            /// 编辑的当前ID
            /// </summary>
            public int Index
            {
                get { return _index; }
                set { _index = value; }
            }
        }
        /// <summary>
        /// 编辑位置
        /// </summary>
        private int _editIndex;
        /// <summary>
        /// 列表位置更改时引发的事件
        /// </summary>
        [Description("分组列表位置更改时引发事件")]
        public event ListChangeEventHandler ListChange;
        /// <summary>
        /// 列表位置更改时引发的事件委托
        /// </summary>
        public delegate void ListChangeEventHandler();
        /// <summary>
        /// 鼠标是否在拖动
        /// </summary>
        private bool _mouseDrag = false;
        /// <summary>
        /// 移动条初始位置Panel
        /// </summary>
        private int _dragStartX;
        /// <summary>
        /// 移动条隐藏时的宽度
        /// </summary>
        private int _expandedWidth;
        #endregion
        #region 自定义函数与过程
        /// <summary>
        /// 是否内容超过显示范围,显示/隐藏向上向下按钮
        /// </summary>
        private void IsLeakage()
        {
            // DisplayCount is read before the Margin below is set, so it uses whatever Margin is
            // current when this runs.
            if (_items.Count > this.DisplayCount)
            {
                NBtnListUp.Visible = true;
                NBtnListDown.Visible = true;
                // The 5-pixel top and bottom margins leave room for the up and down strips, which
                // are docked top and bottom and are 5 pixels tall.
                this.Margin = new Padding(3, 5, 5, 3);
            }
            else
            {
                // When every item fits, scrolling is reset so row 0 is at the top; otherwise a
                // list that shrank could stay scrolled past its end.
                this.Listposition = 0;
                NBtnListUp.Visible = false;
                NBtnListDown.Visible = false;
                this.Margin = new Padding(3, 0, 5, 0);
            }
        }
        /// <summary>
        /// 编辑行
        /// </summary>
        public void Edit(int index)
        {
            // _editIndex is read later by TxtEdit_Leave, which writes the edited text back to this
            // index.
            _editIndex = index;
            TxtEdit.Width = this.Width - this.Margin.Right - 1;
            TxtEdit.Height = this.RowHeight;
            TxtEdit.Left = 0;
            // Places the text box over the row's on-screen slot, for example index 5, Listposition
            // 2, Margin.Top 5: 5 + 3*16 + 1 = 54; an index above Listposition gives a negative
            // Top.
            TxtEdit.Top = this.Margin.Top + (index - this.Listposition) * _rowHeight + 1;
            TxtEdit.Text = this.Items[index];
            TxtEdit.Visible = true;
            // Focus keeps the box active until focus moves away, which raises Leave and commits or
            // discards the text.
            TxtEdit.Focus();
        }
        #endregion

        #region 公共属性
        /// <summary>
        /// 列表内容
        /// </summary>
        public List<string> Items
        {
            get
            {
                return _items;
            }
            set
            {
                // The new list replaces the old reference; later changes made through the getter,
                // such as Items.Add, do not call IsLeakage.
                _items = value;

                IsLeakage();
            }
        }
        /// <summary>
        /// 添加列表内容
        /// </summary>
        /// <param name="name">内容</param>
        public void Add(string name)
        {
            _items.Add(name);
            IsLeakage();
        }
        /// <summary>
        /// 移除行
        /// </summary>
        /// <param name="index">行索引</param>
        public void Delete(int index)
        {
            // Indexes outside 0..Count-1 are ignored and nothing is raised or repainted.
            if (index >= 0 && index < this.Items.Count)
            {
                _items.RemoveAt(index);
                // IsLeakage runs before the selection is clamped, so Listposition may already be
                // reset to 0 when SelectIndex is adjusted.
                IsLeakage();
                // Deleting the last row while it is selected moves the selection to the new last
                // row, or to -1 when the list becomes empty.
                if (SelectIndex >= this.Items.Count)
                {
                    SelectIndex = this.Items.Count - 1;
                }
                // This is raised after every successful delete, even when the selected index is
                // unchanged; if the clamp above changed it, the setter has already raised it once.
                if (this.SelectIndexChange != null)
                {
                    this.SelectIndexChange.Invoke();
                }
                //加载自定义事件
                using (Graphics graphics = this.CreateGraphics())
                {
                    this.OnPaint(new PaintEventArgs(
                        graphics,
                        new Rectangle(0, 0, this.Width, this.Height)));
                }
            }
        }
        /// <summary>
        /// 每行的高度
        /// </summary>
        [Browsable(false)]
        public int RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = value; }
        }
        /// <summary>
        /// 列表开始位置
        /// </summary>
        public int Listposition
        {
            get { return _listposition; }
            set
            {
                // Negative values are dropped; there is no upper bound here, so callers such as
                // the wheel and the down strip check Items.Count - DisplayCount themselves.
                if (value >= 0)
                {
                    _listposition = value;
                    //加载自定义事件
                    if (this.IsHandleCreated)
                    {
                        using (Graphics graphics = this.CreateGraphics())
                        {
                            this.OnPaint(new PaintEventArgs(
                                graphics,
                                new Rectangle(0, 0, this.Width, this.Height)));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 显示条数
        /// </summary>
        [Browsable(false)]
        public int DisplayCount
        {
            get
            {
                // The value is recomputed on every read from the current Height and Margin, for
                // example (284 - 5 - 3) / 16 = 17 rows; integer division drops a partial row.
                _displayCount = (this.Height - this.Margin.Top - this.Margin.Bottom) / _rowHeight;
                return _displayCount;
            }
        }
        /// <summary>
        /// 选择位置
        /// </summary>
        public int SelectIndex
        {
            get { return _seleteIndex; }
            set
            {
                // Any value below Items.Count is accepted, including -1 for no selection; an equal
                // value is ignored, so no event fires for it.
                if (value < this.Items.Count && _seleteIndex != value)
                {
                    _seleteIndex = value;
                    // Scrolls just enough to bring the selection into view, for example
                    // Listposition 0, DisplayCount 17, selection 20 gives Listposition 3; a
                    // selection of -1 asks for Listposition -1, which that setter ignores.
                    if (_seleteIndex > (Listposition + DisplayCount))
                    {
                        Listposition = _seleteIndex - DisplayCount;
                    }
                    else if (_seleteIndex < Listposition)
                    {
                        Listposition = _seleteIndex;
                    }
                    // Listeners run after the scroll change but before the repaint below.
                    if (this.SelectIndexChange != null)
                    {
                        this.SelectIndexChange.Invoke();
                    }
                    //加载自定义事件
                    if (this.IsHandleCreated)
                    {
                        using (Graphics graphics = this.CreateGraphics())
                        {
                            this.OnPaint(new PaintEventArgs(
                                graphics,
                                new Rectangle(0, 0, this.Width, this.Height)));
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public NListBoxSimple()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 自画图
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Everything is drawn into this bitmap first and copied to the screen in one step at
            // the end, so rows are not seen half drawn.
            Bitmap ImgBuffer = new Bitmap(this.Width, this.Height);//缓冲画布
            Graphics gAll = Graphics.FromImage(ImgBuffer);//缓冲画图对象
            System.Drawing.ColorConverter cc = new System.Drawing.ColorConverter();
            gAll.Clear(this.BackColor);
            gAll.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(this.Margin.Left, this.Margin.Top, this.Width - this.Margin.Right - this.Margin.Left, this.Height - this.Margin.Bottom - this.Margin.Top));
            // Rows before Listposition are skipped, and the loop stops after drawing row
            // DisplayCount + Listposition, so DisplayCount + 1 rows are drawn and the last one may
            // be cut off at the bottom.
            for (int i = 0; i <= _items.Count - 1; i++)
            {
                if (i >= Listposition)
                {
                    if (i == SelectIndex)
                    {
                        // The selected row is filled across the full width, ignoring the side
                        // margins, and its text is drawn in white.
                        gAll.FillRectangle(new SolidBrush((Color)cc.ConvertFromString("#6294CC")), new RectangleF(0, this.Margin.Top + (i - this.Listposition) * _rowHeight, this.Width, _rowHeight));
                        // Text is centred in the row by font size, for example (16 - 10) / 2 - 1 =
                        // 2 pixels below the row top.
                        gAll.DrawString(_items[i], this.Font, new SolidBrush(Color.White), new PointF(this.Margin.Left, this.Margin.Top + (i - this.Listposition) * _rowHeight + ((_rowHeight - this.Font.Size) / 2f) - 1));
                    }
                    else
                    {
                        gAll.DrawString(_items[i], this.Font, new SolidBrush(this.ForeColor), new PointF(this.Margin.Left, this.Margin.Top + (i - this.Listposition) * _rowHeight + ((_rowHeight - this.Font.Size) / 2f) - 1));
                    }
                }
                if (i >= this.DisplayCount + Listposition)
                {
                    break;
                }
            }
            // The dashed drop line is drawn at the top edge of row _moveIndex, which is where
            // OnMouseUp inserts the dragged item; _moveIndex equal to Count puts it below the last
            // row.
            if (_mouseDrag && _moveIndex > -1)
            {
                Pen p = new Pen(new SolidBrush((Color)cc.ConvertFromString("#000000")), 1);
                p.DashStyle = DashStyle.Dash;
                gAll.DrawLine(p, new Point(0, (_moveIndex - this.Listposition) * _rowHeight + this.Margin.Top), new Point(this.Width, (_moveIndex - this.Listposition) * _rowHeight + this.Margin.Top));
            }
            gAll.Save();
            e.Graphics.DrawImage(ImgBuffer, new Point(0, 0));
            ImgBuffer.Dispose();
            gAll.Dispose();
        }
        #region 鼠标事件

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Moving focus to the off-screen box makes a TxtEdit that is open lose focus, which
            // commits the edit before the selection changes.
            TxtOnBlur.Focus();

            // Only clicks strictly inside the margins select a row; clicks on the edges or strips
            // clear the selection.
            if (e.X > this.Margin.Left && e.X < (this.Width - this.Margin.Right) && e.Y > this.Margin.Top && e.Y < (this.Height - this.Margin.Bottom))
            {
                // Converts the click height to an item index, for example Y 40, Margin.Top 5,
                // Listposition 2: 35 / 16 = 2, plus 2 gives row 4.
                int index = (e.Y - this.Margin.Top) / this.RowHeight + this.Listposition;
                if (index < this.Items.Count)
                {
                    this.SelectIndex = index;
                }
                else
                {
                    SelectIndex = -1;
                }
            }
            else
            {
                SelectIndex = -1;
            }
            //加载自定义事件
            using (Graphics graphics = this.CreateGraphics())
            {
                this.OnPaint(new PaintEventArgs(
                    graphics,
                    new Rectangle(0, 0, this.Width, this.Height)));
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (_items.Count > 0)
            {
                // The same row mapping as a click. While a button is held, the pointer can leave
                // the control, and the index then falls above or below the visible rows.
                int index = (e.Y - this.Margin.Top) / this.RowHeight + this.Listposition;
                if (index < this.Items.Count)
                {
                    _moveIndex = index;
                }
                else
                {
                    // Pointing below the last item targets the position after it, so a drag can
                    // drop an item at the end.
                    _moveIndex = this.Items.Count;
                }

                // These two checks scroll the view to follow _moveIndex, so dragging past the top
                // or bottom edge scrolls the list; a negative index is ignored by the Listposition
                // setter.
                if (_moveIndex - this.DisplayCount > _listposition)
                {
                    this.Listposition = _moveIndex - this.DisplayCount;
                }
                if (_listposition > _moveIndex)
                {
                    this.Listposition = _moveIndex;
                }

                // A drag starts only with the left button held and a row selected, which is
                // normally the row just chosen by OnMouseDown.
                if (e.Button == MouseButtons.Left && SelectIndex > -1)
                {
                    if (_moveIndex >= Items.Count)
                    {
                        _moveIndex = Items.Count;
                    }
                    // The drag cursor is built once, when the drag starts.
                    if (!_mouseDrag)
                    {
                        // If the cursor resource cannot be loaded, the exception is swallowed and
                        // the current cursor stays.
                        try
                        {
                            using (MemoryStream ms = new MemoryStream(ControlLib.Properties.Resources.DRAGMOVE))
                            {
                                this.Cursor = new Cursor(ms);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The flag is set on every move of the drag; OnPaint uses it to draw the drop
                    // line, and OnMouseUp uses it to tell a drag from a plain click.
                    _mouseDrag = true;
                    //加载自定义事件
                    using (Graphics graphics = this.CreateGraphics())
                    {
                        this.OnPaint(new PaintEventArgs(
                            graphics,
                            new Rectangle(0, 0, this.Width, this.Height)));
                    }
                }
            }
            else
            {
                _moveIndex = -1;
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_mouseDrag)
            {
                _mouseDrag = false;
                try
                {
                    // Dropping the item onto its own position changes nothing and raises no
                    // ListChange.
                    if (_moveIndex > -1 && _moveIndex != SelectIndex)
                    {
                        string name = Items[SelectIndex].Clone().ToString();
                        // The item is copied to the target first and then the original is removed.
                        // The original's index depends on whether the copy went in above it.
                        Items.Insert(_moveIndex, name);
                        // Example with [A,B,C,D] and D selected at 3, dropped at 1: the insert
                        // gives [A,D,B,C,D], the original is now at 4, and selection becomes 1.
                        if (_moveIndex < SelectIndex)
                        {
                            Items.RemoveAt(SelectIndex + 1);
                            SelectIndex = _moveIndex;
                        }
                        else
                        {
                            Items.RemoveAt(SelectIndex);
                            SelectIndex = _moveIndex - 1;
                        }
                        // ListChange is raised only when the list was actually rearranged.
                        if (ListChange != null)
                        {
                            ListChange();
                        }
                    }
                }
                catch
                {
                }
                // The cursor set at drag start is put back even when the move above failed.
                this.Cursor = Cursors.Default;
                //加载自定义事件
                using (Graphics graphics = this.CreateGraphics())
                {
                    this.OnPaint(new PaintEventArgs(
                        graphics,
                        new Rectangle(0, 0, this.Width, this.Height)));
                }
            }
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            TxtOnBlur.Focus();
            // Only a single wheel notch of exactly plus or minus 120 scrolls; other deltas are
            // ignored.
            if (e.Delta == 120)
            {
                if (this.Listposition - 1 >= 0)
                {
                    this.Listposition -= 1;
                }
            }
            else if (e.Delta == -120)
            {
                // Scrolling down stops when the last item reaches the bottom, for example 20 items
                // with 17 shown allow Listposition up to 3.
                if (this.Listposition + 1 <= this.Items.Count - this.DisplayCount)
                {
                    this.Listposition += 1;
                }
            }
        }
        #endregion
        /// <summary>
        /// 向上滚动1个
        /// </summary>
        private void NBtnListUp_Click(object sender, EventArgs e)
        {

            // Focus moves off TxtEdit first, so an open edit is committed before the rows shift
            // under it.
            TxtOnBlur.Focus();
            if (this.Listposition - 1 >= 0)
            {
                this.Listposition -= 1;
                //加载自定义事件
                using (Graphics graphics = this.CreateGraphics())
                {
                    this.OnPaint(new PaintEventArgs(
                        graphics,
                        new Rectangle(0, 0, this.Width, this.Height)));
                }
            }
        }
        /// <summary>
        /// 向下滚动1个
        /// </summary>
        private void NBtnListDown_Click(object sender, EventArgs e)
        {
            TxtOnBlur.Focus();
            // Uses the same lower limit as the wheel: Listposition may not pass Items.Count -
            // DisplayCount.
            if (this.Listposition + 1 <= this.Items.Count - this.DisplayCount)
            {
                this.Listposition += 1;
                //加载自定义事件
                using (Graphics graphics = this.CreateGraphics())
                {
                    this.OnPaint(new PaintEventArgs(
                        graphics,
                        new Rectangle(0, 0, this.Width, this.Height)));
                }
            }
        }
        /// <summary>
        /// 编辑完成
        /// </summary>
        private void TxtEdit_Leave(object sender, EventArgs e)
        {
            // Escape sets _editIndex to -1, so the text box is only hidden and nothing is written.
            if (_editIndex != -1)
            {
                // The duplicate check compares the trimmed text with every other row; on a match
                // the edit is dropped and the box hidden without raising OnEdit.
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (this.Items[i] == TxtEdit.Text.Trim() && i != _editIndex)
                    {
                        MessageBox.Show("列表名称重复!", "嗨嗨", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.TxtEdit.Visible = false;
                        return;
                    }
                }
                EditEventArgs editArgs = new EditEventArgs();
                editArgs.Index = _editIndex;
                editArgs.OriginallyText = this.Items[_editIndex];//编辑前
                // Empty or whitespace-only text is rejected with a message and leaves the row
                // unchanged.
                if (TxtEdit.Text.Trim().Length < 1)
                {
                    MessageBox.Show("列表名称不能为空!", "嗨嗨", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (this.Items[_editIndex] != TxtEdit.Text.Trim())
                {
                    editArgs.EditText = this.TxtEdit.Text.Trim();//编辑后
                    this.Items[_editIndex] = this.TxtEdit.Text.Trim();

                    if (this.OnEdit != null)
                    {
                        // Handlers receive the index, the text before and the text after, and they
                        // run after the list already holds the new value.
                        this.OnEdit.Invoke(editArgs);
                    }
                }
            }
            // _editIndex is not reset here, so a later Leave without a new Edit call checks the
            // same row again.
            this.TxtEdit.Visible = false;
        }
        /// <summary>
        /// 按键事件
        /// </summary>
        private void TxtEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Both keys end the edit by moving focus away, which raises Leave. Escape first clears
            // _editIndex so the Leave handler skips the commit.
            if (e.KeyData == Keys.Escape)
            {
                this._editIndex = -1;
                TxtOnBlur.Focus();
            }
            else if (e.KeyData == Keys.Return)
            {
                TxtOnBlur.Focus();
            }
        }
        /// <summary>
        /// 绘制移动条
        /// </summary>
        private void PanelMove_Paint(object sender, PaintEventArgs e)
        {
            ColorConverter cc = new ColorConverter();
            e.Graphics.Clear(PanelMove.BackColor);
            // The border starts at -1 so its top edge falls outside the panel, leaving a frame on
            // the left, right and bottom only.
            e.Graphics.DrawRectangle(new Pen(new SolidBrush((Color)cc.ConvertFromString("#9DBEDC")), 1F), new Rectangle(0, -1, PanelMove.Width - 1, PanelMove.Height));
        }
        /// <summary>
        /// 拖动移动条
        /// </summary>
        private void PanelMove_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The X recorded here is relative to PanelMove and is compared with later move
                // events from the same panel.
                _dragStartX = e.X;
            }
        }
        /// <summary>
        /// 移动
        /// </summary>
        private void PanelMove_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // PanelMove is docked right and moves with the new edge. The pointer therefore
                // stays near _dragStartX inside the panel, and the reference does not need
                // updating. MaximumSize caps the width at 210.
                this.Width += (e.X - _dragStartX);
                this.TxtEdit.Width = this.Width - this.Margin.Right - 1;
                // Widening by dragging counts as expanded, so the button is switched back to its
                // "no" images and the next click collapses.
                if (NBtnMove.Tag.ToString() != "no")
                {
                    NBtnMove.Tag = "no";
                    NBtnMove.StyleDefaultImg = Properties.Resources.btn_move_leftNO;
                    NBtnMove.StyleDownImg = Properties.Resources.btn_move_leftNO;
                    NBtnMove.StyleMoveImg = Properties.Resources.btn_move_leftYES;
                }
            }
        }
        /// <summary>
        /// 收起/展开列表
        /// </summary>
        private void NBtnMove_Click(object sender, EventArgs e)
        {
            // A Tag of "no" marks the expanded state: the click saves the width and collapses.
            // "yes" restores the saved width.
            if (NBtnMove.Tag.ToString() == "no")
            {
                // The current width is kept so the second click can restore it.
                _expandedWidth = this.Width;
                this.Width = 0;
                NBtnMove.Tag = "yes";
                NBtnMove.StyleDefaultImg = Properties.Resources.btn_move_rightNO;
                NBtnMove.StyleDownImg = Properties.Resources.btn_move_rightNO;
                NBtnMove.StyleMoveImg = Properties.Resources.btn_move_rightYES;
            }
            else
            {
                this.Width = _expandedWidth;
                NBtnMove.Tag = "no";
                NBtnMove.StyleDefaultImg = Properties.Resources.btn_move_leftNO;
                NBtnMove.StyleDownImg = Properties.Resources.btn_move_leftNO;
                NBtnMove.StyleMoveImg = Properties.Resources.btn_move_leftYES;
            }
        }
    }
}
