namespace WELRONIA.UI.Sys
{
    partial class FrmDataBaseSet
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
            this.labHost = new DevComponents.DotNetBar.LabelX();
            this.txtHost = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPort = new DevComponents.DotNetBar.LabelX();
            this.txtPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labDataBase = new DevComponents.DotNetBar.LabelX();
            this.txtDataBase = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labUser = new DevComponents.DotNetBar.LabelX();
            this.txtUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPwd = new DevComponents.DotNetBar.LabelX();
            this.txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labResult = new DevComponents.DotNetBar.LabelX();
            this.btnTest = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labHost
            // 
            this.labHost.BackgroundStyle.Class = "";
            this.labHost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labHost.Location = new System.Drawing.Point(20, 20);
            this.labHost.Size = new System.Drawing.Size(80, 23);
            this.labHost.Name = "labHost";
            this.labHost.Text = "服务器：";
            this.labHost.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labHost.TabIndex = 0;
            // 
            // txtHost
            // 
            this.txtHost.Border.Class = "TextBoxBorder";
            this.txtHost.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHost.Location = new System.Drawing.Point(105, 21);
            this.txtHost.Size = new System.Drawing.Size(220, 21);
            this.txtHost.Name = "txtHost";
            this.txtHost.TabIndex = 1;
            // 
            // labPort
            // 
            this.labPort.BackgroundStyle.Class = "";
            this.labPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPort.Location = new System.Drawing.Point(20, 55);
            this.labPort.Size = new System.Drawing.Size(80, 23);
            this.labPort.Name = "labPort";
            this.labPort.Text = "端口：";
            this.labPort.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labPort.TabIndex = 2;
            // 
            // txtPort
            // 
            this.txtPort.Border.Class = "TextBoxBorder";
            this.txtPort.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPort.Location = new System.Drawing.Point(105, 56);
            this.txtPort.Size = new System.Drawing.Size(220, 21);
            this.txtPort.Name = "txtPort";
            this.txtPort.TabIndex = 3;
            // 
            // labDataBase
            // 
            this.labDataBase.BackgroundStyle.Class = "";
            this.labDataBase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labDataBase.Location = new System.Drawing.Point(20, 90);
            this.labDataBase.Size = new System.Drawing.Size(80, 23);
            this.labDataBase.Name = "labDataBase";
            this.labDataBase.Text = "数据库：";
            this.labDataBase.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labDataBase.TabIndex = 4;
            // 
            // txtDataBase
            // 
            this.txtDataBase.Border.Class = "TextBoxBorder";
            this.txtDataBase.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDataBase.Location = new System.Drawing.Point(105, 91);
            this.txtDataBase.Size = new System.Drawing.Size(220, 21);
            this.txtDataBase.Name = "txtDataBase";
            this.txtDataBase.TabIndex = 5;
            // 
            // labUser
            // 
            this.labUser.BackgroundStyle.Class = "";
            this.labUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labUser.Location = new System.Drawing.Point(20, 125);
            this.labUser.Size = new System.Drawing.Size(80, 23);
            this.labUser.Name = "labUser";
            this.labUser.Text = "用户名：";
            this.labUser.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labUser.TabIndex = 6;
            // 
            // txtUser
            // 
            this.txtUser.Border.Class = "TextBoxBorder";
            this.txtUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUser.Location = new System.Drawing.Point(105, 126);
            this.txtUser.Size = new System.Drawing.Size(220, 21);
            this.txtUser.Name = "txtUser";
            this.txtUser.TabIndex = 7;
            // 
            // labPwd
            // 
            this.labPwd.BackgroundStyle.Class = "";
            this.labPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPwd.Location = new System.Drawing.Point(20, 160);
            this.labPwd.Size = new System.Drawing.Size(80, 23);
            this.labPwd.Name = "labPwd";
            this.labPwd.Text = "密码：";
            this.labPwd.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labPwd.TabIndex = 8;
            // 
            // txtPwd
            // 
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPwd.Location = new System.Drawing.Point(105, 161);
            this.txtPwd.Size = new System.Drawing.Size(220, 21);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.TabIndex = 9;
            // 
            // labResult
            // 
            this.labResult.BackgroundStyle.Class = "";
            this.labResult.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labResult.Location = new System.Drawing.Point(20, 195);
            this.labResult.Size = new System.Drawing.Size(305, 40);
            this.labResult.Name = "labResult";
            this.labResult.ForeColor = System.Drawing.Color.Red;
            this.labResult.WordWrap = true;
            this.labResult.TabIndex = 10;
            // 
            // btnTest
            // 
            this.btnTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTest.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTest.Location = new System.Drawing.Point(20, 245);
            this.btnTest.Size = new System.Drawing.Size(90, 23);
            this.btnTest.Name = "btnTest";
            this.btnTest.Text = "测试连接";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            this.btnTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTest.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(140, 245);
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 12;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(245, 245);
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 13;
            // 
            // FrmDataBaseSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 285);
            this.Controls.Add(this.labHost);
            this.Controls.Add(this.txtHost);
            this.Controls.Add(this.labPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.labDataBase);
            this.Controls.Add(this.txtDataBase);
            this.Controls.Add(this.labUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.labPwd);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.labResult);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDataBaseSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据库设置";
            this.Load += new System.EventHandler(this.FrmDataBaseSet_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labHost;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHost;
        private DevComponents.DotNetBar.LabelX labPort;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPort;
        private DevComponents.DotNetBar.LabelX labDataBase;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDataBase;
        private DevComponents.DotNetBar.LabelX labUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUser;
        private DevComponents.DotNetBar.LabelX labPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        private DevComponents.DotNetBar.LabelX labResult;
        private DevComponents.DotNetBar.ButtonX btnTest;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
