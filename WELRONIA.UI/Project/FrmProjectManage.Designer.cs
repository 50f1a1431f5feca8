namespace WELRONIA.UI.Project
{
    partial class FrmProjectManage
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
            this.components = new System.ComponentModel.Container();
            this.tabMain = new DevComponents.DotNetBar.TabControl();
            this.tabPanelProject = new DevComponents.DotNetBar.TabControlPanel();
            this.tabPanelCombos = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItemProject = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItemCombos = new DevComponents.DotNetBar.TabItem(this.components);
            this.GvProject = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelQuery = new DevComponents.DotNetBar.PanelEx();
            this.panelPager = new DevComponents.DotNetBar.PanelEx();
            this.groupEdit = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labType = new DevComponents.DotNetBar.LabelX();
            this.cboType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labQueryName = new DevComponents.DotNetBar.LabelX();
            this.txtQueryName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.labCode = new DevComponents.DotNetBar.LabelX();
            this.txtCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labName = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labEditType = new DevComponents.DotNetBar.LabelX();
            this.cboEditType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labUnit = new DevComponents.DotNetBar.LabelX();
            this.txtUnit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPrice = new DevComponents.DotNetBar.LabelX();
            this.txtPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCost = new DevComponents.DotNetBar.LabelX();
            this.txtCost = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPoints = new DevComponents.DotNetBar.LabelX();
            this.txtPoints = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCash = new DevComponents.DotNetBar.LabelX();
            this.txtCash = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labPercentage = new DevComponents.DotNetBar.LabelX();
            this.txtPercentage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.GvCombosProject = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GvCombos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelCombosProject = new DevComponents.DotNetBar.PanelEx();
            this.groupCombos = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labCombosCode = new DevComponents.DotNetBar.LabelX();
            this.txtCombosCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCombosName = new DevComponents.DotNetBar.LabelX();
            this.txtCombosName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCombosPrice = new DevComponents.DotNetBar.LabelX();
            this.txtCombosPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCombosTimes = new DevComponents.DotNetBar.LabelX();
            this.txtCombosTimes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labCombosDays = new DevComponents.DotNetBar.LabelX();
            this.txtCombosDays = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCombosAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnCombosSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCombosDelete = new DevComponents.DotNetBar.ButtonX();
            this.labProject = new DevComponents.DotNetBar.LabelX();
            this.cboProject = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labProjectTimes = new DevComponents.DotNetBar.LabelX();
            this.txtProjectTimes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labExpense = new DevComponents.DotNetBar.LabelX();
            this.txtExpense = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAddProject = new DevComponents.DotNetBar.ButtonX();
            this.btnRemoveProject = new DevComponents.DotNetBar.ButtonX();
            this.tabMain.SuspendLayout();
            this.tabPanelProject.SuspendLayout();
            this.tabPanelCombos.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.panelPager.SuspendLayout();
            this.groupEdit.SuspendLayout();
            this.panelCombosProject.SuspendLayout();
            this.groupCombos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvCombosProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvCombos)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPanelProject);
            this.tabMain.Controls.Add(this.tabPanelCombos);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Size = new System.Drawing.Size(1000, 600);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabIndex = 0;
            this.tabMain.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabMain.TabIndex = 0;
            this.tabMain.Tabs.Add(this.tabItemProject);
            this.tabMain.Tabs.Add(this.tabItemCombos);
            // 
            // tabPanelProject
            // 
            this.tabPanelProject.Controls.Add(this.GvProject);
            this.tabPanelProject.Controls.Add(this.panelQuery);
            this.tabPanelProject.Controls.Add(this.panelPager);
            this.tabPanelProject.Controls.Add(this.groupEdit);
            this.tabPanelProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelProject.Location = new System.Drawing.Point(0, 26);
            this.tabPanelProject.Size = new System.Drawing.Size(1000, 574);
            this.tabPanelProject.Name = "tabPanelProject";
            this.tabPanelProject.TabItem = this.tabItemProject;
            this.tabPanelProject.TabIndex = 0;
            // 
            // tabPanelCombos
            // 
            this.tabPanelCombos.Controls.Add(this.GvCombosProject);
            this.tabPanelCombos.Controls.Add(this.GvCombos);
            this.tabPanelCombos.Controls.Add(this.panelCombosProject);
            this.tabPanelCombos.Controls.Add(this.groupCombos);
            this.tabPanelCombos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelCombos.Location = new System.Drawing.Point(0, 26);
            this.tabPanelCombos.Size = new System.Drawing.Size(1000, 574);
            this.tabPanelCombos.Name = "tabPanelCombos";
            this.tabPanelCombos.TabItem = this.tabItemCombos;
            this.tabPanelCombos.Visible = false;
            this.tabPanelCombos.TabIndex = 1;
            // 
            // tabItemProject
            // 
            this.tabItemProject.Name = "tabItemProject";
            this.tabItemProject.AttachedControl = this.tabPanelProject;
            this.tabItemProject.Text = "服务项目";
            // 
            // tabItemCombos
            // 
            this.tabItemCombos.Name = "tabItemCombos";
            this.tabItemCombos.AttachedControl = this.tabPanelCombos;
            this.tabItemCombos.Text = "套餐";
            // 
            // GvProject
            // 
            this.GvProject.AllowUserToAddRows = false;
            this.GvProject.AllowUserToDeleteRows = false;
            this.GvProject.AllowUserToResizeRows = false;
            this.GvProject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvProject.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvProject.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvProject.MultiSelect = false;
            this.GvProject.ReadOnly = true;
            this.GvProject.RowHeadersVisible = false;
            this.GvProject.RowTemplate.Height = 23;
            this.GvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvProject.Location = new System.Drawing.Point(1, 37);
            this.GvProject.Size = new System.Drawing.Size(998, 396);
            this.GvProject.Name = "GvProject";
            this.GvProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvProject_CellDoubleClick);
            this.GvProject.TabIndex = 0;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.labType);
            this.panelQuery.Controls.Add(this.cboType);
            this.panelQuery.Controls.Add(this.labQueryName);
            this.panelQuery.Controls.Add(this.txtQueryName);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Controls.Add(this.btnAdd);
            this.panelQuery.Controls.Add(this.btnEdit);
            this.panelQuery.Controls.Add(this.btnDelete);
            this.panelQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(1, 1);
            this.panelQuery.Size = new System.Drawing.Size(998, 36);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.TabIndex = 1;
            // 
            // panelPager
            // 
            this.panelPager.Controls.Add(this.pager);
            this.panelPager.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPager.Location = new System.Drawing.Point(1, 433);
            this.panelPager.Size = new System.Drawing.Size(998, 30);
            this.panelPager.Name = "panelPager";
            this.panelPager.TabIndex = 2;
            // 
            // groupEdit
            // 
            this.groupEdit.Controls.Add(this.labCode);
            this.groupEdit.Controls.Add(this.txtCode);
            this.groupEdit.Controls.Add(this.labName);
            this.groupEdit.Controls.Add(this.txtName);
            this.groupEdit.Controls.Add(this.labEditType);
            this.groupEdit.Controls.Add(this.cboEditType);
            this.groupEdit.Controls.Add(this.labUnit);
            this.groupEdit.Controls.Add(this.txtUnit);
            this.groupEdit.Controls.Add(this.labPrice);
            this.groupEdit.Controls.Add(this.txtPrice);
            this.groupEdit.Controls.Add(this.labCost);
            this.groupEdit.Controls.Add(this.txtCost);
            this.groupEdit.Controls.Add(this.labPoints);
            this.groupEdit.Controls.Add(this.txtPoints);
            this.groupEdit.Controls.Add(this.labCash);
            this.groupEdit.Controls.Add(this.txtCash);
            this.groupEdit.Controls.Add(this.labPercentage);
            this.groupEdit.Controls.Add(this.txtPercentage);
            this.groupEdit.Controls.Add(this.btnSave);
            this.groupEdit.Controls.Add(this.btnCancel);
            this.groupEdit.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupEdit.Location = new System.Drawing.Point(1, 463);
            this.groupEdit.Size = new System.Drawing.Size(998, 110);
            this.groupEdit.Name = "groupEdit";
            this.groupEdit.Text = "项目信息";
            this.groupEdit.TabIndex = 3;
            // 
            // labType
            // 
            this.labType.BackgroundStyle.Class = "";
            this.labType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labType.Location = new System.Drawing.Point(10, 7);
            this.labType.Size = new System.Drawing.Size(45, 23);
            this.labType.Name = "labType";
            this.labType.Text = "类别：";
            this.labType.TabIndex = 0;
            // 
            // cboType
            // 
            this.cboType.DisplayMember = "Text";
            this.cboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.ItemHeight = 15;
            this.cboType.Location = new System.Drawing.Point(58, 8);
            this.cboType.Size = new System.Drawing.Size(120, 21);
            this.cboType.Name = "cboType";
            this.cboType.TabIndex = 1;
            // 
            // labQueryName
            // 
            this.labQueryName.BackgroundStyle.Class = "";
            this.labQueryName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labQueryName.Location = new System.Drawing.Point(190, 7);
            this.labQueryName.Size = new System.Drawing.Size(45, 23);
            this.labQueryName.Name = "labQueryName";
            this.labQueryName.Text = "名称：";
            this.labQueryName.TabIndex = 2;
            // 
            // txtQueryName
            // 
            this.txtQueryName.Border.Class = "TextBoxBorder";
            this.txtQueryName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQueryName.Location = new System.Drawing.Point(238, 8);
            this.txtQueryName.Size = new System.Drawing.Size(140, 21);
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Location = new System.Drawing.Point(395, 7);
            this.btnQuery.Size = new System.Drawing.Size(70, 23);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Location = new System.Drawing.Point(475, 7);
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 5;
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEdit.Location = new System.Drawing.Point(555, 7);
            this.btnEdit.Size = new System.Drawing.Size(70, 23);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEdit.TabIndex = 6;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Location = new System.Drawing.Point(635, 7);
            this.btnDelete.Size = new System.Drawing.Size(70, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 7;
            // 
            // pager
            // 
            this.pager.BackColor = System.Drawing.Color.Transparent;
            this.pager.CurrentPage = 1;
            this.pager.JumpText = "跳转";
            this.pager.RecordsPerPage = 15;
            this.pager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pager.Location = new System.Drawing.Point(0, 0);
            this.pager.Size = new System.Drawing.Size(998, 30);
            this.pager.Name = "pager";
            this.pager.CurrentPageChanged += new System.EventHandler(this.pager_CurrentPageChanged);
            this.pager.TabIndex = 0;
            // 
            // labCode
            // 
            this.labCode.BackgroundStyle.Class = "";
            this.labCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCode.Location = new System.Drawing.Point(5, 8);
            this.labCode.Size = new System.Drawing.Size(55, 23);
            this.labCode.Name = "labCode";
            this.labCode.Text = "编号：";
            this.labCode.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labCode.TabIndex = 0;
            // 
            // txtCode
            // 
            this.txtCode.Border.Class = "TextBoxBorder";
            this.txtCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCode.Location = new System.Drawing.Point(63, 9);
            this.txtCode.Size = new System.Drawing.Size(110, 21);
            this.txtCode.Name = "txtCode";
            this.txtCode.MaxLength = 50;
            this.txtCode.TabIndex = 1;
            // 
            // labName
            // 
            this.labName.BackgroundStyle.Class = "";
            this.labName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labName.Location = new System.Drawing.Point(185, 8);
            this.labName.Size = new System.Drawing.Size(55, 23);
            this.labName.Name = "labName";
            this.labName.Text = "名称：";
            this.labName.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labName.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(243, 9);
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.txtName.Name = "txtName";
            this.txtName.MaxLength = 50;
            this.txtName.TabIndex = 3;
            // 
            // labEditType
            // 
            this.labEditType.BackgroundStyle.Class = "";
            this.labEditType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labEditType.Location = new System.Drawing.Point(405, 8);
            this.labEditType.Size = new System.Drawing.Size(55, 23);
            this.labEditType.Name = "labEditType";
            this.labEditType.Text = "类别：";
            this.labEditType.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labEditType.TabIndex = 4;
            // 
            // cboEditType
            // 
            this.cboEditType.DisplayMember = "Text";
            this.cboEditType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEditType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditType.FormattingEnabled = true;
            this.cboEditType.ItemHeight = 15;
            this.cboEditType.Location = new System.Drawing.Point(463, 9);
            this.cboEditType.Size = new System.Drawing.Size(110, 21);
            this.cboEditType.Name = "cboEditType";
            this.cboEditType.TabIndex = 5;
            // 
            // labUnit
            // 
            this.labUnit.BackgroundStyle.Class = "";
            this.labUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labUnit.Location = new System.Drawing.Point(585, 8);
            this.labUnit.Size = new System.Drawing.Size(55, 23);
            this.labUnit.Name = "labUnit";
            this.labUnit.Text = "单位：";
            this.labUnit.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labUnit.TabIndex = 6;
            // 
            // txtUnit
            // 
            this.txtUnit.Border.Class = "TextBoxBorder";
            this.txtUnit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.Location = new System.Drawing.Point(643, 9);
            this.txtUnit.Size = new System.Drawing.Size(60, 21);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.MaxLength = 20;
            this.txtUnit.TabIndex = 7;
            // 
            // labPrice
            // 
            this.labPrice.BackgroundStyle.Class = "";
            this.labPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPrice.Location = new System.Drawing.Point(5, 42);
            this.labPrice.Size = new System.Drawing.Size(55, 23);
            this.labPrice.Name = "labPrice";
            this.labPrice.Text = "单价：";
            this.labPrice.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labPrice.TabIndex = 8;
            // 
            // txtPrice
            // 
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrice.Location = new System.Drawing.Point(63, 43);
            this.txtPrice.Size = new System.Drawing.Size(80, 21);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.TabIndex = 9;
            // 
            // labCost
            // 
            this.labCost.BackgroundStyle.Class = "";
            this.labCost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCost.Location = new System.Drawing.Point(155, 42);
            this.labCost.Size = new System.Drawing.Size(55, 23);
            this.labCost.Name = "labCost";
            this.labCost.Text = "成本价：";
            this.labCost.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labCost.TabIndex = 10;
            // 
            // txtCost
            // 
            this.txtCost.Border.Class = "TextBoxBorder";
            this.txtCost.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCost.Location = new System.Drawing.Point(213, 43);
            this.txtCost.Size = new System.Drawing.Size(80, 21);
            this.txtCost.Name = "txtCost";
            this.txtCost.TabIndex = 11;
            // 
            // labPoints
            // 
            this.labPoints.BackgroundStyle.Class = "";
            this.labPoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPoints.Location = new System.Drawing.Point(305, 42);
            this.labPoints.Size = new System.Drawing.Size(55, 23);
            this.labPoints.Name = "labPoints";
            this.labPoints.Text = "积分：";
            this.labPoints.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labPoints.TabIndex = 12;
            // 
            // txtPoints
            // 
            this.txtPoints.Border.Class = "TextBoxBorder";
            this.txtPoints.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPoints.Location = new System.Drawing.Point(363, 43);
            this.txtPoints.Size = new System.Drawing.Size(60, 21);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.TabIndex = 13;
            // 
            // labCash
            // 
            this.labCash.BackgroundStyle.Class = "";
            this.labCash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCash.Location = new System.Drawing.Point(435, 42);
            this.labCash.Size = new System.Drawing.Size(55, 23);
            this.labCash.Name = "labCash";
            this.labCash.Text = "手工费：";
            this.labCash.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labCash.TabIndex = 14;
            // 
            // txtCash
            // 
            this.txtCash.Border.Class = "TextBoxBorder";
            this.txtCash.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCash.Location = new System.Drawing.Point(493, 43);
            this.txtCash.Size = new System.Drawing.Size(80, 21);
            this.txtCash.Name = "txtCash";
            this.txtCash.TabIndex = 15;
            // 
            // labPercentage
            // 
            this.labPercentage.BackgroundStyle.Class = "";
            this.labPercentage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPercentage.Location = new System.Drawing.Point(585, 42);
            this.labPercentage.Size = new System.Drawing.Size(85, 23);
            this.labPercentage.Name = "labPercentage";
            this.labPercentage.Text = "提成比例(%)：";
            this.labPercentage.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labPercentage.TabIndex = 16;
            // 
            // txtPercentage
            // 
            this.txtPercentage.Border.Class = "TextBoxBorder";
            this.txtPercentage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPercentage.Location = new System.Drawing.Point(673, 43);
            this.txtPercentage.Size = new System.Drawing.Size(60, 21);
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.TabIndex = 17;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(760, 42);
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 18;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(840, 42);
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 19;
            // 
            // GvCombosProject
            // 
            this.GvCombosProject.AllowUserToAddRows = false;
            this.GvCombosProject.AllowUserToDeleteRows = false;
            this.GvCombosProject.AllowUserToResizeRows = false;
            this.GvCombosProject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvCombosProject.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvCombosProject.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvCombosProject.MultiSelect = false;
            this.GvCombosProject.ReadOnly = true;
            this.GvCombosProject.RowHeadersVisible = false;
            this.GvCombosProject.RowTemplate.Height = 23;
            this.GvCombosProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvCombosProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvCombosProject.Location = new System.Drawing.Point(521, 107);
            this.GvCombosProject.Size = new System.Drawing.Size(478, 466);
            this.GvCombosProject.Name = "GvCombosProject";
            this.GvCombosProject.TabIndex = 0;
            // 
            // GvCombos
            // 
            this.GvCombos.AllowUserToAddRows = false;
            this.GvCombos.AllowUserToDeleteRows = false;
            this.GvCombos.AllowUserToResizeRows = false;
            this.GvCombos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvCombos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvCombos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvCombos.MultiSelect = false;
            this.GvCombos.ReadOnly = true;
            this.GvCombos.RowHeadersVisible = false;
            this.GvCombos.RowTemplate.Height = 23;
            this.GvCombos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvCombos.Dock = System.Windows.Forms.DockStyle.Left;
            this.GvCombos.Location = new System.Drawing.Point(1, 107);
            this.GvCombos.Size = new System.Drawing.Size(520, 466);
            this.GvCombos.Name = "GvCombos";
            this.GvCombos.SelectionChanged += new System.EventHandler(this.GvCombos_SelectionChanged);
            this.GvCombos.TabIndex = 1;
            // 
            // panelCombosProject
            // 
            this.panelCombosProject.Controls.Add(this.labProject);
            this.panelCombosProject.Controls.Add(this.cboProject);
            this.panelCombosProject.Controls.Add(this.labProjectTimes);
            this.panelCombosProject.Controls.Add(this.txtProjectTimes);
            this.panelCombosProject.Controls.Add(this.labExpense);
            this.panelCombosProject.Controls.Add(this.txtExpense);
            this.panelCombosProject.Controls.Add(this.btnAddProject);
            this.panelCombosProject.Controls.Add(this.btnRemoveProject);
            this.panelCombosProject.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCombosProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCombosProject.Location = new System.Drawing.Point(1, 71);
            this.panelCombosProject.Size = new System.Drawing.Size(998, 36);
            this.panelCombosProject.Name = "panelCombosProject";
            this.panelCombosProject.TabIndex = 2;
            // 
            // groupCombos
            // 
            this.groupCombos.Controls.Add(this.labCombosCode);
            this.groupCombos.Controls.Add(this.txtCombosCode);
            this.groupCombos.Controls.Add(this.labCombosName);
            this.groupCombos.Controls.Add(this.txtCombosName);
            this.groupCombos.Controls.Add(this.labCombosPrice);
            this.groupCombos.Controls.Add(this.txtCombosPrice);
            this.groupCombos.Controls.Add(this.labCombosTimes);
            this.groupCombos.Controls.Add(this.txtCombosTimes);
            this.groupCombos.Controls.Add(this.labCombosDays);
            this.groupCombos.Controls.Add(this.txtCombosDays);
            this.groupCombos.Controls.Add(this.btnCombosAdd);
            this.groupCombos.Controls.Add(this.btnCombosSave);
            this.groupCombos.Controls.Add(this.btnCombosDelete);
            this.groupCombos.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupCombos.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupCombos.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupCombos.Location = new System.Drawing.Point(1, 1);
            this.groupCombos.Size = new System.Drawing.Size(998, 70);
            this.groupCombos.Name = "groupCombos";
            this.groupCombos.Text = "套餐信息";
            this.groupCombos.TabIndex = 3;
            // 
            // labCombosCode
            // 
            this.labCombosCode.BackgroundStyle.Class = "";
            this.labCombosCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCombosCode.Location = new System.Drawing.Point(5, 10);
            this.labCombosCode.Size = new System.Drawing.Size(45, 23);
            this.labCombosCode.Name = "labCombosCode";
            this.labCombosCode.Text = "编号：";
            this.labCombosCode.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labCombosCode.TabIndex = 0;
            // 
            // txtCombosCode
            // 
            this.txtCombosCode.Border.Class = "TextBoxBorder";
            this.txtCombosCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCombosCode.Location = new System.Drawing.Point(53, 11);
            this.txtCombosCode.Size = new System.Drawing.Size(80, 21);
            this.txtCombosCode.Name = "txtCombosCode";
            this.txtCombosCode.MaxLength = 50;
            this.txtCombosCode.TabIndex = 1;
            // 
            // labCombosName
            // 
            this.labCombosName.BackgroundStyle.Class = "";
            this.labCombosName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCombosName.Location = new System.Drawing.Point(140, 10);
            this.labCombosName.Size = new System.Drawing.Size(45, 23);
            this.labCombosName.Name = "labCombosName";
            this.labCombosName.Text = "名称：";
            this.labCombosName.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labCombosName.TabIndex = 2;
            // 
            // txtCombosName
            // 
            this.txtCombosName.Border.Class = "TextBoxBorder";
            this.txtCombosName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCombosName.Location = new System.Drawing.Point(188, 11);
            this.txtCombosName.Size = new System.Drawing.Size(110, 21);
            this.txtCombosName.Name = "txtCombosName";
            this.txtCombosName.MaxLength = 50;
            this.txtCombosName.TabIndex = 3;
            // 
            // labCombosPrice
            // 
            this.labCombosPrice.BackgroundStyle.Class = "";
            this.labCombosPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCombosPrice.Location = new System.Drawing.Point(305, 10);
            this.labCombosPrice.Size = new System.Drawing.Size(45, 23);
            this.labCombosPrice.Name = "labCombosPrice";
            this.labCombosPrice.Text = "价格：";
            this.labCombosPrice.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labCombosPrice.TabIndex = 4;
            // 
            // txtCombosPrice
            // 
            this.txtCombosPrice.Border.Class = "TextBoxBorder";
            this.txtCombosPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCombosPrice.Location = new System.Drawing.Point(353, 11);
            this.txtCombosPrice.Size = new System.Drawing.Size(60, 21);
            this.txtCombosPrice.Name = "txtCombosPrice";
            this.txtCombosPrice.TabIndex = 5;
            // 
            // labCombosTimes
            // 
            this.labCombosTimes.BackgroundStyle.Class = "";
            this.labCombosTimes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCombosTimes.Location = new System.Drawing.Point(420, 10);
            this.labCombosTimes.Size = new System.Drawing.Size(55, 23);
            this.labCombosTimes.Name = "labCombosTimes";
            this.labCombosTimes.Text = "总次数：";
            this.labCombosTimes.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labCombosTimes.TabIndex = 6;
            // 
            // txtCombosTimes
            // 
            this.txtCombosTimes.Border.Class = "TextBoxBorder";
            this.txtCombosTimes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCombosTimes.Location = new System.Drawing.Point(478, 11);
            this.txtCombosTimes.Size = new System.Drawing.Size(40, 21);
            this.txtCombosTimes.Name = "txtCombosTimes";
            this.txtCombosTimes.TabIndex = 7;
            // 
            // labCombosDays
            // 
            this.labCombosDays.BackgroundStyle.Class = "";
            this.labCombosDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCombosDays.Location = new System.Drawing.Point(525, 10);
            this.labCombosDays.Size = new System.Drawing.Size(65, 23);
            this.labCombosDays.Name = "labCombosDays";
            this.labCombosDays.Text = "有效天数：";
            this.labCombosDays.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labCombosDays.TabIndex = 8;
            // 
            // txtCombosDays
            // 
            this.txtCombosDays.Border.Class = "TextBoxBorder";
            this.txtCombosDays.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCombosDays.Location = new System.Drawing.Point(593, 11);
            this.txtCombosDays.Size = new System.Drawing.Size(40, 21);
            this.txtCombosDays.Name = "txtCombosDays";
            this.txtCombosDays.TabIndex = 9;
            // 
            // btnCombosAdd
            // 
            this.btnCombosAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCombosAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCombosAdd.Location = new System.Drawing.Point(650, 10);
            this.btnCombosAdd.Size = new System.Drawing.Size(80, 23);
            this.btnCombosAdd.Name = "btnCombosAdd";
            this.btnCombosAdd.Text = "新增套餐";
            this.btnCombosAdd.Click += new System.EventHandler(this.btnCombosAdd_Click);
            this.btnCombosAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCombosAdd.TabIndex = 10;
            // 
            // btnCombosSave
            // 
            this.btnCombosSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCombosSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCombosSave.Location = new System.Drawing.Point(735, 10);
            this.btnCombosSave.Size = new System.Drawing.Size(80, 23);
            this.btnCombosSave.Name = "btnCombosSave";
            this.btnCombosSave.Text = "保存套餐";
            this.btnCombosSave.Click += new System.EventHandler(this.btnCombosSave_Click);
            this.btnCombosSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCombosSave.TabIndex = 11;
            // 
            // btnCombosDelete
            // 
            this.btnCombosDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCombosDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCombosDelete.Location = new System.Drawing.Point(820, 10);
            this.btnCombosDelete.Size = new System.Drawing.Size(80, 23);
            this.btnCombosDelete.Name = "btnCombosDelete";
            this.btnCombosDelete.Text = "删除套餐";
            this.btnCombosDelete.Click += new System.EventHandler(this.btnCombosDelete_Click);
            this.btnCombosDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCombosDelete.TabIndex = 12;
            // 
            // labProject
            // 
            this.labProject.BackgroundStyle.Class = "";
            this.labProject.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labProject.Location = new System.Drawing.Point(10, 7);
            this.labProject.Size = new System.Drawing.Size(45, 23);
            this.labProject.Name = "labProject";
            this.labProject.Text = "项目：";
            this.labProject.TabIndex = 0;
            // 
            // cboProject
            // 
            this.cboProject.DisplayMember = "Text";
            this.cboProject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProject.FormattingEnabled = true;
            this.cboProject.ItemHeight = 15;
            this.cboProject.Location = new System.Drawing.Point(58, 8);
            this.cboProject.Size = new System.Drawing.Size(150, 21);
            this.cboProject.Name = "cboProject";
            this.cboProject.TabIndex = 1;
            // 
            // labProjectTimes
            // 
            this.labProjectTimes.BackgroundStyle.Class = "";
            this.labProjectTimes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labProjectTimes.Location = new System.Drawing.Point(215, 7);
            this.labProjectTimes.Size = new System.Drawing.Size(45, 23);
            this.labProjectTimes.Name = "labProjectTimes";
            this.labProjectTimes.Text = "次数：";
            this.labProjectTimes.TabIndex = 2;
            // 
            // txtProjectTimes
            // 
            this.txtProjectTimes.Border.Class = "TextBoxBorder";
            this.txtProjectTimes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProjectTimes.Location = new System.Drawing.Point(263, 8);
            this.txtProjectTimes.Size = new System.Drawing.Size(50, 21);
            this.txtProjectTimes.Name = "txtProjectTimes";
            this.txtProjectTimes.TabIndex = 3;
            // 
            // labExpense
            // 
            this.labExpense.BackgroundStyle.Class = "";
            this.labExpense.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labExpense.Location = new System.Drawing.Point(320, 7);
            this.labExpense.Size = new System.Drawing.Size(45, 23);
            this.labExpense.Name = "labExpense";
            this.labExpense.Text = "金额：";
            this.labExpense.TabIndex = 4;
            // 
            // txtExpense
            // 
            this.txtExpense.Border.Class = "TextBoxBorder";
            this.txtExpense.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtExpense.Location = new System.Drawing.Point(368, 8);
            this.txtExpense.Size = new System.Drawing.Size(70, 21);
            this.txtExpense.Name = "txtExpense";
            this.txtExpense.TabIndex = 5;
            // 
            // btnAddProject
            // 
            this.btnAddProject.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddProject.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddProject.Location = new System.Drawing.Point(450, 7);
            this.btnAddProject.Size = new System.Drawing.Size(90, 23);
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Text = "加入套餐";
            this.btnAddProject.Click += new System.EventHandler(this.btnAddProject_Click);
            this.btnAddProject.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddProject.TabIndex = 6;
            // 
            // btnRemoveProject
            // 
            this.btnRemoveProject.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemoveProject.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRemoveProject.Location = new System.Drawing.Point(550, 7);
            this.btnRemoveProject.Size = new System.Drawing.Size(90, 23);
            this.btnRemoveProject.Name = "btnRemoveProject";
            this.btnRemoveProject.Text = "移出套餐";
            this.btnRemoveProject.Click += new System.EventHandler(this.btnRemoveProject_Click);
            this.btnRemoveProject.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRemoveProject.TabIndex = 7;
            // 
            // FrmProjectManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tabMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmProjectManage";
            this.Text = "服务项目";
            this.Load += new System.EventHandler(this.FrmProjectManage_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPanelProject.ResumeLayout(false);
            this.tabPanelCombos.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.panelPager.ResumeLayout(false);
            this.groupEdit.ResumeLayout(false);
            this.panelCombosProject.ResumeLayout(false);
            this.groupCombos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvCombosProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvCombos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabMain;
        private DevComponents.DotNetBar.TabControlPanel tabPanelProject;
        private DevComponents.DotNetBar.TabControlPanel tabPanelCombos;
        private DevComponents.DotNetBar.TabItem tabItemProject;
        private DevComponents.DotNetBar.TabItem tabItemCombos;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvProject;
        private DevComponents.DotNetBar.PanelEx panelQuery;
        private DevComponents.DotNetBar.PanelEx panelPager;
        private DevComponents.DotNetBar.Controls.GroupPanel groupEdit;
        private DevComponents.DotNetBar.LabelX labType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboType;
        private DevComponents.DotNetBar.LabelX labQueryName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueryName;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
        private DevComponents.DotNetBar.LabelX labCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCode;
        private DevComponents.DotNetBar.LabelX labName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labEditType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEditType;
        private DevComponents.DotNetBar.LabelX labUnit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUnit;
        private DevComponents.DotNetBar.LabelX labPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrice;
        private DevComponents.DotNetBar.LabelX labCost;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCost;
        private DevComponents.DotNetBar.LabelX labPoints;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPoints;
        private DevComponents.DotNetBar.LabelX labCash;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCash;
        private DevComponents.DotNetBar.LabelX labPercentage;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPercentage;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvCombosProject;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvCombos;
        private DevComponents.DotNetBar.PanelEx panelCombosProject;
        private DevComponents.DotNetBar.Controls.GroupPanel groupCombos;
        private DevComponents.DotNetBar.LabelX labCombosCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCombosCode;
        private DevComponents.DotNetBar.LabelX labCombosName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCombosName;
        private DevComponents.DotNetBar.LabelX labCombosPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCombosPrice;
        private DevComponents.DotNetBar.LabelX labCombosTimes;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCombosTimes;
        private DevComponents.DotNetBar.LabelX labCombosDays;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCombosDays;
        private DevComponents.DotNetBar.ButtonX btnCombosAdd;
        private DevComponents.DotNetBar.ButtonX btnCombosSave;
        private DevComponents.DotNetBar.ButtonX btnCombosDelete;
        private DevComponents.DotNetBar.LabelX labProject;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboProject;
        private DevComponents.DotNetBar.LabelX labProjectTimes;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectTimes;
        private DevComponents.DotNetBar.LabelX labExpense;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExpense;
        private DevComponents.DotNetBar.ButtonX btnAddProject;
        private DevComponents.DotNetBar.ButtonX btnRemoveProject;
    }
}
