namespace PlayerUI
{
    partial class HHDanceInfo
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.LabTitle = new System.Windows.Forms.Label();
            this.LabAuthor = new System.Windows.Forms.Label();
            this.LabDuration = new System.Windows.Forms.Label();
            this.LabPath = new System.Windows.Forms.Label();
            this.LabLocal = new System.Windows.Forms.Label();
            this.NBtnClose = new ControlLib.NButton();
            this.SuspendLayout();
            // 
            // LabTitle
            // 
            this.LabTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabTitle.ForeColor = System.Drawing.Color.White;
            this.LabTitle.Location = new System.Drawing.Point(18, 40);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new System.Drawing.Size(270, 16);
            this.LabTitle.TabIndex = 1;
            // 
            // LabAuthor
            // 
            this.LabAuthor.BackColor = System.Drawing.Color.Transparent;
            this.LabAuthor.ForeColor = System.Drawing.Color.White;
            this.LabAuthor.Location = new System.Drawing.Point(18, 62);
            this.LabAuthor.Name = "LabAuthor";
            this.LabAuthor.Size = new System.Drawing.Size(270, 16);
            this.LabAuthor.TabIndex = 2;
            // 
            // LabDuration
            // 
            this.LabDuration.BackColor = System.Drawing.Color.Transparent;
            this.LabDuration.ForeColor = System.Drawing.Color.White;
            this.LabDuration.Location = new System.Drawing.Point(18, 84);
            this.LabDuration.Name = "LabDuration";
            this.LabDuration.Size = new System.Drawing.Size(270, 16);
            this.LabDuration.TabIndex = 3;
            // 
            // LabPath
            // 
            this.LabPath.BackColor = System.Drawing.Color.Transparent;
            this.LabPath.ForeColor = System.Drawing.Color.White;
            this.LabPath.Location = new System.Drawing.Point(18, 106);
            this.LabPath.Name = "LabPath";
            this.LabPath.Size = new System.Drawing.Size(270, 40);
            this.LabPath.TabIndex = 4;
            // 
            // LabLocal
            // 
            this.LabLocal.BackColor = System.Drawing.Color.Transparent;
            this.LabLocal.ForeColor = System.Drawing.Color.White;
            this.LabLocal.Location = new System.Drawing.Point(18, 150);
            this.LabLocal.Name = "LabLocal";
            this.LabLocal.Size = new System.Drawing.Size(270, 16);
            this.LabLocal.TabIndex = 5;
            // 
            // NBtnClose
            // 
            this.NBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.NBtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnClose.IsRound = false;
            this.NBtnClose.Location = new System.Drawing.Point(280, 7);
            this.NBtnClose.Name = "NBtnClose";
            this.NBtnClose.Size = new System.Drawing.Size(17, 16);
            this.NBtnClose.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_closeformNO;
            this.NBtnClose.StyleDisabledImg = null;
            this.NBtnClose.StyleDownImg = global::PlayerUI.Properties.Resources.btn_closeformYES;
            this.NBtnClose.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_closeformMove;
            this.NBtnClose.TabIndex = 0;
            this.NBtnClose.Click += new System.EventHandler(this.NBtnClose_Click);
            // 
            // HHDanceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PlayerUI.Properties.Resources.bg_danceinfo;
            this.ClientSize = new System.Drawing.Size(305, 180);
            this.Controls.Add(this.NBtnClose);
            this.Controls.Add(this.LabTitle);
            this.Controls.Add(this.LabAuthor);
            this.Controls.Add(this.LabDuration);
            this.Controls.Add(this.LabPath);
            this.Controls.Add(this.LabLocal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HHDanceInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "舞曲信息";
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLib.NButton NBtnClose;
        private System.Windows.Forms.Label LabTitle;
        private System.Windows.Forms.Label LabAuthor;
        private System.Windows.Forms.Label LabDuration;
        private System.Windows.Forms.Label LabPath;
        private System.Windows.Forms.Label LabLocal;
    }
}
