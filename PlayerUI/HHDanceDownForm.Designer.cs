using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace PlayerUI
{
    partial class HHDanceDownForm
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HHDanceDownForm)); 
            this.LabDownProgress = new System.Windows.Forms.Label();
            this.LabDownSize = new System.Windows.Forms.Label();
            this.LabDanceSize = new System.Windows.Forms.Label();
            this.LabDownSpeed = new System.Windows.Forms.Label();
            this.LabDanceName = new System.Windows.Forms.Label();
            this.BtnClose = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.NProgressDown = new ControlLib.NProgressBar();
            this.NBtnClose = new ControlLib.NButton();
            this.SuspendLayout();
            // 
            // LabDownProgress
            // 
            this.LabDownProgress.AutoSize = true;
            this.LabDownProgress.BackColor = System.Drawing.Color.Transparent;
            this.LabDownProgress.ForeColor = System.Drawing.Color.White;
            this.LabDownProgress.Location = new System.Drawing.Point(18, 131);
            this.LabDownProgress.Name = "LabDownProgress";
            this.LabDownProgress.Size = new System.Drawing.Size(59, 12);
            this.LabDownProgress.TabIndex = 1;
            this.LabDownProgress.Text = "连接中...";
            // 
            // LabDownSize
            // 
            this.LabDownSize.AutoSize = true;
            this.LabDownSize.BackColor = System.Drawing.Color.Transparent;
            this.LabDownSize.ForeColor = System.Drawing.Color.White;
            this.LabDownSize.Location = new System.Drawing.Point(18, 109);
            this.LabDownSize.Name = "LabDownSize";
            this.LabDownSize.Size = new System.Drawing.Size(107, 12);
            this.LabDownSize.TabIndex = 6;
            this.LabDownSize.Text = "已下载大小:等待..";
            // 
            // LabDanceSize
            // 
            this.LabDanceSize.AutoSize = true;
            this.LabDanceSize.BackColor = System.Drawing.Color.Transparent;
            this.LabDanceSize.ForeColor = System.Drawing.Color.White;
            this.LabDanceSize.Location = new System.Drawing.Point(18, 87);
            this.LabDanceSize.Name = "LabDanceSize";
            this.LabDanceSize.Size = new System.Drawing.Size(95, 12);
            this.LabDanceSize.TabIndex = 7;
            this.LabDanceSize.Text = "舞曲大小:等待..";
            // 
            // LabDownSpeed
            // 
            this.LabDownSpeed.AutoSize = true;
            this.LabDownSpeed.BackColor = System.Drawing.Color.Transparent;
            this.LabDownSpeed.ForeColor = System.Drawing.Color.White;
            this.LabDownSpeed.Location = new System.Drawing.Point(170, 109);
            this.LabDownSpeed.Name = "LabDownSpeed";
            this.LabDownSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LabDownSpeed.Size = new System.Drawing.Size(89, 12);
            this.LabDownSpeed.TabIndex = 8;
            this.LabDownSpeed.Text = "下载速度:0KB/s";
            // 
            // LabDanceName
            // 
            this.LabDanceName.BackColor = System.Drawing.Color.Transparent;
            this.LabDanceName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabDanceName.ForeColor = System.Drawing.Color.White;
            this.LabDanceName.Location = new System.Drawing.Point(18, 50);
            this.LabDanceName.Name = "LabDanceName";
            this.LabDanceName.Size = new System.Drawing.Size(358, 27);
            this.LabDanceName.TabIndex = 9;
            this.LabDanceName.Text = "舞曲名称:";
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnClose.Location = new System.Drawing.Point(295, 169);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 26);
            this.BtnClose.TabIndex = 10;
            this.BtnClose.Text = "取消";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "音频文件(*.wma)|*.wma";
            this.saveFileDialog1.Title = "悦动舞曲下载";
            // 
            // NProgressDown
            // 
            this.NProgressDown.AttachValue = 0;
            this.NProgressDown.Enabled = false;
            this.NProgressDown.ForegColor = System.Drawing.Color.Black;
            this.NProgressDown.HandleBrush = ((System.Drawing.Bitmap)(resources.GetObject("NProgressDown.HandleBrush")));
            this.NProgressDown.IsAttachValue = false;
            this.NProgressDown.Location = new System.Drawing.Point(18, 153);
            this.NProgressDown.MaxValue = 100;
            this.NProgressDown.Name = "NProgressDown";
            this.NProgressDown.Size = new System.Drawing.Size(347, 6);
            this.NProgressDown.Style = ControlLib.NProgressBar.StyleState.Style1;
            this.NProgressDown.TabIndex = 5;
            this.NProgressDown.Value = 0;
            // 
            // NBtnClose
            // 
            this.NBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.NBtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnClose.IsRound = false;
            this.NBtnClose.Location = new System.Drawing.Point(371, 7);
            this.NBtnClose.Name = "NBtnClose";
            this.NBtnClose.Size = new System.Drawing.Size(17, 16);
            this.NBtnClose.StyleDefaultImg = global::PlayerUI.Properties.Resources.btn_closeformNO;
            this.NBtnClose.StyleDisabledImg = null;
            this.NBtnClose.StyleDownImg = global::PlayerUI.Properties.Resources.btn_closeformYES;
            this.NBtnClose.StyleMoveImg = global::PlayerUI.Properties.Resources.btn_closeformMove;
            this.NBtnClose.TabIndex = 0;
            this.NBtnClose.Click += new System.EventHandler(this.NBtnClose_Click);
            // 
            // HHDanceDownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PlayerUI.Properties.Resources.bg_downpanel;
            this.ClientSize = new System.Drawing.Size(397, 209);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.LabDanceName);
            this.Controls.Add(this.LabDownSpeed);
            this.Controls.Add(this.LabDanceSize);
            this.Controls.Add(this.LabDownSize);
            this.Controls.Add(this.NProgressDown);
            this.Controls.Add(this.LabDownProgress);
            this.Controls.Add(this.NBtnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HHDanceDownForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "舞曲下载";
            this.Load += new System.EventHandler(this.HHDanceDownForm_Load);
            this.Shown += new System.EventHandler(this.HHDanceDownForm_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HHDanceDownForm_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private ControlLib.NButton NBtnClose;
        private System.Windows.Forms.Label LabDownProgress;
        private ControlLib.NProgressBar NProgressDown;
        private System.Windows.Forms.Label LabDownSize;
        private System.Windows.Forms.Label LabDanceSize;
        private System.Windows.Forms.Label LabDownSpeed;
        private System.Windows.Forms.Label LabDanceName;
        public CommomCode.HttpDownLoad down = new CommomCode.HttpDownLoad();
        private System.Windows.Forms.Button BtnClose;
        private SaveFileDialog saveFileDialog1;
        private string _downSavePath = string.Empty;
        private string _dancePath = string.Empty;
        private List<Label> labels = new List<Label>();
    }
}
