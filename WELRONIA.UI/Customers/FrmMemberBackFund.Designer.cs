namespace WELRONIA.UI.Customers
{
    partial class FrmMemberBackFund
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
            this.labCard = new DevComponents.DotNetBar.LabelX();
            this.cbCard = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnChooseCard = new DevComponents.DotNetBar.ButtonX();
            this.labCardInfo = new DevComponents.DotNetBar.LabelX();
            this.gvDebts = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labTotal = new DevComponents.DotNetBar.LabelX();
            this.labTotalDebt = new DevComponents.DotNetBar.LabelX();
            this.labPay = new DevComponents.DotNetBar.LabelX();
            this.txtPay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRepay = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.gvDebts)).BeginInit();
            this.SuspendLayout();
            // 
            // labCard
            // 
            this.labCard.Location = new System.Drawing.Point(12, 15);
            this.labCard.Name = "labCard";
            this.labCard.Size = new System.Drawing.Size(70, 23);
            this.labCard.TabIndex = 0;
            this.labCard.Text = "会员卡：";
            this.labCard.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbCard
            // 
            this.cbCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCard.FormattingEnabled = true;
            this.cbCard.Location = new System.Drawing.Point(85, 16);
            this.cbCard.Name = "cbCard";
            this.cbCard.Size = new System.Drawing.Size(200, 22);
            this.cbCard.TabIndex = 1;
            this.cbCard.SelectedIndexChanged += new System.EventHandler(this.cbCard_SelectedIndexChanged);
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
            this.labCardInfo.Size = new System.Drawing.Size(556, 23);
            this.labCardInfo.TabIndex = 3;
            // 
            // gvDebts
            // 
            this.gvDebts.AllowUserToAddRows = false;
            this.gvDebts.AllowUserToDeleteRows = false;
            this.gvDebts.AllowUserToResizeRows = false;
            this.gvDebts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvDebts.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvDebts.Location = new System.Drawing.Point(12, 75);
            this.gvDebts.MultiSelect = false;
            this.gvDebts.Name = "gvDebts";
            this.gvDebts.ReadOnly = true;
            this.gvDebts.RowHeadersVisible = false;
            this.gvDebts.RowTemplate.Height = 23;
            this.gvDebts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvDebts.Size = new System.Drawing.Size(556, 180);
            this.gvDebts.TabIndex = 4;
            // 
            // labTotal
            // 
            this.labTotal.Location = new System.Drawing.Point(12, 265);
            this.labTotal.Name = "labTotal";
            this.labTotal.Size = new System.Drawing.Size(70, 23);
            this.labTotal.TabIndex = 5;
            this.labTotal.Text = "欠款合计：";
            this.labTotal.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labTotalDebt
            // 
            this.labTotalDebt.Location = new System.Drawing.Point(85, 265);
            this.labTotalDebt.Name = "labTotalDebt";
            this.labTotalDebt.Size = new System.Drawing.Size(120, 23);
            this.labTotalDebt.TabIndex = 6;
            // 
            // labPay
            // 
            this.labPay.Location = new System.Drawing.Point(300, 265);
            this.labPay.Name = "labPay";
            this.labPay.Size = new System.Drawing.Size(70, 23);
            this.labPay.TabIndex = 7;
            this.labPay.Text = "还款金额：";
            this.labPay.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPay
            // 
            this.txtPay.Location = new System.Drawing.Point(375, 266);
            this.txtPay.Name = "txtPay";
            this.txtPay.Size = new System.Drawing.Size(120, 21);
            this.txtPay.TabIndex = 8;
            this.txtPay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPay_KeyPress);
            // 
            // btnRepay
            // 
            this.btnRepay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRepay.Location = new System.Drawing.Point(405, 300);
            this.btnRepay.Name = "btnRepay";
            this.btnRepay.Size = new System.Drawing.Size(75, 23);
            this.btnRepay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRepay.TabIndex = 9;
            this.btnRepay.Text = "还款";
            this.btnRepay.Click += new System.EventHandler(this.btnRepay_Click);
            // 
            // btnClose
            // 
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(490, 300);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmMemberBackFund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(580, 340);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRepay);
            this.Controls.Add(this.txtPay);
            this.Controls.Add(this.labPay);
            this.Controls.Add(this.labTotalDebt);
            this.Controls.Add(this.labTotal);
            this.Controls.Add(this.gvDebts);
            this.Controls.Add(this.labCardInfo);
            this.Controls.Add(this.btnChooseCard);
            this.Controls.Add(this.cbCard);
            this.Controls.Add(this.labCard);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberBackFund";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员还款";
            this.Load += new System.EventHandler(this.FrmMemberBackFund_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvDebts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labCard;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCard;
        private DevComponents.DotNetBar.ButtonX btnChooseCard;
        private DevComponents.DotNetBar.LabelX labCardInfo;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvDebts;
        private DevComponents.DotNetBar.LabelX labTotal;
        private DevComponents.DotNetBar.LabelX labTotalDebt;
        private DevComponents.DotNetBar.LabelX labPay;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPay;
        private DevComponents.DotNetBar.ButtonX btnRepay;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
