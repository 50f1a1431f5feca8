namespace WELRONIA.UI.Customers
{
    partial class FrmMemberCardManager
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
            this.panelQuery = new DevComponents.DotNetBar.PanelEx();
            this.labCardType = new DevComponents.DotNetBar.LabelX();
            this.cbCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labSaleType = new DevComponents.DotNetBar.LabelX();
            this.cbSaleType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labState = new DevComponents.DotNetBar.LabelX();
            this.cbState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.btnDetail = new DevComponents.DotNetBar.ButtonX();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.gvCards = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCards)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.btnDetail);
            this.panelQuery.Controls.Add(this.btnSearch);
            this.panelQuery.Controls.Add(this.cbState);
            this.panelQuery.Controls.Add(this.labState);
            this.panelQuery.Controls.Add(this.cbSaleType);
            this.panelQuery.Controls.Add(this.labSaleType);
            this.panelQuery.Controls.Add(this.cbCardType);
            this.panelQuery.Controls.Add(this.labCardType);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1000, 40);
            this.panelQuery.TabIndex = 0;
            // 
            // labCardType
            // 
            this.labCardType.Location = new System.Drawing.Point(5, 9);
            this.labCardType.Name = "labCardType";
            this.labCardType.Size = new System.Drawing.Size(55, 23);
            this.labCardType.TabIndex = 0;
            this.labCardType.Text = "卡类型：";
            this.labCardType.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbCardType
            // 
            this.cbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCardType.FormattingEnabled = true;
            this.cbCardType.Location = new System.Drawing.Point(65, 10);
            this.cbCardType.Name = "cbCardType";
            this.cbCardType.Size = new System.Drawing.Size(110, 22);
            this.cbCardType.TabIndex = 1;
            // 
            // labSaleType
            // 
            this.labSaleType.Location = new System.Drawing.Point(180, 9);
            this.labSaleType.Name = "labSaleType";
            this.labSaleType.Size = new System.Drawing.Size(45, 23);
            this.labSaleType.TabIndex = 2;
            this.labSaleType.Text = "卡种：";
            this.labSaleType.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbSaleType
            // 
            this.cbSaleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSaleType.FormattingEnabled = true;
            this.cbSaleType.Location = new System.Drawing.Point(230, 10);
            this.cbSaleType.Name = "cbSaleType";
            this.cbSaleType.Size = new System.Drawing.Size(110, 22);
            this.cbSaleType.TabIndex = 3;
            // 
            // labState
            // 
            this.labState.Location = new System.Drawing.Point(345, 9);
            this.labState.Name = "labState";
            this.labState.Size = new System.Drawing.Size(45, 23);
            this.labState.TabIndex = 4;
            this.labState.Text = "状态：";
            this.labState.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbState
            // 
            this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbState.FormattingEnabled = true;
            this.cbState.Location = new System.Drawing.Point(395, 10);
            this.cbState.Name = "cbState";
            this.cbState.Size = new System.Drawing.Size(110, 22);
            this.cbState.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(510, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDetail.Location = new System.Drawing.Point(590, 9);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDetail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDetail.TabIndex = 7;
            this.btnDetail.Text = "详情";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // pager
            // 
            this.pager.CurrentPage = 1;
            this.pager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager.Location = new System.Drawing.Point(0, 540);
            this.pager.Name = "pager";
            this.pager.RecordsPerPage = 15;
            this.pager.Size = new System.Drawing.Size(1000, 30);
            this.pager.TabIndex = 1;
            this.pager.CurrentPageChanged += new System.EventHandler(this.pager_CurrentPageChanged);
            // 
            // gvCards
            // 
            this.gvCards.AllowUserToAddRows = false;
            this.gvCards.AllowUserToDeleteRows = false;
            this.gvCards.AllowUserToResizeRows = false;
            this.gvCards.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvCards.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCards.Location = new System.Drawing.Point(0, 40);
            this.gvCards.MultiSelect = false;
            this.gvCards.Name = "gvCards";
            this.gvCards.ReadOnly = true;
            this.gvCards.RowHeadersVisible = false;
            this.gvCards.RowTemplate.Height = 23;
            this.gvCards.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvCards.Size = new System.Drawing.Size(1000, 500);
            this.gvCards.TabIndex = 2;
            this.gvCards.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCards_CellDoubleClick);
            // 
            // FrmMemberCardManager
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 570);
            this.Controls.Add(this.gvCards);
            this.Controls.Add(this.pager);
            this.Controls.Add(this.panelQuery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMemberCardManager";
            this.Text = "会员卡管理";
            this.Load += new System.EventHandler(this.FrmMemberCardManager_Load);
            this.panelQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvCards)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelQuery;
        private DevComponents.DotNetBar.LabelX labCardType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCardType;
        private DevComponents.DotNetBar.LabelX labSaleType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbSaleType;
        private DevComponents.DotNetBar.LabelX labState;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbState;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.ButtonX btnDetail;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvCards;
    }
}
