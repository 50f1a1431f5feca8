namespace WELRONIA.UI.Sys
{
    partial class FrmStaffManage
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
            this.GvStaff = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelQuery = new DevComponents.DotNetBar.PanelEx();
            this.panelPager = new DevComponents.DotNetBar.PanelEx();
            this.groupEdit = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labDept = new DevComponents.DotNetBar.LabelX();
            this.cboDept = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labPost = new DevComponents.DotNetBar.LabelX();
            this.cboPost = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labQueryName = new DevComponents.DotNetBar.LabelX();
            this.txtQueryName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.labENo = new DevComponents.DotNetBar.LabelX();
            this.txtENo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labEName = new DevComponents.DotNetBar.LabelX();
            this.txtEName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labSex = new DevComponents.DotNetBar.LabelX();
            this.cboSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labPhone = new DevComponents.DotNetBar.LabelX();
            this.txtPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labScard = new DevComponents.DotNetBar.LabelX();
            this.txtScard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labStore = new DevComponents.DotNetBar.LabelX();
            this.txtStore = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnChooseStore = new DevComponents.DotNetBar.ButtonX();
            this.labEditPost = new DevComponents.DotNetBar.LabelX();
            this.cboEditPost = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labEntryDate = new DevComponents.DotNetBar.LabelX();
            this.dtiEntryDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labState = new DevComponents.DotNetBar.LabelX();
            this.cboState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelQuery.SuspendLayout();
            this.panelPager.SuspendLayout();
            this.groupEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEntryDate)).BeginInit();
            this.SuspendLayout();
            // 
            // GvStaff
            // 
            this.GvStaff.AllowUserToAddRows = false;
            this.GvStaff.AllowUserToDeleteRows = false;
            this.GvStaff.AllowUserToResizeRows = false;
            this.GvStaff.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvStaff.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvStaff.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvStaff.MultiSelect = false;
            this.GvStaff.ReadOnly = true;
            this.GvStaff.RowHeadersVisible = false;
            this.GvStaff.RowTemplate.Height = 23;
            this.GvStaff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvStaff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvStaff.Location = new System.Drawing.Point(0, 36);
            this.GvStaff.Size = new System.Drawing.Size(1000, 424);
            this.GvStaff.Name = "GvStaff";
            this.GvStaff.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvStaff_CellDoubleClick);
            this.GvStaff.TabIndex = 0;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.labDept);
            this.panelQuery.Controls.Add(this.cboDept);
            this.panelQuery.Controls.Add(this.labPost);
            this.panelQuery.Controls.Add(this.cboPost);
            this.panelQuery.Controls.Add(this.labQueryName);
            this.panelQuery.Controls.Add(this.txtQueryName);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Controls.Add(this.btnAdd);
            this.panelQuery.Controls.Add(this.btnEdit);
            this.panelQuery.Controls.Add(this.btnDelete);
            this.panelQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Size = new System.Drawing.Size(1000, 36);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.TabIndex = 1;
            // 
            // panelPager
            // 
            this.panelPager.Controls.Add(this.pager);
            this.panelPager.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPager.Location = new System.Drawing.Point(0, 460);
            this.panelPager.Size = new System.Drawing.Size(1000, 30);
            this.panelPager.Name = "panelPager";
            this.panelPager.TabIndex = 2;
            // 
            // groupEdit
            // 
            this.groupEdit.Controls.Add(this.labENo);
            this.groupEdit.Controls.Add(this.txtENo);
            this.groupEdit.Controls.Add(this.labEName);
            this.groupEdit.Controls.Add(this.txtEName);
            this.groupEdit.Controls.Add(this.labSex);
            this.groupEdit.Controls.Add(this.cboSex);
            this.groupEdit.Controls.Add(this.labPhone);
            this.groupEdit.Controls.Add(this.txtPhone);
            this.groupEdit.Controls.Add(this.labScard);
            this.groupEdit.Controls.Add(this.txtScard);
            this.groupEdit.Controls.Add(this.labStore);
            this.groupEdit.Controls.Add(this.txtStore);
            this.groupEdit.Controls.Add(this.btnChooseStore);
            this.groupEdit.Controls.Add(this.labEditPost);
            this.groupEdit.Controls.Add(this.cboEditPost);
            this.groupEdit.Controls.Add(this.labEntryDate);
            this.groupEdit.Controls.Add(this.dtiEntryDate);
            this.groupEdit.Controls.Add(this.labState);
            this.groupEdit.Controls.Add(this.cboState);
            this.groupEdit.Controls.Add(this.btnSave);
            this.groupEdit.Controls.Add(this.btnCancel);
            this.groupEdit.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupEdit.Location = new System.Drawing.Point(0, 490);
            this.groupEdit.Size = new System.Drawing.Size(1000, 110);
            this.groupEdit.Name = "groupEdit";
            this.groupEdit.Text = "员工信息";
            this.groupEdit.TabIndex = 3;
            // 
            // labDept
            // 
            this.labDept.BackgroundStyle.Class = "";
            this.labDept.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labDept.Location = new System.Drawing.Point(10, 7);
            this.labDept.Size = new System.Drawing.Size(45, 23);
            this.labDept.Name = "labDept";
            this.labDept.Text = "部门：";
            this.labDept.TabIndex = 0;
            // 
            // cboDept
            // 
            this.cboDept.DisplayMember = "Text";
            this.cboDept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDept.FormattingEnabled = true;
            this.cboDept.ItemHeight = 15;
            this.cboDept.Location = new System.Drawing.Point(58, 8);
            this.cboDept.Size = new System.Drawing.Size(110, 21);
            this.cboDept.Name = "cboDept";
            this.cboDept.SelectedIndexChanged += new System.EventHandler(this.cboDept_SelectedIndexChanged);
            this.cboDept.TabIndex = 1;
            // 
            // labPost
            // 
            this.labPost.BackgroundStyle.Class = "";
            this.labPost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPost.Location = new System.Drawing.Point(175, 7);
            this.labPost.Size = new System.Drawing.Size(45, 23);
            this.labPost.Name = "labPost";
            this.labPost.Text = "职位：";
            this.labPost.TabIndex = 2;
            // 
            // cboPost
            // 
            this.cboPost.DisplayMember = "Text";
            this.cboPost.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPost.FormattingEnabled = true;
            this.cboPost.ItemHeight = 15;
            this.cboPost.Location = new System.Drawing.Point(223, 8);
            this.cboPost.Size = new System.Drawing.Size(110, 21);
            this.cboPost.Name = "cboPost";
            this.cboPost.TabIndex = 3;
            // 
            // labQueryName
            // 
            this.labQueryName.BackgroundStyle.Class = "";
            this.labQueryName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labQueryName.Location = new System.Drawing.Point(340, 7);
            this.labQueryName.Size = new System.Drawing.Size(45, 23);
            this.labQueryName.Name = "labQueryName";
            this.labQueryName.Text = "姓名：";
            this.labQueryName.TabIndex = 4;
            // 
            // txtQueryName
            // 
            this.txtQueryName.Border.Class = "TextBoxBorder";
            this.txtQueryName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQueryName.Location = new System.Drawing.Point(388, 8);
            this.txtQueryName.Size = new System.Drawing.Size(100, 21);
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.TabIndex = 5;
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Location = new System.Drawing.Point(500, 7);
            this.btnQuery.Size = new System.Drawing.Size(65, 23);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Location = new System.Drawing.Point(575, 7);
            this.btnAdd.Size = new System.Drawing.Size(65, 23);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 7;
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEdit.Location = new System.Drawing.Point(650, 7);
            this.btnEdit.Size = new System.Drawing.Size(65, 23);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEdit.TabIndex = 8;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Location = new System.Drawing.Point(725, 7);
            this.btnDelete.Size = new System.Drawing.Size(65, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 9;
            // 
            // pager
            // 
            this.pager.BackColor = System.Drawing.Color.Transparent;
            this.pager.CurrentPage = 1;
            this.pager.JumpText = "跳转";
            this.pager.RecordsPerPage = 15;
            this.pager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pager.Location = new System.Drawing.Point(0, 0);
            this.pager.Size = new System.Drawing.Size(1000, 30);
            this.pager.Name = "pager";
            this.pager.CurrentPageChanged += new System.EventHandler(this.pager_CurrentPageChanged);
            this.pager.TabIndex = 0;
            // 
            // labENo
            // 
            this.labENo.BackgroundStyle.Class = "";
            this.labENo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labENo.Location = new System.Drawing.Point(5, 8);
            this.labENo.Size = new System.Drawing.Size(45, 23);
            this.labENo.Name = "labENo";
            this.labENo.Text = "工号：";
            this.labENo.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labENo.TabIndex = 0;
            // 
            // txtENo
            // 
            this.txtENo.Border.Class = "TextBoxBorder";
            this.txtENo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtENo.Location = new System.Drawing.Point(53, 9);
            this.txtENo.Size = new System.Drawing.Size(80, 21);
            this.txtENo.Name = "txtENo";
            this.txtENo.MaxLength = 10;
            this.txtENo.TabIndex = 1;
            // 
            // labEName
            // 
            this.labEName.BackgroundStyle.Class = "";
            this.labEName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labEName.Location = new System.Drawing.Point(142, 8);
            this.labEName.Size = new System.Drawing.Size(45, 23);
            this.labEName.Name = "labEName";
            this.labEName.Text = "姓名：";
            this.labEName.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labEName.TabIndex = 2;
            // 
            // txtEName
            // 
            this.txtEName.Border.Class = "TextBoxBorder";
            this.txtEName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEName.Location = new System.Drawing.Point(190, 9);
            this.txtEName.Size = new System.Drawing.Size(90, 21);
            this.txtEName.Name = "txtEName";
            this.txtEName.MaxLength = 50;
            this.txtEName.TabIndex = 3;
            // 
            // labSex
            // 
            this.labSex.BackgroundStyle.Class = "";
            this.labSex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labSex.Location = new System.Drawing.Point(289, 8);
            this.labSex.Size = new System.Drawing.Size(45, 23);
            this.labSex.Name = "labSex";
            this.labSex.Text = "性别：";
            this.labSex.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labSex.TabIndex = 4;
            // 
            // cboSex
            // 
            this.cboSex.DisplayMember = "Text";
            this.cboSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.ItemHeight = 15;
            this.cboSex.Location = new System.Drawing.Point(337, 9);
            this.cboSex.Size = new System.Drawing.Size(55, 21);
            this.cboSex.Name = "cboSex";
            this.cboSex.TabIndex = 5;
            // 
            // labPhone
            // 
            this.labPhone.BackgroundStyle.Class = "";
            this.labPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPhone.Location = new System.Drawing.Point(401, 8);
            this.labPhone.Size = new System.Drawing.Size(45, 23);
            this.labPhone.Name = "labPhone";
            this.labPhone.Text = "电话：";
            this.labPhone.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labPhone.TabIndex = 6;
            // 
            // txtPhone
            // 
            this.txtPhone.Border.Class = "TextBoxBorder";
            this.txtPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhone.Location = new System.Drawing.Point(449, 9);
            this.txtPhone.Size = new System.Drawing.Size(100, 21);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.MaxLength = 50;
            this.txtPhone.TabIndex = 7;
            // 
            // labScard
            // 
            this.labScard.BackgroundStyle.Class = "";
            this.labScard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labScard.Location = new System.Drawing.Point(558, 8);
            this.labScard.Size = new System.Drawing.Size(55, 23);
            this.labScard.Name = "labScard";
            this.labScard.Text = "身份证：";
            this.labScard.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labScard.TabIndex = 8;
            // 
            // txtScard
            // 
            this.txtScard.Border.Class = "TextBoxBorder";
            this.txtScard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtScard.Location = new System.Drawing.Point(616, 9);
            this.txtScard.Size = new System.Drawing.Size(150, 21);
            this.txtScard.Name = "txtScard";
            this.txtScard.MaxLength = 18;
            this.txtScard.TabIndex = 9;
            // 
            // labStore
            // 
            this.labStore.BackgroundStyle.Class = "";
            this.labStore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labStore.Location = new System.Drawing.Point(5, 42);
            this.labStore.Size = new System.Drawing.Size(45, 23);
            this.labStore.Name = "labStore";
            this.labStore.Text = "门店：";
            this.labStore.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labStore.TabIndex = 10;
            // 
            // txtStore
            // 
            this.txtStore.Border.Class = "TextBoxBorder";
            this.txtStore.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStore.Location = new System.Drawing.Point(53, 43);
            this.txtStore.Size = new System.Drawing.Size(80, 21);
            this.txtStore.Name = "txtStore";
            this.txtStore.ReadOnly = true;
            this.txtStore.TabIndex = 11;
            // 
            // btnChooseStore
            // 
            this.btnChooseStore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChooseStore.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChooseStore.Location = new System.Drawing.Point(134, 41);
            this.btnChooseStore.Size = new System.Drawing.Size(45, 23);
            this.btnChooseStore.Name = "btnChooseStore";
            this.btnChooseStore.Text = "选择";
            this.btnChooseStore.Click += new System.EventHandler(this.btnChooseStore_Click);
            this.btnChooseStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChooseStore.TabIndex = 12;
            // 
            // labEditPost
            // 
            this.labEditPost.BackgroundStyle.Class = "";
            this.labEditPost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labEditPost.Location = new System.Drawing.Point(187, 42);
            this.labEditPost.Size = new System.Drawing.Size(45, 23);
            this.labEditPost.Name = "labEditPost";
            this.labEditPost.Text = "职位：";
            this.labEditPost.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labEditPost.TabIndex = 13;
            // 
            // cboEditPost
            // 
            this.cboEditPost.DisplayMember = "Text";
            this.cboEditPost.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEditPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditPost.FormattingEnabled = true;
            this.cboEditPost.ItemHeight = 15;
            this.cboEditPost.Location = new System.Drawing.Point(235, 43);
            this.cboEditPost.Size = new System.Drawing.Size(90, 21);
            this.cboEditPost.Name = "cboEditPost";
            this.cboEditPost.TabIndex = 14;
            // 
            // labEntryDate
            // 
            this.labEntryDate.BackgroundStyle.Class = "";
            this.labEntryDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labEntryDate.Location = new System.Drawing.Point(334, 42);
            this.labEntryDate.Size = new System.Drawing.Size(65, 23);
            this.labEntryDate.Name = "labEntryDate";
            this.labEntryDate.Text = "入职日期：";
            this.labEntryDate.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labEntryDate.TabIndex = 15;
            // 
            // dtiEntryDate
            // 
            this.dtiEntryDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiEntryDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEntryDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiEntryDate.ButtonDropDown.Visible = true;
            this.dtiEntryDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtiEntryDate.Location = new System.Drawing.Point(402, 43);
            this.dtiEntryDate.Size = new System.Drawing.Size(100, 21);
            this.dtiEntryDate.Name = "dtiEntryDate";
            this.dtiEntryDate.TabIndex = 16;
            // 
            // labState
            // 
            this.labState.BackgroundStyle.Class = "";
            this.labState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labState.Location = new System.Drawing.Point(511, 42);
            this.labState.Size = new System.Drawing.Size(45, 23);
            this.labState.Name = "labState";
            this.labState.Text = "状态：";
            this.labState.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labState.TabIndex = 17;
            // 
            // cboState
            // 
            this.cboState.DisplayMember = "Text";
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.ItemHeight = 15;
            this.cboState.Location = new System.Drawing.Point(559, 43);
            this.cboState.Size = new System.Drawing.Size(55, 21);
            this.cboState.Name = "cboState";
            this.cboState.TabIndex = 18;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(628, 41);
            this.btnSave.Size = new System.Drawing.Size(65, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 19;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(703, 41);
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 20;
            // 
            // FrmStaffManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.GvStaff);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.panelPager);
            this.Controls.Add(this.groupEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmStaffManage";
            this.Text = "员工管理";
            this.Load += new System.EventHandler(this.FrmStaffManage_Load);
            this.panelQuery.ResumeLayout(false);
            this.panelPager.ResumeLayout(false);
            this.groupEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEntryDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX GvStaff;
        private DevComponents.DotNetBar.PanelEx panelQuery;
        private DevComponents.DotNetBar.PanelEx panelPager;
        private DevComponents.DotNetBar.Controls.GroupPanel groupEdit;
        private DevComponents.DotNetBar.LabelX labDept;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDept;
        private DevComponents.DotNetBar.LabelX labPost;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboPost;
        private DevComponents.DotNetBar.LabelX labQueryName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueryName;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
        private DevComponents.DotNetBar.LabelX labENo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtENo;
        private DevComponents.DotNetBar.LabelX labEName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEName;
        private DevComponents.DotNetBar.LabelX labSex;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSex;
        private DevComponents.DotNetBar.LabelX labPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhone;
        private DevComponents.DotNetBar.LabelX labScard;
        private DevComponents.DotNetBar.Controls.TextBoxX txtScard;
        private DevComponents.DotNetBar.LabelX labStore;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStore;
        private DevComponents.DotNetBar.ButtonX btnChooseStore;
        private DevComponents.DotNetBar.LabelX labEditPost;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEditPost;
        private DevComponents.DotNetBar.LabelX labEntryDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiEntryDate;
        private DevComponents.DotNetBar.LabelX labState;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboState;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
