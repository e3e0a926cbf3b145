/*
 * Shows a horizontal bar whose filled share is Value over MaxValue, with an optional thin line for
 * AttachValue, and lets the mouse set the value. The paint handler renders the whole bar into a
 * fresh bitmap with DrawStyle1 or DrawStyle2, chosen by Style, and copies it onto the control.
 * Setters and mouse handlers repaint at once by calling OnPaint with a Graphics from
 * CreateGraphics, which raises Paint and reaches that handler. Dragging changes Value live only in
 * Style2; releasing sets it in every style and then raises ValueChangeByMouseClick. A timer,
 * switched by TimeCycEnabled, slides a texture foreground to the left.
 */
namespace ControlLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    
    [DefaultEvent("ValueChange")]
    public class NProgressBar : UserControl
    {
        private Brush _bgBrush;
        private Bitmap _handleBrush;
        private Brush _fgBrush;
        private int _maxValue = 100;
        private int _value;
        private bool _isAttachValue;
        private int _attachValue;
        private Color _foregColor = Color.Black;
        public StyleState _style;
        private ValueChangeEventHandler onValueChange;
        private ValueChangeEventHandler onValueChangeByMouseClick;
        /// <summary>
        /// True from mouse down to mouse up; while set, DrawStyle1 draws a marker at _xyMouseDown
        /// and MouseMove tracks the pointer.
        /// </summary>
        private bool _isMouseDonw;
        private Point _xyMouseDown;
        private int _slideStep;
        private TextureBrush _slidingTexture;
        private IContainer components;
        private Timer TimeCyc;

        [Description("由鼠标点击改变进度条当前值时引发事件")]
        public event ValueChangeEventHandler ValueChangeByMouseClick
        {
            add
            {
                this.onValueChangeByMouseClick = (ValueChangeEventHandler) Delegate.Combine(this.onValueChangeByMouseClick, value);
            }
            remove
            {
                this.onValueChangeByMouseClick = (ValueChangeEventHandler) Delegate.Remove(this.onValueChangeByMouseClick, value);
            }
        }

        [Description("当进度条当前值改变时引发事件")]
        public event ValueChangeEventHandler ValueChange
        {
            add
            {
                this.onValueChange = (ValueChangeEventHandler) Delegate.Combine(this.onValueChange, value);
            }
            remove
            {
                this.onValueChange = (ValueChangeEventHandler) Delegate.Remove(this.onValueChange, value);
            }
        }

        public NProgressBar()
        {
            this.InitializeComponent();
            // The brushes are built from the colours at construction; changing BackColor afterwards
            // does not rebuild them, and ForegColor rebuilds the foreground brush.
            this._bgBrush = new SolidBrush(this.BackColor);
            this._fgBrush = new SolidBrush(this.ForegColor);
            // Placeholder handle image, drawn by DrawStyle2 until HandleBrush is replaced.
            this._handleBrush = new Bitmap(10, 10);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Bitmap DrawStyle1()
        {
            // The bitmap belongs to the caller; the paint handler disposes it after copying.
            Bitmap image = new Bitmap(this.Width, this.Height);
            Graphics graphics = Graphics.FromImage(image);
            graphics.FillRectangle(this._bgBrush, 0f, 0f, this.Width, this.Height);
            if (this._isAttachValue)
            {
                // Attach line length in pixels: with AttachValue 50, MaxValue 100 and Width 160 it
                // is 80. The line is 2 pixels tall and starts at Height/2 - 1 by integer division,
                // which is row 4 for a height of 10.
                float width = (((float) this._attachValue) / ((float) this._maxValue)) * this.Width;
                ColorConverter converter = new ColorConverter();
                using (Brush attachBrush = new SolidBrush((Color) converter.ConvertFromString("#436B3C")))
                {
                    graphics.FillRectangle(attachBrush, 0f, (this.Height / 2) - 1, width, 2f);
                }
            }
            // Float division keeps small fractions: Value 1 of 100 on a 160-pixel bar fills 1.6
            // pixels rather than 0.
            float fillWidth = (((float) this._value) / ((float) this._maxValue)) * this.Width;
            graphics.FillRectangle(this._fgBrush, 0f, 0f, fillWidth, this.Height);
            if (this._isMouseDonw)
            {
                // The 3-pixel press marker is white over the empty part and background-coloured
                // over the fill, so it contrasts with whatever is under it.
                if (this._xyMouseDown.X > fillWidth)
                {
                    using (Pen pen = new Pen(Color.White, 3f))
                    {
                        graphics.DrawLine(pen, this._xyMouseDown.X, 0, this._xyMouseDown.X, this.Height);
                    }
                }
                else
                {
                    using (Pen pen = new Pen(this._bgBrush, 3f))
                    {
                        graphics.DrawLine(pen, this._xyMouseDown.X, 0, this._xyMouseDown.X, this.Height);
                    }
                }
            }
            graphics.Save();
            graphics.Dispose();
            return image;
        }

        public Bitmap DrawStyle2()
        {
            Bitmap image = new Bitmap(this.Width, this.Height);
            Graphics graphics = Graphics.FromImage(image);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The bar uses only the top 7 rows; the rest stays black, and the handle is 8 pixels
            // high.
            graphics.Clear(Color.Black);
            graphics.FillRectangle(this._bgBrush, 0f, 0f, this.Width, 7f);
            float width = (((float) this._value) / ((float) this._maxValue)) * this.Width;
            graphics.FillRectangle(this._fgBrush, 0f, 0f, width, 7f);
            // Clamping the handle centre to 4..Width-4 keeps the 8-pixel handle inside the bar: on
            // a 160-pixel bar, Value 0 puts it at 0..8 and a full bar at 152..160.
            width = (width < 4f) ? 4f : width;
            width = (width > (this.Width - 4)) ? (this.Width - 4) : width;
            graphics.DrawImage(this._handleBrush, width - 4f, 0f, 8f, 8f);
            graphics.Save();
            graphics.Dispose();
            return image;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimeCyc = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.TimeCyc.Interval = 40;
            this.TimeCyc.Tick += new System.EventHandler(this.TimeCyc_Tick);
            // 
            // NProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NProgressBar";
            this.Size = new System.Drawing.Size(160, 10);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NProgressBar_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NProgressBar_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NProgressBar_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NProgressBar_MouseUp);
            this.ResumeLayout(false);
        }

        private void NProgressBar_MouseDown(object sender, MouseEventArgs e)
        {
            this._xyMouseDown = new Point(e.X, e.Y);
            this._isMouseDonw = true;
            if (this.Style == StyleState.Style2)
            {
                // Pointer X to value: X 40 on a 160-pixel bar with MaxValue 100 gives 25. Results
                // outside 0..MaxValue, as when dragging past an edge, are rejected by the Value
                // setter, so Value stays.
                this.Value = (int) ((((float) e.X) / ((float) base.Width)) * this._maxValue);
            }
            using (Graphics graphics = base.CreateGraphics())
            {
                // Repaints so DrawStyle1 shows the press marker; in Style2 the Value setter has
                // already repainted once.
                this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
            }
        }

        private void NProgressBar_MouseMove(object sender, MouseEventArgs e)
        {
            // Followed only while a press is active and the left button is held; other moves are
            // ignored.
            if (this._isMouseDonw && (e.Button == MouseButtons.Left))
            {
                this._xyMouseDown = new Point(e.X, e.Y);
                if (this.Style == StyleState.Style2)
                {
                    this.Value = (int) ((((float) e.X) / ((float) base.Width)) * this._maxValue);
                }
                using (Graphics graphics = base.CreateGraphics())
                {
                    this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
                }
            }
        }

        private void NProgressBar_MouseUp(object sender, MouseEventArgs e)
        {
            this._isMouseDonw = false;
            // Set in every style on release, so in Style1 the value changes only when the button
            // is let go. ValueChange, raised inside the setter, comes before
            // ValueChangeByMouseClick, and the latter fires even when the setter rejected an
            // out-of-range value.
            this.Value = (int) ((((float) e.X) / ((float) base.Width)) * this._maxValue);
            if (this.onValueChangeByMouseClick != null)
            {
                this.onValueChangeByMouseClick();
            }
            using (Graphics graphics = base.CreateGraphics())
            {
                // _isMouseDonw is already false, so this repaint drops the press marker.
                this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
            }
        }

        private void NProgressBar_Paint(object sender, PaintEventArgs e)
        {
            Bitmap image;
            switch (this.Style)
            {
                case StyleState.Style1:
                    image = this.DrawStyle1();
                    break;

                case StyleState.Style2:
                    image = this.DrawStyle2();
                    break;

                // Any other Style value draws like Style1.
                default:
                    image = this.DrawStyle1();
                    break;
            }
            // The layers are composed in the bitmap and reach the screen in a single DrawImage
            // call.
            e.Graphics.DrawImage(image, new Point(0, 0));
            image.Dispose();
        }

        private void TimeCyc_Tick(object sender, EventArgs e)
        {
            if (this._slidingTexture == null)
            {
                // Only a TextureBrush slides; with any other FgBrush the ticks just repaint. The
                // brush is cached on the first tick, so replacing FgBrush later does not change
                // what is animated.
                this._slidingTexture = this._fgBrush as TextureBrush;
            }
            // TranslateTransform adds to the brush's existing transform, so the offset
            // accumulates. Tracing the step: the first ticks use 0, -1 and so on down to -7. Then
            // -8 is replaced by -5 and the cycle -5, -6, -7 repeats, moving the texture 18 pixels
            // left every three ticks, which is every 120 ms at the 40 ms interval.
            this._slideStep = (this._slideStep == -8) ? -5 : this._slideStep;
            if (this._slidingTexture != null)
            {
                this._slidingTexture.TranslateTransform(this._slideStep, 0f);
            }
            using (Graphics graphics = base.CreateGraphics())
            {
                this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
            }
            this._slideStep--;
        }

        public void TimeCycEnabled()
        {
            // Toggles rather than sets: each call flips the animation on or off, so two calls in a
            // row leave it as it was.
            this.TimeCyc.Enabled = !this.TimeCyc.Enabled;
        }

        [Description("附加值")]
        public int AttachValue
        {
            get
            {
                return this._attachValue;
            }
            set
            {
                // Checked against the current MaxValue; out-of-range values are dropped silently.
                // Unlike Value, no event is raised.
                if ((value >= 0) && (value <= this._maxValue))
                {
                    this._attachValue = value;
                    using (Graphics graphics = base.CreateGraphics())
                    {
                        this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
                    }
                }
            }
        }

        [Browsable(false)]
        public System.Drawing.Brush BgBrush
        {
            get
            {
                return this._bgBrush;
            }
            set
            {
                // No repaint here; the new brush shows on the next paint.
                this._bgBrush = value;
            }
        }

        [Description("进度条前景色"), EditorBrowsable(EditorBrowsableState.Always), Browsable(true), Category("外观")]
        public Color ForegColor
        {
            get
            {
                return this._foregColor;
            }
            set
            {
                this._foregColor = value;
                // Replaces FgBrush, including any TextureBrush set before, and does not repaint.
                this._fgBrush = new SolidBrush(value);
            }
        }

        [Browsable(false)]
        public Brush FgBrush
        {
            get
            {
                return this._fgBrush;
            }
            set
            {
                this._fgBrush = value;
            }
        }

        [Browsable(false)]
        public Bitmap HandleBrush
        {
            get
            {
                return this._handleBrush;
            }
            set
            {
                // Drawn scaled to 8 by 8 pixels whatever its own size.
                this._handleBrush = value;
            }
        }

        [Description("是否启用附加值")]
        public bool IsAttachValue
        {
            get
            {
                return this._isAttachValue;
            }
            set
            {
                // No repaint; the attach line appears or disappears on the next paint.
                this._isAttachValue = value;
            }
        }

        [Description("进度条最大值")]
        public int MaxValue
        {
            get
            {
                return this._maxValue;
            }
            set
            {
                // Zero and below are ignored, as every value/MaxValue ratio would be infinite or
                // NaN. Lowering the maximum does not clamp Value or AttachValue.
                if (value > 0)
                {
                    this._maxValue = value;
                }
            }
        }

        [Description("控件外观样式")]
        public StyleState Style
        {
            get
            {
                return this._style;
            }
            set
            {
                // No repaint; the new look shows on the next paint.
                this._style = value;
            }
        }

        [Description("进度条当前值")]
        public int Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if ((value >= 0) && (value <= this._maxValue))
                {
                    // Repaints and raises ValueChange even when the new value equals the old one.
                    this._value = value;
                    using (Graphics graphics = base.CreateGraphics())
                    {
                        this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
                    }
                    if (this.onValueChange != null)
                    {
                        this.onValueChange();
                    }
                }
            }
        }

        /// <summary>
        /// Handlers get no arguments; subscribers read Value from the control.
        /// </summary>
        public delegate void ValueChangeEventHandler();
        public enum StyleState
        {
            Style1,
            Style2
        }
    }
}
