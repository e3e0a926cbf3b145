/*
 * Draws a vertical scroll bar from three bitmaps the caller supplies, and maps an integer Value in
 * 0..MaxValue to a handle position and back. Each value gets Height / (MaxValue + 1) pixels of
 * track. When that is less than HandleMinHeigth, the handle keeps the minimum height and the rest
 * of the track is spread over the values instead. Painting runs through the Paint handler, reached
 * by calling OnPaint directly. The handle is recomputed from Value except during a drag, when it
 * follows the pointer and Value is derived from its pixel position.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace ControlLib
{
    /// <summary>
    /// 可自定义样式的垂直滚动条(简易版)
    /// </summary>
    [DefaultEvent("ValueChange")]
    public partial class NVScrollBar : UserControl
    {
        #region 变量
        /// <summary>
        /// 滚动条最大值
        /// </summary>
        private int _maxValue = 9;
        /// <summary>
        /// 滚动条当前值
        /// </summary>
        private int _value = 1;
        /// <summary>
        /// 当滚动条当前值改变时引发的事件
        /// </summary>
        [Description("当滚动条当前值改变时引发事件")]
        public event ValueChangeEventHandler ValueChange;
        /// <summary>
        /// 当滚动条当前值改变时引发的事件委托
        /// </summary>
        public delegate void ValueChangeEventHandler();
        /// <summary>
        /// 滚动条背景画刷
        /// </summary>
        private Bitmap _bgBrush;
        /// <summary>
        /// 滚动条滑块画刷
        /// </summary>
        private Bitmap _handleBrush;
        /// <summary>
        /// 滚动条滑块按下后的画刷
        /// </summary>
        private Bitmap _handleDownBrush;
        /// <summary>
        /// 是否鼠标按下了并且正在移动
        /// </summary>
        private bool _isMouseDownAndMove = false;
        /// <summary>
        /// 滑块开始位置
        /// </summary>
        private int _handleTop;
        /// <summary>
        /// 滑块高度
        /// </summary>
        private int _handleHeight;
        /// <summary>
        /// 滑块最小高度值
        /// </summary>
        private int _handleMinHeigth = 50;
        /// <summary>
        /// 鼠标按下时的Y值
        /// </summary>
        private int _mouseDownY;
        #endregion
        /// <summary>
        /// 滚动条最大值
        /// </summary>
        public int MaxValue
        {
            get { return _maxValue; }
            set
            {
                // A _value past the new maximum is brought down to it, which raises ValueChange.
                _maxValue = value;
                if (_value > _maxValue)
                {
                    Value = _maxValue;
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
        /// 滚动条当前值
        /// </summary>
        public int Value
        {
            get { return _value; }
            set
            {
                // Out-of-range and unchanged values are dropped silently, and no event is raised
                // for them.
                if (value >= 0 && value <= _maxValue && value != _value)
                {
                    // During a drag the repaint is skipped here because NVScrollBar_MouseMove
                    // repaints after setting Value; a repaint here would move the handle to the
                    // computed slot and away from the pointer.
                    _value = value;
                    if (!_isMouseDownAndMove)
                    {
                        //加载自定义事件
                        using (Graphics graphics = this.CreateGraphics())
                        {
                            this.OnPaint(new PaintEventArgs(
                                graphics,
                                new Rectangle(0, 0, this.Width, this.Height)));
                        }
                    }
                    //当滚动条当前值改变时引发事件
                    if (this.ValueChange != null)
                    {
                        // Raised after the field changes, so handlers read the new Value.
                        this.ValueChange.Invoke();
                    }
                }
            }
        }
        /// <summary>
        /// 滑块最小高度值
        /// </summary>
        public int HandleMinHeigth
        {
            get { return _handleMinHeigth; }
            set { _handleMinHeigth = value; }
        }
        /// <summary>
        /// 构造函数:首次使用必须调用
        /// </summary>
        public NVScrollBar()
        {
            InitializeComponent();
            // Blank 10 by 10 bitmaps let painting run before the real brushes are assigned; each
            // bitmap is stretched over its target area.
            _bgBrush = new Bitmap(10, 10);
            _handleBrush = new Bitmap(10, 10);
            _handleDownBrush = new Bitmap(10, 10);
        }
        /// <summary>
        /// 滚动条背景画刷
        /// </summary>
        [Browsable(false)]
        public Bitmap BgBrush
        {
            get { return _bgBrush; }
            set { _bgBrush = value; }
        }
        /// <summary>
        /// 滚动条滑块画刷
        /// </summary>
        [Browsable(false)]
        public Bitmap HandleBrush
        {
            get { return _handleBrush; }
            set { _handleBrush = value; }
        }
        /// <summary>
        /// 滚动条滑块按下后的画刷
        /// </summary>
        [Browsable(false)]
        public Bitmap HandleDownBrush
        {
            get { return _handleDownBrush; }
            set { _handleDownBrush = value; }
        }
        /// <summary>
        /// 重画画面
        /// </summary>
        /// <param name="e"></param>
        private void NVScrollBar_Paint(object sender, PaintEventArgs e)
        {
            Bitmap ImgBuffer = new Bitmap(this.Width, this.Height);//缓冲画布

            Graphics gAll = Graphics.FromImage(ImgBuffer);//缓冲画图对象
            //画滚动条背景
            gAll.DrawImage(_bgBrush,
                new Rectangle(0, 0, this.Width, this.Height));
            // A MaxValue of 0 or less draws only the background, with no handle.
            if (this.MaxValue > 0)
            {
                //是否鼠标按下并且拖动了
                if (!_isMouseDownAndMove)
                {
                    //滑块高度如果低于_handleMinHeigth个像素
                    if (((float)this.Height / (this._maxValue + 1)) < _handleMinHeigth)
                    {
                        // With a short per-value slot the handle is fixed at the minimum height,
                        // and each value moves it by (Height - min + slot) / (MaxValue + 1)
                        // pixels. Example: Height 200, MaxValue 9, min 50 gives slot 20, step 17,
                        // so value 3 puts the top at 51.
                        _handleTop = (int)((this.Height - _handleMinHeigth + (float)this.Height / (this._maxValue + 1)) / (this._maxValue + 1) * this._value);//滑块位置
                        _handleHeight = _handleMinHeigth;//滑块高度
                        // At high values the formula overshoots the track, for example value 9
                        // gives top 153 and bottom 203, so the handle is pulled back to end at the
                        // bottom, giving top 147.
                        _handleTop = this.Height < (_handleTop + _handleHeight) ? _handleTop - (_handleTop + _handleHeight - this.Height) : _handleTop;//滑块最后不超出边界
                    }
                    else
                    {
                        // When the slot is tall enough the handle is exactly one slot, for example
                        // Height 200, MaxValue 3 gives a 50-pixel handle with its top at 50 times
                        // Value.
                        _handleTop = (int)((float)this.Height / (this._maxValue + 1) * this._value);//滑块位置
                        _handleHeight = (int)((float)this.Height / (this._maxValue + 1));//滑块高度
                    }
                    //画滑块
                    gAll.DrawImage(_handleBrush,
                        new Rectangle(0, _handleTop, this.Width, _handleHeight));
                }
                else
                {
                    //画滑块
                    gAll.DrawImage(_handleDownBrush,
                        new Rectangle(0, _handleTop, this.Width, _handleHeight));
                }
            }
            gAll.Save();
            e.Graphics.DrawImage(ImgBuffer, new Rectangle(0, 0, ImgBuffer.Width, ImgBuffer.Height));
            ImgBuffer.Dispose();
            gAll.Dispose();
        }
        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        private void NVScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on the handle starts a drag; _mouseDownY is the reference from which each
            // move is measured.
            if (e.Y >= _handleTop && e.Y <= _handleTop + _handleHeight)//如果鼠标点击的位置在滑块区域内
            {
                _isMouseDownAndMove = true;
                _mouseDownY = e.Y;
                //加载自定义事件
                using (Graphics graphics = this.CreateGraphics())
                {
                    this.OnPaint(new PaintEventArgs(
                        graphics,
                        new Rectangle(0, 0, this.Width, this.Height)));
                }
            }
            else
            {
                // Each assignment to Value repaints the bar, because no drag is active. That
                // repaint recomputes _handleTop, so the loop steps one value at a time until the
                // handle covers the click point. ValueChange is raised on every step.
                while (e.Y < _handleTop || e.Y > _handleTop + _handleHeight)
                {
                    int oldValue = _value;
                    if (e.Y < _handleTop)//向上移动值
                    {
                        this.Value -= 1;
                    }
                    if (e.Y > _handleTop + _handleHeight)//向下移动值
                    {
                        this.Value += 1;
                    }
                    if (_value == oldValue)
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        private void NVScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMouseDownAndMove)
            {
                // The handle moves by the change in Y since the last event, and the reference is
                // then updated, so movements add up step by step.
                _handleTop = _handleTop + e.Y - _mouseDownY;
                _mouseDownY = e.Y;
                if (_handleTop < 0)
                {
                    _handleTop = 0;
                    // Clamping at either end pins Value to 0 or MaxValue directly.
                    Value = 0;
                }
                else if (_handleTop + _handleHeight > this.Height)
                {
                    _handleTop = this.Height - _handleHeight;
                    Value = _maxValue;
                }
                else if (((float)this.Height / (this._maxValue + 1)) < _handleMinHeigth)
                {
                    // Reverses the minimum-height position formula, for example top 51 with step
                    // 17 gives Value 3; the cast truncates, so a partly moved handle keeps the
                    // lower value.
                    Value = (int)(_handleTop / ((this.Height - _handleMinHeigth + (float)this.Height / (this._maxValue + 1)) / (this._maxValue + 1)));
                }
                else
                {
                    // Reverses the plain mapping with an integer slot size, for example top 120
                    // with 50-pixel slots gives Value 2.
                    Value = _handleTop / (int)((float)this.Height / (this._maxValue + 1));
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
        /// 鼠标抬起事件
        /// </summary>
        private void NVScrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag before the repaint makes the handle snap from the dragged pixel
            // position to the computed slot for Value.
            _isMouseDownAndMove = false;
            //加载自定义事件
            using (Graphics graphics = this.CreateGraphics())
            {
                this.OnPaint(new PaintEventArgs(
                    graphics,
                    new Rectangle(0, 0, this.Width, this.Height)));
            }
        }
    }
}
