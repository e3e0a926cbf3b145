/*
 * Draws a button entirely from bitmaps: one each for the normal, hover, pressed and disabled
 * states. Mouse overrides and the enabled-state handler pick an image and hand it to
 * DrawStyleImage. That method paints the image stretched over the whole control through its own
 * Graphics and, when IsRound is set, clips the control to an ellipse. OnPaint and the image
 * setters go through the same path, so the image a paint message puts back is the default or
 * disabled one, never the hover or pressed one.
 */
namespace ControlLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    [DefaultEvent("Click")]
    public class NButton : UserControl
    {
        private Bitmap _defaultImg;
        private Bitmap _downImg;
        /// <summary>
        /// Read only by DrawStyleImage; changing it does not redraw, so the ellipse clip appears on
        /// the next image draw.
        /// </summary>
        private bool _isRound;
        private Bitmap _moveImg;
        private IContainer components;
        private Bitmap _disabledImg;

        public NButton()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The disabled image is left null, so disabling a button built this way draws nothing new
        /// until StyleDisabledImg is set.
        /// </summary>
        public NButton(Bitmap defaultImg, Bitmap moveImg, Bitmap downImg)
        {
            this.InitializeComponent();
            this._defaultImg = defaultImg;
            this._moveImg = moveImg;
            this._downImg = downImg;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Does nothing when the control is disposed, has no window yet or the image is null, so
        /// whatever was drawn before stays on screen.
        /// </summary>
        private void DrawStyleImage(Bitmap styleImg)
        {
            if (!base.IsDisposed && base.IsHandleCreated && (styleImg != null))
            {
                using (Graphics graphics = base.CreateGraphics())
                {
                    // Stretched to Width by Height, so a 75 by 20 button shows any image scaled to
                    // 75 by 20 pixels.
                    graphics.DrawImage(styleImg, new RectangleF(0f, 0f, base.Width, base.Height));
                }
                // The Region is rebuilt on every draw to clip the control to the ellipse inside
                // its bounds, and the one it replaces is released. Setting IsRound back to false
                // leaves the last Region in place.
                if (this._isRound)
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        // Width-1 and Height-1 keep the ellipse inside the client area; for a 75
                        // by 20 button it spans 0..74 by 0..19.
                        path.AddEllipse(0, 0, base.Width - 1, base.Height - 1);
                        path.CloseFigure();
                        System.Drawing.Region oldRegion = base.Region;
                        base.Region = new System.Drawing.Region(path);
                        if (oldRegion != null)
                        {
                            oldRegion.Dispose();
                        }
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "NButton";
            this.Size = new System.Drawing.Size(75, 20);
            this.EnabledChanged += new System.EventHandler(this.NButton_EnabledChanged);
            this.ResumeLayout(false);
        }

        private void NButton_EnabledChanged(object sender, EventArgs e)
        {
            if (!base.Enabled)
            {
                // Invalidate queues a paint whose OnPaint draws the disabled image again, so later
                // paint messages keep the disabled look.
                this.DrawStyleImage(this.StyleDisabledImg);
                this.Invalidate();
            }
            else
            {
                // Re-enabling draws only the default image; no invalidate follows.
                this.DrawStyleImage(this.StyleDefaultImg);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Pressing shows the pressed image until the button is released or the pointer leaves.
            this.DrawStyleImage(this.StyleDownImg);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.DrawStyleImage(this.StyleMoveImg);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.DrawStyleImage(this.StyleDefaultImg);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // After release the hover image is shown, not the default; OnMouseLeave later restores
            // the default.
            this.DrawStyleImage(this.StyleMoveImg);
        }

        /// <summary>
        /// e.Graphics and its clip rectangle are not used. DrawStyleImage draws through a Graphics
        /// of its own, so the image setters can call this with any PaintEventArgs.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!base.Enabled)
            {
                this.DrawStyleImage(this.StyleDisabledImg);
            }
            else
            {
                this.DrawStyleImage(this.StyleDefaultImg);
            }
        }

        [Description("是否圆形按钮")]
        public bool IsRound
        {
            get
            {
                return this._isRound;
            }
            set
            {
                this._isRound = value;
            }
        }

        [Description("用于控件禁用时时外观图像")]
        public Bitmap StyleDisabledImg
        {
            get
            {
                return this._disabledImg;
            }
            // Each image setter redraws at once through a new Graphics, released after the draw, so
            // the change shows without waiting for a paint message; before the window exists there
            // is nothing to draw.
            set
            {
                this._disabledImg = value;
                if (base.IsHandleCreated)
                {
                    using (Graphics graphics = base.CreateGraphics())
                    {
                        this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
                    }
                }
            }
        }

        [Description("用于控件默认外观图像")]
        public Bitmap StyleDefaultImg
        {
            get
            {
                return this._defaultImg;
            }
            set
            {
                // When Enabled is false, setting the default image redraws the disabled one; the
                // new default shows on re-enabling.
                this._defaultImg = value;
                if (base.IsHandleCreated)
                {
                    using (Graphics graphics = base.CreateGraphics())
                    {
                        this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
                    }
                }
            }
        }

        [Description("用于控件鼠标按下时外观图像")]
        public Bitmap StyleDownImg
        {
            get
            {
                return this._downImg;
            }
            set
            {
                // OnPaint draws only the default or disabled image, so a new pressed image shows
                // up only on the next mouse press.
                this._downImg = value;
                if (base.IsHandleCreated)
                {
                    using (Graphics graphics = base.CreateGraphics())
                    {
                        this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
                    }
                }
            }
        }

        [Description("用于控件鼠标经过时外观图像")]
        public Bitmap StyleMoveImg
        {
            get
            {
                return this._moveImg;
            }
            set
            {
                // Likewise a new hover image shows only when the pointer next enters or a button
                // is released.
                this._moveImg = value;
                if (base.IsHandleCreated)
                {
                    using (Graphics graphics = base.CreateGraphics())
                    {
                        this.OnPaint(new PaintEventArgs(graphics, new Rectangle(0, 0, base.Width, base.Height)));
                    }
                }
            }
        }
    }
}
