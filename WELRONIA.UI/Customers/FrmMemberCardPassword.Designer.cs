namespace WELRONIA.UI.Customers
{
    partial class FrmMemberCardPassword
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
            this.labCardNo = new DevComponents.DotNetBar.LabelX();
            this.txtCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnChooseCard = new DevComponents.DotNetBar.ButtonX();
            this.labCardInfo = new DevComponents.DotNetBar.LabelX();
            this.labOldPwd = new DevComponents.DotNetBar.LabelX();
            this.txtOldPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labNewPwd = new DevComponents.DotNetBar.LabelX();
            this.txtNewPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labConfirmPwd = new DevComponents.DotNetBar.LabelX();
            this.txtConfirmPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labCardNo
            // 
            this.labCardNo.Location = new System.Drawing.Point(12, 15);
            this.labCardNo.Name = "labCardNo";
            this.labCardNo.Size = new System.Drawing.Size(70, 23);
            this.labCardNo.TabIndex = 0;
            this.labCardNo.Text = "卡号：";
            this.labCardNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(85, 16);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(200, 21);
            this.txtCardNo.TabIndex = 1;
            // 
            // btnChooseCard
            // 
            this.btnChooseCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChooseCard.Location = new System.Drawing.Point(295, 15);
            this.btnChooseCard.Name = "btnChooseCard";
            this.btnChooseCard.Size = new System.Drawing.Size(90, 23);
            this.btnChooseCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChooseCard.TabIndex = 2;
            this.btnChooseCard.Text = "选择会员卡";
            this.btnChooseCard.Click += new System.EventHandler(this.btnChooseCard_Click);
            // 
            // labCardInfo
            // 
            this.labCardInfo.Location = new System.Drawing.Point(12, 45);
            this.labCardInfo.Name = "labCardInfo";
            this.labCardInfo.Size = new System.Drawing.Size(446, 23);
            this.labCardInfo.TabIndex = 3;
            // 
            // labOldPwd
            // 
            this.labOldPwd.Location = new System.Drawing.Point(12, 78);
            this.labOldPwd.Name = "labOldPwd";
            this.labOldPwd.Size = new System.Drawing.Size(70, 23);
            this.labOldPwd.TabIndex = 4;
            this.labOldPwd.Text = "原密码：";
            this.labOldPwd.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.Location = new System.Drawing.Point(85, 79);
            this.txtOldPwd.MaxLength = 50;
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new System.Drawing.Size(200, 21);
            this.txtOldPwd.TabIndex = 5;
            // 
            // labNewPwd
            // 
            this.labNewPwd.Location = new System.Drawing.Point(12, 108);
            this.labNewPwd.Name = "labNewPwd";
            this.labNewPwd.Size = new System.Drawing.Size(70, 23);
            this.labNewPwd.TabIndex = 6;
            this.labNewPwd.Text = "新密码：";
            this.labNewPwd.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Location = new System.Drawing.Point(85, 109);
            this.txtNewPwd.MaxLength = 50;
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(200, 21);
            this.txtNewPwd.TabIndex = 7;
            // 
            // labConfirmPwd
            // 
            this.labConfirmPwd.Location = new System.Drawing.Point(12, 138);
            this.labConfirmPwd.Name = "labConfirmPwd";
            this.labConfirmPwd.Size = new System.Drawing.Size(70, 23);
            this.labConfirmPwd.TabIndex = 8;
            this.labConfirmPwd.Text = "确认密码：";
            this.labConfirmPwd.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.Location = new System.Drawing.Point(85, 139);
            this.txtConfirmPwd.MaxLength = 50;
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.PasswordChar = '*';
            this.txtConfirmPwd.Size = new System.Drawing.Size(200, 21);
            this.txtConfirmPwd.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(290, 175);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(375, 175);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmMemberCardPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(470, 215);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtConfirmPwd);
            this.Controls.Add(this.labConfirmPwd);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.labNewPwd);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.labOldPwd);
            this.Controls.Add(this.labCardInfo);
            this.Controls.Add(this.btnChooseCard);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.labCardNo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberCardPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.ButtonX btnChooseCard;
        private DevComponents.DotNetBar.LabelX labCardInfo;
        private DevComponents.DotNetBar.LabelX labOldPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldPwd;
        private DevComponents.DotNetBar.LabelX labNewPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNewPwd;
        private DevComponents.DotNetBar.LabelX labConfirmPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtConfirmPwd;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
