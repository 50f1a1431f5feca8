namespace WELRONIA.UI.Goods
{
    partial class FrmGoodsManage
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("化妆品");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("分类", new System.Windows.Forms.TreeNode[] {
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("欧莱雅");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("品牌", new System.Windows.Forms.TreeNode[] {
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("重庆");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("产地", new System.Windows.Forms.TreeNode[] {
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("欧莱雅");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("供应商", new System.Windows.Forms.TreeNode[] {
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("停用");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("状态", new System.Windows.Forms.TreeNode[] {
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("所有商品", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode9,
            treeNode11,
            treeNode13,
            treeNode15});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGoodsManage));
            WELRONIA.UIProcess.SystemHotKey hotkey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.LabKeywords = new DevComponents.DotNetBar.LabelX();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeleftmain = new DevComponents.DotNetBar.PanelEx();
            this.goodsTree = new System.Windows.Forms.TreeView();
            this.treeLeftTop = new DevComponents.DotNetBar.PanelEx();
            this.btnTreeQuery = new System.Windows.Forms.PictureBox();
            this.txtTreeQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPager = new DevComponents.DotNetBar.PanelEx();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.GvGoodsInfo = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanBottom = new DevComponents.DotNetBar.PanelEx();
            this.LabStoreChange = new DevComponents.DotNetBar.LabelX();
            this.LabSaleStatistics = new DevComponents.DotNetBar.LabelX();
            this.LabStoreStatistics = new DevComponents.DotNetBar.LabelX();
            this.LabIodetail = new DevComponents.DotNetBar.LabelX();
            this.LabIostatistics = new DevComponents.DotNetBar.LabelX();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.cboxGoodsType = new System.Windows.Forms.ComboBox();
            this.TxtGoodsName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbType = new DevComponents.DotNetBar.LabelX();
            this.lbGoodsName = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BtnQuery = new DevComponents.DotNetBar.ButtonX();
            this.BtnScrap = new DevComponents.DotNetBar.ButtonX();
            this.BtnExit = new DevComponents.DotNetBar.ButtonX();
            this.BtnReceive = new DevComponents.DotNetBar.ButtonX();
            this.BtnAdd = new DevComponents.DotNetBar.ButtonX();
            this.cmsGoodsManage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmGoodsDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.TreeIcoList = new System.Windows.Forms.ImageList(this.components);
            this.btnTreeQueryTip = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.treeleftmain.SuspendLayout();
            this.treeLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTreeQuery)).BeginInit();
            this.panelPager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvGoodsInfo)).BeginInit();
            this.PanBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.cmsGoodsManage.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabKeywords
            // 
            this.LabKeywords.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabKeywords.BackgroundStyle.Class = "";
            this.LabKeywords.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabKeywords.Location = new System.Drawing.Point(6, 9);
            this.LabKeywords.Name = "LabKeywords";
            this.LabKeywords.SingleLineColor = System.Drawing.Color.Transparent;
            this.LabKeywords.Size = new System.Drawing.Size(49, 19);
            this.LabKeywords.TabIndex = 0;
            this.LabKeywords.Text = "编号：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.treeleftmain);
            this.splitContainer1.Panel1.Controls.Add(this.treeLeftTop);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelPager);
            this.splitContainer1.Panel2.Controls.Add(this.GvGoodsInfo);
            this.splitContainer1.Panel2.Controls.Add(this.PanBottom);
            this.splitContainer1.Panel2.Controls.Add(this.panelTop);
            this.splitContainer1.Size = new System.Drawing.Size(1059, 544);
            this.splitContainer1.SplitterDistance = 175;
            this.splitContainer1.TabIndex = 10;
            // 
            // treeleftmain
            // 
            this.treeleftmain.CanvasColor = System.Drawing.SystemColors.Control;
            this.treeleftmain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.treeleftmain.Controls.Add(this.goodsTree);
            this.treeleftmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeleftmain.Location = new System.Drawing.Point(0, 25);
            this.treeleftmain.Name = "treeleftmain";
            this.treeleftmain.Size = new System.Drawing.Size(175, 519);
            this.treeleftmain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.treeleftmain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.treeleftmain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.treeleftmain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.treeleftmain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.treeleftmain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.treeleftmain.Style.GradientAngle = 90;
            this.treeleftmain.TabIndex = 1;
            this.treeleftmain.Text = "panelEx1";
            // 
            // goodsTree
            // 
            this.goodsTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.goodsTree.Location = new System.Drawing.Point(0, 0);
            this.goodsTree.Name = "goodsTree";
            treeNode6.Name = "NodMakeup";
            treeNode6.Text = "化妆品";
            treeNode7.Name = "NodFenlei";
            treeNode7.Text = "分类";
            treeNode8.Name = "NodOlay";
            treeNode8.Text = "欧莱雅";
            treeNode9.Name = "NodPinpai";
            treeNode9.Text = "品牌";
            treeNode10.Name = "NodChongqing";
            treeNode10.Text = "重庆";
            treeNode11.Name = "NodChandi";
            treeNode11.Text = "产地";
            treeNode12.Name = "NodOlay";
            treeNode12.Text = "欧莱雅";
            treeNode13.Name = "NodGongyingshang";
            treeNode13.Text = "供应商";
            treeNode14.Name = "NodStop";
            treeNode14.Text = "停用";
            treeNode15.Name = "NodZhuangtai";
            treeNode15.Text = "状态";
            treeNode16.Name = "NodAll";
            treeNode16.Text = "所有商品";
            this.goodsTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode16});
            this.goodsTree.Size = new System.Drawing.Size(175, 519);
            this.goodsTree.TabIndex = 0;
            this.goodsTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.goodsTree_AfterSelect);
            // 
            // treeLeftTop
            // 
            this.treeLeftTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.treeLeftTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.treeLeftTop.Controls.Add(this.btnTreeQuery);
            this.treeLeftTop.Controls.Add(this.txtTreeQuery);
            this.treeLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeLeftTop.Location = new System.Drawing.Point(0, 0);
            this.treeLeftTop.Name = "treeLeftTop";
            this.treeLeftTop.Size = new System.Drawing.Size(175, 25);
            this.treeLeftTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.treeLeftTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.treeLeftTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.treeLeftTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.treeLeftTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.treeLeftTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.treeLeftTop.Style.GradientAngle = 90;
            this.treeLeftTop.TabIndex = 0;
            this.treeLeftTop.Text = "panelEx1";
            // 
            // btnTreeQuery
            // 
            this.btnTreeQuery.BackgroundImage = global::WELRONIA.UI.Properties.Resources.query;
            this.btnTreeQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTreeQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTreeQuery.Location = new System.Drawing.Point(149, 0);
            this.btnTreeQuery.Name = "btnTreeQuery";
            this.btnTreeQuery.Size = new System.Drawing.Size(26, 25);
            this.btnTreeQuery.TabIndex = 2;
            this.btnTreeQuery.TabStop = false;
            this.btnTreeQueryTip.SetToolTip(this.btnTreeQuery, "查询");
            this.btnTreeQuery.Click += new System.EventHandler(this.btnTreeQuery_Click);
            // 
            // txtTreeQuery
            // 
            this.txtTreeQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTreeQuery.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTreeQuery.Border.Class = "TextBoxBorder";
            this.txtTreeQuery.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTreeQuery.ForeColor = System.Drawing.Color.Black;
            this.txtTreeQuery.Location = new System.Drawing.Point(1, 2);
            this.txtTreeQuery.Name = "txtTreeQuery";
            this.txtTreeQuery.Size = new System.Drawing.Size(147, 21);
            this.txtTreeQuery.TabIndex = 0;
            this.txtTreeQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTreeQuery_KeyDown);
            // 
            // panelPager
            // 
            this.panelPager.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPager.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPager.Controls.Add(this.pager);
            this.panelPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPager.Location = new System.Drawing.Point(0, 484);
            this.panelPager.Name = "panelPager";
            this.panelPager.Size = new System.Drawing.Size(880, 30);
            this.panelPager.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPager.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPager.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPager.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPager.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPager.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPager.Style.GradientAngle = 90;
            this.panelPager.TabIndex = 11;
            // 
            // pager
            // 
            this.pager.BackColor = System.Drawing.Color.Transparent;
            this.pager.CurrentPage = 1;
            this.pager.Dock = System.Windows.Forms.DockStyle.Right;
            this.pager.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(78)))), ((int)(((byte)(151)))));
            this.pager.JumpText = "跳转";
            this.pager.Location = new System.Drawing.Point(303, 0);
            this.pager.Name = "pager";
            this.pager.RecordNumber = 0;
            this.pager.RecordsPerPage = 15;
            this.pager.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pager.Size = new System.Drawing.Size(577, 30);
            this.pager.TabIndex = 0;
            this.pager.TotalCount = 0;
            this.pager.CurrentPageChanged += new System.EventHandler(this.pager_CurrentPageChanged);
            // 
            // GvGoodsInfo
            // 
            this.GvGoodsInfo.AllowUserToAddRows = false;
            this.GvGoodsInfo.AllowUserToDeleteRows = false;
            this.GvGoodsInfo.AllowUserToResizeRows = false;
            this.GvGoodsInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvGoodsInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvGoodsInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GvGoodsInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvGoodsInfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.GvGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvGoodsInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvGoodsInfo.HighlightSelectedColumnHeaders = false;
            this.GvGoodsInfo.Location = new System.Drawing.Point(0, 30);
            this.GvGoodsInfo.MultiSelect = false;
            this.GvGoodsInfo.Name = "GvGoodsInfo";
            this.GvGoodsInfo.ReadOnly = true;
            this.GvGoodsInfo.RowHeadersVisible = false;
            this.GvGoodsInfo.RowTemplate.Height = 23;
            this.GvGoodsInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvGoodsInfo.Size = new System.Drawing.Size(880, 484);
            this.GvGoodsInfo.TabIndex = 0;
            this.GvGoodsInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvGoodsInfo_CellDoubleClick);
            this.GvGoodsInfo.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GvGoodsInfo_CellMouseDown);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "GoodsName";
            this.Column1.HeaderText = "分类";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "品牌";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "规格";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "型号";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "单位";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "单价";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "进价";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "库存";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "下限";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "产地";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "供应商";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "备注";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "状态";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // PanBottom
            // 
            this.PanBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanBottom.Controls.Add(this.LabStoreChange);
            this.PanBottom.Controls.Add(this.LabSaleStatistics);
            this.PanBottom.Controls.Add(this.LabStoreStatistics);
            this.PanBottom.Controls.Add(this.LabIodetail);
            this.PanBottom.Controls.Add(this.LabIostatistics);
            this.PanBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanBottom.Location = new System.Drawing.Point(0, 514);
            this.PanBottom.Name = "PanBottom";
            this.PanBottom.Size = new System.Drawing.Size(880, 30);
            this.PanBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanBottom.Style.GradientAngle = 90;
            this.PanBottom.TabIndex = 9;
            this.PanBottom.Visible = false;
            // 
            // LabStoreChange
            // 
            // 
            // 
            // 
            this.LabStoreChange.BackgroundStyle.Class = "";
            this.LabStoreChange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabStoreChange.Location = new System.Drawing.Point(399, 4);
            this.LabStoreChange.Name = "LabStoreChange";
            this.LabStoreChange.Size = new System.Drawing.Size(98, 23);
            this.LabStoreChange.TabIndex = 4;
            this.LabStoreChange.Text = "库存变动统计表";
            this.LabStoreChange.TextAlignment = System.Drawing.StringAlignment.Center;
            this.LabStoreChange.Click += new System.EventHandler(this.LabStoreChange_Click);
            this.LabStoreChange.MouseLeave += new System.EventHandler(this.LabStoreChange_MouseLeave);
            this.LabStoreChange.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LabStoreChange_MouseMove);
            // 
            // LabSaleStatistics
            // 
            // 
            // 
            // 
            this.LabSaleStatistics.BackgroundStyle.Class = "";
            this.LabSaleStatistics.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabSaleStatistics.Location = new System.Drawing.Point(288, 4);
            this.LabSaleStatistics.Name = "LabSaleStatistics";
            this.LabSaleStatistics.Size = new System.Drawing.Size(97, 23);
            this.LabSaleStatistics.TabIndex = 3;
            this.LabSaleStatistics.Text = "商品销售统计表";
            this.LabSaleStatistics.TextAlignment = System.Drawing.StringAlignment.Center;
            this.LabSaleStatistics.Click += new System.EventHandler(this.LabSaleStatistics_Click);
            this.LabSaleStatistics.MouseLeave += new System.EventHandler(this.LabSaleStatistics_MouseLeave);
            this.LabSaleStatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LabSaleStatistics_MouseMove);
            // 
            // LabStoreStatistics
            // 
            // 
            // 
            // 
            this.LabStoreStatistics.BackgroundStyle.Class = "";
            this.LabStoreStatistics.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabStoreStatistics.Location = new System.Drawing.Point(205, 4);
            this.LabStoreStatistics.Name = "LabStoreStatistics";
            this.LabStoreStatistics.Size = new System.Drawing.Size(75, 23);
            this.LabStoreStatistics.TabIndex = 2;
            this.LabStoreStatistics.Text = "库存统计表";
            this.LabStoreStatistics.TextAlignment = System.Drawing.StringAlignment.Center;
            this.LabStoreStatistics.Click += new System.EventHandler(this.LabStoreStatistics_Click);
            this.LabStoreStatistics.MouseLeave += new System.EventHandler(this.LabStoreStatistics_MouseLeave);
            this.LabStoreStatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LabStoreStatistics_MouseMove);
            // 
            // LabIodetail
            // 
            // 
            // 
            // 
            this.LabIodetail.BackgroundStyle.Class = "";
            this.LabIodetail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabIodetail.Location = new System.Drawing.Point(112, 4);
            this.LabIodetail.Name = "LabIodetail";
            this.LabIodetail.Size = new System.Drawing.Size(82, 23);
            this.LabIodetail.TabIndex = 1;
            this.LabIodetail.Text = "出入库明细表";
            this.LabIodetail.TextAlignment = System.Drawing.StringAlignment.Center;
            this.LabIodetail.Click += new System.EventHandler(this.LabIodetail_Click);
            this.LabIodetail.MouseLeave += new System.EventHandler(this.LabIodetail_MouseLeave);
            this.LabIodetail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LabIodetail_MouseMove);
            // 
            // LabIostatistics
            // 
            this.LabIostatistics.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabIostatistics.BackgroundStyle.Class = "";
            this.LabIostatistics.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabIostatistics.Location = new System.Drawing.Point(33, 4);
            this.LabIostatistics.Name = "LabIostatistics";
            this.LabIostatistics.Size = new System.Drawing.Size(75, 23);
            this.LabIostatistics.TabIndex = 0;
            this.LabIostatistics.Text = "出入库统计";
            this.LabIostatistics.TextAlignment = System.Drawing.StringAlignment.Center;
            this.LabIostatistics.Click += new System.EventHandler(this.LabIostatistics_Click);
            this.LabIostatistics.MouseLeave += new System.EventHandler(this.LabIostatistics_MouseLeave);
            this.LabIostatistics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LabIostatistics_MouseMove);
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.cboxGoodsType);
            this.panelTop.Controls.Add(this.TxtGoodsName);
            this.panelTop.Controls.Add(this.lbType);
            this.panelTop.Controls.Add(this.lbGoodsName);
            this.panelTop.Controls.Add(this.txtGoodsNo);
            this.panelTop.Controls.Add(this.BtnQuery);
            this.panelTop.Controls.Add(this.BtnScrap);
            this.panelTop.Controls.Add(this.BtnExit);
            this.panelTop.Controls.Add(this.BtnReceive);
            this.panelTop.Controls.Add(this.BtnAdd);
            this.panelTop.Controls.Add(this.LabKeywords);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(880, 30);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 2;
            // 
            // cboxGoodsType
            // 
            this.cboxGoodsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxGoodsType.FormattingEnabled = true;
            this.cboxGoodsType.Location = new System.Drawing.Point(340, 6);
            this.cboxGoodsType.Name = "cboxGoodsType";
            this.cboxGoodsType.Size = new System.Drawing.Size(121, 20);
            this.cboxGoodsType.TabIndex = 2;
            // 
            // TxtGoodsName
            // 
            this.TxtGoodsName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.TxtGoodsName.Border.Class = "TextBoxBorder";
            this.TxtGoodsName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtGoodsName.ForeColor = System.Drawing.Color.Black;
            this.TxtGoodsName.Location = new System.Drawing.Point(191, 6);
            this.TxtGoodsName.Name = "TxtGoodsName";
            this.TxtGoodsName.Size = new System.Drawing.Size(104, 21);
            this.TxtGoodsName.TabIndex = 1;
            // 
            // lbType
            // 
            this.lbType.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbType.BackgroundStyle.Class = "";
            this.lbType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbType.Location = new System.Drawing.Point(301, 9);
            this.lbType.Name = "lbType";
            this.lbType.SingleLineColor = System.Drawing.Color.Transparent;
            this.lbType.Size = new System.Drawing.Size(49, 19);
            this.lbType.TabIndex = 19;
            this.lbType.Text = "类型：";
            // 
            // lbGoodsName
            // 
            this.lbGoodsName.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbGoodsName.BackgroundStyle.Class = "";
            this.lbGoodsName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbGoodsName.Location = new System.Drawing.Point(152, 9);
            this.lbGoodsName.Name = "lbGoodsName";
            this.lbGoodsName.SingleLineColor = System.Drawing.Color.Transparent;
            this.lbGoodsName.Size = new System.Drawing.Size(42, 19);
            this.lbGoodsName.TabIndex = 16;
            this.lbGoodsName.Text = "名称：";
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtGoodsNo.Border.Class = "TextBoxBorder";
            this.txtGoodsNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsNo.ForeColor = System.Drawing.Color.Black;
            this.txtGoodsNo.Location = new System.Drawing.Point(45, 6);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(97, 21);
            this.txtGoodsNo.TabIndex = 0;
            this.txtGoodsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodsNo_KeyDown);
            // 
            // BtnQuery
            // 
            this.BtnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnQuery.Location = new System.Drawing.Point(467, 4);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(75, 23);
            this.BtnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnQuery.TabIndex = 3;
            this.BtnQuery.Text = "查询";
            this.BtnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // BtnScrap
            // 
            this.BtnScrap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnScrap.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnScrap.Location = new System.Drawing.Point(804, 4);
            this.BtnScrap.Name = "BtnScrap";
            this.BtnScrap.Size = new System.Drawing.Size(75, 23);
            this.BtnScrap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnScrap.TabIndex = 7;
            this.BtnScrap.Text = "报废";
            this.BtnScrap.Click += new System.EventHandler(this.BtnScrap_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnExit.Location = new System.Drawing.Point(642, 4);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(75, 23);
            this.BtnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnExit.TabIndex = 5;
            this.BtnExit.Text = "退货";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnReceive
            // 
            this.BtnReceive.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnReceive.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnReceive.Location = new System.Drawing.Point(723, 4);
            this.BtnReceive.Name = "BtnReceive";
            this.BtnReceive.Size = new System.Drawing.Size(75, 23);
            this.BtnReceive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnReceive.TabIndex = 6;
            this.BtnReceive.Text = "领用";
            this.BtnReceive.Click += new System.EventHandler(this.BtnReceive_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnAdd.Location = new System.Drawing.Point(561, 4);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(75, 23);
            this.BtnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnAdd.TabIndex = 4;
            this.BtnAdd.Text = "要货";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click_1);
            // 
            // cmsGoodsManage
            // 
            this.cmsGoodsManage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmGoodsDetail});
            this.cmsGoodsManage.Name = "contextMenuStrip1";
            this.cmsGoodsManage.Size = new System.Drawing.Size(101, 26);
            // 
            // itmGoodsDetail
            // 
            this.itmGoodsDetail.Name = "itmGoodsDetail";
            this.itmGoodsDetail.Size = new System.Drawing.Size(100, 22);
            this.itmGoodsDetail.Text = "查看";
            this.itmGoodsDetail.Click += new System.EventHandler(this.itmGoodsDetail_Click);
            // 
            // TreeIcoList
            // 
            this.TreeIcoList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeIcoList.ImageStream")));
            this.TreeIcoList.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeIcoList.Images.SetKeyName(0, "Folder2.png");
            this.TreeIcoList.Images.SetKeyName(1, "FolderOpen.png");
            this.TreeIcoList.Images.SetKeyName(2, "Document.png");
            // 
            // FrmGoodsManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 544);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Hotkey = hotkey1;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsManage";
            this.Text = "GoodsManage";
            this.Activated += new System.EventHandler(this.FrmGoodsManage_Activated);
            this.Load += new System.EventHandler(this.FrmGoodsManage_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.treeleftmain.ResumeLayout(false);
            this.treeLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTreeQuery)).EndInit();
            this.panelPager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvGoodsInfo)).EndInit();
            this.PanBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.cmsGoodsManage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX LabKeywords;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvGoodsInfo;
        private DevComponents.DotNetBar.PanelEx PanBottom;
        private DevComponents.DotNetBar.LabelX LabStoreChange;
        private DevComponents.DotNetBar.LabelX LabSaleStatistics;
        private DevComponents.DotNetBar.LabelX LabStoreStatistics;
        private DevComponents.DotNetBar.LabelX LabIodetail;
        private DevComponents.DotNetBar.LabelX LabIostatistics;
        private DevComponents.DotNetBar.ButtonX BtnQuery;
        private DevComponents.DotNetBar.ButtonX BtnScrap;
        private DevComponents.DotNetBar.ButtonX BtnExit;
        private DevComponents.DotNetBar.ButtonX BtnReceive;
        private DevComponents.DotNetBar.ButtonX BtnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private DevComponents.DotNetBar.PanelEx panelPager;
        private DevComponents.DotNetBar.LabelX lbGoodsName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsNo;
        private DevComponents.DotNetBar.LabelX lbType;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
        private System.Windows.Forms.ImageList TreeIcoList;
        private DevComponents.DotNetBar.PanelEx treeleftmain;
        private System.Windows.Forms.TreeView goodsTree;
        private DevComponents.DotNetBar.PanelEx treeLeftTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTreeQuery;
        private System.Windows.Forms.PictureBox btnTreeQuery;
        private System.Windows.Forms.ToolTip btnTreeQueryTip;
        private System.Windows.Forms.ContextMenuStrip cmsGoodsManage;
        private System.Windows.Forms.ToolStripMenuItem itmGoodsDetail;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtGoodsName;
        private System.Windows.Forms.ComboBox cboxGoodsType;


    }
}
