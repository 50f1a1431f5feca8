namespace WELRONIA.UI.Sys
{
    partial class FrmPasswordChang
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPasswordChang));
            this.LabUserName = new DevComponents.DotNetBar.LabelX();
            this.LabOldPassword = new DevComponents.DotNetBar.LabelX();
            this.LabNewPasswod = new DevComponents.DotNetBar.LabelX();
            this.LanNewPassword2 = new DevComponents.DotNetBar.LabelX();
            this.txtUserNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOldPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNewPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReNewPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabUserNameTs = new DevComponents.DotNetBar.LabelX();
            this.LabOldPasswordTs = new DevComponents.DotNetBar.LabelX();
            this.LabNewPasswordTs = new DevComponents.DotNetBar.LabelX();
            this.LabNewPassword2Ts = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // LabUserName
            // 
            this.LabUserName.BackgroundStyle.Class = "";
            this.LabUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabUserName.Location = new System.Drawing.Point(31, 28);
            this.LabUserName.Name = "LabUserName";
            this.LabUserName.Size = new System.Drawing.Size(119, 23);
            this.LabUserName.TabIndex = 0;
            this.LabUserName.Text = "用户名：";
            this.LabUserName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // LabOldPassword
            // 
            this.LabOldPassword.BackgroundStyle.Class = "";
            this.LabOldPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabOldPassword.Location = new System.Drawing.Point(31, 68);
            this.LabOldPassword.Name = "LabOldPassword";
            this.LabOldPassword.Size = new System.Drawing.Size(119, 23);
            this.LabOldPassword.TabIndex = 1;
            this.LabOldPassword.Text = "请输入旧密码：";
            this.LabOldPassword.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // LabNewPasswod
            // 
            this.LabNewPasswod.BackgroundStyle.Class = "";
            this.LabNewPasswod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabNewPasswod.Location = new System.Drawing.Point(31, 108);
            this.LabNewPasswod.Name = "LabNewPasswod";
            this.LabNewPasswod.Size = new System.Drawing.Size(119, 23);
            this.LabNewPasswod.TabIndex = 2;
            this.LabNewPasswod.Text = "请输入新密码：";
            this.LabNewPasswod.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // LanNewPassword2
            // 
            this.LanNewPassword2.BackgroundStyle.Class = "";
            this.LanNewPassword2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LanNewPassword2.Location = new System.Drawing.Point(31, 148);
            this.LanNewPassword2.Name = "LanNewPassword2";
            this.LanNewPassword2.Size = new System.Drawing.Size(119, 23);
            this.LanNewPassword2.TabIndex = 3;
            this.LanNewPassword2.Text = "再次输入密码：";
            this.LanNewPassword2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtUserNo
            // 
            this.txtUserNo.Border.Class = "TextBoxBorder";
            this.txtUserNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserNo.Enabled = false;
            this.txtUserNo.Location = new System.Drawing.Point(157, 30);
            this.txtUserNo.Name = "txtUserNo";
            this.txtUserNo.Size = new System.Drawing.Size(161, 21);
            this.txtUserNo.TabIndex = 4;
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.Border.Class = "TextBoxBorder";
            this.txtOldPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldPwd.Location = new System.Drawing.Point(157, 70);
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new System.Drawing.Size(161, 21);
            this.txtOldPwd.TabIndex = 5;
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Border.Class = "TextBoxBorder";
            this.txtNewPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNewPwd.Location = new System.Drawing.Point(157, 110);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(161, 21);
            this.txtNewPwd.TabIndex = 6;
            // 
            // txtReNewPwd
            // 
            this.txtReNewPwd.Border.Class = "TextBoxBorder";
            this.txtReNewPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReNewPwd.Location = new System.Drawing.Point(157, 150);
            this.txtReNewPwd.Name = "txtReNewPwd";
            this.txtReNewPwd.PasswordChar = '*';
            this.txtReNewPwd.Size = new System.Drawing.Size(161, 21);
            this.txtReNewPwd.TabIndex = 7;
            // 
            // LabUserNameTs
            // 
            this.LabUserNameTs.BackgroundStyle.Class = "";
            this.LabUserNameTs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabUserNameTs.ForeColor = System.Drawing.Color.Red;
            this.LabUserNameTs.Location = new System.Drawing.Point(331, 28);
            this.LabUserNameTs.Name = "LabUserNameTs";
            this.LabUserNameTs.Size = new System.Drawing.Size(75, 23);
            this.LabUserNameTs.TabIndex = 8;
            this.LabUserNameTs.Text = "提示信息";
            this.LabUserNameTs.Visible = false;
            // 
            // LabOldPasswordTs
            // 
            this.LabOldPasswordTs.BackgroundStyle.Class = "";
            this.LabOldPasswordTs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabOldPasswordTs.ForeColor = System.Drawing.Color.Red;
            this.LabOldPasswordTs.Location = new System.Drawing.Point(331, 68);
            this.LabOldPasswordTs.Name = "LabOldPasswordTs";
            this.LabOldPasswordTs.Size = new System.Drawing.Size(75, 23);
            this.LabOldPasswordTs.TabIndex = 9;
            this.LabOldPasswordTs.Text = "提示信息";
            this.LabOldPasswordTs.Visible = false;
            // 
            // LabNewPasswordTs
            // 
            this.LabNewPasswordTs.BackgroundStyle.Class = "";
            this.LabNewPasswordTs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabNewPasswordTs.ForeColor = System.Drawing.Color.Red;
            this.LabNewPasswordTs.Location = new System.Drawing.Point(331, 108);
            this.LabNewPasswordTs.Name = "LabNewPasswordTs";
            this.LabNewPasswordTs.Size = new System.Drawing.Size(75, 23);
            this.LabNewPasswordTs.TabIndex = 10;
            this.LabNewPasswordTs.Text = "提示信息";
            this.LabNewPasswordTs.Visible = false;
            // 
            // LabNewPassword2Ts
            // 
            this.LabNewPassword2Ts.BackgroundStyle.Class = "";
            this.LabNewPassword2Ts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabNewPassword2Ts.ForeColor = System.Drawing.Color.Red;
            this.LabNewPassword2Ts.Location = new System.Drawing.Point(331, 148);
            this.LabNewPassword2Ts.Name = "LabNewPassword2Ts";
            this.LabNewPassword2Ts.Size = new System.Drawing.Size(75, 23);
            this.LabNewPassword2Ts.TabIndex = 11;
            this.LabNewPassword2Ts.Text = "提示信息";
            this.LabNewPassword2Ts.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(157, 199);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(243, 199);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "重置";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmPasswordChang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 246);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.LabNewPassword2Ts);
            this.Controls.Add(this.LabNewPasswordTs);
            this.Controls.Add(this.LabOldPasswordTs);
            this.Controls.Add(this.LabUserNameTs);
            this.Controls.Add(this.txtReNewPwd);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.txtUserNo);
            this.Controls.Add(this.LanNewPassword2);
            this.Controls.Add(this.LabNewPasswod);
            this.Controls.Add(this.LabOldPassword);
            this.Controls.Add(this.LabUserName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPasswordChang";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.Load += new System.EventHandler(this.FrmPasswordChang_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX LabUserName;
        private DevComponents.DotNetBar.LabelX LabOldPassword;
        private DevComponents.DotNetBar.LabelX LabNewPasswod;
        private DevComponents.DotNetBar.LabelX LanNewPassword2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNewPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReNewPwd;
        private DevComponents.DotNetBar.LabelX LabUserNameTs;
        private DevComponents.DotNetBar.LabelX LabOldPasswordTs;
        private DevComponents.DotNetBar.LabelX LabNewPasswordTs;
        private DevComponents.DotNetBar.LabelX LabNewPassword2Ts;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
