namespace WELRONIA.UI.Customers
{
    partial class FrmMemberCardDetail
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
            this.panelCard = new DevComponents.DotNetBar.PanelEx();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.lblSaleType = new DevComponents.DotNetBar.LabelX();
            this.lblCardType = new DevComponents.DotNetBar.LabelX();
            this.lblState = new DevComponents.DotNetBar.LabelX();
            this.lblBalance = new DevComponents.DotNetBar.LabelX();
            this.lblArrearage = new DevComponents.DotNetBar.LabelX();
            this.lblPoints = new DevComponents.DotNetBar.LabelX();
            this.lblDiscount = new DevComponents.DotNetBar.LabelX();
            this.lblMemberName = new DevComponents.DotNetBar.LabelX();
            this.lblMemberNo = new DevComponents.DotNetBar.LabelX();
            this.lblTellPhone = new DevComponents.DotNetBar.LabelX();
            this.lblInsertDate = new DevComponents.DotNetBar.LabelX();
            this.gpProjects = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvProjects = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gpCombos = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvCombos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gpHistory = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gvHistory = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelCard.SuspendLayout();
            this.gpProjects.SuspendLayout();
            this.gpCombos.SuspendLayout();
            this.gpHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCombos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCard
            // 
            this.panelCard.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCard.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCard.Controls.Add(this.lblInsertDate);
            this.panelCard.Controls.Add(this.lblTellPhone);
            this.panelCard.Controls.Add(this.lblMemberNo);
            this.panelCard.Controls.Add(this.lblMemberName);
            this.panelCard.Controls.Add(this.lblDiscount);
            this.panelCard.Controls.Add(this.lblPoints);
            this.panelCard.Controls.Add(this.lblArrearage);
            this.panelCard.Controls.Add(this.lblBalance);
            this.panelCard.Controls.Add(this.lblState);
            this.panelCard.Controls.Add(this.lblCardType);
            this.panelCard.Controls.Add(this.lblSaleType);
            this.panelCard.Controls.Add(this.lblCardNo);
            this.panelCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCard.Location = new System.Drawing.Point(0, 0);
            this.panelCard.Name = "panelCard";
            this.panelCard.Size = new System.Drawing.Size(860, 95);
            this.panelCard.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCard.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCard.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCard.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCard.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCard.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCard.Style.GradientAngle = 90;
            this.panelCard.TabIndex = 0;
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackgroundStyle.Class = "";
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Location = new System.Drawing.Point(10, 8);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(200, 23);
            this.lblCardNo.TabIndex = 1;
            this.lblCardNo.Text = "";
            // 
            // lblSaleType
            // 
            this.lblSaleType.BackgroundStyle.Class = "";
            this.lblSaleType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSaleType.Location = new System.Drawing.Point(220, 8);
            this.lblSaleType.Name = "lblSaleType";
            this.lblSaleType.Size = new System.Drawing.Size(200, 23);
            this.lblSaleType.TabIndex = 2;
            this.lblSaleType.Text = "";
            // 
            // lblCardType
            // 
            this.lblCardType.BackgroundStyle.Class = "";
            this.lblCardType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardType.Location = new System.Drawing.Point(430, 8);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(200, 23);
            this.lblCardType.TabIndex = 3;
            this.lblCardType.Text = "";
            // 
            // lblState
            // 
            this.lblState.BackgroundStyle.Class = "";
            this.lblState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblState.Location = new System.Drawing.Point(640, 8);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(200, 23);
            this.lblState.TabIndex = 4;
            this.lblState.Text = "";
            // 
            // lblBalance
            // 
            this.lblBalance.BackgroundStyle.Class = "";
            this.lblBalance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBalance.Location = new System.Drawing.Point(10, 36);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(200, 23);
            this.lblBalance.TabIndex = 5;
            this.lblBalance.Text = "";
            // 
            // lblArrearage
            // 
            this.lblArrearage.BackgroundStyle.Class = "";
            this.lblArrearage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblArrearage.Location = new System.Drawing.Point(220, 36);
            this.lblArrearage.Name = "lblArrearage";
            this.lblArrearage.Size = new System.Drawing.Size(200, 23);
            this.lblArrearage.TabIndex = 6;
            this.lblArrearage.Text = "";
            // 
            // lblPoints
            // 
            this.lblPoints.BackgroundStyle.Class = "";
            this.lblPoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoints.Location = new System.Drawing.Point(430, 36);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(200, 23);
            this.lblPoints.TabIndex = 7;
            this.lblPoints.Text = "";
            // 
            // lblDiscount
            // 
            this.lblDiscount.BackgroundStyle.Class = "";
            this.lblDiscount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDiscount.Location = new System.Drawing.Point(640, 36);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(200, 23);
            this.lblDiscount.TabIndex = 8;
            this.lblDiscount.Text = "";
            // 
            // lblMemberName
            // 
            this.lblMemberName.BackgroundStyle.Class = "";
            this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberName.Location = new System.Drawing.Point(10, 64);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(200, 23);
            this.lblMemberName.TabIndex = 9;
            this.lblMemberName.Text = "";
            // 
            // lblMemberNo
            // 
            this.lblMemberNo.BackgroundStyle.Class = "";
            this.lblMemberNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberNo.Location = new System.Drawing.Point(220, 64);
            this.lblMemberNo.Name = "lblMemberNo";
            this.lblMemberNo.Size = new System.Drawing.Size(200, 23);
            this.lblMemberNo.TabIndex = 10;
            this.lblMemberNo.Text = "";
            // 
            // lblTellPhone
            // 
            this.lblTellPhone.BackgroundStyle.Class = "";
            this.lblTellPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTellPhone.Location = new System.Drawing.Point(430, 64);
            this.lblTellPhone.Name = "lblTellPhone";
            this.lblTellPhone.Size = new System.Drawing.Size(200, 23);
            this.lblTellPhone.TabIndex = 11;
            this.lblTellPhone.Text = "";
            // 
            // lblInsertDate
            // 
            this.lblInsertDate.BackgroundStyle.Class = "";
            this.lblInsertDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInsertDate.Location = new System.Drawing.Point(640, 64);
            this.lblInsertDate.Name = "lblInsertDate";
            this.lblInsertDate.Size = new System.Drawing.Size(200, 23);
            this.lblInsertDate.TabIndex = 12;
            this.lblInsertDate.Text = "";
            // 
            // gpProjects
            // 
            this.gpProjects.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpProjects.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpProjects.Controls.Add(this.gvProjects);
            this.gpProjects.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpProjects.Location = new System.Drawing.Point(0, 95);
            this.gpProjects.Name = "gpProjects";
            this.gpProjects.Size = new System.Drawing.Size(860, 190);
            this.gpProjects.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpProjects.Style.BackColorGradientAngle = 90;
            this.gpProjects.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpProjects.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpProjects.Style.Class = "";
            this.gpProjects.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpProjects.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpProjects.TabIndex = 13;
            this.gpProjects.Text = "剩余项目";
            // 
            // gvProjects
            // 
            this.gvProjects.AllowUserToAddRows = false;
            this.gvProjects.AllowUserToDeleteRows = false;
            this.gvProjects.AllowUserToResizeRows = false;
            this.gvProjects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvProjects.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvProjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvProjects.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvProjects.Location = new System.Drawing.Point(0, 0);
            this.gvProjects.MultiSelect = false;
            this.gvProjects.Name = "gvProjects";
            this.gvProjects.ReadOnly = true;
            this.gvProjects.RowHeadersVisible = false;
            this.gvProjects.RowTemplate.Height = 23;
            this.gvProjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvProjects.Size = new System.Drawing.Size(858, 168);
            this.gvProjects.TabIndex = 14;
            // 
            // gpCombos
            // 
            this.gpCombos.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpCombos.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpCombos.Controls.Add(this.gvCombos);
            this.gpCombos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpCombos.Location = new System.Drawing.Point(0, 285);
            this.gpCombos.Name = "gpCombos";
            this.gpCombos.Size = new System.Drawing.Size(860, 120);
            this.gpCombos.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpCombos.Style.BackColorGradientAngle = 90;
            this.gpCombos.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpCombos.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpCombos.Style.Class = "";
            this.gpCombos.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCombos.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpCombos.TabIndex = 15;
            this.gpCombos.Text = "套餐";
            // 
            // gvCombos
            // 
            this.gvCombos.AllowUserToAddRows = false;
            this.gvCombos.AllowUserToDeleteRows = false;
            this.gvCombos.AllowUserToResizeRows = false;
            this.gvCombos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvCombos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvCombos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCombos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCombos.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvCombos.Location = new System.Drawing.Point(0, 0);
            this.gvCombos.MultiSelect = false;
            this.gvCombos.Name = "gvCombos";
            this.gvCombos.ReadOnly = true;
            this.gvCombos.RowHeadersVisible = false;
            this.gvCombos.RowTemplate.Height = 23;
            this.gvCombos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvCombos.Size = new System.Drawing.Size(858, 98);
            this.gvCombos.TabIndex = 16;
            // 
            // gpHistory
            // 
            this.gpHistory.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpHistory.Controls.Add(this.gvHistory);
            this.gpHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpHistory.Location = new System.Drawing.Point(0, 405);
            this.gpHistory.Name = "gpHistory";
            this.gpHistory.Size = new System.Drawing.Size(860, 195);
            this.gpHistory.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpHistory.Style.BackColorGradientAngle = 90;
            this.gpHistory.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpHistory.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpHistory.Style.Class = "";
            this.gpHistory.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpHistory.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpHistory.TabIndex = 17;
            this.gpHistory.Text = "操作记录";
            // 
            // gvHistory
            // 
            this.gvHistory.AllowUserToAddRows = false;
            this.gvHistory.AllowUserToDeleteRows = false;
            this.gvHistory.AllowUserToResizeRows = false;
            this.gvHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvHistory.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.gvHistory.Location = new System.Drawing.Point(0, 0);
            this.gvHistory.MultiSelect = false;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.ReadOnly = true;
            this.gvHistory.RowHeadersVisible = false;
            this.gvHistory.RowTemplate.Height = 23;
            this.gvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvHistory.Size = new System.Drawing.Size(858, 173);
            this.gvHistory.TabIndex = 18;
            // 
            // FrmMemberCardDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 600);
            this.Controls.Add(this.gpHistory);
            this.Controls.Add(this.gpCombos);
            this.Controls.Add(this.gpProjects);
            this.Controls.Add(this.panelCard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberCardDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员卡详情";
            this.Load += new System.EventHandler(this.FrmMemberCardDetail_Load);
            this.panelCard.ResumeLayout(false);
            this.gpProjects.ResumeLayout(false);
            this.gpCombos.ResumeLayout(false);
            this.gpHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCombos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelCard;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private DevComponents.DotNetBar.LabelX lblSaleType;
        private DevComponents.DotNetBar.LabelX lblCardType;
        private DevComponents.DotNetBar.LabelX lblState;
        private DevComponents.DotNetBar.LabelX lblBalance;
        private DevComponents.DotNetBar.LabelX lblArrearage;
        private DevComponents.DotNetBar.LabelX lblPoints;
        private DevComponents.DotNetBar.LabelX lblDiscount;
        private DevComponents.DotNetBar.LabelX lblMemberName;
        private DevComponents.DotNetBar.LabelX lblMemberNo;
        private DevComponents.DotNetBar.LabelX lblTellPhone;
        private DevComponents.DotNetBar.LabelX lblInsertDate;
        private DevComponents.DotNetBar.Controls.GroupPanel gpProjects;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvProjects;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCombos;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvCombos;
        private DevComponents.DotNetBar.Controls.GroupPanel gpHistory;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvHistory;
    }
}
