namespace ControlLib
{
    partial class NVScrollBar
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NVScrollBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "NVScrollBar";
            this.Size = new System.Drawing.Size(5, 200);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NVScrollBar_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NVScrollBar_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NVScrollBar_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NVScrollBar_MouseUp);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
