/*
 * Shows a list of text entries one at a time and passes a target string for the shown entry to
 * Help.ShowHelp when clicked. Each entry is split at '|' into the text to draw and the target. The
 * timer advances a shared index every tick. The list setter, the tick handler and the paint
 * handler all draw the current entry through one Graphics kept from construction, resizing the
 * control to the text width. The click handler reads the same index to find the target.
 */
namespace ControlLib
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class NADLabel : UserControl
    {
        /// <summary>
        /// Created once in the constructor and drawn on by the list setter, the tick handler and
        /// the paint handler; released in Dispose.
        /// </summary>
        private Graphics _g;
        private IContainer components;
        private List<string> _adList = new List<string>();
        /// <summary>
        /// -1 means nothing shown yet; the first tick moves it to 0, and setting ADList also puts
        /// it at 0.
        /// </summary>
        private int _adIndex = -1;
        /// <summary>
        /// Interval of 3000 ms is set in InitializeComponent; the constructor starts it.
        /// </summary>
        private Timer TimeAD;

        public NADLabel()
        {
            this.InitializeComponent();
            this.TimeAD.Enabled = true;
            this._g = base.CreateGraphics();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
                this._g.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimeAD = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // TimeAD
            // 
            this.TimeAD.Interval = 3000;
            this.TimeAD.Tick += new System.EventHandler(this.TimeAD_Tick);
            // 
            // NADLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "NADLabel";
            this.Size = new System.Drawing.Size(350, 16);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NADLabel_Paint);
            this.Click += new System.EventHandler(this.NADLabel_Click);
            this.ResumeLayout(false);
        }

        private void NADLabel_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this._adList.Count > 0) && (this._adIndex != -1))
                {
                    // Entries look like text|target. An entry with no '|' makes parts[1] throw,
                    // which the empty catch absorbs, so the click does nothing. An empty target,
                    // as in "News|", is skipped.
                    string[] parts = this._adList[this._adIndex].Split(new char[] { '|' });
                    if (parts[1].Length > 0)
                    {
                        Help.ShowHelp(this, parts[1]);
                    }
                }
            }
            catch
            {
            }
        }

        private void NADLabel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if ((this._adList.Count > 0) && (this._adIndex != -1))
                {
                    this._g.Clear(Color.Black);
                    // The control's width follows the measured text, so longer entries widen it;
                    // the text is then drawn in white at the top-left after clearing to black.
                    this.Width = (int) this._g.MeasureString(this._adList[this._adIndex].Split(new char[] { '|' })[0], this.Font).Width;
                    this._g.DrawString(this._adList[this._adIndex].Split(new char[] { '|' })[0], this.Font, Brushes.White, new PointF(0f, 0f));
                }
            }
            catch
            {
            }
        }

        private void TimeAD_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this._adList.Count > 0)
                {
                    // Wraps round: with three entries the index runs 0, 1, 2, 0. Starting from -1,
                    // the first tick shows entry 0.
                    this._adIndex++;
                    if (this._adIndex >= this._adList.Count)
                    {
                        this._adIndex = 0;
                    }
                    this._g.Clear(Color.Black);
                    this.Width = (int) this._g.MeasureString(this._adList[this._adIndex].Split(new char[] { '|' })[0], this.Font).Width;
                    this._g.DrawString(this._adList[this._adIndex].Split(new char[] { '|' })[0], this.Font, Brushes.White, new PointF(0f, 0f));
                    // Hand cursor only when the entry has a target. If the entry has no '|', the
                    // text is already drawn when parts[1] throws, and the cursor keeps its
                    // previous value.
                    if (this._adList[this._adIndex].Split(new char[] { '|' })[1].Length > 0)
                    {
                        this.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch
            {
            }
        }

        public List<string> ADList
        {
            get
            {
                return this._adList;
            }
            set
            {
                // Replaces the list and shows its first entry at once; the next tick moves on to
                // the second. An empty list leaves the index and the drawn text as they were.
                this._adList = value;
                if (this._adList.Count > 0)
                {
                    try
                    {
                        this._adIndex = 0;
                        this._g.Clear(Color.Black);
                        this.Width = (int) this._g.MeasureString(this._adList[this._adIndex].Split(new char[] { '|' })[0], this.Font).Width;
                        this._g.DrawString(this._adList[this._adIndex].Split(new char[] { '|' })[0], this.Font, Brushes.White, new PointF(0f, 0f));
                        if (this._adList[this._adIndex].Split(new char[] { '|' })[1].Length > 0)
                        {
                            this.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        [Browsable(true)]
        public int ADTime
        {
            set
            {
                // Write-only; the value is the tick interval in milliseconds of the rotation
                // timer, 3000 by default.
                this.TimeAD.Interval = value;
            }
        }
    }
}
