namespace ControlLib
{
    partial class NListBoxSimple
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
            this.TxtEdit = new System.Windows.Forms.TextBox();
            this.TxtOnBlur = new System.Windows.Forms.TextBox();
            this.PanelMove = new System.Windows.Forms.Panel();
            this.NBtnMove = new NButton();
            this.NBtnListDown = new NButton();
            this.NBtnListUp = new NButton();
            this.PanelMove.SuspendLayout();
            this.SuspendLayout();
            // 
            // TxtEdit
            // 
            this.TxtEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TxtEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtEdit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TxtEdit.Location = new System.Drawing.Point(0, 232);
            this.TxtEdit.Name = "TxtEdit";
            this.TxtEdit.Size = new System.Drawing.Size(100, 16);
            this.TxtEdit.TabIndex = 2;
            this.TxtEdit.Visible = false;
            this.TxtEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            this.TxtEdit.Leave += new System.EventHandler(this.TxtEdit_Leave);
            // 
            // TxtOnBlur
            // 
            this.TxtOnBlur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtOnBlur.Location = new System.Drawing.Point(-500, 205);
            this.TxtOnBlur.Name = "TxtOnBlur";
            this.TxtOnBlur.Size = new System.Drawing.Size(100, 16);
            this.TxtOnBlur.TabIndex = 3;
            this.TxtOnBlur.Text = "abc";
            // 
            // PanelMove
            // 
            this.PanelMove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.PanelMove.Controls.Add(this.NBtnMove);
            this.PanelMove.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.PanelMove.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelMove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PanelMove.Location = new System.Drawing.Point(111, 0);
            this.PanelMove.Name = "PanelMove";
            this.PanelMove.Size = new System.Drawing.Size(6, 284);
            this.PanelMove.TabIndex = 4;
            this.PanelMove.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelMove_Paint);
            this.PanelMove.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelMove_MouseMove);
            this.PanelMove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelMove_MouseDown);
            // 
            // NBtnMove
            // 
            this.NBtnMove.BackColor = System.Drawing.Color.Transparent;
            this.NBtnMove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnMove.IsRound = false;
            this.NBtnMove.Location = new System.Drawing.Point(0, 120);
            this.NBtnMove.Name = "NBtnMove";
            this.NBtnMove.Size = new System.Drawing.Size(5, 29);
            this.NBtnMove.StyleDefaultImg = global::ControlLib.Properties.Resources.btn_move_leftNO;
            this.NBtnMove.StyleDisabledImg = null;
            this.NBtnMove.StyleDownImg = global::ControlLib.Properties.Resources.btn_move_leftNO;
            this.NBtnMove.StyleMoveImg = global::ControlLib.Properties.Resources.btn_move_leftYES;
            this.NBtnMove.TabIndex = 0;
            this.NBtnMove.Tag = "no";
            this.NBtnMove.Click += new System.EventHandler(this.NBtnMove_Click);
            // 
            // NBtnListDown
            // 
            this.NBtnListDown.BackColor = System.Drawing.Color.Transparent;
            this.NBtnListDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NBtnListDown.IsRound = false;
            this.NBtnListDown.Location = new System.Drawing.Point(0, 279);
            this.NBtnListDown.Name = "NBtnListDown";
            this.NBtnListDown.Size = new System.Drawing.Size(111, 5);
            this.NBtnListDown.StyleDefaultImg = global::ControlLib.Properties.Resources.btn_list_downNO;
            this.NBtnListDown.StyleDisabledImg = null;
            this.NBtnListDown.StyleDownImg = global::ControlLib.Properties.Resources.btn_list_downNO;
            this.NBtnListDown.StyleMoveImg = global::ControlLib.Properties.Resources.btn_list_downYES;
            this.NBtnListDown.TabIndex = 1;
            this.NBtnListDown.Visible = false;
            this.NBtnListDown.Click += new System.EventHandler(this.NBtnListDown_Click);
            // 
            // NBtnListUp
            // 
            this.NBtnListUp.BackColor = System.Drawing.Color.Transparent;
            this.NBtnListUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NBtnListUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.NBtnListUp.IsRound = false;
            this.NBtnListUp.Location = new System.Drawing.Point(0, 0);
            this.NBtnListUp.Name = "NBtnListUp";
            this.NBtnListUp.Size = new System.Drawing.Size(111, 5);
            this.NBtnListUp.StyleDefaultImg = global::ControlLib.Properties.Resources.btn_list_upNO;
            this.NBtnListUp.StyleDisabledImg = null;
            this.NBtnListUp.StyleDownImg = global::ControlLib.Properties.Resources.btn_list_upNO;
            this.NBtnListUp.StyleMoveImg = global::ControlLib.Properties.Resources.btn_list_upYES;
            this.NBtnListUp.TabIndex = 0;
            this.NBtnListUp.Visible = false;
            this.NBtnListUp.Click += new System.EventHandler(this.NBtnListUp_Click);
            // 
            // NListBoxSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.TxtOnBlur);
            this.Controls.Add(this.TxtEdit);
            this.Controls.Add(this.NBtnListDown);
            this.Controls.Add(this.NBtnListUp);
            this.Controls.Add(this.PanelMove);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.MaximumSize = new System.Drawing.Size(210, 284);
            this.MinimumSize = new System.Drawing.Size(5, 0);
            this.Name = "NListBoxSimple";
            this.Size = new System.Drawing.Size(117, 284);
            this.PanelMove.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private NButton NBtnListUp;
        private NButton NBtnListDown;
        private System.Windows.Forms.TextBox TxtEdit;
        private System.Windows.Forms.TextBox TxtOnBlur;
        private System.Windows.Forms.Panel PanelMove;
        private NButton NBtnMove;
    }
}
