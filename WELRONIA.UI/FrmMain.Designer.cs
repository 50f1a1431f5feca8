namespace WELRONIA.UI
{
    partial class FrmMain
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.mainMenu = new DevComponents.DotNetBar.Bar();
            this.btn_Query = new DevComponents.DotNetBar.ButtonItem();
            this.btn_CheckOut = new DevComponents.DotNetBar.ButtonItem();
            this.btn_TotalCount = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Set = new DevComponents.DotNetBar.ButtonItem();
            this.btn_NotMemberManager = new DevComponents.DotNetBar.ButtonItem();
            this.btn_MemberManager = new DevComponents.DotNetBar.ButtonItem();
            this.btn_MemberCardManager = new DevComponents.DotNetBar.ButtonItem();
            this.btn_NewMemberCard = new DevComponents.DotNetBar.ButtonItem();
            this.btn_MemberAddCash = new DevComponents.DotNetBar.ButtonItem();
            this.btn_MemberRefund = new DevComponents.DotNetBar.ButtonItem();
            this.btn_MemberLost = new DevComponents.DotNetBar.ButtonItem();
            this.btn_MemberResetPwd = new DevComponents.DotNetBar.ButtonItem();
            this.btn_MemberEditPwd = new DevComponents.DotNetBar.ButtonItem();
            this.btn_BlockCard = new DevComponents.DotNetBar.ButtonItem();
            this.btn_MemberCardLevelUp = new DevComponents.DotNetBar.ButtonItem();
            this.btn_MemberCardTransfer = new DevComponents.DotNetBar.ButtonItem();
            this.btn_CardOperationHistory = new DevComponents.DotNetBar.ButtonItem();
            this.btn_User = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Service = new DevComponents.DotNetBar.ButtonItem();
            this.btn_GoodsManage = new DevComponents.DotNetBar.ButtonItem();
            this.btn_YaoHuo = new DevComponents.DotNetBar.ButtonItem();
            this.btn_YaoHuoRuKu = new DevComponents.DotNetBar.ButtonItem();
            this.btn_DeployChu = new DevComponents.DotNetBar.ButtonItem();
            this.btn_DeployRu = new DevComponents.DotNetBar.ButtonItem();
            this.btn_TakenExitGoods = new DevComponents.DotNetBar.ButtonItem();
            this.btn_TakenEntryGoods = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Scrap = new DevComponents.DotNetBar.ButtonItem();
            this.btn_GoodsReturn = new DevComponents.DotNetBar.ButtonItem();
            this.btn_BillsManage = new DevComponents.DotNetBar.ButtonItem();
            this.btn_BeforeStudy = new DevComponents.DotNetBar.ButtonItem();
            this.btn_EmployeeManage = new DevComponents.DotNetBar.ButtonItem();
            this.btn_EmployeeAttendance = new DevComponents.DotNetBar.ButtonItem();
            this.btn_AfterStudy = new DevComponents.DotNetBar.ButtonItem();
            this.btn_EditPwd = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SystemSet = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Storage = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SaleReport = new DevComponents.DotNetBar.ButtonItem();
            this.btn_IncomeAggregate = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Consumptions = new DevComponents.DotNetBar.ButtonItem();
            this.btn_CardSwiping = new DevComponents.DotNetBar.ButtonItem();
            this.btn_EmployeeSellResult = new DevComponents.DotNetBar.ButtonItem();
            this.btn_InventoryChangeSummary = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Stat = new DevComponents.DotNetBar.ButtonItem();
            this.btn_BackUp = new DevComponents.DotNetBar.ButtonItem();
            this.btn_AttendanceManager = new DevComponents.DotNetBar.ButtonItem();
            this.btnAppointment = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Exit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btn_LogoutCurrent = new DevComponents.DotNetBar.ButtonItem();
            this.btn_ExitApp = new DevComponents.DotNetBar.ButtonItem();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.lbCopyRight = new DevComponents.DotNetBar.LabelItem();
            this.circularProgressItem1 = new DevComponents.DotNetBar.CircularProgressItem();
            this.label_RunInfo = new DevComponents.DotNetBar.LabelItem();
            this.lbCurrentUserInfo = new DevComponents.DotNetBar.LabelItem();
            this.lbOnlineUser = new DevComponents.DotNetBar.LabelItem();
            this.lbMessage = new DevComponents.DotNetBar.LabelItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.tab_Welcome = new DevComponents.DotNetBar.TabItem(this.components);
            this.tsbtn_index = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_cash = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_customers = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_member = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_service = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_goods = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_lock = new System.Windows.Forms.ToolStripButton();
            this.btn_about = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.AccessibleDescription = "bar1 (mainMenu)";
            this.mainMenu.AccessibleName = "bar1";
            this.mainMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.mainMenu.AntiAlias = true;
            this.mainMenu.BarType = DevComponents.DotNetBar.eBarType.MenuBar;
            this.mainMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainMenu.Font = new System.Drawing.Font("宋体", 9F);
            this.mainMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_Query,
            this.btn_Set,
            this.btn_User,
            this.btn_BeforeStudy,
            this.btn_AfterStudy,
            this.btn_Storage,
            this.btn_Stat,
            this.btn_AttendanceManager,
            this.btnAppointment,
            this.btn_Exit,
            this.btn_about,
            this.buttonItem1});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.MenuBar = true;
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.SingleLineColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.mainMenu.Size = new System.Drawing.Size(1016, 24);
            this.mainMenu.Stretch = true;
            this.mainMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainMenu.TabIndex = 10;
            this.mainMenu.TabStop = false;
            this.mainMenu.Text = "bar1";
            // 
            // btn_Query
            // 
            this.btn_Query.AutoExpandOnClick = true;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_CheckOut,
            this.btn_TotalCount});
            this.btn_Query.Text = "销售管理(&X)";
            // 
            // btn_CheckOut
            // 
            this.btn_CheckOut.Name = "btn_CheckOut";
            this.btn_CheckOut.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.btn_CheckOut.Text = "销售收银";
            this.btn_CheckOut.Click += new System.EventHandler(this.btn_CheckOut_Click);
            // 
            // btn_TotalCount
            // 
            this.btn_TotalCount.Name = "btn_TotalCount";
            this.btn_TotalCount.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_TotalCount.Text = "汇总统计";
            this.btn_TotalCount.Visible = false;
            // 
            // btn_Set
            // 
            this.btn_Set.AutoExpandOnClick = true;
            this.btn_Set.Name = "btn_Set";
            this.btn_Set.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_NotMemberManager,
            this.btn_MemberManager,
            this.btn_MemberCardManager,
            this.btn_NewMemberCard,
            this.btn_MemberAddCash,
            this.btn_MemberRefund,
            this.btn_MemberLost,
            this.btn_MemberResetPwd,
            this.btn_MemberEditPwd,
            this.btn_BlockCard,
            this.btn_MemberCardLevelUp,
            this.btn_MemberCardTransfer,
            this.btn_CardOperationHistory});
            this.btn_Set.Text = "客户管理(&V)";
            this.btn_Set.Click += new System.EventHandler(this.btn_Set_Click);
            // 
            // btn_NotMemberManager
            // 
            this.btn_NotMemberManager.Name = "btn_NotMemberManager";
            this.btn_NotMemberManager.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.btn_NotMemberManager.Text = "非会员管理";
            this.btn_NotMemberManager.Click += new System.EventHandler(this.btn_NotMemberManager_Click);
            // 
            // btn_MemberManager
            // 
            this.btn_MemberManager.Name = "btn_MemberManager";
            this.btn_MemberManager.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_MemberManager.Text = "会员管理";
            this.btn_MemberManager.Click += new System.EventHandler(this.btn_MemberManager_Click);
            // 
            // btn_MemberCardManager
            // 
            this.btn_MemberCardManager.Name = "btn_MemberCardManager";
            this.btn_MemberCardManager.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btn_MemberCardManager.Text = "会员卡管理";
            this.btn_MemberCardManager.Click += new System.EventHandler(this.btn_MemberCardManager_Click);
            // 
            // btn_NewMemberCard
            // 
            this.btn_NewMemberCard.Name = "btn_NewMemberCard";
            this.btn_NewMemberCard.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btn_NewMemberCard.Text = "会员办卡";
            this.btn_NewMemberCard.Click += new System.EventHandler(this.btn_MemberCardHandle_Click);
            // 
            // btn_MemberAddCash
            // 
            this.btn_MemberAddCash.Name = "btn_MemberAddCash";
            this.btn_MemberAddCash.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btn_MemberAddCash.Text = "会员充值";
            this.btn_MemberAddCash.Click += new System.EventHandler(this.btn_MemberAddCash_Click);
            // 
            // btn_MemberRefund
            // 
            this.btn_MemberRefund.Name = "btn_MemberRefund";
            this.btn_MemberRefund.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btn_MemberRefund.Text = "会员还款";
            this.btn_MemberRefund.Click += new System.EventHandler(this.btn_MemberRefund_Click);
            // 
            // btn_MemberLost
            // 
            this.btn_MemberLost.Name = "btn_MemberLost";
            this.btn_MemberLost.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btn_MemberLost.Text = "会员挂失";
            this.btn_MemberLost.Click += new System.EventHandler(this.btn_MemberLost_Click);
            // 
            // btn_MemberResetPwd
            // 
            this.btn_MemberResetPwd.Name = "btn_MemberResetPwd";
            this.btn_MemberResetPwd.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btn_MemberResetPwd.Text = "重置密码";
            this.btn_MemberResetPwd.Click += new System.EventHandler(this.btn_MemberResetPwd_Click);
            // 
            // btn_MemberEditPwd
            // 
            this.btn_MemberEditPwd.Name = "btn_MemberEditPwd";
            this.btn_MemberEditPwd.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F9);
            this.btn_MemberEditPwd.Text = "修改密码";
            this.btn_MemberEditPwd.Click += new System.EventHandler(this.btn_MemberEditPwd_Click);
            // 
            // btn_BlockCard
            // 
            this.btn_BlockCard.Name = "btn_BlockCard";
            this.btn_BlockCard.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btn_BlockCard.Text = "会员卡停用";
            this.btn_BlockCard.Click += new System.EventHandler(this.btn_BlockCard_Click);
            // 
            // btn_MemberCardLevelUp
            // 
            this.btn_MemberCardLevelUp.Name = "btn_MemberCardLevelUp";
            this.btn_MemberCardLevelUp.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btn_MemberCardLevelUp.Text = "会员卡升级";
            this.btn_MemberCardLevelUp.Click += new System.EventHandler(this.btn_MemberCardLevelUp_Click);
            // 
            // btn_MemberCardTransfer
            // 
            this.btn_MemberCardTransfer.Name = "btn_MemberCardTransfer";
            this.btn_MemberCardTransfer.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.btn_MemberCardTransfer.Text = "会员转卡";
            this.btn_MemberCardTransfer.Click += new System.EventHandler(this.btn_MemberCardTransfer_Click);
            // 
            // btn_CardOperationHistory
            // 
            this.btn_CardOperationHistory.Name = "btn_CardOperationHistory";
            this.btn_CardOperationHistory.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltF1);
            this.btn_CardOperationHistory.Text = "会员卡历史操作记录";
            this.btn_CardOperationHistory.Click += new System.EventHandler(this.btn_CardOperationHistory_Click);
            // 
            // btn_User
            // 
            this.btn_User.Name = "btn_User";
            this.btn_User.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_Service,
            this.btn_GoodsManage,
            this.btn_YaoHuo,
            this.btn_YaoHuoRuKu,
            this.btn_DeployChu,
            this.btn_DeployRu,
            this.btn_TakenExitGoods,
            this.btn_TakenEntryGoods,
            this.btn_Scrap,
            this.btn_GoodsReturn,
            this.btn_BillsManage});
            this.btn_User.Text = "商品服务(&M)";
            this.btn_User.Click += new System.EventHandler(this.btn_User_Click);
            // 
            // btn_Service
            // 
            this.btn_Service.Name = "btn_Service";
            this.btn_Service.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.btn_Service.Text = "服务项目";
            this.btn_Service.Click += new System.EventHandler(this.btn_Service_Click);
            // 
            // btn_GoodsManage
            // 
            this.btn_GoodsManage.Name = "btn_GoodsManage";
            this.btn_GoodsManage.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_GoodsManage.Text = "商品管理";
            this.btn_GoodsManage.Click += new System.EventHandler(this.btn_GoodsManage_Click);
            // 
            // btn_YaoHuo
            // 
            this.btn_YaoHuo.Name = "btn_YaoHuo";
            this.btn_YaoHuo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btn_YaoHuo.Text = " 要  货 ";
            this.btn_YaoHuo.Click += new System.EventHandler(this.btn_YaoHuo_Click);
            // 
            // btn_YaoHuoRuKu
            // 
            this.btn_YaoHuoRuKu.Name = "btn_YaoHuoRuKu";
            this.btn_YaoHuoRuKu.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btn_YaoHuoRuKu.Text = "要货入库";
            this.btn_YaoHuoRuKu.Click += new System.EventHandler(this.btn_YaoHuoRuKu_Click);
            // 
            // btn_DeployChu
            // 
            this.btn_DeployChu.Name = "btn_DeployChu";
            this.btn_DeployChu.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btn_DeployChu.Text = "调配出库";
            this.btn_DeployChu.Click += new System.EventHandler(this.btn_DeployChu_Click);
            // 
            // btn_DeployRu
            // 
            this.btn_DeployRu.Name = "btn_DeployRu";
            this.btn_DeployRu.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btn_DeployRu.Text = "调配入库";
            this.btn_DeployRu.Click += new System.EventHandler(this.btn_Deploy_Click);
            // 
            // btn_TakenExitGoods
            // 
            this.btn_TakenExitGoods.Name = "btn_TakenExitGoods";
            this.btn_TakenExitGoods.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btn_TakenExitGoods.Text = "领用出库";
            this.btn_TakenExitGoods.Click += new System.EventHandler(this.btn_TakenExitGoods_Click);
            // 
            // btn_TakenEntryGoods
            // 
            this.btn_TakenEntryGoods.Name = "btn_TakenEntryGoods";
            this.btn_TakenEntryGoods.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btn_TakenEntryGoods.Text = "领用退库";
            this.btn_TakenEntryGoods.Click += new System.EventHandler(this.btn_TakenEntryGoods_Click);
            // 
            // btn_Scrap
            // 
            this.btn_Scrap.Name = "btn_Scrap";
            this.btn_Scrap.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F9);
            this.btn_Scrap.Text = "报废出库";
            this.btn_Scrap.Click += new System.EventHandler(this.btn_Scrap_Click);
            // 
            // btn_GoodsReturn
            // 
            this.btn_GoodsReturn.Name = "btn_GoodsReturn";
            this.btn_GoodsReturn.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btn_GoodsReturn.Text = "顾客退货";
            this.btn_GoodsReturn.Click += new System.EventHandler(this.btn_GoodsReturn_Click);
            // 
            // btn_BillsManage
            // 
            this.btn_BillsManage.Name = "btn_BillsManage";
            this.btn_BillsManage.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btn_BillsManage.Text = "单据管理";
            this.btn_BillsManage.Click += new System.EventHandler(this.btn_BillsManage_Click);
            // 
            // btn_BeforeStudy
            // 
            this.btn_BeforeStudy.Name = "btn_BeforeStudy";
            this.btn_BeforeStudy.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_EmployeeManage,
            this.btn_EmployeeAttendance});
            this.btn_BeforeStudy.Text = "员工管理(&A)";
            // 
            // btn_EmployeeManage
            // 
            this.btn_EmployeeManage.Name = "btn_EmployeeManage";
            this.btn_EmployeeManage.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.btn_EmployeeManage.Text = "员工管理";
            this.btn_EmployeeManage.Click += new System.EventHandler(this.btn_EmployeeManage_Click);
            // 
            // btn_EmployeeAttendance
            // 
            this.btn_EmployeeAttendance.Name = "btn_EmployeeAttendance";
            this.btn_EmployeeAttendance.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_EmployeeAttendance.Text = "员工考勤";
            this.btn_EmployeeAttendance.Click += new System.EventHandler(this.btn_EmployeeAttendance_Click);
            // 
            // btn_AfterStudy
            // 
            this.btn_AfterStudy.Name = "btn_AfterStudy";
            this.btn_AfterStudy.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_EditPwd,
            this.btn_SystemSet});
            this.btn_AfterStudy.Text = "系统管理(&S)";
            // 
            // btn_EditPwd
            // 
            this.btn_EditPwd.Name = "btn_EditPwd";
            this.btn_EditPwd.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlE);
            this.btn_EditPwd.Text = "修改密码";
            this.btn_EditPwd.Click += new System.EventHandler(this.btn_EditPwd_Click);
            // 
            // btn_SystemSet
            // 
            this.btn_SystemSet.Name = "btn_SystemSet";
            this.btn_SystemSet.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            this.btn_SystemSet.Text = "系统设置";
            this.btn_SystemSet.Click += new System.EventHandler(this.btn_SystemSet_Click);
            // 
            // btn_Storage
            // 
            this.btn_Storage.Name = "btn_Storage";
            this.btn_Storage.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_SaleReport,
            this.btn_IncomeAggregate,
            this.btn_Consumptions,
            this.btn_CardSwiping,
            this.btn_EmployeeSellResult,
            this.btn_InventoryChangeSummary});
            this.btn_Storage.Text = "统计报表(&B)";
            // 
            // btn_SaleReport
            // 
            this.btn_SaleReport.Name = "btn_SaleReport";
            this.btn_SaleReport.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.btn_SaleReport.Text = "销售报表";
            // 
            // btn_IncomeAggregate
            // 
            this.btn_IncomeAggregate.Name = "btn_IncomeAggregate";
            this.btn_IncomeAggregate.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_IncomeAggregate.Text = "收入统计";
            this.btn_IncomeAggregate.Visible = false;
            this.btn_IncomeAggregate.Click += new System.EventHandler(this.btn_IncomeAggregate_Click);
            // 
            // btn_Consumptions
            // 
            this.btn_Consumptions.Name = "btn_Consumptions";
            this.btn_Consumptions.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btn_Consumptions.Text = "顾客消费明细表";
            this.btn_Consumptions.Click += new System.EventHandler(this.btn_Consumptions_Click);
            // 
            // btn_CardSwiping
            // 
            this.btn_CardSwiping.Name = "btn_CardSwiping";
            this.btn_CardSwiping.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btn_CardSwiping.Text = "顾客销卡明细表";
            this.btn_CardSwiping.Click += new System.EventHandler(this.btn_CardSwiping_Click);
            // 
            // btn_EmployeeSellResult
            // 
            this.btn_EmployeeSellResult.Name = "btn_EmployeeSellResult";
            this.btn_EmployeeSellResult.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btn_EmployeeSellResult.Text = "员工业绩表";
            this.btn_EmployeeSellResult.Click += new System.EventHandler(this.btn_EmployeeSellResult_Click);
            // 
            // btn_InventoryChangeSummary
            // 
            this.btn_InventoryChangeSummary.Name = "btn_InventoryChangeSummary";
            this.btn_InventoryChangeSummary.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btn_InventoryChangeSummary.Text = "库存变更汇总表";
            this.btn_InventoryChangeSummary.Click += new System.EventHandler(this.btn_InventoryChangeSummary_Click);
            // 
            // btn_Stat
            // 
            this.btn_Stat.Name = "btn_Stat";
            this.btn_Stat.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_BackUp});
            this.btn_Stat.Text = "数据维护(&D)";
            // 
            // btn_BackUp
            // 
            this.btn_BackUp.Name = "btn_BackUp";
            this.btn_BackUp.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btn_BackUp.Text = "数据备份";
            this.btn_BackUp.Click += new System.EventHandler(this.btn_BackUp_Click);
            // 
            // btn_AttendanceManager
            // 
            this.btn_AttendanceManager.Name = "btn_AttendanceManager";
            this.btn_AttendanceManager.Text = "考勤系统(K)";
            this.btn_AttendanceManager.Visible = false;
            this.btn_AttendanceManager.Click += new System.EventHandler(this.btn_AttendanceManager_Click);
            // 
            // btnAppointment
            // 
            this.btnAppointment.Name = "btnAppointment";
            this.btnAppointment.Text = "客户预约(G)";
            this.btnAppointment.Visible = false;
            this.btnAppointment.Click += new System.EventHandler(this.btnAppointment_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Text = "帮助(&H)";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_LogoutCurrent,
            this.btn_ExitApp});
            this.buttonItem1.Text = "注销(&Q)";
            // 
            // btn_LogoutCurrent
            // 
            this.btn_LogoutCurrent.Name = "btn_LogoutCurrent";
            this.btn_LogoutCurrent.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlDel);
            this.btn_LogoutCurrent.Text = "更换账号";
            this.btn_LogoutCurrent.Click += new System.EventHandler(this.btn_LogoutCurrent_Click);
            // 
            // btn_ExitApp
            // 
            this.btn_ExitApp.Name = "btn_ExitApp";
            this.btn_ExitApp.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlQ);
            this.btn_ExitApp.Text = "退出";
            this.btn_ExitApp.Click += new System.EventHandler(this.btn_ExitApp_Click);
            // 
            // bar2
            // 
            this.bar2.AccessibleDescription = "bar2 (bar2)";
            this.bar2.AccessibleName = "bar2";
            this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.bar2.AntiAlias = true;
            this.bar2.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lbCopyRight,
            this.circularProgressItem1,
            this.label_RunInfo,
            this.lbCurrentUserInfo,
            this.lbOnlineUser,
            this.lbMessage});
            this.bar2.Location = new System.Drawing.Point(0, 708);
            this.bar2.MenuBar = true;
            this.bar2.Name = "bar2";
            this.bar2.SingleLineColor = System.Drawing.SystemColors.InactiveCaption;
            this.bar2.Size = new System.Drawing.Size(1016, 26);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 13;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // lbCopyRight
            // 
            this.lbCopyRight.Name = "lbCopyRight";
            this.lbCopyRight.Text = "sss";
            // 
            // circularProgressItem1
            // 
            this.circularProgressItem1.ClickAutoRepeat = true;
            this.circularProgressItem1.Name = "circularProgressItem1";
            // 
            // label_RunInfo
            // 
            this.label_RunInfo.Name = "label_RunInfo";
            this.label_RunInfo.Width = 70;
            // 
            // lbCurrentUserInfo
            // 
            this.lbCurrentUserInfo.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lbCurrentUserInfo.Name = "lbCurrentUserInfo";
            this.lbCurrentUserInfo.PaddingRight = 10;
            this.lbCurrentUserInfo.Text = "labelItem1";
            this.lbCurrentUserInfo.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lbCurrentUserInfo.Width = 500;
            // 
            // lbOnlineUser
            // 
            this.lbOnlineUser.Name = "lbOnlineUser";
            this.lbOnlineUser.Text = "在线人数(0)";
            this.lbOnlineUser.Tooltip = "点击查看在线人数";
            this.lbOnlineUser.Click += new System.EventHandler(this.lbOnlineUser_Click);
            // 
            // lbMessage
            // 
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Text = "新闻公告(0)";
            this.lbMessage.Tooltip = "点击查看新闻与公告信息";
            this.lbMessage.Click += new System.EventHandler(this.lbMessage_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtn_index,
            this.toolStripSeparator1,
            this.tsbtn_cash,
            this.toolStripSeparator6,
            this.tsbtn_customers,
            this.toolStripSeparator2,
            this.tsbtn_member,
            this.toolStripSeparator3,
            this.tsbtn_service,
            this.toolStripSeparator4,
            this.tsbtn_goods,
            this.toolStripSeparator5,
            this.tsbtn_lock});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 60);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 60);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.tabControl_Main.CanReorderTabs = false;
            this.tabControl_Main.ColorScheme.TabItemHotBackground = System.Drawing.Color.FromArgb(255, 253, 237);
            this.tabControl_Main.ColorScheme.TabItemHotBorder = System.Drawing.Color.Navy;
            this.tabControl_Main.ColorScheme.TabItemHotBorderDark = System.Drawing.Color.Navy;
            this.tabControl_Main.ColorScheme.TabItemHotBorderLight = System.Drawing.Color.Navy;
            this.tabControl_Main.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.FromArgb(0, 53, 154);
            this.tabControl_Main.ColorScheme.TabItemSelectedBorderDark = System.Drawing.Color.FromArgb(117, 166, 241);
            this.tabControl_Main.ColorScheme.TabPanelBorder = System.Drawing.Color.FromArgb(0, 53, 154);
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 84);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(1016, 624);
            this.tabControl_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl_Main.TabIndex = 19;
            this.tabControl_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_Main.Tabs.Add(this.tab_Welcome);
            this.tabControl_Main.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.reflectionLabel1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1016, 599);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 53, 154);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab_Welcome;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reflectionLabel1.Location = new System.Drawing.Point(1, 1);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(1014, 597);
            this.reflectionLabel1.TabIndex = 0;
            this.reflectionLabel1.Text = "<b><font size=\"+46\">welcome<font color=\"#B02B2C\">美妍系统</font></font></b>";
            // 
            // tab_Welcome
            // 
            this.tab_Welcome.AttachedControl = this.tabControlPanel1;
            this.tab_Welcome.Name = "tab_Welcome";
            this.tab_Welcome.Text = "欢迎";
            // 
            // tsbtn_index
            // 
            this.tsbtn_index.AutoSize = false;
            this.tsbtn_index.AutoToolTip = false;
            this.tsbtn_index.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_index.Image = global::WELRONIA.UI.Properties.Resources.index;
            this.tsbtn_index.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtn_index.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_index.Name = "tsbtn_index";
            this.tsbtn_index.Size = new System.Drawing.Size(100, 55);
            this.tsbtn_index.Text = "首页";
            // 
            // tsbtn_cash
            // 
            this.tsbtn_cash.AutoSize = false;
            this.tsbtn_cash.AutoToolTip = false;
            this.tsbtn_cash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_cash.Image = global::WELRONIA.UI.Properties.Resources.sy;
            this.tsbtn_cash.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtn_cash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_cash.Name = "tsbtn_cash";
            this.tsbtn_cash.Size = new System.Drawing.Size(100, 55);
            this.tsbtn_cash.Text = "收银";
            this.tsbtn_cash.Click += new System.EventHandler(this.tsbtn_cash_Click);
            // 
            // tsbtn_customers
            // 
            this.tsbtn_customers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_customers.Image = ((System.Drawing.Image)(resources.GetObject("tsbtn_customers.Image")));
            this.tsbtn_customers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtn_customers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_customers.Name = "tsbtn_customers";
            this.tsbtn_customers.Size = new System.Drawing.Size(104, 57);
            this.tsbtn_customers.Text = "顾客信息";
            this.tsbtn_customers.Click += new System.EventHandler(this.tsbtn_customers_Click);
            // 
            // tsbtn_member
            // 
            this.tsbtn_member.AutoSize = false;
            this.tsbtn_member.AutoToolTip = false;
            this.tsbtn_member.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_member.Image = global::WELRONIA.UI.Properties.Resources.hy;
            this.tsbtn_member.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtn_member.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_member.Name = "tsbtn_member";
            this.tsbtn_member.Size = new System.Drawing.Size(100, 55);
            this.tsbtn_member.Text = "会员";
            this.tsbtn_member.Click += new System.EventHandler(this.tsbtn_member_Click);
            // 
            // tsbtn_service
            // 
            this.tsbtn_service.AutoSize = false;
            this.tsbtn_service.AutoToolTip = false;
            this.tsbtn_service.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_service.Image = global::WELRONIA.UI.Properties.Resources.fw;
            this.tsbtn_service.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtn_service.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_service.Name = "tsbtn_service";
            this.tsbtn_service.Size = new System.Drawing.Size(100, 55);
            this.tsbtn_service.Text = "服务";
            this.tsbtn_service.Click += new System.EventHandler(this.tsbtn_service_Click);
            // 
            // tsbtn_goods
            // 
            this.tsbtn_goods.AutoSize = false;
            this.tsbtn_goods.AutoToolTip = false;
            this.tsbtn_goods.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_goods.Image = global::WELRONIA.UI.Properties.Resources.sp;
            this.tsbtn_goods.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtn_goods.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_goods.Name = "tsbtn_goods";
            this.tsbtn_goods.Size = new System.Drawing.Size(100, 55);
            this.tsbtn_goods.Text = "商品";
            this.tsbtn_goods.Click += new System.EventHandler(this.tsbtn_goods_Click);
            // 
            // tsbtn_lock
            // 
            this.tsbtn_lock.AutoSize = false;
            this.tsbtn_lock.AutoToolTip = false;
            this.tsbtn_lock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn_lock.Image = global::WELRONIA.UI.Properties.Resources.suo;
            this.tsbtn_lock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtn_lock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtn_lock.Name = "tsbtn_lock";
            this.tsbtn_lock.Size = new System.Drawing.Size(100, 55);
            this.tsbtn_lock.Text = "锁定";
            this.tsbtn_lock.Click += new System.EventHandler(this.tsbtn_lock_Click);
            // 
            // btn_about
            // 
            this.btn_about.Name = "btn_about";
            this.btn_about.Text = "关于美妍(&T)";
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.tabControl_Main);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.mainMenu);
            this.Hotkey = systemHotKey1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimumSize = new System.Drawing.Size(1024, 726);
            this.Name = "FrmMain";
            this.Text = "美妍连锁管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.mainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar mainMenu;
        private DevComponents.DotNetBar.ButtonItem btn_Set;
        private DevComponents.DotNetBar.ButtonItem btn_NotMemberManager;
        private DevComponents.DotNetBar.ButtonItem btn_MemberManager;
        private DevComponents.DotNetBar.ButtonItem btn_NewMemberCard;
        private DevComponents.DotNetBar.ButtonItem btn_MemberAddCash;
        private DevComponents.DotNetBar.ButtonItem btn_User;
        internal DevComponents.DotNetBar.ButtonItem btn_Service;
        private DevComponents.DotNetBar.ButtonItem btn_GoodsManage;
        private DevComponents.DotNetBar.ButtonItem btn_YaoHuo;
        private DevComponents.DotNetBar.ButtonItem btn_BeforeStudy;
        private DevComponents.DotNetBar.ButtonItem btn_EmployeeManage;
        private DevComponents.DotNetBar.ButtonItem btn_EmployeeAttendance;
        private DevComponents.DotNetBar.ButtonItem btn_AfterStudy;
        internal DevComponents.DotNetBar.ButtonItem btn_EditPwd;
        private DevComponents.DotNetBar.ButtonItem btn_SystemSet;
        private DevComponents.DotNetBar.ButtonItem btn_Storage;
        private DevComponents.DotNetBar.ButtonItem btn_SaleReport;
        private DevComponents.DotNetBar.ButtonItem btn_Stat;
        private DevComponents.DotNetBar.ButtonItem btn_BackUp;
        private DevComponents.DotNetBar.ButtonItem btn_Exit;
        private DevComponents.DotNetBar.ButtonItem btn_Query;
        private DevComponents.DotNetBar.ButtonItem btn_CheckOut;
        private DevComponents.DotNetBar.ButtonItem btn_TotalCount;
        private DevComponents.DotNetBar.ButtonItem btn_MemberLost;
        private DevComponents.DotNetBar.ButtonItem btn_MemberResetPwd;
        private DevComponents.DotNetBar.ButtonItem btn_MemberEditPwd;
        private DevComponents.DotNetBar.ButtonItem btn_TakenExitGoods;
        private DevComponents.DotNetBar.ButtonItem btn_TakenEntryGoods;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btn_LogoutCurrent;
        private DevComponents.DotNetBar.ButtonItem btn_ExitApp;
        private DevComponents.DotNetBar.Bar bar2;
        public DevComponents.DotNetBar.CircularProgressItem circularProgressItem1;
        public DevComponents.DotNetBar.LabelItem label_RunInfo;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtn_index;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtn_cash;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtn_member;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtn_service;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtn_goods;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbtn_lock;
        internal DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.TabItem tab_Welcome;
        private DevComponents.DotNetBar.ButtonItem btn_DeployRu;
        private DevComponents.DotNetBar.ButtonItem btn_DeployChu;
        private DevComponents.DotNetBar.ButtonItem btn_GoodsReturn;
        private DevComponents.DotNetBar.ButtonItem btn_YaoHuoRuKu;
        private DevComponents.DotNetBar.ButtonItem btn_Scrap;
        private DevComponents.DotNetBar.ButtonItem btn_CardOperationHistory;
        private DevComponents.DotNetBar.LabelItem lbCurrentUserInfo;
        private DevComponents.DotNetBar.LabelItem lbCopyRight;
        private DevComponents.DotNetBar.ButtonItem btn_BillsManage;
        private DevComponents.DotNetBar.ButtonItem btn_MemberCardManager;
        private DevComponents.DotNetBar.ButtonItem btn_BlockCard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbtn_customers;
        private DevComponents.DotNetBar.ButtonItem btn_MemberRefund;
        private DevComponents.DotNetBar.LabelItem lbOnlineUser;
        private DevComponents.DotNetBar.LabelItem lbMessage;
        private DevComponents.DotNetBar.ButtonItem btn_IncomeAggregate;
        private DevComponents.DotNetBar.ButtonItem btn_MemberCardLevelUp;
        private DevComponents.DotNetBar.ButtonItem btn_AttendanceManager;
        private DevComponents.DotNetBar.ButtonItem btn_Consumptions;
        private DevComponents.DotNetBar.ButtonItem btn_CardSwiping;
        private DevComponents.DotNetBar.ButtonItem btn_MemberCardTransfer;
        private DevComponents.DotNetBar.ButtonItem btn_EmployeeSellResult;
        private DevComponents.DotNetBar.ButtonItem btn_InventoryChangeSummary;
        private DevComponents.DotNetBar.ButtonItem btnAppointment;
        private DevComponents.DotNetBar.ButtonItem btn_about;
    }
}
