namespace WELRONIA.UI.Customers
{
    partial class FrmMemberDetails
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
            this.pnlInfo = new DevComponents.DotNetBar.PanelEx();
            this.labelNo = new DevComponents.DotNetBar.LabelX();
            this.txtNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelName = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelSex = new DevComponents.DotNetBar.LabelX();
            this.cboSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelBirthday = new DevComponents.DotNetBar.LabelX();
            this.dtiBirthday = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelTellPhone = new DevComponents.DotNetBar.LabelX();
            this.txtTellPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelPhone = new DevComponents.DotNetBar.LabelX();
            this.txtPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelOccupation = new DevComponents.DotNetBar.LabelX();
            this.txtOccupation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelEmail = new DevComponents.DotNetBar.LabelX();
            this.txtEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelAddress = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelRemark = new DevComponents.DotNetBar.LabelX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiBirthday)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlInfo.Controls.Add(this.txtRemark);
            this.pnlInfo.Controls.Add(this.labelRemark);
            this.pnlInfo.Controls.Add(this.txtAddress);
            this.pnlInfo.Controls.Add(this.labelAddress);
            this.pnlInfo.Controls.Add(this.txtEmail);
            this.pnlInfo.Controls.Add(this.labelEmail);
            this.pnlInfo.Controls.Add(this.txtOccupation);
            this.pnlInfo.Controls.Add(this.labelOccupation);
            this.pnlInfo.Controls.Add(this.txtPhone);
            this.pnlInfo.Controls.Add(this.labelPhone);
            this.pnlInfo.Controls.Add(this.txtTellPhone);
            this.pnlInfo.Controls.Add(this.labelTellPhone);
            this.pnlInfo.Controls.Add(this.dtiBirthday);
            this.pnlInfo.Controls.Add(this.labelBirthday);
            this.pnlInfo.Controls.Add(this.cboSex);
            this.pnlInfo.Controls.Add(this.labelSex);
            this.pnlInfo.Controls.Add(this.txtName);
            this.pnlInfo.Controls.Add(this.labelName);
            this.pnlInfo.Controls.Add(this.txtNo);
            this.pnlInfo.Controls.Add(this.labelNo);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(520, 205);
            this.pnlInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlInfo.Style.GradientAngle = 90;
            this.pnlInfo.TabIndex = 0;
            // 
            // labelNo
            // 
            this.labelNo.BackgroundStyle.Class = "";
            this.labelNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelNo.Location = new System.Drawing.Point(10, 15);
            this.labelNo.Name = "labelNo";
            this.labelNo.Size = new System.Drawing.Size(80, 23);
            this.labelNo.TabIndex = 1;
            this.labelNo.Text = "会员编号：";
            this.labelNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNo
            // 
            this.txtNo.Border.Class = "TextBoxBorder";
            this.txtNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNo.Location = new System.Drawing.Point(95, 16);
            this.txtNo.Name = "txtNo";
            this.txtNo.ReadOnly = true;
            this.txtNo.Size = new System.Drawing.Size(150, 21);
            this.txtNo.TabIndex = 2;
            // 
            // labelName
            // 
            this.labelName.BackgroundStyle.Class = "";
            this.labelName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelName.Location = new System.Drawing.Point(260, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(80, 23);
            this.labelName.TabIndex = 3;
            this.labelName.Text = "姓名：";
            this.labelName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(345, 16);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.txtName.TabIndex = 4;
            // 
            // labelSex
            // 
            this.labelSex.BackgroundStyle.Class = "";
            this.labelSex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelSex.Location = new System.Drawing.Point(10, 45);
            this.labelSex.Name = "labelSex";
            this.labelSex.Size = new System.Drawing.Size(80, 23);
            this.labelSex.TabIndex = 5;
            this.labelSex.Text = "性别：";
            this.labelSex.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cboSex
            // 
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Location = new System.Drawing.Point(95, 46);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(150, 22);
            this.cboSex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboSex.TabIndex = 6;
            // 
            // labelBirthday
            // 
            this.labelBirthday.BackgroundStyle.Class = "";
            this.labelBirthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelBirthday.Location = new System.Drawing.Point(260, 45);
            this.labelBirthday.Name = "labelBirthday";
            this.labelBirthday.Size = new System.Drawing.Size(80, 23);
            this.labelBirthday.TabIndex = 7;
            this.labelBirthday.Text = "生日：";
            this.labelBirthday.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtiBirthday
            // 
            this.dtiBirthday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiBirthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiBirthday.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiBirthday.ButtonDropDown.Visible = true;
            this.dtiBirthday.IsPopupCalendarOpen = false;
            this.dtiBirthday.Location = new System.Drawing.Point(345, 46);
            this.dtiBirthday.Name = "dtiBirthday";
            this.dtiBirthday.Size = new System.Drawing.Size(150, 21);
            this.dtiBirthday.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiBirthday.TabIndex = 8;
            // 
            // labelTellPhone
            // 
            this.labelTellPhone.BackgroundStyle.Class = "";
            this.labelTellPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelTellPhone.Location = new System.Drawing.Point(10, 75);
            this.labelTellPhone.Name = "labelTellPhone";
            this.labelTellPhone.Size = new System.Drawing.Size(80, 23);
            this.labelTellPhone.TabIndex = 9;
            this.labelTellPhone.Text = "手机：";
            this.labelTellPhone.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTellPhone
            // 
            this.txtTellPhone.Border.Class = "TextBoxBorder";
            this.txtTellPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTellPhone.Location = new System.Drawing.Point(95, 76);
            this.txtTellPhone.MaxLength = 50;
            this.txtTellPhone.Name = "txtTellPhone";
            this.txtTellPhone.Size = new System.Drawing.Size(150, 21);
            this.txtTellPhone.TabIndex = 10;
            // 
            // labelPhone
            // 
            this.labelPhone.BackgroundStyle.Class = "";
            this.labelPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelPhone.Location = new System.Drawing.Point(260, 75);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(80, 23);
            this.labelPhone.TabIndex = 11;
            this.labelPhone.Text = "电话：";
            this.labelPhone.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPhone
            // 
            this.txtPhone.Border.Class = "TextBoxBorder";
            this.txtPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhone.Location = new System.Drawing.Point(345, 76);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(150, 21);
            this.txtPhone.TabIndex = 12;
            // 
            // labelOccupation
            // 
            this.labelOccupation.BackgroundStyle.Class = "";
            this.labelOccupation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelOccupation.Location = new System.Drawing.Point(10, 105);
            this.labelOccupation.Name = "labelOccupation";
            this.labelOccupation.Size = new System.Drawing.Size(80, 23);
            this.labelOccupation.TabIndex = 13;
            this.labelOccupation.Text = "职业：";
            this.labelOccupation.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtOccupation
            // 
            this.txtOccupation.Border.Class = "TextBoxBorder";
            this.txtOccupation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOccupation.Location = new System.Drawing.Point(95, 106);
            this.txtOccupation.MaxLength = 50;
            this.txtOccupation.Name = "txtOccupation";
            this.txtOccupation.Size = new System.Drawing.Size(150, 21);
            this.txtOccupation.TabIndex = 14;
            // 
            // labelEmail
            // 
            this.labelEmail.BackgroundStyle.Class = "";
            this.labelEmail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelEmail.Location = new System.Drawing.Point(260, 105);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(80, 23);
            this.labelEmail.TabIndex = 15;
            this.labelEmail.Text = "邮箱：";
            this.labelEmail.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtEmail
            // 
            this.txtEmail.Border.Class = "TextBoxBorder";
            this.txtEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmail.Location = new System.Drawing.Point(345, 106);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(150, 21);
            this.txtEmail.TabIndex = 16;
            // 
            // labelAddress
            // 
            this.labelAddress.BackgroundStyle.Class = "";
            this.labelAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelAddress.Location = new System.Drawing.Point(10, 135);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(80, 23);
            this.labelAddress.TabIndex = 17;
            this.labelAddress.Text = "地址：";
            this.labelAddress.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAddress
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.Location = new System.Drawing.Point(95, 136);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(400, 21);
            this.txtAddress.TabIndex = 18;
            // 
            // labelRemark
            // 
            this.labelRemark.BackgroundStyle.Class = "";
            this.labelRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelRemark.Location = new System.Drawing.Point(10, 165);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(80, 23);
            this.labelRemark.TabIndex = 19;
            this.labelRemark.Text = "备注：";
            this.labelRemark.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new System.Drawing.Point(95, 166);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(400, 21);
            this.txtRemark.TabIndex = 20;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(330, 222);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(420, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "取消";
            // 
            // FrmMemberDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员资料";
            this.Load += new System.EventHandler(this.FrmMemberDetails_Load);
            this.pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiBirthday)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlInfo;
        private DevComponents.DotNetBar.LabelX labelNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNo;
        private DevComponents.DotNetBar.LabelX labelName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelSex;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSex;
        private DevComponents.DotNetBar.LabelX labelBirthday;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiBirthday;
        private DevComponents.DotNetBar.LabelX labelTellPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTellPhone;
        private DevComponents.DotNetBar.LabelX labelPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhone;
        private DevComponents.DotNetBar.LabelX labelOccupation;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOccupation;
        private DevComponents.DotNetBar.LabelX labelEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmail;
        private DevComponents.DotNetBar.LabelX labelAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.LabelX labelRemark;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
