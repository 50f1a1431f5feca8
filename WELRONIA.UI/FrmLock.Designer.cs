namespace WELRONIA.UI
{
    partial class FrmLock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panLock = new DevComponents.DotNetBar.PanelEx();
            this.labUser = new DevComponents.DotNetBar.LabelX();
            this.txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnUnlock = new DevComponents.DotNetBar.ButtonX();
            this.labResult = new DevComponents.DotNetBar.LabelX();
            this.panLock.SuspendLayout();
            this.SuspendLayout();
            // 
            // panLock
            // 
            this.panLock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panLock.CanvasColor = System.Drawing.SystemColors.Control;
            this.panLock.Controls.Add(this.labUser);
            this.panLock.Controls.Add(this.txtPwd);
            this.panLock.Controls.Add(this.btnUnlock);
            this.panLock.Controls.Add(this.labResult);
            this.panLock.Location = new System.Drawing.Point(312, 284);
            this.panLock.Name = "panLock";
            this.panLock.Size = new System.Drawing.Size(400, 160);
            this.panLock.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panLock.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panLock.TabIndex = 0;
            // 
            // labUser
            // 
            this.labUser.BackgroundStyle.Class = "";
            this.labUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labUser.Location = new System.Drawing.Point(20, 20);
            this.labUser.Name = "labUser";
            this.labUser.Size = new System.Drawing.Size(360, 23);
            this.labUser.TabIndex = 0;
            this.labUser.Text = "系统已锁定";
            // 
            // txtPwd
            // 
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPwd.Location = new System.Drawing.Point(20, 60);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(260, 21);
            this.txtPwd.TabIndex = 1;
            // 
            // btnUnlock
            // 
            this.btnUnlock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnlock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUnlock.Location = new System.Drawing.Point(295, 59);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new System.Drawing.Size(85, 23);
            this.btnUnlock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUnlock.TabIndex = 2;
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            // 
            // labResult
            // 
            this.labResult.BackgroundStyle.Class = "";
            this.labResult.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labResult.ForeColor = System.Drawing.Color.Red;
            this.labResult.Location = new System.Drawing.Point(20, 100);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(360, 23);
            this.labResult.TabIndex = 3;
            // 
            // FrmLock
            // 
            this.AcceptButton = this.btnUnlock;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.panLock);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "系统锁定";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLock_FormClosing);
            this.Load += new System.EventHandler(this.FrmLock_Load);
            this.panLock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panLock;
        private DevComponents.DotNetBar.LabelX labUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        private DevComponents.DotNetBar.ButtonX btnUnlock;
        private DevComponents.DotNetBar.LabelX labResult;
    }
}
