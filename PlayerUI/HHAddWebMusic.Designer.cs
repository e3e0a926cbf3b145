namespace PlayerUI
{
    partial class HHAddWebMusic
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
            this.LabUrl = new System.Windows.Forms.Label();
            this.TxtUrl = new System.Windows.Forms.TextBox();
            this.LabTitle = new System.Windows.Forms.Label();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.LabAuthor = new System.Windows.Forms.Label();
            this.TxtAuthor = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabUrl
            // 
            this.LabUrl.AutoSize = true;
            this.LabUrl.Location = new System.Drawing.Point(12, 15);
            this.LabUrl.Name = "LabUrl";
            this.LabUrl.Size = new System.Drawing.Size(35, 12);
            this.LabUrl.TabIndex = 6;
            this.LabUrl.Text = "地址:";
            // 
            // TxtUrl
            // 
            this.TxtUrl.Location = new System.Drawing.Point(53, 12);
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Size = new System.Drawing.Size(219, 21);
            this.TxtUrl.TabIndex = 0;
            // 
            // LabTitle
            // 
            this.LabTitle.AutoSize = true;
            this.LabTitle.Location = new System.Drawing.Point(12, 42);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new System.Drawing.Size(35, 12);
            this.LabTitle.TabIndex = 7;
            this.LabTitle.Text = "标题:";
            // 
            // TxtTitle
            // 
            this.TxtTitle.Location = new System.Drawing.Point(53, 39);
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(219, 21);
            this.TxtTitle.TabIndex = 1;
            // 
            // LabAuthor
            // 
            this.LabAuthor.AutoSize = true;
            this.LabAuthor.Location = new System.Drawing.Point(12, 69);
            this.LabAuthor.Name = "LabAuthor";
            this.LabAuthor.Size = new System.Drawing.Size(35, 12);
            this.LabAuthor.TabIndex = 2;
            this.LabAuthor.Text = "作者:";
            // 
            // TxtAuthor
            // 
            this.TxtAuthor.Location = new System.Drawing.Point(53, 66);
            this.TxtAuthor.Name = "TxtAuthor";
            this.TxtAuthor.Size = new System.Drawing.Size(219, 21);
            this.TxtAuthor.TabIndex = 3;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(116, 97);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 4;
            this.BtnOK.Text = "确定";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(197, 97);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // HHAddWebMusic
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(284, 130);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.TxtAuthor);
            this.Controls.Add(this.LabAuthor);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.LabTitle);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.LabUrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HHAddWebMusic";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加网络URL";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabUrl;
        private System.Windows.Forms.TextBox TxtUrl;
        private System.Windows.Forms.Label LabTitle;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label LabAuthor;
        private System.Windows.Forms.TextBox TxtAuthor;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
