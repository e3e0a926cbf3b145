namespace PlayerUI
{
    partial class HHDanceForm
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
            this.NBtnBack = new ControlLib.NButton();
            this.NBtnGo = new ControlLib.NButton();
            this.NBtnNew = new ControlLib.NButton();
            this.NBtnClose = new ControlLib.NButton();
            this.CkbLoad = new System.Windows.Forms.CheckBox();
            this.webBrowserDanceKu = new System.Windows.Forms.WebBrowser();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // NBtnBack
            // 
            this.NBtnBack.BackColor = System.Drawing.Color.Transparent;
            this.NBtnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnBack.Enabled = false;
            this.NBtnBack.IsRound = false;
            this.NBtnBack.Location = new System.Drawing.Point(10, 5);
            this.NBtnBack.Name = "NBtnBack";
            this.NBtnBack.Size = new System.Drawing.Size(24, 20);
            this.NBtnBack.StyleDefaultImg = global::PlayerUI.Properties.Resources.wuquku_btn_back_NO;
            this.NBtnBack.StyleDisabledImg = global::PlayerUI.Properties.Resources.wuquku_btn_back_False;
            this.NBtnBack.StyleDownImg = global::PlayerUI.Properties.Resources.wuquku_btn_back_NO;
            this.NBtnBack.StyleMoveImg = global::PlayerUI.Properties.Resources.wuquku_btn_back_YES;
            this.NBtnBack.TabIndex = 0;
            this.NBtnBack.Click += new System.EventHandler(this.NBtnBack_Click);
            // 
            // NBtnGo
            // 
            this.NBtnGo.BackColor = System.Drawing.Color.Transparent;
            this.NBtnGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnGo.Enabled = false;
            this.NBtnGo.IsRound = false;
            this.NBtnGo.Location = new System.Drawing.Point(38, 5);
            this.NBtnGo.Name = "NBtnGo";
            this.NBtnGo.Size = new System.Drawing.Size(24, 20);
            this.NBtnGo.StyleDefaultImg = global::PlayerUI.Properties.Resources.wuquku_btn_go_NO;
            this.NBtnGo.StyleDisabledImg = global::PlayerUI.Properties.Resources.wuquku_btn_go_False;
            this.NBtnGo.StyleDownImg = global::PlayerUI.Properties.Resources.wuquku_btn_go_NO;
            this.NBtnGo.StyleMoveImg = global::PlayerUI.Properties.Resources.wuquku_btn_go_YES;
            this.NBtnGo.TabIndex = 1;
            this.NBtnGo.Click += new System.EventHandler(this.NBtnGo_Click);
            // 
            // NBtnNew
            // 
            this.NBtnNew.BackColor = System.Drawing.Color.Transparent;
            this.NBtnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnNew.IsRound = false;
            this.NBtnNew.Location = new System.Drawing.Point(66, 5);
            this.NBtnNew.Name = "NBtnNew";
            this.NBtnNew.Size = new System.Drawing.Size(24, 20);
            this.NBtnNew.StyleDefaultImg = global::PlayerUI.Properties.Resources.wuquku_btn_new_NO;
            this.NBtnNew.StyleDisabledImg = null;
            this.NBtnNew.StyleDownImg = global::PlayerUI.Properties.Resources.wuquku_btn_new_NO;
            this.NBtnNew.StyleMoveImg = global::PlayerUI.Properties.Resources.wuquku_btn_new_YES;
            this.NBtnNew.TabIndex = 2;
            this.NBtnNew.Click += new System.EventHandler(this.NBtnNew_Click);
            // 
            // NBtnClose
            // 
            this.NBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.NBtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnClose.IsRound = false;
            this.NBtnClose.Location = new System.Drawing.Point(493, 7);
            this.NBtnClose.Name = "NBtnClose";
            this.NBtnClose.Size = new System.Drawing.Size(17, 16);
            this.NBtnClose.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_closeformNO;
            this.NBtnClose.StyleDisabledImg = null;
            this.NBtnClose.StyleDownImg = global::PlayerUI.Properties.Resources.btn_closeformYES;
            this.NBtnClose.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_closeformMove;
            this.NBtnClose.TabIndex = 3;
            this.NBtnClose.Click += new System.EventHandler(this.NBtnClose_Click);
            // 
            // CkbLoad
            // 
            this.CkbLoad.AutoSize = true;
            this.CkbLoad.BackColor = System.Drawing.Color.Transparent;
            this.CkbLoad.ForeColor = System.Drawing.Color.White;
            this.CkbLoad.Location = new System.Drawing.Point(100, 7);
            this.CkbLoad.Name = "CkbLoad";
            this.CkbLoad.Size = new System.Drawing.Size(132, 16);
            this.CkbLoad.TabIndex = 4;
            this.CkbLoad.Text = "启动时不显示舞曲库";
            this.CkbLoad.UseVisualStyleBackColor = false;
            // 
            // webBrowserDanceKu
            // 
            this.webBrowserDanceKu.Location = new System.Drawing.Point(7, 30);
            this.webBrowserDanceKu.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserDanceKu.Name = "webBrowserDanceKu";
            this.webBrowserDanceKu.ScriptErrorsSuppressed = true;
            this.webBrowserDanceKu.Size = new System.Drawing.Size(506, 512);
            this.webBrowserDanceKu.TabIndex = 5;
            this.webBrowserDanceKu.CanGoBackChanged += new System.EventHandler(this.webBrowserDanceKu_CanGoBackChanged);
            this.webBrowserDanceKu.CanGoForwardChanged += new System.EventHandler(this.webBrowserDanceKu_CanGoForwardChanged);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(20, 20);
            this.webBrowser1.TabIndex = 6;
            this.webBrowser1.Visible = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // HHDanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PlayerUI.Properties.Resources.wuquku_bg_main;
            this.ClientSize = new System.Drawing.Size(520, 549);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.webBrowserDanceKu);
            this.Controls.Add(this.CkbLoad);
            this.Controls.Add(this.NBtnClose);
            this.Controls.Add(this.NBtnNew);
            this.Controls.Add(this.NBtnGo);
            this.Controls.Add(this.NBtnBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HHDanceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "嗨嗨舞曲库";
            this.Load += new System.EventHandler(this.HHDanceForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HHDanceForm_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLib.NButton NBtnBack;
        private ControlLib.NButton NBtnGo;
        private ControlLib.NButton NBtnNew;
        private ControlLib.NButton NBtnClose;
        public System.Windows.Forms.CheckBox CkbLoad;
        private System.Windows.Forms.WebBrowser webBrowserDanceKu;
        public System.Windows.Forms.WebBrowser webBrowser1;
    }
}
