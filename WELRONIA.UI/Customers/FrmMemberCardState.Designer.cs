namespace WELRONIA.UI.Customers
{
    partial class FrmMemberCardState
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
            this.labRemark = new DevComponents.DotNetBar.LabelX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDo = new DevComponents.DotNetBar.ButtonX();
            this.btnUndo = new DevComponents.DotNetBar.ButtonX();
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
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(12, 78);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(70, 23);
            this.labRemark.TabIndex = 4;
            this.labRemark.Text = "备注：";
            this.labRemark.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(85, 79);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(360, 21);
            this.txtRemark.TabIndex = 5;
            // 
            // btnDo
            // 
            this.btnDo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDo.Location = new System.Drawing.Point(205, 120);
            this.btnDo.Name = "btnDo";
            this.btnDo.Size = new System.Drawing.Size(75, 23);
            this.btnDo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDo.TabIndex = 6;
            this.btnDo.Click += new System.EventHandler(this.btnDo_Click);
            // 
            // btnUndo
            // 
            this.btnUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUndo.Location = new System.Drawing.Point(290, 120);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(75, 23);
            this.btnUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUndo.TabIndex = 7;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnClose
            // 
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(375, 120);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmMemberCardState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(470, 160);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.btnDo);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labRemark);
            this.Controls.Add(this.labCardInfo);
            this.Controls.Add(this.btnChooseCard);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.labCardNo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberCardState";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.ButtonX btnChooseCard;
        private DevComponents.DotNetBar.LabelX labCardInfo;
        private DevComponents.DotNetBar.LabelX labRemark;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.ButtonX btnDo;
        private DevComponents.DotNetBar.ButtonX btnUndo;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
