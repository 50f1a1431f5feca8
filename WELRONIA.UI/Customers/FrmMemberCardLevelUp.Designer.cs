namespace WELRONIA.UI.Customers
{
    partial class FrmMemberCardLevelUp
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
            this.labCardType = new DevComponents.DotNetBar.LabelX();
            this.cbCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labDiscount = new DevComponents.DotNetBar.LabelX();
            this.labRemark = new DevComponents.DotNetBar.LabelX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            // labCardType
            // 
            this.labCardType.Location = new System.Drawing.Point(12, 78);
            this.labCardType.Name = "labCardType";
            this.labCardType.Size = new System.Drawing.Size(70, 23);
            this.labCardType.TabIndex = 4;
            this.labCardType.Text = "新卡类型：";
            this.labCardType.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbCardType
            // 
            this.cbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCardType.FormattingEnabled = true;
            this.cbCardType.Location = new System.Drawing.Point(85, 79);
            this.cbCardType.Name = "cbCardType";
            this.cbCardType.Size = new System.Drawing.Size(200, 22);
            this.cbCardType.TabIndex = 5;
            this.cbCardType.SelectedIndexChanged += new System.EventHandler(this.cbCardType_SelectedIndexChanged);
            // 
            // labDiscount
            // 
            this.labDiscount.Location = new System.Drawing.Point(295, 78);
            this.labDiscount.Name = "labDiscount";
            this.labDiscount.Size = new System.Drawing.Size(150, 23);
            this.labDiscount.TabIndex = 6;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(12, 108);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(70, 23);
            this.labRemark.TabIndex = 7;
            this.labRemark.Text = "备注：";
            this.labRemark.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(85, 109);
            this.txtRemark.MaxLength = 900;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(360, 21);
            this.txtRemark.TabIndex = 8;
            // 
            // btnOk
            // 
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(290, 145);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "升级";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(375, 145);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmMemberCardLevelUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(470, 185);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labRemark);
            this.Controls.Add(this.labDiscount);
            this.Controls.Add(this.cbCardType);
            this.Controls.Add(this.labCardType);
            this.Controls.Add(this.labCardInfo);
            this.Controls.Add(this.btnChooseCard);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.labCardNo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberCardLevelUp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员卡升级";
            this.Load += new System.EventHandler(this.FrmMemberCardLevelUp_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.ButtonX btnChooseCard;
        private DevComponents.DotNetBar.LabelX labCardInfo;
        private DevComponents.DotNetBar.LabelX labCardType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCardType;
        private DevComponents.DotNetBar.LabelX labDiscount;
        private DevComponents.DotNetBar.LabelX labRemark;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
