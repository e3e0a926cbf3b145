namespace PlayerUI
{
    partial class HHAbout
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
            this.LabName = new System.Windows.Forms.Label();
            this.LabVersion = new System.Windows.Forms.Label();
            this.NBtnOK = new ControlLib.NButton();
            this.SuspendLayout();
            // 
            // LabName
            // 
            this.LabName.AutoSize = true;
            this.LabName.BackColor = System.Drawing.Color.Transparent;
            this.LabName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabName.ForeColor = System.Drawing.Color.White;
            this.LabName.Location = new System.Drawing.Point(30, 50);
            this.LabName.Name = "LabName";
            this.LabName.Size = new System.Drawing.Size(137, 12);
            this.LabName.TabIndex = 0;
            this.LabName.Text = "嗨嗨DJ舞曲播放器 2010";
            // 
            // LabVersion
            // 
            this.LabVersion.AutoSize = true;
            this.LabVersion.BackColor = System.Drawing.Color.Transparent;
            this.LabVersion.ForeColor = System.Drawing.Color.White;
            this.LabVersion.Location = new System.Drawing.Point(30, 75);
            this.LabVersion.Name = "LabVersion";
            this.LabVersion.Size = new System.Drawing.Size(35, 12);
            this.LabVersion.TabIndex = 1;
            this.LabVersion.Text = "版本:";
            // 
            // NBtnOK
            // 
            this.NBtnOK.BackColor = System.Drawing.Color.Transparent;
            this.NBtnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnOK.IsRound = false;
            this.NBtnOK.Location = new System.Drawing.Point(205, 125);
            this.NBtnOK.Name = "NBtnOK";
            this.NBtnOK.Size = new System.Drawing.Size(65, 24);
            this.NBtnOK.StyleDefaultImg = global::PlayerUI.Properties.Resources.windows_about_btn_okNO;
            this.NBtnOK.StyleDisabledImg = null;
            this.NBtnOK.StyleDownImg = global::PlayerUI.Properties.Resources.windows_about_btn_okNO;
            this.NBtnOK.StyleMoveImg = global::PlayerUI.Properties.Resources.windows_about_btn_okYES;
            this.NBtnOK.TabIndex = 2;
            this.NBtnOK.Click += new System.EventHandler(this.NBtnOK_Click);
            // 
            // HHAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PlayerUI.Properties.Resources.windows_about_bg;
            this.ClientSize = new System.Drawing.Size(290, 165);
            this.Controls.Add(this.NBtnOK);
            this.Controls.Add(this.LabVersion);
            this.Controls.Add(this.LabName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HHAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于嗨嗨";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HHAbout_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabName;
        private System.Windows.Forms.Label LabVersion;
        private ControlLib.NButton NBtnOK;
    }
}
