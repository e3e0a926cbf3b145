namespace ControlLib
{
    /// <summary>
    /// 列表框控件
    /// </summary>
    partial class NListBox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Timer TimeTip;
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimeTip = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // NListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.MinimumSize = new System.Drawing.Size(68, 200);
            this.Name = "NListBox";
            this.Size = new System.Drawing.Size(278, 200);
            this.DoubleClick += new System.EventHandler(this.NListBox_DoubleClick);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NListBox_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NListBox_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NListBox_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NListBox_MouseUp);
            this.SizeChanged += new System.EventHandler(this.NListBox_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
