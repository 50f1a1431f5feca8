namespace WELRONIA.UI.Goods
{
    partial class FrmGoodsReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.labWarehouse = new DevComponents.DotNetBar.LabelX();
            this.cboWarehouse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labGoodsName = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labDate = new DevComponents.DotNetBar.LabelX();
            this.dtiFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labTo = new DevComponents.DotNetBar.LabelX();
            this.dtiTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.GvReport = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelPager = new DevComponents.DotNetBar.PanelEx();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvReport)).BeginInit();
            this.panelPager.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.Controls.Add(this.labWarehouse);
            this.panelTop.Controls.Add(this.cboWarehouse);
            this.panelTop.Controls.Add(this.labGoodsName);
            this.panelTop.Controls.Add(this.txtGoodsName);
            this.panelTop.Controls.Add(this.labDate);
            this.panelTop.Controls.Add(this.dtiFrom);
            this.panelTop.Controls.Add(this.labTo);
            this.panelTop.Controls.Add(this.dtiTo);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 40);
            this.panelTop.TabIndex = 0;
            // 
            // labWarehouse
            // 
            this.labWarehouse.Location = new System.Drawing.Point(10, 10);
            this.labWarehouse.Name = "labWarehouse";
            this.labWarehouse.Size = new System.Drawing.Size(45, 21);
            this.labWarehouse.TabIndex = 0;
            this.labWarehouse.Text = "仓库：";
            // 
            // cboWarehouse
            // 
            this.cboWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWarehouse.Location = new System.Drawing.Point(55, 10);
            this.cboWarehouse.Name = "cboWarehouse";
            this.cboWarehouse.Size = new System.Drawing.Size(140, 21);
            this.cboWarehouse.TabIndex = 1;
            // 
            // labGoodsName
            // 
            this.labGoodsName.Location = new System.Drawing.Point(205, 10);
            this.labGoodsName.Name = "labGoodsName";
            this.labGoodsName.Size = new System.Drawing.Size(45, 21);
            this.labGoodsName.TabIndex = 2;
            this.labGoodsName.Text = "商品：";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Border.Class = "TextBoxBorder";
            this.txtGoodsName.Location = new System.Drawing.Point(250, 10);
            this.txtGoodsName.MaxLength = 50;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsName.TabIndex = 3;
            // 
            // labDate
            // 
            this.labDate.Location = new System.Drawing.Point(380, 10);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(45, 21);
            this.labDate.TabIndex = 4;
            this.labDate.Text = "日期：";
            // 
            // dtiFrom
            // 
            this.dtiFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtiFrom.Location = new System.Drawing.Point(425, 10);
            this.dtiFrom.Name = "dtiFrom";
            this.dtiFrom.Size = new System.Drawing.Size(110, 21);
            this.dtiFrom.TabIndex = 5;
            // 
            // labTo
            // 
            this.labTo.Location = new System.Drawing.Point(540, 10);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(20, 21);
            this.labTo.TabIndex = 6;
            this.labTo.Text = "至";
            // 
            // dtiTo
            // 
            this.dtiTo.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtiTo.Location = new System.Drawing.Point(565, 10);
            this.dtiTo.Name = "dtiTo";
            this.dtiTo.Size = new System.Drawing.Size(110, 21);
            this.dtiTo.TabIndex = 7;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(690, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // GvReport
            // 
            this.GvReport.AllowUserToAddRows = false;
            this.GvReport.AllowUserToDeleteRows = false;
            this.GvReport.AllowUserToResizeRows = false;
            this.GvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvReport.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvReport.Location = new System.Drawing.Point(0, 40);
            this.GvReport.MultiSelect = false;
            this.GvReport.Name = "GvReport";
            this.GvReport.ReadOnly = true;
            this.GvReport.RowHeadersVisible = false;
            this.GvReport.RowTemplate.Height = 23;
            this.GvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvReport.Size = new System.Drawing.Size(900, 430);
            this.GvReport.TabIndex = 1;
            // 
            // panelPager
            // 
            this.panelPager.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPager.Controls.Add(this.pager);
            this.panelPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPager.Location = new System.Drawing.Point(0, 470);
            this.panelPager.Name = "panelPager";
            this.panelPager.Size = new System.Drawing.Size(900, 30);
            this.panelPager.TabIndex = 2;
            // 
            // pager
            // 
            this.pager.CurrentPage = 1;
            this.pager.Dock = System.Windows.Forms.DockStyle.Right;
            this.pager.JumpText = "跳转";
            this.pager.Location = new System.Drawing.Point(323, 0);
            this.pager.Name = "pager";
            this.pager.RecordsPerPage = 15;
            this.pager.Size = new System.Drawing.Size(577, 30);
            this.pager.TabIndex = 0;
            this.pager.CurrentPageChanged += new System.EventHandler(this.pager_CurrentPageChanged);
            // 
            // FrmGoodsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.GvReport);
            this.Controls.Add(this.panelPager);
            this.Controls.Add(this.panelTop);
            this.MinimizeBox = false;
            this.Name = "FrmGoodsReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmGoodsReport_Load);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvReport)).EndInit();
            this.panelPager.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.LabelX labWarehouse;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboWarehouse;
        protected DevComponents.DotNetBar.LabelX labGoodsName;
        protected DevComponents.DotNetBar.Controls.TextBoxX txtGoodsName;
        protected DevComponents.DotNetBar.LabelX labDate;
        protected DevComponents.Editors.DateTimeAdv.DateTimeInput dtiFrom;
        protected DevComponents.DotNetBar.LabelX labTo;
        protected DevComponents.Editors.DateTimeAdv.DateTimeInput dtiTo;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvReport;
        private DevComponents.DotNetBar.PanelEx panelPager;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
    }
}
