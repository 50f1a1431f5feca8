namespace WELRONIA.UI.CashManage
{
    partial class FrmMainCash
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.menu_top = new DevComponents.DotNetBar.TabStrip();
            this.tabNewOrder = new DevComponents.DotNetBar.TabItem(this.components);
            this.Button_chooseMember = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabFreeCard = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabSaveOrder = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabPay = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabCancel = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDelete = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabPrint = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabservice = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabNewCard = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabAddCash = new DevComponents.DotNetBar.TabItem(this.components);
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.cboxChooseHome = new DevComponents.DotNetBar.ComboBoxItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.txtMemberNo = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.panelSearchBar = new DevComponents.DotNetBar.PanelEx();
            this.lbOrderNo = new DevComponents.DotNetBar.LabelX();
            this.lbNewOrderDate = new DevComponents.DotNetBar.LabelX();
            this.FrmCashdatepicker = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lbcustomer = new DevComponents.DotNetBar.LabelX();
            this.comboBoxCustomerType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.femaletourist = new DevComponents.Editors.ComboItem();
            this.Nember = new DevComponents.Editors.ComboItem();
            this.maletourist = new DevComponents.Editors.ComboItem();
            this.spMain_Left = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.tabMainCustomerInfo = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lbMemberNameInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lbCashLBusersexVInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lbCashLBuserphoneVInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbmemberNoInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.lbCardTypeInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lbconsumeInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.lblbsurplusInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.lbowemoneyInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.lbintegralInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.lbdiscountInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.lbMemberStateInfo = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.tabMemberInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomerName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.cboxSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.txtPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.buttonChooseCustomer = new DevComponents.DotNetBar.ButtonX();
            this.buttonAddCostumer = new DevComponents.DotNetBar.ButtonX();
            this.buttonReset = new DevComponents.DotNetBar.ButtonX();
            this.tabCoustomerInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.tabControl2 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.labelguide = new DevComponents.DotNetBar.LabelX();
            this.textBoxXGuide = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonAddGuide = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtFreeCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem10 = new DevComponents.DotNetBar.TabItem(this.components);
            this.spMain_Right = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.StartTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.EndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.ddlCashType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.tcHistoryTable = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.FrmCashdatagridhistroy = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Tab_orderHistoryList = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.gvSlotHistroy = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Tab_RemoveHistoryList = new DevComponents.DotNetBar.SuperTabItem();
            this.slidePanel1 = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.Tab_Total = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_totalinfo = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.FrmCashLBStutas = new DevComponents.DotNetBar.LabelX();
            this.lb_totalproject = new DevComponents.DotNetBar.LabelX();
            this.lb_totalprojectinfo = new DevComponents.DotNetBar.LabelX();
            this.lb_totalproduct = new DevComponents.DotNetBar.LabelX();
            this.lb_totalproductinfo = new DevComponents.DotNetBar.LabelX();
            this.Tab_totalInfo = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControl3 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_pay = new DevComponents.DotNetBar.PanelEx();
            this.FrmCashLB14V = new DevComponents.DotNetBar.LabelX();
            this.FrmCashLBfiletotalprice = new DevComponents.DotNetBar.LabelX();
            this.FrmCashLB15V = new DevComponents.DotNetBar.LabelX();
            this.FrmCashLBfilesaleprice = new DevComponents.DotNetBar.LabelX();
            this.FrmCashBtnRemark = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.FrmCashBtnSaveFlie = new DevComponents.DotNetBar.ButtonX();
            this.FrmCashBtnChecked = new DevComponents.DotNetBar.ButtonX();
            this.Tab_pay = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabCommsion = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.gvCommsion = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_commsion_view = new DevComponents.DotNetBar.ButtonX();
            this.TabCommision = new DevComponents.DotNetBar.TabItem(this.components);
            this.Tab_Sale = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel_projectinfo = new DevComponents.DotNetBar.PanelEx();
            this.FrmCashdataGridfile = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.TabProject = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.FrmCashdataGridGoodsale = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabProductInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.FrmCashCMSSerivce = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuServiceAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuServiceDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuServiceUserAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuServiceAddAdvisor = new System.Windows.Forms.ToolStripMenuItem();
            this.UseGiftProjects = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuServicePasteStaff = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCleanAll = new System.Windows.Forms.ToolStripMenuItem();
            this.FrmCashCMSGoods = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuGoodsAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGoodsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuChooseUser = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPasteStaffG = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGoodsCleanAll = new System.Windows.Forms.ToolStripMenuItem();
            this.FrmCashCMSStaff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuCopyStaff = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUserDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.FrmCashProcess = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CashProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuObs = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.menu_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelSearchBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmCashdatepicker)).BeginInit();
            this.spMain_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMainCustomerInfo)).BeginInit();
            this.tabMainCustomerInfo.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.superTabControlPanel7.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.spMain_Right.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcHistoryTable)).BeginInit();
            this.tcHistoryTable.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmCashdatagridhistroy)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSlotHistroy)).BeginInit();
            this.slidePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Total)).BeginInit();
            this.Tab_Total.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panel_totalinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl3)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.panel_pay.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCommsion)).BeginInit();
            this.tabCommsion.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCommsion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Sale)).BeginInit();
            this.Tab_Sale.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.panel_projectinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmCashdataGridfile)).BeginInit();
            this.superTabControlPanel5.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmCashdataGridGoodsale)).BeginInit();
            this.FrmCashCMSSerivce.SuspendLayout();
            this.FrmCashCMSGoods.SuspendLayout();
            this.FrmCashCMSStaff.SuspendLayout();
            this.FrmCashProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_top
            // 
            this.menu_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.menu_top.Location = new System.Drawing.Point(0, 0);
            this.menu_top.Name = "menu_top";
            this.menu_top.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.menu_top.SelectedTabIndex = 0;
            this.menu_top.Size = new System.Drawing.Size(1260, 30);
            this.menu_top.TabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menu_top.TabIndex = 0;
            this.menu_top.Tabs.Add(this.tabNewOrder);
            this.menu_top.Tabs.Add(this.Button_chooseMember);
            this.menu_top.Tabs.Add(this.tabFreeCard);
            this.menu_top.Tabs.Add(this.TabSaveOrder);
            this.menu_top.Tabs.Add(this.tabPay);
            this.menu_top.Tabs.Add(this.TabCancel);
            this.menu_top.Tabs.Add(this.tabDelete);
            this.menu_top.Tabs.Add(this.tabPrint);
            this.menu_top.Tabs.Add(this.tabservice);
            this.menu_top.Tabs.Add(this.tabNewCard);
            this.menu_top.Tabs.Add(this.tabAddCash);
            this.menu_top.Text = "menu_top";
            // 
            // tabNewOrder
            // 
            this.tabNewOrder.Name = "tabNewOrder";
            this.tabNewOrder.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.tabNewOrder.Text = "新单";
            this.tabNewOrder.Click += new System.EventHandler(this.FrmCashBtnOpen_Click);
            // 
            // Button_chooseMember
            // 
            this.Button_chooseMember.Name = "Button_chooseMember";
            this.Button_chooseMember.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.Button_chooseMember.Text = "会员";
            this.Button_chooseMember.Click += new System.EventHandler(this.Button_chooseMember_Click);
            // 
            // tabFreeCard
            // 
            this.tabFreeCard.Name = "tabFreeCard";
            this.tabFreeCard.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.tabFreeCard.Text = "体验卡";
            this.tabFreeCard.Click += new System.EventHandler(this.tabFreeCard_Click);
            // 
            // TabSaveOrder
            // 
            this.TabSaveOrder.Name = "TabSaveOrder";
            this.TabSaveOrder.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.TabSaveOrder.Text = "保存";
            this.TabSaveOrder.Click += new System.EventHandler(this.TabSaveOrder_Click);
            // 
            // tabPay
            // 
            this.tabPay.Name = "tabPay";
            this.tabPay.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.tabPay.Text = "结账";
            this.tabPay.Click += new System.EventHandler(this.tabPay_Click);
            // 
            // TabCancel
            // 
            this.TabCancel.Name = "TabCancel";
            this.TabCancel.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.TabCancel.Text = "作废";
            this.TabCancel.Click += new System.EventHandler(this.TabCancel_Click);
            // 
            // tabDelete
            // 
            this.tabDelete.Name = "tabDelete";
            this.tabDelete.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.tabDelete.Text = "删除";
            this.tabDelete.Click += new System.EventHandler(this.tabDelete_Click);
            // 
            // tabPrint
            // 
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.tabPrint.Text = "打印";
            this.tabPrint.Visible = false;
            // 
            // tabservice
            // 
            this.tabservice.Name = "tabservice";
            this.tabservice.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.tabservice.Text = "服务项目";
            this.tabservice.Click += new System.EventHandler(this.tabservice_Click);
            // 
            // tabNewCard
            // 
            this.tabNewCard.Name = "tabNewCard";
            this.tabNewCard.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.tabNewCard.Text = "办卡";
            this.tabNewCard.Click += new System.EventHandler(this.tabNewCard_Click);
            // 
            // tabAddCash
            // 
            this.tabAddCash.Name = "tabAddCash";
            this.tabAddCash.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.tabAddCash.Text = "充值";
            this.tabAddCash.Click += new System.EventHandler(this.tabAddCash_Click);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.cboxChooseHome,
            this.labelItem3,
            this.labelItem2,
            this.txtMemberNo,
            this.labelItem4,
            this.labelItem5});
            this.bar1.Location = new System.Drawing.Point(0, 30);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1260, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "操作台：";
            // 
            // cboxChooseHome
            // 
            this.cboxChooseHome.Name = "cboxChooseHome";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "    ";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "会员卡号：";
            // 
            // txtMemberNo
            // 
            this.txtMemberNo.Name = "txtMemberNo";
            this.txtMemberNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMemberNo_KeyPress);
            this.txtMemberNo.TextChanged += new System.EventHandler(this.txtMemberNo_TextChanged);
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "    ";
            // 
            // labelItem5
            // 
            this.labelItem5.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "双击[项目编号]/[商品编号]选择，双击[提成员工]选员工，右键打开菜单";
            // 
            // panelSearchBar
            // 
            this.panelSearchBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSearchBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSearchBar.Controls.Add(this.comboBoxCustomerType);
            this.panelSearchBar.Controls.Add(this.lbcustomer);
            this.panelSearchBar.Controls.Add(this.FrmCashdatepicker);
            this.panelSearchBar.Controls.Add(this.lbNewOrderDate);
            this.panelSearchBar.Controls.Add(this.lbOrderNo);
            this.panelSearchBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearchBar.Location = new System.Drawing.Point(0, 55);
            this.panelSearchBar.Name = "panelSearchBar";
            this.panelSearchBar.Size = new System.Drawing.Size(1260, 34);
            this.panelSearchBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSearchBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSearchBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSearchBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSearchBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSearchBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSearchBar.Style.GradientAngle = 90;
            this.panelSearchBar.TabIndex = 2;
            // 
            // lbOrderNo
            // 
            // 
            // 
            // 
            this.lbOrderNo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbOrderNo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbOrderNo.BackgroundStyle.Class = "";
            this.lbOrderNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbOrderNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbOrderNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbOrderNo.Location = new System.Drawing.Point(8, 5);
            this.lbOrderNo.Name = "lbOrderNo";
            this.lbOrderNo.Size = new System.Drawing.Size(280, 24);
            this.lbOrderNo.TabIndex = 0;
            this.lbOrderNo.Text = "NO.";
            // 
            // lbNewOrderDate
            // 
            // 
            // 
            // 
            this.lbNewOrderDate.BackgroundStyle.Class = "";
            this.lbNewOrderDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbNewOrderDate.Location = new System.Drawing.Point(300, 5);
            this.lbNewOrderDate.Name = "lbNewOrderDate";
            this.lbNewOrderDate.Size = new System.Drawing.Size(70, 24);
            this.lbNewOrderDate.TabIndex = 1;
            this.lbNewOrderDate.Text = "开单日期：";
            // 
            // FrmCashdatepicker
            // 
            // 
            // 
            // 
            this.FrmCashdatepicker.BackgroundStyle.Class = "DateTimeInputBackground";
            this.FrmCashdatepicker.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FrmCashdatepicker.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.FrmCashdatepicker.ButtonDropDown.Visible = true;
            this.FrmCashdatepicker.CustomFormat = "yyyy-MM-dd HH:mm";
            this.FrmCashdatepicker.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.FrmCashdatepicker.IsPopupCalendarOpen = false;
            this.FrmCashdatepicker.Location = new System.Drawing.Point(372, 7);
            // 
            // 
            // 
            this.FrmCashdatepicker.MonthCalendar.BackgroundStyle.Class = "";
            this.FrmCashdatepicker.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FrmCashdatepicker.MonthCalendar.ClearButtonVisible = true;
            this.FrmCashdatepicker.MonthCalendar.TodayButtonVisible = true;
            this.FrmCashdatepicker.Name = "FrmCashdatepicker";
            this.FrmCashdatepicker.Size = new System.Drawing.Size(150, 21);
            this.FrmCashdatepicker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FrmCashdatepicker.TabIndex = 2;
            // 
            // lbcustomer
            // 
            // 
            // 
            // 
            this.lbcustomer.BackgroundStyle.Class = "";
            this.lbcustomer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbcustomer.Location = new System.Drawing.Point(540, 5);
            this.lbcustomer.Name = "lbcustomer";
            this.lbcustomer.Size = new System.Drawing.Size(70, 24);
            this.lbcustomer.TabIndex = 3;
            this.lbcustomer.Text = "顾客类型：";
            // 
            // comboBoxCustomerType
            // 
            this.comboBoxCustomerType.DisplayMember = "Text";
            this.comboBoxCustomerType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCustomerType.FormattingEnabled = true;
            this.comboBoxCustomerType.ItemHeight = 15;
            this.comboBoxCustomerType.Items.AddRange(new object[] {
            this.femaletourist,
            this.Nember,
            this.maletourist});
            this.comboBoxCustomerType.Location = new System.Drawing.Point(612, 6);
            this.comboBoxCustomerType.Name = "comboBoxCustomerType";
            this.comboBoxCustomerType.Size = new System.Drawing.Size(130, 22);
            this.comboBoxCustomerType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxCustomerType.TabIndex = 4;
            this.comboBoxCustomerType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCustomerType_SelectedIndexChanged);
            // 
            // femaletourist
            // 
            this.femaletourist.Text = "女散客";
            // 
            // Nember
            // 
            this.Nember.Text = "会员";
            // 
            // maletourist
            // 
            this.maletourist.Text = "男散客";
            // 
            // spMain_Left
            // 
            this.spMain_Left.Controls.Add(this.tabControl2);
            this.spMain_Left.Controls.Add(this.tabMainCustomerInfo);
            this.spMain_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.spMain_Left.Location = new System.Drawing.Point(0, 89);
            this.spMain_Left.Name = "spMain_Left";
            this.spMain_Left.Size = new System.Drawing.Size(290, 731);
            this.spMain_Left.TabIndex = 3;
            this.spMain_Left.Text = "spMain_Left";
            // 
            // tabMainCustomerInfo
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabMainCustomerInfo.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabMainCustomerInfo.ControlBox.MenuBox.Name = "";
            this.tabMainCustomerInfo.ControlBox.Name = "";
            this.tabMainCustomerInfo.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabMainCustomerInfo.ControlBox.MenuBox,
            this.tabMainCustomerInfo.ControlBox.CloseBox});
            this.tabMainCustomerInfo.Controls.Add(this.superTabControlPanel6);
            this.tabMainCustomerInfo.Controls.Add(this.superTabControlPanel7);
            this.tabMainCustomerInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabMainCustomerInfo.Location = new System.Drawing.Point(0, 0);
            this.tabMainCustomerInfo.Name = "tabMainCustomerInfo";
            this.tabMainCustomerInfo.ReorderTabsEnabled = true;
            this.tabMainCustomerInfo.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabMainCustomerInfo.SelectedTabIndex = 1;
            this.tabMainCustomerInfo.Size = new System.Drawing.Size(290, 340);
            this.tabMainCustomerInfo.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabMainCustomerInfo.TabIndex = 0;
            this.tabMainCustomerInfo.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabMemberInfo,
            this.tabCoustomerInfo});
            this.tabMainCustomerInfo.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007;
            this.tabMainCustomerInfo.Text = "tabMainCustomerInfo";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.panelEx3);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(290, 314);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.tabMemberInfo;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.buttonX2);
            this.panelEx3.Controls.Add(this.buttonX1);
            this.panelEx3.Controls.Add(this.lbMemberStateInfo);
            this.panelEx3.Controls.Add(this.labelX25);
            this.panelEx3.Controls.Add(this.lbdiscountInfo);
            this.panelEx3.Controls.Add(this.labelX24);
            this.panelEx3.Controls.Add(this.lbintegralInfo);
            this.panelEx3.Controls.Add(this.labelX21);
            this.panelEx3.Controls.Add(this.lbowemoneyInfo);
            this.panelEx3.Controls.Add(this.labelX20);
            this.panelEx3.Controls.Add(this.lblbsurplusInfo);
            this.panelEx3.Controls.Add(this.labelX19);
            this.panelEx3.Controls.Add(this.lbconsumeInfo);
            this.panelEx3.Controls.Add(this.labelX10);
            this.panelEx3.Controls.Add(this.lbCardTypeInfo);
            this.panelEx3.Controls.Add(this.labelX8);
            this.panelEx3.Controls.Add(this.lbmemberNoInfo);
            this.panelEx3.Controls.Add(this.labelX7);
            this.panelEx3.Controls.Add(this.lbCashLBuserphoneVInfo);
            this.panelEx3.Controls.Add(this.labelX6);
            this.panelEx3.Controls.Add(this.lbCashLBusersexVInfo);
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.lbMemberNameInfo);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(290, 314);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(6, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(72, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "会员姓名：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbMemberNameInfo
            // 
            // 
            // 
            // 
            this.lbMemberNameInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbMemberNameInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbMemberNameInfo.BackgroundStyle.Class = "";
            this.lbMemberNameInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbMemberNameInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbMemberNameInfo.Location = new System.Drawing.Point(80, 6);
            this.lbMemberNameInfo.Name = "lbMemberNameInfo";
            this.lbMemberNameInfo.Size = new System.Drawing.Size(196, 23);
            this.lbMemberNameInfo.TabIndex = 1;
            this.lbMemberNameInfo.Text = "无";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(6, 31);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(72, 23);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "性别：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbCashLBusersexVInfo
            // 
            // 
            // 
            // 
            this.lbCashLBusersexVInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbCashLBusersexVInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbCashLBusersexVInfo.BackgroundStyle.Class = "";
            this.lbCashLBusersexVInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCashLBusersexVInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbCashLBusersexVInfo.Location = new System.Drawing.Point(80, 31);
            this.lbCashLBusersexVInfo.Name = "lbCashLBusersexVInfo";
            this.lbCashLBusersexVInfo.Size = new System.Drawing.Size(196, 23);
            this.lbCashLBusersexVInfo.TabIndex = 3;
            this.lbCashLBusersexVInfo.Text = "无";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(6, 56);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(72, 23);
            this.labelX6.TabIndex = 4;
            this.labelX6.Text = "电话：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbCashLBuserphoneVInfo
            // 
            // 
            // 
            // 
            this.lbCashLBuserphoneVInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbCashLBuserphoneVInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbCashLBuserphoneVInfo.BackgroundStyle.Class = "";
            this.lbCashLBuserphoneVInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCashLBuserphoneVInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbCashLBuserphoneVInfo.Location = new System.Drawing.Point(80, 56);
            this.lbCashLBuserphoneVInfo.Name = "lbCashLBuserphoneVInfo";
            this.lbCashLBuserphoneVInfo.Size = new System.Drawing.Size(196, 23);
            this.lbCashLBuserphoneVInfo.TabIndex = 5;
            this.lbCashLBuserphoneVInfo.Text = "无";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(6, 81);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(72, 23);
            this.labelX7.TabIndex = 6;
            this.labelX7.Text = "会员卡号：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbmemberNoInfo
            // 
            // 
            // 
            // 
            this.lbmemberNoInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbmemberNoInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbmemberNoInfo.BackgroundStyle.Class = "";
            this.lbmemberNoInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbmemberNoInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbmemberNoInfo.Location = new System.Drawing.Point(80, 81);
            this.lbmemberNoInfo.Name = "lbmemberNoInfo";
            this.lbmemberNoInfo.Size = new System.Drawing.Size(196, 23);
            this.lbmemberNoInfo.TabIndex = 7;
            this.lbmemberNoInfo.Text = "无";
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(6, 106);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(72, 23);
            this.labelX8.TabIndex = 8;
            this.labelX8.Text = "卡类型：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbCardTypeInfo
            // 
            // 
            // 
            // 
            this.lbCardTypeInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbCardTypeInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbCardTypeInfo.BackgroundStyle.Class = "";
            this.lbCardTypeInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCardTypeInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbCardTypeInfo.Location = new System.Drawing.Point(80, 106);
            this.lbCardTypeInfo.Name = "lbCardTypeInfo";
            this.lbCardTypeInfo.Size = new System.Drawing.Size(196, 23);
            this.lbCardTypeInfo.TabIndex = 9;
            this.lbCardTypeInfo.Text = "无";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(6, 131);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(72, 23);
            this.labelX10.TabIndex = 10;
            this.labelX10.Text = "消费方式：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbconsumeInfo
            // 
            // 
            // 
            // 
            this.lbconsumeInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbconsumeInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbconsumeInfo.BackgroundStyle.Class = "";
            this.lbconsumeInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbconsumeInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbconsumeInfo.Location = new System.Drawing.Point(80, 131);
            this.lbconsumeInfo.Name = "lbconsumeInfo";
            this.lbconsumeInfo.Size = new System.Drawing.Size(196, 23);
            this.lbconsumeInfo.TabIndex = 11;
            this.lbconsumeInfo.Text = "无";
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(6, 156);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(72, 23);
            this.labelX19.TabIndex = 12;
            this.labelX19.Text = "卡内余额：";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblbsurplusInfo
            // 
            // 
            // 
            // 
            this.lblbsurplusInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblbsurplusInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lblbsurplusInfo.BackgroundStyle.Class = "";
            this.lblbsurplusInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblbsurplusInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblbsurplusInfo.Location = new System.Drawing.Point(80, 156);
            this.lblbsurplusInfo.Name = "lblbsurplusInfo";
            this.lblbsurplusInfo.Size = new System.Drawing.Size(196, 23);
            this.lblbsurplusInfo.TabIndex = 13;
            this.lblbsurplusInfo.Text = "无";
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(6, 181);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(72, 23);
            this.labelX20.TabIndex = 14;
            this.labelX20.Text = "欠款：";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbowemoneyInfo
            // 
            // 
            // 
            // 
            this.lbowemoneyInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbowemoneyInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbowemoneyInfo.BackgroundStyle.Class = "";
            this.lbowemoneyInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbowemoneyInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbowemoneyInfo.Location = new System.Drawing.Point(80, 181);
            this.lbowemoneyInfo.Name = "lbowemoneyInfo";
            this.lbowemoneyInfo.Size = new System.Drawing.Size(196, 23);
            this.lbowemoneyInfo.TabIndex = 15;
            this.lbowemoneyInfo.Text = "无";
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(6, 206);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(72, 23);
            this.labelX21.TabIndex = 16;
            this.labelX21.Text = "积分：";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbintegralInfo
            // 
            // 
            // 
            // 
            this.lbintegralInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbintegralInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbintegralInfo.BackgroundStyle.Class = "";
            this.lbintegralInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbintegralInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbintegralInfo.Location = new System.Drawing.Point(80, 206);
            this.lbintegralInfo.Name = "lbintegralInfo";
            this.lbintegralInfo.Size = new System.Drawing.Size(196, 23);
            this.lbintegralInfo.TabIndex = 17;
            this.lbintegralInfo.Text = "无";
            // 
            // labelX24
            // 
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(6, 231);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(72, 23);
            this.labelX24.TabIndex = 18;
            this.labelX24.Text = "折扣：";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbdiscountInfo
            // 
            // 
            // 
            // 
            this.lbdiscountInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbdiscountInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbdiscountInfo.BackgroundStyle.Class = "";
            this.lbdiscountInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbdiscountInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbdiscountInfo.Location = new System.Drawing.Point(80, 231);
            this.lbdiscountInfo.Name = "lbdiscountInfo";
            this.lbdiscountInfo.Size = new System.Drawing.Size(196, 23);
            this.lbdiscountInfo.TabIndex = 19;
            this.lbdiscountInfo.Text = "无";
            // 
            // labelX25
            // 
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(6, 256);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(72, 23);
            this.labelX25.TabIndex = 20;
            this.labelX25.Text = "卡状态：";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbMemberStateInfo
            // 
            // 
            // 
            // 
            this.lbMemberStateInfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbMemberStateInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lbMemberStateInfo.BackgroundStyle.Class = "";
            this.lbMemberStateInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbMemberStateInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbMemberStateInfo.Location = new System.Drawing.Point(80, 256);
            this.lbMemberStateInfo.Name = "lbMemberStateInfo";
            this.lbMemberStateInfo.Size = new System.Drawing.Size(196, 23);
            this.lbMemberStateInfo.TabIndex = 21;
            this.lbMemberStateInfo.Text = "无";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(10, 282);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(84, 26);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 22;
            this.buttonX1.Text = "卡详细";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(104, 282);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(84, 26);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 23;
            this.buttonX2.Text = "消费流水";
            this.buttonX2.Click += new System.EventHandler(this.btnSaleHistory_Click);
            // 
            // tabMemberInfo
            // 
            this.tabMemberInfo.AttachedControl = this.superTabControlPanel6;
            this.tabMemberInfo.GlobalItem = false;
            this.tabMemberInfo.Name = "tabMemberInfo";
            this.tabMemberInfo.Text = "会员信息";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.panelEx4);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(290, 314);
            this.superTabControlPanel7.TabIndex = 1;
            this.superTabControlPanel7.TabItem = this.tabCoustomerInfo;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.panelEx5);
            this.panelEx4.Controls.Add(this.txtAddress);
            this.panelEx4.Controls.Add(this.labelX30);
            this.panelEx4.Controls.Add(this.txtPhone);
            this.panelEx4.Controls.Add(this.labelX33);
            this.panelEx4.Controls.Add(this.cboxSex);
            this.panelEx4.Controls.Add(this.labelX32);
            this.panelEx4.Controls.Add(this.txtCustomerName);
            this.panelEx4.Controls.Add(this.labelX31);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(290, 314);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            // 
            // labelX31
            // 
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(6, 10);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(60, 23);
            this.labelX31.TabIndex = 0;
            this.labelX31.Text = "姓名：";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCustomerName
            // 
            // 
            // 
            // 
            this.txtCustomerName.Border.Class = "TextBoxBorder";
            this.txtCustomerName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustomerName.Location = new System.Drawing.Point(68, 11);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(200, 21);
            this.txtCustomerName.TabIndex = 1;
            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(6, 40);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(60, 23);
            this.labelX32.TabIndex = 2;
            this.labelX32.Text = "性别：";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cboxSex
            // 
            this.cboxSex.DisplayMember = "Text";
            this.cboxSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxSex.FormattingEnabled = true;
            this.cboxSex.ItemHeight = 15;
            this.cboxSex.Location = new System.Drawing.Point(68, 41);
            this.cboxSex.Name = "cboxSex";
            this.cboxSex.Size = new System.Drawing.Size(100, 22);
            this.cboxSex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboxSex.TabIndex = 3;
            this.cboxSex.SelectedIndexChanged += new System.EventHandler(this.cboxSex_SelectedIndexChanged);
            // 
            // labelX33
            // 
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(6, 70);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(60, 23);
            this.labelX33.TabIndex = 4;
            this.labelX33.Text = "电话：";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPhone
            // 
            // 
            // 
            // 
            this.txtPhone.Border.Class = "TextBoxBorder";
            this.txtPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhone.Location = new System.Drawing.Point(68, 71);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(200, 21);
            this.txtPhone.TabIndex = 5;
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            // 
            // labelX30
            // 
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(6, 100);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(60, 23);
            this.labelX30.TabIndex = 6;
            this.labelX30.Text = "地址：";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAddress
            // 
            // 
            // 
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.Location = new System.Drawing.Point(68, 101);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(200, 21);
            this.txtAddress.TabIndex = 7;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.buttonReset);
            this.panelEx5.Controls.Add(this.buttonAddCostumer);
            this.panelEx5.Controls.Add(this.buttonChooseCustomer);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(0, 274);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(290, 40);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 8;
            // 
            // buttonChooseCustomer
            // 
            this.buttonChooseCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonChooseCustomer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonChooseCustomer.Location = new System.Drawing.Point(8, 7);
            this.buttonChooseCustomer.Name = "buttonChooseCustomer";
            this.buttonChooseCustomer.Size = new System.Drawing.Size(84, 26);
            this.buttonChooseCustomer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonChooseCustomer.TabIndex = 0;
            this.buttonChooseCustomer.Text = "选择顾客";
            this.buttonChooseCustomer.Click += new System.EventHandler(this.buttonChooseCustomer_Click);
            // 
            // buttonAddCostumer
            // 
            this.buttonAddCostumer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAddCostumer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonAddCostumer.Location = new System.Drawing.Point(100, 7);
            this.buttonAddCostumer.Name = "buttonAddCostumer";
            this.buttonAddCostumer.Size = new System.Drawing.Size(84, 26);
            this.buttonAddCostumer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAddCostumer.TabIndex = 1;
            this.buttonAddCostumer.Text = "新增顾客";
            this.buttonAddCostumer.Click += new System.EventHandler(this.buttonAddCostumer_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonReset.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonReset.Location = new System.Drawing.Point(192, 7);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(84, 26);
            this.buttonReset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonReset.TabIndex = 2;
            this.buttonReset.Text = "重置";
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // tabCoustomerInfo
            // 
            this.tabCoustomerInfo.AttachedControl = this.superTabControlPanel7;
            this.tabCoustomerInfo.GlobalItem = false;
            this.tabCoustomerInfo.Name = "tabCoustomerInfo";
            this.tabCoustomerInfo.Text = "顾客信息";
            // 
            // tabControl2
            // 
            this.tabControl2.BackColor = System.Drawing.Color.White;
            this.tabControl2.CanReorderTabs = true;
            this.tabControl2.Controls.Add(this.tabControlPanel2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 340);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl2.SelectedTabIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(290, 391);
            this.tabControl2.TabIndex = 1;
            this.tabControl2.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl2.Tabs.Add(this.tabItem10);
            this.tabControl2.Text = "tabControl2";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelEx8);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(290, 365);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabItem10;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.txtFreeCard);
            this.panelEx8.Controls.Add(this.labelX5);
            this.panelEx8.Controls.Add(this.buttonAddGuide);
            this.panelEx8.Controls.Add(this.textBoxXGuide);
            this.panelEx8.Controls.Add(this.labelguide);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(1, 1);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(288, 363);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 0;
            // 
            // labelguide
            // 
            // 
            // 
            // 
            this.labelguide.BackgroundStyle.Class = "";
            this.labelguide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelguide.Location = new System.Drawing.Point(6, 10);
            this.labelguide.Name = "labelguide";
            this.labelguide.Size = new System.Drawing.Size(60, 23);
            this.labelguide.TabIndex = 0;
            this.labelguide.Text = "导购：";
            this.labelguide.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxXGuide
            // 
            // 
            // 
            // 
            this.textBoxXGuide.Border.Class = "TextBoxBorder";
            this.textBoxXGuide.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXGuide.Location = new System.Drawing.Point(68, 11);
            this.textBoxXGuide.Name = "textBoxXGuide";
            this.textBoxXGuide.ReadOnly = true;
            this.textBoxXGuide.Size = new System.Drawing.Size(150, 21);
            this.textBoxXGuide.TabIndex = 1;
            // 
            // buttonAddGuide
            // 
            this.buttonAddGuide.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAddGuide.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonAddGuide.Location = new System.Drawing.Point(224, 9);
            this.buttonAddGuide.Name = "buttonAddGuide";
            this.buttonAddGuide.Size = new System.Drawing.Size(56, 24);
            this.buttonAddGuide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonAddGuide.TabIndex = 2;
            this.buttonAddGuide.Text = "选择";
            this.buttonAddGuide.Click += new System.EventHandler(this.buttonAddGuide_Click);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(6, 42);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(60, 23);
            this.labelX5.TabIndex = 3;
            this.labelX5.Text = "体验卡：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFreeCard
            // 
            // 
            // 
            // 
            this.txtFreeCard.Border.Class = "TextBoxBorder";
            this.txtFreeCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFreeCard.Location = new System.Drawing.Point(68, 43);
            this.txtFreeCard.Name = "txtFreeCard";
            this.txtFreeCard.ReadOnly = true;
            this.txtFreeCard.Size = new System.Drawing.Size(150, 21);
            this.txtFreeCard.TabIndex = 4;
            // 
            // tabItem10
            // 
            this.tabItem10.AttachedControl = this.tabControlPanel2;
            this.tabItem10.Name = "tabItem10";
            this.tabItem10.Text = "导购 / 体验卡";
            // 
            // spMain_Right
            // 
            this.spMain_Right.Controls.Add(this.tcHistoryTable);
            this.spMain_Right.Controls.Add(this.panelEx6);
            this.spMain_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.spMain_Right.Location = new System.Drawing.Point(880, 89);
            this.spMain_Right.Name = "spMain_Right";
            this.spMain_Right.Size = new System.Drawing.Size(380, 731);
            this.spMain_Right.TabIndex = 4;
            this.spMain_Right.Text = "spMain_Right";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.btnRefresh);
            this.panelEx6.Controls.Add(this.ddlCashType);
            this.panelEx6.Controls.Add(this.EndTime);
            this.panelEx6.Controls.Add(this.labelX28);
            this.panelEx6.Controls.Add(this.StartTime);
            this.panelEx6.Controls.Add(this.labelX27);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(380, 64);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 0;
            // 
            // labelX27
            // 
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(4, 8);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(66, 23);
            this.labelX27.TabIndex = 0;
            this.labelX27.Text = "开单日期：";
            this.labelX27.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // StartTime
            // 
            // 
            // 
            // 
            this.StartTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.StartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StartTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.StartTime.ButtonDropDown.Visible = true;
            this.StartTime.IsPopupCalendarOpen = false;
            this.StartTime.Location = new System.Drawing.Point(72, 9);
            // 
            // 
            // 
            this.StartTime.MonthCalendar.BackgroundStyle.Class = "";
            this.StartTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StartTime.MonthCalendar.ClearButtonVisible = true;
            this.StartTime.MonthCalendar.TodayButtonVisible = true;
            this.StartTime.Name = "StartTime";
            this.StartTime.Size = new System.Drawing.Size(120, 21);
            this.StartTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.StartTime.TabIndex = 1;
            this.StartTime.ValueChanged += new System.EventHandler(this.StartTime_ValueChanged);
            // 
            // labelX28
            // 
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(196, 8);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(20, 23);
            this.labelX28.TabIndex = 2;
            this.labelX28.Text = "至";
            // 
            // EndTime
            // 
            // 
            // 
            // 
            this.EndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.EndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.EndTime.ButtonDropDown.Visible = true;
            this.EndTime.IsPopupCalendarOpen = false;
            this.EndTime.Location = new System.Drawing.Point(218, 9);
            // 
            // 
            // 
            this.EndTime.MonthCalendar.BackgroundStyle.Class = "";
            this.EndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EndTime.MonthCalendar.ClearButtonVisible = true;
            this.EndTime.MonthCalendar.TodayButtonVisible = true;
            this.EndTime.Name = "EndTime";
            this.EndTime.Size = new System.Drawing.Size(120, 21);
            this.EndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.EndTime.TabIndex = 3;
            // 
            // ddlCashType
            // 
            this.ddlCashType.DisplayMember = "Text";
            this.ddlCashType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlCashType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCashType.FormattingEnabled = true;
            this.ddlCashType.ItemHeight = 15;
            this.ddlCashType.Location = new System.Drawing.Point(72, 36);
            this.ddlCashType.Name = "ddlCashType";
            this.ddlCashType.Size = new System.Drawing.Size(120, 22);
            this.ddlCashType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ddlCashType.TabIndex = 4;
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Location = new System.Drawing.Point(218, 35);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 24);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tcHistoryTable
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.tcHistoryTable.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tcHistoryTable.ControlBox.MenuBox.Name = "";
            this.tcHistoryTable.ControlBox.Name = "";
            this.tcHistoryTable.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tcHistoryTable.ControlBox.MenuBox,
            this.tcHistoryTable.ControlBox.CloseBox});
            this.tcHistoryTable.Controls.Add(this.superTabControlPanel1);
            this.tcHistoryTable.Controls.Add(this.superTabControlPanel2);
            this.tcHistoryTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcHistoryTable.Location = new System.Drawing.Point(0, 64);
            this.tcHistoryTable.Name = "tcHistoryTable";
            this.tcHistoryTable.ReorderTabsEnabled = true;
            this.tcHistoryTable.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tcHistoryTable.SelectedTabIndex = 0;
            this.tcHistoryTable.Size = new System.Drawing.Size(380, 667);
            this.tcHistoryTable.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcHistoryTable.TabIndex = 1;
            this.tcHistoryTable.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Tab_orderHistoryList,
            this.Tab_RemoveHistoryList});
            this.tcHistoryTable.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007;
            this.tcHistoryTable.Text = "tcHistoryTable";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.FrmCashdatagridhistroy);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(380, 641);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.Tab_orderHistoryList;
            // 
            // FrmCashdatagridhistroy
            // 
            this.FrmCashdatagridhistroy.AllowUserToAddRows = false;
            this.FrmCashdatagridhistroy.AllowUserToDeleteRows = false;
            this.FrmCashdatagridhistroy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.FrmCashdatagridhistroy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FrmCashdatagridhistroy.DefaultCellStyle = dataGridViewCellStyle1;
            this.FrmCashdatagridhistroy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmCashdatagridhistroy.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.FrmCashdatagridhistroy.Location = new System.Drawing.Point(0, 0);
            this.FrmCashdatagridhistroy.MultiSelect = false;
            this.FrmCashdatagridhistroy.Name = "FrmCashdatagridhistroy";
            this.FrmCashdatagridhistroy.ReadOnly = true;
            this.FrmCashdatagridhistroy.RowTemplate.Height = 23;
            this.FrmCashdatagridhistroy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FrmCashdatagridhistroy.Size = new System.Drawing.Size(380, 641);
            this.FrmCashdatagridhistroy.TabIndex = 0;
            this.FrmCashdatagridhistroy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FrmCashdatagridhistroy_CellClick);
            this.FrmCashdatagridhistroy.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FrmCashdatagridhistroy_CellMouseDown);
            // 
            // Tab_orderHistoryList
            // 
            this.Tab_orderHistoryList.AttachedControl = this.superTabControlPanel1;
            this.Tab_orderHistoryList.GlobalItem = false;
            this.Tab_orderHistoryList.Name = "Tab_orderHistoryList";
            this.Tab_orderHistoryList.Text = "收银记录";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panelEx7);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(380, 641);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.Tab_RemoveHistoryList;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.gvSlotHistroy);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx7.Location = new System.Drawing.Point(0, 0);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(380, 641);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 0;
            // 
            // gvSlotHistroy
            // 
            this.gvSlotHistroy.AllowUserToAddRows = false;
            this.gvSlotHistroy.AllowUserToDeleteRows = false;
            this.gvSlotHistroy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvSlotHistroy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvSlotHistroy.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvSlotHistroy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvSlotHistroy.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gvSlotHistroy.Location = new System.Drawing.Point(0, 0);
            this.gvSlotHistroy.MultiSelect = false;
            this.gvSlotHistroy.Name = "gvSlotHistroy";
            this.gvSlotHistroy.ReadOnly = true;
            this.gvSlotHistroy.RowTemplate.Height = 23;
            this.gvSlotHistroy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSlotHistroy.Size = new System.Drawing.Size(380, 641);
            this.gvSlotHistroy.TabIndex = 0;
            this.gvSlotHistroy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvSlotHistroy_CellClick);
            this.gvSlotHistroy.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvSlotHistroy_CellMouseDown);
            // 
            // Tab_RemoveHistoryList
            // 
            this.Tab_RemoveHistoryList.AttachedControl = this.superTabControlPanel2;
            this.Tab_RemoveHistoryList.GlobalItem = false;
            this.Tab_RemoveHistoryList.Name = "Tab_RemoveHistoryList";
            this.Tab_RemoveHistoryList.Text = "耗卡记录";
            // 
            // slidePanel1
            // 
            this.slidePanel1.Controls.Add(this.Tab_Total);
            this.slidePanel1.Controls.Add(this.tabControl3);
            this.slidePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.slidePanel1.Location = new System.Drawing.Point(290, 690);
            this.slidePanel1.Name = "slidePanel1";
            this.slidePanel1.Size = new System.Drawing.Size(590, 130);
            this.slidePanel1.TabIndex = 5;
            this.slidePanel1.Text = "slidePanel1";
            // 
            // Tab_Total
            // 
            this.Tab_Total.BackColor = System.Drawing.Color.White;
            this.Tab_Total.CanReorderTabs = true;
            this.Tab_Total.Controls.Add(this.tabControlPanel4);
            this.Tab_Total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Total.Location = new System.Drawing.Point(0, 0);
            this.Tab_Total.Name = "Tab_Total";
            this.Tab_Total.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.Tab_Total.SelectedTabIndex = 0;
            this.Tab_Total.Size = new System.Drawing.Size(260, 130);
            this.Tab_Total.TabIndex = 0;
            this.Tab_Total.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.Tab_Total.Tabs.Add(this.Tab_totalInfo);
            this.Tab_Total.Text = "Tab_Total";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.panel_totalinfo);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(260, 104);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 1;
            this.tabControlPanel4.TabItem = this.Tab_totalInfo;
            // 
            // panel_totalinfo
            // 
            this.panel_totalinfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_totalinfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_totalinfo.Controls.Add(this.lb_totalproductinfo);
            this.panel_totalinfo.Controls.Add(this.lb_totalproduct);
            this.panel_totalinfo.Controls.Add(this.lb_totalprojectinfo);
            this.panel_totalinfo.Controls.Add(this.lb_totalproject);
            this.panel_totalinfo.Controls.Add(this.FrmCashLBStutas);
            this.panel_totalinfo.Controls.Add(this.labelX1);
            this.panel_totalinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_totalinfo.Location = new System.Drawing.Point(1, 1);
            this.panel_totalinfo.Name = "panel_totalinfo";
            this.panel_totalinfo.Size = new System.Drawing.Size(258, 102);
            this.panel_totalinfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_totalinfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_totalinfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_totalinfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_totalinfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_totalinfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_totalinfo.Style.GradientAngle = 90;
            this.panel_totalinfo.TabIndex = 0;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(6, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(72, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "单据状态：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FrmCashLBStutas
            // 
            // 
            // 
            // 
            this.FrmCashLBStutas.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.FrmCashLBStutas.BackgroundStyle.BorderBottomWidth = 1;
            this.FrmCashLBStutas.BackgroundStyle.Class = "";
            this.FrmCashLBStutas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FrmCashLBStutas.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.FrmCashLBStutas.ForeColor = System.Drawing.Color.Red;
            this.FrmCashLBStutas.Location = new System.Drawing.Point(80, 8);
            this.FrmCashLBStutas.Name = "FrmCashLBStutas";
            this.FrmCashLBStutas.Size = new System.Drawing.Size(170, 23);
            this.FrmCashLBStutas.TabIndex = 1;
            this.FrmCashLBStutas.Text = "未保存";
            // 
            // lb_totalproject
            // 
            // 
            // 
            // 
            this.lb_totalproject.BackgroundStyle.Class = "";
            this.lb_totalproject.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_totalproject.Location = new System.Drawing.Point(6, 38);
            this.lb_totalproject.Name = "lb_totalproject";
            this.lb_totalproject.Size = new System.Drawing.Size(72, 23);
            this.lb_totalproject.TabIndex = 2;
            this.lb_totalproject.Text = "服务项目：";
            this.lb_totalproject.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_totalprojectinfo
            // 
            // 
            // 
            // 
            this.lb_totalprojectinfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_totalprojectinfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_totalprojectinfo.BackgroundStyle.Class = "";
            this.lb_totalprojectinfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_totalprojectinfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lb_totalprojectinfo.Location = new System.Drawing.Point(80, 38);
            this.lb_totalprojectinfo.Name = "lb_totalprojectinfo";
            this.lb_totalprojectinfo.Size = new System.Drawing.Size(170, 23);
            this.lb_totalprojectinfo.TabIndex = 3;
            this.lb_totalprojectinfo.Text = "";
            // 
            // lb_totalproduct
            // 
            // 
            // 
            // 
            this.lb_totalproduct.BackgroundStyle.Class = "";
            this.lb_totalproduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_totalproduct.Location = new System.Drawing.Point(6, 68);
            this.lb_totalproduct.Name = "lb_totalproduct";
            this.lb_totalproduct.Size = new System.Drawing.Size(72, 23);
            this.lb_totalproduct.TabIndex = 4;
            this.lb_totalproduct.Text = "销售商品：";
            this.lb_totalproduct.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_totalproductinfo
            // 
            // 
            // 
            // 
            this.lb_totalproductinfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_totalproductinfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_totalproductinfo.BackgroundStyle.Class = "";
            this.lb_totalproductinfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_totalproductinfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lb_totalproductinfo.Location = new System.Drawing.Point(80, 68);
            this.lb_totalproductinfo.Name = "lb_totalproductinfo";
            this.lb_totalproductinfo.Size = new System.Drawing.Size(170, 23);
            this.lb_totalproductinfo.TabIndex = 5;
            this.lb_totalproductinfo.Text = "";
            // 
            // Tab_totalInfo
            // 
            this.Tab_totalInfo.AttachedControl = this.tabControlPanel4;
            this.Tab_totalInfo.Name = "Tab_totalInfo";
            this.Tab_totalInfo.Text = "合计";
            // 
            // tabControl3
            // 
            this.tabControl3.BackColor = System.Drawing.Color.White;
            this.tabControl3.CanReorderTabs = true;
            this.tabControl3.Controls.Add(this.tabControlPanel5);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl3.Location = new System.Drawing.Point(260, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl3.SelectedTabIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(330, 130);
            this.tabControl3.TabIndex = 1;
            this.tabControl3.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl3.Tabs.Add(this.Tab_pay);
            this.tabControl3.Text = "tabControl3";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.panel_pay);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(330, 104);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 1;
            this.tabControlPanel5.TabItem = this.Tab_pay;
            // 
            // panel_pay
            // 
            this.panel_pay.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_pay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_pay.Controls.Add(this.panelEx2);
            this.panel_pay.Controls.Add(this.FrmCashBtnRemark);
            this.panel_pay.Controls.Add(this.FrmCashLBfilesaleprice);
            this.panel_pay.Controls.Add(this.FrmCashLB15V);
            this.panel_pay.Controls.Add(this.FrmCashLBfiletotalprice);
            this.panel_pay.Controls.Add(this.FrmCashLB14V);
            this.panel_pay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_pay.Location = new System.Drawing.Point(1, 1);
            this.panel_pay.Name = "panel_pay";
            this.panel_pay.Size = new System.Drawing.Size(328, 102);
            this.panel_pay.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_pay.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_pay.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_pay.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_pay.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_pay.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_pay.Style.GradientAngle = 90;
            this.panel_pay.TabIndex = 0;
            // 
            // FrmCashLB14V
            // 
            // 
            // 
            // 
            this.FrmCashLB14V.BackgroundStyle.Class = "";
            this.FrmCashLB14V.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FrmCashLB14V.Location = new System.Drawing.Point(4, 6);
            this.FrmCashLB14V.Name = "FrmCashLB14V";
            this.FrmCashLB14V.Size = new System.Drawing.Size(72, 23);
            this.FrmCashLB14V.TabIndex = 0;
            this.FrmCashLB14V.Text = "原价合计：";
            this.FrmCashLB14V.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FrmCashLBfiletotalprice
            // 
            // 
            // 
            // 
            this.FrmCashLBfiletotalprice.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.FrmCashLBfiletotalprice.BackgroundStyle.BorderBottomWidth = 1;
            this.FrmCashLBfiletotalprice.BackgroundStyle.Class = "";
            this.FrmCashLBfiletotalprice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FrmCashLBfiletotalprice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.FrmCashLBfiletotalprice.Location = new System.Drawing.Point(78, 6);
            this.FrmCashLBfiletotalprice.Name = "FrmCashLBfiletotalprice";
            this.FrmCashLBfiletotalprice.Size = new System.Drawing.Size(110, 23);
            this.FrmCashLBfiletotalprice.TabIndex = 1;
            this.FrmCashLBfiletotalprice.Text = "0";
            // 
            // FrmCashLB15V
            // 
            // 
            // 
            // 
            this.FrmCashLB15V.BackgroundStyle.Class = "";
            this.FrmCashLB15V.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FrmCashLB15V.Location = new System.Drawing.Point(4, 36);
            this.FrmCashLB15V.Name = "FrmCashLB15V";
            this.FrmCashLB15V.Size = new System.Drawing.Size(72, 28);
            this.FrmCashLB15V.TabIndex = 2;
            this.FrmCashLB15V.Text = "应收金额：";
            this.FrmCashLB15V.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FrmCashLBfilesaleprice
            // 
            // 
            // 
            // 
            this.FrmCashLBfilesaleprice.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.FrmCashLBfilesaleprice.BackgroundStyle.BorderBottomWidth = 1;
            this.FrmCashLBfilesaleprice.BackgroundStyle.Class = "";
            this.FrmCashLBfilesaleprice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FrmCashLBfilesaleprice.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.FrmCashLBfilesaleprice.ForeColor = System.Drawing.Color.Red;
            this.FrmCashLBfilesaleprice.Location = new System.Drawing.Point(78, 34);
            this.FrmCashLBfilesaleprice.Name = "FrmCashLBfilesaleprice";
            this.FrmCashLBfilesaleprice.Size = new System.Drawing.Size(110, 30);
            this.FrmCashLBfilesaleprice.TabIndex = 3;
            this.FrmCashLBfilesaleprice.Text = "0";
            // 
            // FrmCashBtnRemark
            // 
            this.FrmCashBtnRemark.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCashBtnRemark.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.FrmCashBtnRemark.Location = new System.Drawing.Point(8, 72);
            this.FrmCashBtnRemark.Name = "FrmCashBtnRemark";
            this.FrmCashBtnRemark.Size = new System.Drawing.Size(180, 24);
            this.FrmCashBtnRemark.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FrmCashBtnRemark.TabIndex = 4;
            this.FrmCashBtnRemark.Text = "结账备注";
            this.FrmCashBtnRemark.Click += new System.EventHandler(this.FrmCashBtnRemark_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.FrmCashBtnChecked);
            this.panelEx2.Controls.Add(this.FrmCashBtnSaveFlie);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(198, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(130, 102);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 5;
            // 
            // FrmCashBtnSaveFlie
            // 
            this.FrmCashBtnSaveFlie.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCashBtnSaveFlie.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.FrmCashBtnSaveFlie.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.FrmCashBtnSaveFlie.Location = new System.Drawing.Point(10, 6);
            this.FrmCashBtnSaveFlie.Name = "FrmCashBtnSaveFlie";
            this.FrmCashBtnSaveFlie.Size = new System.Drawing.Size(110, 40);
            this.FrmCashBtnSaveFlie.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FrmCashBtnSaveFlie.TabIndex = 0;
            this.FrmCashBtnSaveFlie.Text = "保存";
            this.FrmCashBtnSaveFlie.Click += new System.EventHandler(this.FrmCashBtnSaveFlie_Click);
            // 
            // FrmCashBtnChecked
            // 
            this.FrmCashBtnChecked.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCashBtnChecked.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.FrmCashBtnChecked.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.FrmCashBtnChecked.Location = new System.Drawing.Point(10, 54);
            this.FrmCashBtnChecked.Name = "FrmCashBtnChecked";
            this.FrmCashBtnChecked.Size = new System.Drawing.Size(110, 40);
            this.FrmCashBtnChecked.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FrmCashBtnChecked.TabIndex = 1;
            this.FrmCashBtnChecked.Text = "结账";
            this.FrmCashBtnChecked.Click += new System.EventHandler(this.FrmCashBtnChecked_Click);
            // 
            // Tab_pay
            // 
            this.Tab_pay.AttachedControl = this.tabControlPanel5;
            this.Tab_pay.Name = "Tab_pay";
            this.Tab_pay.Text = "结账";
            // 
            // tabCommsion
            // 
            this.tabCommsion.BackColor = System.Drawing.Color.White;
            this.tabCommsion.CanReorderTabs = true;
            this.tabCommsion.Controls.Add(this.tabControlPanel1);
            this.tabCommsion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabCommsion.Location = new System.Drawing.Point(290, 510);
            this.tabCommsion.Name = "tabCommsion";
            this.tabCommsion.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabCommsion.SelectedTabIndex = 0;
            this.tabCommsion.Size = new System.Drawing.Size(590, 180);
            this.tabCommsion.TabIndex = 6;
            this.tabCommsion.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabCommsion.Tabs.Add(this.TabCommision);
            this.tabCommsion.Text = "tabCommsion";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.gvCommsion);
            this.tabControlPanel1.Controls.Add(this.btn_commsion_view);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(590, 154);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.TabCommision;
            // 
            // gvCommsion
            // 
            this.gvCommsion.AllowUserToAddRows = false;
            this.gvCommsion.AllowUserToDeleteRows = false;
            this.gvCommsion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvCommsion.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvCommsion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvCommsion.DefaultCellStyle = dataGridViewCellStyle3;
            this.gvCommsion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCommsion.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gvCommsion.Location = new System.Drawing.Point(1, 1);
            this.gvCommsion.Name = "gvCommsion";
            this.gvCommsion.RowTemplate.Height = 23;
            this.gvCommsion.Size = new System.Drawing.Size(588, 152);
            this.gvCommsion.TabIndex = 0;
            this.gvCommsion.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCommsion_CellClick);
            this.gvCommsion.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvCommsion_CellMouseDown);
            this.gvCommsion.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCommsion_CellValueChanged);
            // 
            // btn_commsion_view
            // 
            this.btn_commsion_view.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_commsion_view.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_commsion_view.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_commsion_view.Name = "btn_commsion_view";
            this.btn_commsion_view.Size = new System.Drawing.Size(75, 152);
            this.btn_commsion_view.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_commsion_view.TabIndex = 1;
            this.btn_commsion_view.Text = "提成明细";
            this.btn_commsion_view.Click += new System.EventHandler(this.btn_commsion_view_Click);
            // 
            // TabCommision
            // 
            this.TabCommision.AttachedControl = this.tabControlPanel1;
            this.TabCommision.Name = "TabCommision";
            this.TabCommision.Text = "提成员工";
            // 
            // Tab_Sale
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.Tab_Sale.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.Tab_Sale.ControlBox.MenuBox.Name = "";
            this.Tab_Sale.ControlBox.Name = "";
            this.Tab_Sale.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Tab_Sale.ControlBox.MenuBox,
            this.Tab_Sale.ControlBox.CloseBox});
            this.Tab_Sale.Controls.Add(this.superTabControlPanel4);
            this.Tab_Sale.Controls.Add(this.superTabControlPanel5);
            this.Tab_Sale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Sale.Location = new System.Drawing.Point(290, 89);
            this.Tab_Sale.Name = "Tab_Sale";
            this.Tab_Sale.ReorderTabsEnabled = true;
            this.Tab_Sale.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.Tab_Sale.SelectedTabIndex = 0;
            this.Tab_Sale.Size = new System.Drawing.Size(590, 421);
            this.Tab_Sale.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tab_Sale.TabIndex = 7;
            this.Tab_Sale.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabProject,
            this.tabProductInfo});
            this.Tab_Sale.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007;
            this.Tab_Sale.Text = "Tab_Sale";
            this.Tab_Sale.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.Tab_Sale_SelectedTabChanged);
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.panel_projectinfo);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(590, 395);
            this.superTabControlPanel4.TabIndex = 1;
            this.superTabControlPanel4.TabItem = this.TabProject;
            // 
            // panel_projectinfo
            // 
            this.panel_projectinfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_projectinfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_projectinfo.Controls.Add(this.FrmCashdataGridfile);
            this.panel_projectinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_projectinfo.Location = new System.Drawing.Point(0, 0);
            this.panel_projectinfo.Name = "panel_projectinfo";
            this.panel_projectinfo.Size = new System.Drawing.Size(590, 395);
            this.panel_projectinfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_projectinfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_projectinfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_projectinfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_projectinfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_projectinfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_projectinfo.Style.GradientAngle = 90;
            this.panel_projectinfo.TabIndex = 0;
            // 
            // FrmCashdataGridfile
            // 
            this.FrmCashdataGridfile.AllowUserToDeleteRows = false;
            this.FrmCashdataGridfile.BackgroundColor = System.Drawing.SystemColors.Window;
            this.FrmCashdataGridfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FrmCashdataGridfile.DefaultCellStyle = dataGridViewCellStyle4;
            this.FrmCashdataGridfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmCashdataGridfile.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.FrmCashdataGridfile.Location = new System.Drawing.Point(0, 0);
            this.FrmCashdataGridfile.Name = "FrmCashdataGridfile";
            this.FrmCashdataGridfile.RowTemplate.Height = 23;
            this.FrmCashdataGridfile.Size = new System.Drawing.Size(590, 395);
            this.FrmCashdataGridfile.TabIndex = 0;
            this.FrmCashdataGridfile.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FrmCashdataGridfile_CellDoubleClick);
            this.FrmCashdataGridfile.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FrmCashdataGridfile_CellMouseClick);
            this.FrmCashdataGridfile.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FrmCashdataGridfile_CellMouseDown);
            this.FrmCashdataGridfile.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.FrmCashdataGridfile_EditingControlShowing);
            this.FrmCashdataGridfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCashdataGridfile_KeyDown);
            // 
            // TabProject
            // 
            this.TabProject.AttachedControl = this.superTabControlPanel4;
            this.TabProject.GlobalItem = false;
            this.TabProject.Name = "TabProject";
            this.TabProject.Text = "服务项目";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.panelEx1);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(590, 395);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.tabProductInfo;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.FrmCashdataGridGoodsale);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(590, 395);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // FrmCashdataGridGoodsale
            // 
            this.FrmCashdataGridGoodsale.AllowUserToDeleteRows = false;
            this.FrmCashdataGridGoodsale.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FrmCashdataGridGoodsale.BackgroundColor = System.Drawing.SystemColors.Window;
            this.FrmCashdataGridGoodsale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FrmCashdataGridGoodsale.DefaultCellStyle = dataGridViewCellStyle5;
            this.FrmCashdataGridGoodsale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmCashdataGridGoodsale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.FrmCashdataGridGoodsale.Location = new System.Drawing.Point(0, 0);
            this.FrmCashdataGridGoodsale.Name = "FrmCashdataGridGoodsale";
            this.FrmCashdataGridGoodsale.RowTemplate.Height = 23;
            this.FrmCashdataGridGoodsale.Size = new System.Drawing.Size(590, 395);
            this.FrmCashdataGridGoodsale.TabIndex = 0;
            this.FrmCashdataGridGoodsale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FrmCashdataGridGoodsale_CellDoubleClick);
            this.FrmCashdataGridGoodsale.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FrmCashdataGridGoodsale_CellMouseClick);
            this.FrmCashdataGridGoodsale.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FrmCashdataGridGoodsale_CellMouseDown);
            this.FrmCashdataGridGoodsale.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.FrmCashdataGridGoodsale_EditingControlShowing);
            this.FrmCashdataGridGoodsale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCashdataGridGoodsale_KeyDown);
            // 
            // tabProductInfo
            // 
            this.tabProductInfo.AttachedControl = this.superTabControlPanel5;
            this.tabProductInfo.GlobalItem = false;
            this.tabProductInfo.Name = "tabProductInfo";
            this.tabProductInfo.Text = "销售商品";
            // 
            // FrmCashCMSSerivce
            // 
            this.FrmCashCMSSerivce.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuServiceAdd,
            this.MenuServiceDelete,
            this.MenuServiceUserAdd,
            this.MenuServiceAddAdvisor,
            this.UseGiftProjects,
            this.MenuServicePasteStaff,
            this.MenuCleanAll});
            this.FrmCashCMSSerivce.Name = "FrmCashCMSSerivce";
            this.FrmCashCMSSerivce.Size = new System.Drawing.Size(149, 158);
            // 
            // MenuServiceAdd
            // 
            this.MenuServiceAdd.Name = "MenuServiceAdd";
            this.MenuServiceAdd.Size = new System.Drawing.Size(148, 22);
            this.MenuServiceAdd.Text = "添加项目";
            this.MenuServiceAdd.Click += new System.EventHandler(this.MenuServiceAdd_Click);
            // 
            // MenuServiceDelete
            // 
            this.MenuServiceDelete.Name = "MenuServiceDelete";
            this.MenuServiceDelete.Size = new System.Drawing.Size(148, 22);
            this.MenuServiceDelete.Text = "删除项目";
            this.MenuServiceDelete.Click += new System.EventHandler(this.MenuServiceDelete_Click);
            // 
            // MenuServiceUserAdd
            // 
            this.MenuServiceUserAdd.Name = "MenuServiceUserAdd";
            this.MenuServiceUserAdd.Size = new System.Drawing.Size(148, 22);
            this.MenuServiceUserAdd.Text = "添加员工";
            this.MenuServiceUserAdd.Click += new System.EventHandler(this.MenuServiceUserAdd_Click);
            // 
            // MenuServiceAddAdvisor
            // 
            this.MenuServiceAddAdvisor.Name = "MenuServiceAddAdvisor";
            this.MenuServiceAddAdvisor.Size = new System.Drawing.Size(148, 22);
            this.MenuServiceAddAdvisor.Text = "顾问跟单";
            this.MenuServiceAddAdvisor.Click += new System.EventHandler(this.MenuServiceAddAdvisor_Click);
            // 
            // UseGiftProjects
            // 
            this.UseGiftProjects.Name = "UseGiftProjects";
            this.UseGiftProjects.Size = new System.Drawing.Size(148, 22);
            this.UseGiftProjects.Text = "使用赠送项目";
            this.UseGiftProjects.Click += new System.EventHandler(this.UseGiftProjects_Click);
            // 
            // MenuServicePasteStaff
            // 
            this.MenuServicePasteStaff.Name = "MenuServicePasteStaff";
            this.MenuServicePasteStaff.Size = new System.Drawing.Size(148, 22);
            this.MenuServicePasteStaff.Text = "粘贴提成员工";
            this.MenuServicePasteStaff.Click += new System.EventHandler(this.MenuServicePasteStaff_Click);
            // 
            // MenuCleanAll
            // 
            this.MenuCleanAll.Name = "MenuCleanAll";
            this.MenuCleanAll.Size = new System.Drawing.Size(148, 22);
            this.MenuCleanAll.Text = "清空项目";
            this.MenuCleanAll.Click += new System.EventHandler(this.MenuCleanAll_Click);
            // 
            // FrmCashCMSGoods
            // 
            this.FrmCashCMSGoods.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuGoodsAdd,
            this.MenuGoodsDelete,
            this.MenuChooseUser,
            this.MenuPasteStaffG,
            this.MenuGoodsCleanAll});
            this.FrmCashCMSGoods.Name = "FrmCashCMSGoods";
            this.FrmCashCMSGoods.Size = new System.Drawing.Size(149, 114);
            // 
            // MenuGoodsAdd
            // 
            this.MenuGoodsAdd.Name = "MenuGoodsAdd";
            this.MenuGoodsAdd.Size = new System.Drawing.Size(148, 22);
            this.MenuGoodsAdd.Text = "添加商品";
            this.MenuGoodsAdd.Click += new System.EventHandler(this.MenuGoodsAdd_Click);
            // 
            // MenuGoodsDelete
            // 
            this.MenuGoodsDelete.Name = "MenuGoodsDelete";
            this.MenuGoodsDelete.Size = new System.Drawing.Size(148, 22);
            this.MenuGoodsDelete.Text = "删除商品";
            this.MenuGoodsDelete.Click += new System.EventHandler(this.MenuGoodsDelete_Click);
            // 
            // MenuChooseUser
            // 
            this.MenuChooseUser.Name = "MenuChooseUser";
            this.MenuChooseUser.Size = new System.Drawing.Size(148, 22);
            this.MenuChooseUser.Text = "添加员工";
            this.MenuChooseUser.Click += new System.EventHandler(this.MenuChooseUser_Click);
            // 
            // MenuPasteStaffG
            // 
            this.MenuPasteStaffG.Name = "MenuPasteStaffG";
            this.MenuPasteStaffG.Size = new System.Drawing.Size(148, 22);
            this.MenuPasteStaffG.Text = "粘贴提成员工";
            this.MenuPasteStaffG.Click += new System.EventHandler(this.MenuPasteStaffG_Click);
            // 
            // MenuGoodsCleanAll
            // 
            this.MenuGoodsCleanAll.Name = "MenuGoodsCleanAll";
            this.MenuGoodsCleanAll.Size = new System.Drawing.Size(148, 22);
            this.MenuGoodsCleanAll.Text = "清空商品";
            this.MenuGoodsCleanAll.Click += new System.EventHandler(this.MenuGoodsCleanAll_Click);
            // 
            // FrmCashCMSStaff
            // 
            this.FrmCashCMSStaff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCopyStaff,
            this.MenuUserDelete});
            this.FrmCashCMSStaff.Name = "FrmCashCMSStaff";
            this.FrmCashCMSStaff.Size = new System.Drawing.Size(149, 48);
            // 
            // MenuCopyStaff
            // 
            this.MenuCopyStaff.Name = "MenuCopyStaff";
            this.MenuCopyStaff.Size = new System.Drawing.Size(148, 22);
            this.MenuCopyStaff.Text = "复制提成员工";
            this.MenuCopyStaff.Click += new System.EventHandler(this.MenuCopyStaff_Click);
            // 
            // MenuUserDelete
            // 
            this.MenuUserDelete.Name = "MenuUserDelete";
            this.MenuUserDelete.Size = new System.Drawing.Size(148, 22);
            this.MenuUserDelete.Text = "删除员工";
            this.MenuUserDelete.Click += new System.EventHandler(this.MenuUserDelete_Click);
            // 
            // FrmCashProcess
            // 
            this.FrmCashProcess.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CashProcess,
            this.MenuObs});
            this.FrmCashProcess.Name = "FrmCashProcess";
            this.FrmCashProcess.Size = new System.Drawing.Size(125, 48);
            // 
            // CashProcess
            // 
            this.CashProcess.Name = "CashProcess";
            this.CashProcess.Size = new System.Drawing.Size(124, 22);
            this.CashProcess.Text = "疗程";
            this.CashProcess.Click += new System.EventHandler(this.CashProcess_Click);
            // 
            // MenuObs
            // 
            this.MenuObs.Name = "MenuObs";
            this.MenuObs.Size = new System.Drawing.Size(124, 22);
            this.MenuObs.Text = "作废单据";
            this.MenuObs.Click += new System.EventHandler(this.MenuObs_Click);
            // 
            // FrmMainCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 820);
            this.Controls.Add(this.Tab_Sale);
            this.Controls.Add(this.tabCommsion);
            this.Controls.Add(this.slidePanel1);
            this.Controls.Add(this.spMain_Left);
            this.Controls.Add(this.spMain_Right);
            this.Controls.Add(this.panelSearchBar);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.menu_top);
            this.Hotkey = systemHotKey1;
            this.Name = "FrmMainCash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收银";
            this.Load += new System.EventHandler(this.FrmMainCash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.menu_top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelSearchBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmCashdatepicker)).EndInit();
            this.spMain_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMainCustomerInfo)).EndInit();
            this.tabMainCustomerInfo.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.superTabControlPanel7.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.spMain_Right.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcHistoryTable)).EndInit();
            this.tcHistoryTable.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmCashdatagridhistroy)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSlotHistroy)).EndInit();
            this.slidePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Total)).EndInit();
            this.Tab_Total.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panel_totalinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl3)).EndInit();
            this.tabControl3.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.panel_pay.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCommsion)).EndInit();
            this.tabCommsion.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvCommsion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Sale)).EndInit();
            this.Tab_Sale.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.panel_projectinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmCashdataGridfile)).EndInit();
            this.superTabControlPanel5.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmCashdataGridGoodsale)).EndInit();
            this.FrmCashCMSSerivce.ResumeLayout(false);
            this.FrmCashCMSGoods.ResumeLayout(false);
            this.FrmCashCMSStaff.ResumeLayout(false);
            this.FrmCashProcess.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabStrip menu_top;
        private DevComponents.DotNetBar.TabItem tabNewOrder;
        private DevComponents.DotNetBar.TabItem tabNewCard;
        private DevComponents.DotNetBar.TabItem tabAddCash;
        private DevComponents.DotNetBar.Controls.DataGridViewX FrmCashdataGridfile;
        private DevComponents.DotNetBar.Controls.DataGridViewX FrmCashdataGridGoodsale;
        private DevComponents.DotNetBar.TabItem Button_chooseMember;
        private DevComponents.DotNetBar.TabItem tabFreeCard;
        private DevComponents.DotNetBar.ButtonX btn_commsion_view;
    }
}
