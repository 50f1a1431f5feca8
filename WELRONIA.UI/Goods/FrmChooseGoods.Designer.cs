namespace WELRONIA.UI.Goods
{
    partial class FrmChooseGoods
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
            this.labArtNo = new DevComponents.DotNetBar.LabelX();
            this.txtArtNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labGoodsName = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.gvGoods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.panelButtons = new DevComponents.DotNetBar.PanelEx();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoods)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.btnSearch);
            this.panelQuery.Controls.Add(this.txtGoodsName);
            this.panelQuery.Controls.Add(this.labGoodsName);
            this.panelQuery.Controls.Add(this.txtArtNo);
            this.panelQuery.Controls.Add(this.labArtNo);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(640, 40);
            this.panelQuery.TabIndex = 0;
            // 
            // labArtNo
            // 
            this.labArtNo.Location = new System.Drawing.Point(5, 9);
            this.labArtNo.Name = "labArtNo";
            this.labArtNo.Size = new System.Drawing.Size(45, 23);
            this.labArtNo.TabIndex = 0;
            this.labArtNo.Text = "编号：";
            this.labArtNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtArtNo
            // 
            this.txtArtNo.Location = new System.Drawing.Point(52, 10);
            this.txtArtNo.Name = "txtArtNo";
            this.txtArtNo.Size = new System.Drawing.Size(120, 21);
            this.txtArtNo.TabIndex = 1;
            // 
            // labGoodsName
            // 
            this.labGoodsName.Location = new System.Drawing.Point(180, 9);
            this.labGoodsName.Name = "labGoodsName";
            this.labGoodsName.Size = new System.Drawing.Size(45, 23);
            this.labGoodsName.TabIndex = 2;
            this.labGoodsName.Text = "名称：";
            this.labGoodsName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(227, 10);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsName.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(365, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gvGoods
            // 
            this.gvGoods.AllowUserToAddRows = false;
            this.gvGoods.AllowUserToDeleteRows = false;
            this.gvGoods.AllowUserToResizeRows = false;
            this.gvGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvGoods.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvGoods.Location = new System.Drawing.Point(0, 40);
            this.gvGoods.MultiSelect = false;
            this.gvGoods.Name = "gvGoods";
            this.gvGoods.ReadOnly = true;
            this.gvGoods.RowHeadersVisible = false;
            this.gvGoods.RowTemplate.Height = 23;
            this.gvGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvGoods.Size = new System.Drawing.Size(640, 290);
            this.gvGoods.TabIndex = 1;
            this.gvGoods.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvGoods_CellClick);
            // 
            // pager
            // 
            this.pager.CurrentPage = 1;
            this.pager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager.Location = new System.Drawing.Point(0, 330);
            this.pager.Name = "pager";
            this.pager.RecordsPerPage = 15;
            this.pager.Size = new System.Drawing.Size(640, 30);
            this.pager.TabIndex = 2;
            this.pager.CurrentPageChanged += new System.EventHandler(this.pager_CurrentPageChanged);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 360);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(640, 40);
            this.panelButtons.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(455, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(540, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmChooseGoods
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.gvGoods);
            this.Controls.Add(this.pager);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelQuery);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseGoods";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择商品";
            this.Load += new System.EventHandler(this.FrmChooseGoods_Load);
            this.panelQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGoods)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelQuery;
        private DevComponents.DotNetBar.LabelX labArtNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArtNo;
        private DevComponents.DotNetBar.LabelX labGoodsName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsName;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.Controls.DataGridViewX gvGoods;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
        private DevComponents.DotNetBar.PanelEx panelButtons;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
