namespace WELRONIA.UI.Customers
{
    partial class FrmSendTextMessage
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
            this.labelReceiver = new DevComponents.DotNetBar.LabelX();
            this.txtReceiver = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelPhone = new DevComponents.DotNetBar.LabelX();
            this.txtPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelContent = new DevComponents.DotNetBar.LabelX();
            this.txtContent = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSend = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelReceiver
            // 
            this.labelReceiver.BackgroundStyle.Class = "";
            this.labelReceiver.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelReceiver.Location = new System.Drawing.Point(10, 15);
            this.labelReceiver.Name = "labelReceiver";
            this.labelReceiver.Size = new System.Drawing.Size(80, 23);
            this.labelReceiver.TabIndex = 0;
            this.labelReceiver.Text = "接收人：";
            this.labelReceiver.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtReceiver
            // 
            this.txtReceiver.Border.Class = "TextBoxBorder";
            this.txtReceiver.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceiver.Location = new System.Drawing.Point(95, 16);
            this.txtReceiver.Name = "txtReceiver";
            this.txtReceiver.ReadOnly = true;
            this.txtReceiver.Size = new System.Drawing.Size(300, 21);
            this.txtReceiver.TabIndex = 1;
            // 
            // labelPhone
            // 
            this.labelPhone.BackgroundStyle.Class = "";
            this.labelPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelPhone.Location = new System.Drawing.Point(10, 45);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(80, 23);
            this.labelPhone.TabIndex = 2;
            this.labelPhone.Text = "手机号码：";
            this.labelPhone.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPhone
            // 
            this.txtPhone.Border.Class = "TextBoxBorder";
            this.txtPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhone.Location = new System.Drawing.Point(95, 46);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(300, 21);
            this.txtPhone.TabIndex = 3;
            // 
            // labelContent
            // 
            this.labelContent.BackgroundStyle.Class = "";
            this.labelContent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelContent.Location = new System.Drawing.Point(10, 75);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(80, 23);
            this.labelContent.TabIndex = 4;
            this.labelContent.Text = "短信内容：";
            this.labelContent.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtContent
            // 
            this.txtContent.Border.Class = "TextBoxBorder";
            this.txtContent.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtContent.Location = new System.Drawing.Point(95, 76);
            this.txtContent.MaxLength = 250;
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(300, 120);
            this.txtContent.TabIndex = 5;
            // 
            // btnSend
            // 
            this.btnSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSend.Location = new System.Drawing.Point(230, 215);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSend.TabIndex = 6;
            this.btnSend.Text = "发送";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(320, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // FrmSendTextMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 255);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.labelContent);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.txtReceiver);
            this.Controls.Add(this.labelReceiver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSendTextMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发送短信";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelReceiver;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReceiver;
        private DevComponents.DotNetBar.LabelX labelPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhone;
        private DevComponents.DotNetBar.LabelX labelContent;
        private DevComponents.DotNetBar.Controls.TextBoxX txtContent;
        private DevComponents.DotNetBar.ButtonX btnSend;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
