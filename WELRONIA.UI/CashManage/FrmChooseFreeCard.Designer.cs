namespace WELRONIA.UI.CashManage
{
    partial class FrmChooseFreeCard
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
            this.labFreeCardNo = new DevComponents.DotNetBar.LabelX();
            this.txtFreeCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.GvFreeCards = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.GvFreeCards)).BeginInit();
            this.SuspendLayout();
            // 
            // labFreeCardNo
            // 
            this.labFreeCardNo.Location = new System.Drawing.Point(12, 12);
            this.labFreeCardNo.Name = "labFreeCardNo";
            this.labFreeCardNo.Size = new System.Drawing.Size(45, 23);
            this.labFreeCardNo.TabIndex = 0;
            this.labFreeCardNo.Text = "卡号：";
            // 
            // txtFreeCardNo
            // 
            this.txtFreeCardNo.Location = new System.Drawing.Point(60, 13);
            this.txtFreeCardNo.Name = "txtFreeCardNo";
            this.txtFreeCardNo.Size = new System.Drawing.Size(150, 21);
            this.txtFreeCardNo.TabIndex = 1;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(225, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // GvFreeCards
            // 
            this.GvFreeCards.AllowUserToAddRows = false;
            this.GvFreeCards.AllowUserToDeleteRows = false;
            this.GvFreeCards.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvFreeCards.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvFreeCards.Location = new System.Drawing.Point(12, 45);
            this.GvFreeCards.MultiSelect = false;
            this.GvFreeCards.Name = "GvFreeCards";
            this.GvFreeCards.ReadOnly = true;
            this.GvFreeCards.RowHeadersVisible = false;
            this.GvFreeCards.RowTemplate.Height = 23;
            this.GvFreeCards.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvFreeCards.Size = new System.Drawing.Size(560, 300);
            this.GvFreeCards.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(200, 358);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 358);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmChooseFreeCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 393);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.GvFreeCards);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtFreeCardNo);
            this.Controls.Add(this.labFreeCardNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseFreeCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择体验卡";
            this.Load += new System.EventHandler(this.FrmChooseFreeCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GvFreeCards)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labFreeCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFreeCardNo;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvFreeCards;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
