namespace WELRONIA.UI.CashManage
{
    partial class FrmCashCharges
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCashCharges));
            this.spTop = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.tabChooseCard = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.spLeftTop = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.btnChooseCard = new DevComponents.DotNetBar.ButtonX();
            this.textBox_NumberCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTitleMemberCardNo = new DevComponents.DotNetBar.LabelX();
            this.tabChildChooseCard = new DevComponents.DotNetBar.SuperTabItem();
            this.spTopCardOderNo = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.FrmRLBSerialNum = new DevComponents.DotNetBar.LabelX();
            this.spLeft = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.tabMemberInfo = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelMemberInfo = new DevComponents.DotNetBar.PanelEx();
            this.textbox_remark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbRemark = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textbox_address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbAddress = new DevComponents.DotNetBar.LabelX();
            this.switchBtn_Sex = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btn_ReturnFund = new DevComponents.DotNetBar.ButtonX();
            this.dateinput_birthday = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.textBox_CardsTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textbox_Debt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_IdCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_Department = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_QICQ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_phone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_cellphone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_Occupation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_CustomerName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_CustomerNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.childTabMemberInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.spRight = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.ckIsPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.FrmCashChargebtncharge = new DevComponents.DotNetBar.ButtonX();
            this.tabPercentInfo = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelPercentInfo = new DevComponents.DotNetBar.PanelEx();
            this.dataGridStaff = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.textBox_MoneyOfQuotiety = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.tabChildPercentInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.buttonItemAddStaff = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAddAdviser = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemAddGuider = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRemoveStaff = new DevComponents.DotNetBar.ButtonItem();
            this.TabPrice = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelPrice = new DevComponents.DotNetBar.PanelEx();
            this.textBoxPiont = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.textBoxCashForGift = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.textBox_RemarkOfCharge = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_ChargeMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.textBox_totalmoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.tabChildPrice = new DevComponents.DotNetBar.SuperTabItem();
            this.TabCardInfo = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.TabProject = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelProject = new DevComponents.DotNetBar.PanelEx();
            this.GvCardProject = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabChildProjectInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.btnPush = new DevComponents.DotNetBar.ButtonItem();
            this.button_deleteProject = new DevComponents.DotNetBar.ButtonItem();
            this.panelCardInfo = new DevComponents.DotNetBar.PanelEx();
            this.textBox_CardPoints = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.combox_AllowMoney = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.textBox_RemarkOfCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.textBox_CreditLimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lab = new DevComponents.DotNetBar.LabelX();
            this.textBox_Discount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.combox_CardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.textBox_CardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.tabChildCardInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel10 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel11 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.GvCardCombos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabChildCombosInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.btnPushCombos = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteCombos = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtCardPoints = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.cbAllowMoney = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.txtRemarkOfCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.txtCreditLimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.txtDiscount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.cbCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.txtCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.tabCombos = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.textBoxCashCardSaveCash = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.textBoxCashCardPiont = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TextBoxCashCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxCashCardtoCash = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboBoxCashCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.textBoxCashCardRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.textBoxCardSaleRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxCashCardMAXCredit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.tabCashCard = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel9 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.tabTimeCard = new DevComponents.DotNetBar.SuperTabItem();
            this.MenuStaff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuUserAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddAdvisor = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUserAddGuider = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeleteChoose = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCleanAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGiftForProject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuGiftForCombos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddProjectForProject = new System.Windows.Forms.ToolStripMenuItem();
            this.AddCombosForProject = new System.Windows.Forms.ToolStripMenuItem();
            this.AddGoodsForProject = new System.Windows.Forms.ToolStripMenuItem();
            this.AlterGiftForProject = new System.Windows.Forms.ToolStripMenuItem();
            this.AddProjectForCombos = new System.Windows.Forms.ToolStripMenuItem();
            this.AddCombosForCombos = new System.Windows.Forms.ToolStripMenuItem();
            this.AddGoodsForCombos = new System.Windows.Forms.ToolStripMenuItem();
            this.AlterCombosGift = new System.Windows.Forms.ToolStripMenuItem();
            this.spTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabChooseCard)).BeginInit();
            this.tabChooseCard.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.spLeftTop.SuspendLayout();
            this.spTopCardOderNo.SuspendLayout();
            this.spLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMemberInfo)).BeginInit();
            this.tabMemberInfo.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelMemberInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateinput_birthday)).BeginInit();
            this.spRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPercentInfo)).BeginInit();
            this.tabPercentInfo.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.panelPercentInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabPrice)).BeginInit();
            this.TabPrice.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.panelPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabCardInfo)).BeginInit();
            this.TabCardInfo.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabProject)).BeginInit();
            this.TabProject.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.panelProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvCardProject)).BeginInit();
            this.panelCardInfo.SuspendLayout();
            this.superTabControlPanel10.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel11.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvCardCombos)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.superTabControlPanel7.SuspendLayout();
            this.superTabControlPanel8.SuspendLayout();
            this.MenuStaff.SuspendLayout();
            this.MenuGiftForProject.SuspendLayout();
            this.MenuGiftForCombos.SuspendLayout();
            this.SuspendLayout();
            // 
            // spTop
            // 
            this.spTop.Controls.Add(this.tabChooseCard);
            this.spTop.Controls.Add(this.spTopCardOderNo);
            this.spTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.spTop.Location = new System.Drawing.Point(0, 0);
            this.spTop.Name = "spTop";
            this.spTop.Size = new System.Drawing.Size(779, 103);
            this.spTop.TabIndex = 2;
            this.spTop.Text = "slidePanel1";
            // 
            // tabChooseCard
            // 
            this.tabChooseCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabChooseCard.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabChooseCard.ControlBox.MenuBox.Name = "";
            this.tabChooseCard.ControlBox.Name = "";
            this.tabChooseCard.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChooseCard.ControlBox.MenuBox,
            this.tabChooseCard.ControlBox.CloseBox});
            this.tabChooseCard.Controls.Add(this.superTabControlPanel6);
            this.tabChooseCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabChooseCard.Location = new System.Drawing.Point(0, 29);
            this.tabChooseCard.Name = "tabChooseCard";
            this.tabChooseCard.ReorderTabsEnabled = true;
            this.tabChooseCard.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabChooseCard.SelectedTabIndex = 0;
            this.tabChooseCard.Size = new System.Drawing.Size(779, 68);
            this.tabChooseCard.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabChooseCard.TabIndex = 30;
            this.tabChooseCard.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildChooseCard});
            this.tabChooseCard.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.tabChooseCard.Text = "superTabControl1";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.spLeftTop);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(779, 42);
            this.superTabControlPanel6.TabIndex = 1;
            this.superTabControlPanel6.TabItem = this.tabChildChooseCard;
            // 
            // spLeftTop
            // 
            this.spLeftTop.Controls.Add(this.btnChooseCard);
            this.spLeftTop.Controls.Add(this.textBox_NumberCard);
            this.spLeftTop.Controls.Add(this.lbTitleMemberCardNo);
            this.spLeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spLeftTop.Location = new System.Drawing.Point(0, 0);
            this.spLeftTop.Name = "spLeftTop";
            this.spLeftTop.Size = new System.Drawing.Size(779, 42);
            this.spLeftTop.TabIndex = 3;
            this.spLeftTop.Text = "slidePanel1";
            // 
            // btnChooseCard
            // 
            this.btnChooseCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChooseCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChooseCard.Location = new System.Drawing.Point(358, 11);
            this.btnChooseCard.Name = "btnChooseCard";
            this.btnChooseCard.Size = new System.Drawing.Size(75, 23);
            this.btnChooseCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChooseCard.TabIndex = 1;
            this.btnChooseCard.Text = "查询/选择";
            this.btnChooseCard.Click += new System.EventHandler(this.btnChooseCard_Click);
            // 
            // textBox_NumberCard
            // 
            // 
            // 
            // 
            this.textBox_NumberCard.Border.Class = "TextBoxBorder";
            this.textBox_NumberCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_NumberCard.Location = new System.Drawing.Point(93, 11);
            this.textBox_NumberCard.Name = "textBox_NumberCard";
            this.textBox_NumberCard.Size = new System.Drawing.Size(259, 21);
            this.textBox_NumberCard.TabIndex = 0;
            this.textBox_NumberCard.TextChanged += new System.EventHandler(this.textBox_NumberCard_TextChanged);
            // 
            // lbTitleMemberCardNo
            // 
            // 
            // 
            // 
            this.lbTitleMemberCardNo.BackgroundStyle.Class = "";
            this.lbTitleMemberCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTitleMemberCardNo.Location = new System.Drawing.Point(12, 11);
            this.lbTitleMemberCardNo.Name = "lbTitleMemberCardNo";
            this.lbTitleMemberCardNo.Size = new System.Drawing.Size(75, 23);
            this.lbTitleMemberCardNo.TabIndex = 29;
            this.lbTitleMemberCardNo.Text = "充值卡号：";
            this.lbTitleMemberCardNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabChildChooseCard
            // 
            this.tabChildChooseCard.AttachedControl = this.superTabControlPanel6;
            this.tabChildChooseCard.GlobalItem = false;
            this.tabChildChooseCard.Name = "tabChildChooseCard";
            this.tabChildChooseCard.Text = "请输入卡号";
            // 
            // spTopCardOderNo
            // 
            this.spTopCardOderNo.Controls.Add(this.FrmRLBSerialNum);
            this.spTopCardOderNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.spTopCardOderNo.Location = new System.Drawing.Point(0, 0);
            this.spTopCardOderNo.Name = "spTopCardOderNo";
            this.spTopCardOderNo.Size = new System.Drawing.Size(779, 29);
            this.spTopCardOderNo.TabIndex = 29;
            this.spTopCardOderNo.Text = "slidePanel1";
            // 
            // FrmRLBSerialNum
            // 
            // 
            // 
            // 
            this.FrmRLBSerialNum.BackgroundStyle.Class = "";
            this.FrmRLBSerialNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FrmRLBSerialNum.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.FrmRLBSerialNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FrmRLBSerialNum.Location = new System.Drawing.Point(12, 3);
            this.FrmRLBSerialNum.Name = "FrmRLBSerialNum";
            this.FrmRLBSerialNum.Size = new System.Drawing.Size(204, 23);
            this.FrmRLBSerialNum.TabIndex = 29;
            this.FrmRLBSerialNum.Text = "NO.CZ20131105ADMIN0001";
            // 
            // spLeft
            // 
            this.spLeft.Controls.Add(this.tabMemberInfo);
            this.spLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.spLeft.Location = new System.Drawing.Point(0, 103);
            this.spLeft.Name = "spLeft";
            this.spLeft.Size = new System.Drawing.Size(290, 597);
            this.spLeft.TabIndex = 3;
            this.spLeft.Text = "slidePanel2";
            // 
            // tabMemberInfo
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabMemberInfo.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabMemberInfo.ControlBox.MenuBox.Name = "";
            this.tabMemberInfo.ControlBox.Name = "";
            this.tabMemberInfo.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabMemberInfo.ControlBox.MenuBox,
            this.tabMemberInfo.ControlBox.CloseBox});
            this.tabMemberInfo.Controls.Add(this.superTabControlPanel1);
            this.tabMemberInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMemberInfo.Location = new System.Drawing.Point(0, 0);
            this.tabMemberInfo.Name = "tabMemberInfo";
            this.tabMemberInfo.ReorderTabsEnabled = true;
            this.tabMemberInfo.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabMemberInfo.SelectedTabIndex = 0;
            this.tabMemberInfo.Size = new System.Drawing.Size(290, 597);
            this.tabMemberInfo.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabMemberInfo.TabIndex = 4;
            this.tabMemberInfo.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.childTabMemberInfo});
            this.tabMemberInfo.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.tabMemberInfo.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelMemberInfo);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(290, 571);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.childTabMemberInfo;
            // 
            // panelMemberInfo
            // 
            this.panelMemberInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMemberInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMemberInfo.Controls.Add(this.textbox_remark);
            this.panelMemberInfo.Controls.Add(this.lbRemark);
            this.panelMemberInfo.Controls.Add(this.pictureBox1);
            this.panelMemberInfo.Controls.Add(this.textbox_address);
            this.panelMemberInfo.Controls.Add(this.lbAddress);
            this.panelMemberInfo.Controls.Add(this.switchBtn_Sex);
            this.panelMemberInfo.Controls.Add(this.btn_ReturnFund);
            this.panelMemberInfo.Controls.Add(this.dateinput_birthday);
            this.panelMemberInfo.Controls.Add(this.textBox_CardsTotal);
            this.panelMemberInfo.Controls.Add(this.textbox_Debt);
            this.panelMemberInfo.Controls.Add(this.textBox_IdCard);
            this.panelMemberInfo.Controls.Add(this.textBox_Department);
            this.panelMemberInfo.Controls.Add(this.textBox_QICQ);
            this.panelMemberInfo.Controls.Add(this.textBox_phone);
            this.panelMemberInfo.Controls.Add(this.textBox_cellphone);
            this.panelMemberInfo.Controls.Add(this.textBox_Occupation);
            this.panelMemberInfo.Controls.Add(this.textBox_CustomerName);
            this.panelMemberInfo.Controls.Add(this.textBox_CustomerNo);
            this.panelMemberInfo.Controls.Add(this.labelX10);
            this.panelMemberInfo.Controls.Add(this.labelX9);
            this.panelMemberInfo.Controls.Add(this.labelX8);
            this.panelMemberInfo.Controls.Add(this.labelX7);
            this.panelMemberInfo.Controls.Add(this.labelX12);
            this.panelMemberInfo.Controls.Add(this.labelX14);
            this.panelMemberInfo.Controls.Add(this.labelX5);
            this.panelMemberInfo.Controls.Add(this.labelX4);
            this.panelMemberInfo.Controls.Add(this.labelX6);
            this.panelMemberInfo.Controls.Add(this.labelX3);
            this.panelMemberInfo.Controls.Add(this.labelX2);
            this.panelMemberInfo.Controls.Add(this.labelX1);
            this.panelMemberInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMemberInfo.Location = new System.Drawing.Point(0, 0);
            this.panelMemberInfo.Name = "panelMemberInfo";
            this.panelMemberInfo.Size = new System.Drawing.Size(290, 571);
            this.panelMemberInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMemberInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMemberInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMemberInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMemberInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMemberInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMemberInfo.Style.GradientAngle = 90;
            this.panelMemberInfo.TabIndex = 0;
            // 
            // textbox_remark
            // 
            // 
            // 
            // 
            this.textbox_remark.Border.Class = "";
            this.textbox_remark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textbox_remark.Location = new System.Drawing.Point(72, 480);
            this.textbox_remark.Multiline = true;
            this.textbox_remark.Name = "textbox_remark";
            this.textbox_remark.ReadOnly = true;
            this.textbox_remark.Size = new System.Drawing.Size(204, 54);
            this.textbox_remark.TabIndex = 13;
            // 
            // lbRemark
            // 
            // 
            // 
            // 
            this.lbRemark.BackgroundStyle.Class = "";
            this.lbRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbRemark.Location = new System.Drawing.Point(0, 480);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(71, 23);
            this.lbRemark.TabIndex = 147;
            this.lbRemark.Text = "备注：";
            this.lbRemark.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(176, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 138);
            this.pictureBox1.TabIndex = 143;
            this.pictureBox1.TabStop = false;
            // 
            // textbox_address
            // 
            // 
            // 
            // 
            this.textbox_address.Border.Class = "";
            this.textbox_address.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textbox_address.Location = new System.Drawing.Point(72, 445);
            this.textbox_address.Name = "textbox_address";
            this.textbox_address.ReadOnly = true;
            this.textbox_address.Size = new System.Drawing.Size(204, 21);
            this.textbox_address.TabIndex = 12;
            // 
            // lbAddress
            // 
            // 
            // 
            // 
            this.lbAddress.BackgroundStyle.Class = "";
            this.lbAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbAddress.Location = new System.Drawing.Point(0, 445);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(71, 23);
            this.lbAddress.TabIndex = 141;
            this.lbAddress.Text = "家庭住址：";
            this.lbAddress.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // switchBtn_Sex
            // 
            // 
            // 
            // 
            this.switchBtn_Sex.BackgroundStyle.Class = "";
            this.switchBtn_Sex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.switchBtn_Sex.IsReadOnly = true;
            this.switchBtn_Sex.Location = new System.Drawing.Point(72, 85);
            this.switchBtn_Sex.Name = "switchBtn_Sex";
            this.switchBtn_Sex.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.switchBtn_Sex.OffText = "女";
            this.switchBtn_Sex.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.switchBtn_Sex.OnText = "男";
            this.switchBtn_Sex.Size = new System.Drawing.Size(66, 22);
            this.switchBtn_Sex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchBtn_Sex.TabIndex = 2;
            // 
            // btn_ReturnFund
            // 
            this.btn_ReturnFund.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ReturnFund.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ReturnFund.Location = new System.Drawing.Point(198, 373);
            this.btn_ReturnFund.Name = "btn_ReturnFund";
            this.btn_ReturnFund.Size = new System.Drawing.Size(75, 21);
            this.btn_ReturnFund.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ReturnFund.TabIndex = 139;
            this.btn_ReturnFund.Text = "还款";
            this.btn_ReturnFund.Visible = false;
            // 
            // dateinput_birthday
            // 
            // 
            // 
            // 
            this.dateinput_birthday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateinput_birthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateinput_birthday.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateinput_birthday.ButtonDropDown.Visible = true;
            this.dateinput_birthday.Enabled = false;
            this.dateinput_birthday.IsPopupCalendarOpen = false;
            this.dateinput_birthday.Location = new System.Drawing.Point(72, 121);
            // 
            // 
            // 
            this.dateinput_birthday.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateinput_birthday.MonthCalendar.BackgroundStyle.Class = "";
            this.dateinput_birthday.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateinput_birthday.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateinput_birthday.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateinput_birthday.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateinput_birthday.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateinput_birthday.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateinput_birthday.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateinput_birthday.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateinput_birthday.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateinput_birthday.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateinput_birthday.MonthCalendar.DisplayMonth = new System.DateTime(2013, 10, 1, 0, 0, 0, 0);
            this.dateinput_birthday.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateinput_birthday.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateinput_birthday.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateinput_birthday.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateinput_birthday.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateinput_birthday.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateinput_birthday.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateinput_birthday.MonthCalendar.TodayButtonVisible = true;
            this.dateinput_birthday.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateinput_birthday.Name = "dateinput_birthday";
            this.dateinput_birthday.Size = new System.Drawing.Size(101, 21);
            this.dateinput_birthday.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateinput_birthday.TabIndex = 3;
            // 
            // textBox_CardsTotal
            // 
            // 
            // 
            // 
            this.textBox_CardsTotal.Border.Class = "TextBoxBorder";
            this.textBox_CardsTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CardsTotal.Location = new System.Drawing.Point(72, 337);
            this.textBox_CardsTotal.Name = "textBox_CardsTotal";
            this.textBox_CardsTotal.ReadOnly = true;
            this.textBox_CardsTotal.Size = new System.Drawing.Size(204, 21);
            this.textBox_CardsTotal.TabIndex = 9;
            // 
            // textbox_Debt
            // 
            // 
            // 
            // 
            this.textbox_Debt.Border.Class = "TextBoxBorder";
            this.textbox_Debt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textbox_Debt.Location = new System.Drawing.Point(72, 373);
            this.textbox_Debt.Name = "textbox_Debt";
            this.textbox_Debt.ReadOnly = true;
            this.textbox_Debt.Size = new System.Drawing.Size(114, 21);
            this.textbox_Debt.TabIndex = 10;
            // 
            // textBox_IdCard
            // 
            // 
            // 
            // 
            this.textBox_IdCard.Border.Class = "TextBoxBorder";
            this.textBox_IdCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_IdCard.Location = new System.Drawing.Point(72, 265);
            this.textBox_IdCard.Name = "textBox_IdCard";
            this.textBox_IdCard.ReadOnly = true;
            this.textBox_IdCard.Size = new System.Drawing.Size(204, 21);
            this.textBox_IdCard.TabIndex = 7;
            // 
            // textBox_Department
            // 
            // 
            // 
            // 
            this.textBox_Department.Border.Class = "TextBoxBorder";
            this.textBox_Department.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_Department.Location = new System.Drawing.Point(72, 409);
            this.textBox_Department.Name = "textBox_Department";
            this.textBox_Department.ReadOnly = true;
            this.textBox_Department.Size = new System.Drawing.Size(204, 21);
            this.textBox_Department.TabIndex = 11;
            // 
            // textBox_QICQ
            // 
            // 
            // 
            // 
            this.textBox_QICQ.Border.Class = "TextBoxBorder";
            this.textBox_QICQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_QICQ.Location = new System.Drawing.Point(72, 301);
            this.textBox_QICQ.Name = "textBox_QICQ";
            this.textBox_QICQ.ReadOnly = true;
            this.textBox_QICQ.Size = new System.Drawing.Size(204, 21);
            this.textBox_QICQ.TabIndex = 8;
            // 
            // textBox_phone
            // 
            // 
            // 
            // 
            this.textBox_phone.Border.Class = "TextBoxBorder";
            this.textBox_phone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_phone.Location = new System.Drawing.Point(72, 229);
            this.textBox_phone.Name = "textBox_phone";
            this.textBox_phone.ReadOnly = true;
            this.textBox_phone.Size = new System.Drawing.Size(204, 21);
            this.textBox_phone.TabIndex = 6;
            // 
            // textBox_cellphone
            // 
            // 
            // 
            // 
            this.textBox_cellphone.Border.Class = "TextBoxBorder";
            this.textBox_cellphone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_cellphone.Location = new System.Drawing.Point(72, 193);
            this.textBox_cellphone.Name = "textBox_cellphone";
            this.textBox_cellphone.ReadOnly = true;
            this.textBox_cellphone.Size = new System.Drawing.Size(204, 21);
            this.textBox_cellphone.TabIndex = 5;
            // 
            // textBox_Occupation
            // 
            // 
            // 
            // 
            this.textBox_Occupation.Border.Class = "TextBoxBorder";
            this.textBox_Occupation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_Occupation.Location = new System.Drawing.Point(72, 157);
            this.textBox_Occupation.Name = "textBox_Occupation";
            this.textBox_Occupation.ReadOnly = true;
            this.textBox_Occupation.Size = new System.Drawing.Size(204, 21);
            this.textBox_Occupation.TabIndex = 4;
            // 
            // textBox_CustomerName
            // 
            // 
            // 
            // 
            this.textBox_CustomerName.Border.Class = "TextBoxBorder";
            this.textBox_CustomerName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CustomerName.Location = new System.Drawing.Point(72, 49);
            this.textBox_CustomerName.Name = "textBox_CustomerName";
            this.textBox_CustomerName.ReadOnly = true;
            this.textBox_CustomerName.Size = new System.Drawing.Size(101, 21);
            this.textBox_CustomerName.TabIndex = 1;
            // 
            // textBox_CustomerNo
            // 
            // 
            // 
            // 
            this.textBox_CustomerNo.Border.Class = "TextBoxBorder";
            this.textBox_CustomerNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CustomerNo.Location = new System.Drawing.Point(72, 13);
            this.textBox_CustomerNo.Name = "textBox_CustomerNo";
            this.textBox_CustomerNo.ReadOnly = true;
            this.textBox_CustomerNo.Size = new System.Drawing.Size(101, 21);
            this.textBox_CustomerNo.TabIndex = 0;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(0, 409);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(71, 23);
            this.labelX10.TabIndex = 119;
            this.labelX10.Text = "：注册店面";
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(0, 373);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(71, 23);
            this.labelX9.TabIndex = 118;
            this.labelX9.Text = "欠款金额：";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(0, 337);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(71, 23);
            this.labelX8.TabIndex = 120;
            this.labelX8.Text = "：已办卡数";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(0, 301);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(71, 23);
            this.labelX7.TabIndex = 121;
            this.labelX7.Text = "：QQ号码";
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(0, 265);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(71, 23);
            this.labelX12.TabIndex = 122;
            this.labelX12.Text = "身份证：";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(0, 229);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(71, 23);
            this.labelX14.TabIndex = 123;
            this.labelX14.Text = "座机号码：";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(0, 193);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(71, 23);
            this.labelX5.TabIndex = 116;
            this.labelX5.Text = "手机：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(0, 157);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(71, 23);
            this.labelX4.TabIndex = 117;
            this.labelX4.Text = "：职业";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(0, 121);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(71, 23);
            this.labelX6.TabIndex = 126;
            this.labelX6.Text = "生日：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(0, 85);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(71, 23);
            this.labelX3.TabIndex = 127;
            this.labelX3.Text = "：性别";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(0, 49);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(71, 23);
            this.labelX2.TabIndex = 124;
            this.labelX2.Text = "：姓名";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(0, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(71, 23);
            this.labelX1.TabIndex = 125;
            this.labelX1.Text = "：编号";
            // 
            // childTabMemberInfo
            // 
            this.childTabMemberInfo.AttachedControl = this.superTabControlPanel1;
            this.childTabMemberInfo.GlobalItem = false;
            this.childTabMemberInfo.Name = "childTabMemberInfo";
            this.childTabMemberInfo.Text = "会员信息";
            // 
            // spRight
            // 
            this.spRight.Controls.Add(this.ckIsPrint);
            this.spRight.Controls.Add(this.btnClose);
            this.spRight.Controls.Add(this.FrmCashChargebtncharge);
            this.spRight.Controls.Add(this.tabPercentInfo);
            this.spRight.Controls.Add(this.TabPrice);
            this.spRight.Controls.Add(this.TabCardInfo);
            this.spRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spRight.Location = new System.Drawing.Point(290, 103);
            this.spRight.Name = "spRight";
            this.spRight.Size = new System.Drawing.Size(489, 597);
            this.spRight.TabIndex = 4;
            this.spRight.Text = "slidePanel3";
            // 
            // ckIsPrint
            // 
            // 
            // 
            // 
            this.ckIsPrint.BackgroundStyle.Class = "";
            this.ckIsPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsPrint.Location = new System.Drawing.Point(4, 565);
            this.ckIsPrint.Name = "ckIsPrint";
            this.ckIsPrint.Size = new System.Drawing.Size(100, 23);
            this.ckIsPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsPrint.TabIndex = 27;
            this.ckIsPrint.Text = "打印充值小票";
            this.ckIsPrint.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnClose.Location = new System.Drawing.Point(232, 566);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmCashChargebtncharge
            // 
            this.FrmCashChargebtncharge.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCashChargebtncharge.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.FrmCashChargebtncharge.Location = new System.Drawing.Point(146, 566);
            this.FrmCashChargebtncharge.Name = "FrmCashChargebtncharge";
            this.FrmCashChargebtncharge.Size = new System.Drawing.Size(80, 26);
            this.FrmCashChargebtncharge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FrmCashChargebtncharge.TabIndex = 1;
            this.FrmCashChargebtncharge.Text = "充值结账";
            this.FrmCashChargebtncharge.Click += new System.EventHandler(this.FrmCashChargebtncharge_Click);
            // 
            // tabPercentInfo
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabPercentInfo.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabPercentInfo.ControlBox.MenuBox.Name = "";
            this.tabPercentInfo.ControlBox.Name = "";
            this.tabPercentInfo.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabPercentInfo.ControlBox.MenuBox,
            this.tabPercentInfo.ControlBox.CloseBox});
            this.tabPercentInfo.Controls.Add(this.superTabControlPanel5);
            this.tabPercentInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPercentInfo.Location = new System.Drawing.Point(0, 426);
            this.tabPercentInfo.Name = "tabPercentInfo";
            this.tabPercentInfo.ReorderTabsEnabled = true;
            this.tabPercentInfo.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabPercentInfo.SelectedTabIndex = 0;
            this.tabPercentInfo.Size = new System.Drawing.Size(489, 132);
            this.tabPercentInfo.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPercentInfo.TabIndex = 0;
            this.tabPercentInfo.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildPercentInfo,
            this.buttonItemAddStaff,
            this.buttonItemAddAdviser,
            this.buttonItemAddGuider,
            this.buttonItemRemoveStaff});
            this.tabPercentInfo.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.tabPercentInfo.Text = "superTabControl1";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.panelPercentInfo);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(489, 106);
            this.superTabControlPanel5.TabIndex = 1;
            this.superTabControlPanel5.TabItem = this.tabChildPercentInfo;
            // 
            // panelPercentInfo
            // 
            this.panelPercentInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPercentInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPercentInfo.Controls.Add(this.dataGridStaff);
            this.panelPercentInfo.Controls.Add(this.textBox_MoneyOfQuotiety);
            this.panelPercentInfo.Controls.Add(this.labelX37);
            this.panelPercentInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPercentInfo.Location = new System.Drawing.Point(0, 0);
            this.panelPercentInfo.Name = "panelPercentInfo";
            this.panelPercentInfo.Size = new System.Drawing.Size(489, 106);
            this.panelPercentInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPercentInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPercentInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPercentInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPercentInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPercentInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPercentInfo.Style.GradientAngle = 90;
            this.panelPercentInfo.TabIndex = 0;
            // 
            // dataGridStaff
            // 
            this.dataGridStaff.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridStaff.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridStaff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridStaff.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridStaff.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridStaff.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridStaff.Location = new System.Drawing.Point(0, 28);
            this.dataGridStaff.MultiSelect = false;
            this.dataGridStaff.Name = "dataGridStaff";
            this.dataGridStaff.ReadOnly = true;
            this.dataGridStaff.RowHeadersVisible = false;
            this.dataGridStaff.RowTemplate.Height = 23;
            this.dataGridStaff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridStaff.Size = new System.Drawing.Size(489, 78);
            this.dataGridStaff.TabIndex = 1;
            this.dataGridStaff.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridStaff_CellMouseDown);
            this.dataGridStaff.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridStaff_CellValueChanged);
            this.dataGridStaff.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridStaff_EditingControlShowing);
            // 
            // textBox_MoneyOfQuotiety
            // 
            // 
            // 
            // 
            this.textBox_MoneyOfQuotiety.Border.Class = "TextBoxBorder";
            this.textBox_MoneyOfQuotiety.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_MoneyOfQuotiety.Location = new System.Drawing.Point(81, 3);
            this.textBox_MoneyOfQuotiety.Name = "textBox_MoneyOfQuotiety";
            this.textBox_MoneyOfQuotiety.Size = new System.Drawing.Size(137, 21);
            this.textBox_MoneyOfQuotiety.TabIndex = 0;
            this.textBox_MoneyOfQuotiety.Text = "0";
            this.textBox_MoneyOfQuotiety.TextChanged += new System.EventHandler(this.textBox_MoneyOfQuotiety_TextChanged);
            this.textBox_MoneyOfQuotiety.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_MoneyOfQuotiety_KeyPress);
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(6, 3);
            this.labelX37.Name = "labelX37";
            this.labelX37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX37.Size = new System.Drawing.Size(75, 23);
            this.labelX37.TabIndex = 2;
            this.labelX37.Text = "：计算金额";
            // 
            // tabChildPercentInfo
            // 
            this.tabChildPercentInfo.AttachedControl = this.superTabControlPanel5;
            this.tabChildPercentInfo.GlobalItem = false;
            this.tabChildPercentInfo.Name = "tabChildPercentInfo";
            this.tabChildPercentInfo.Text = "员工提成";
            // 
            // buttonItemAddStaff
            // 
            this.buttonItemAddStaff.Name = "buttonItemAddStaff";
            this.buttonItemAddStaff.Text = "+<font color=\'red\'>添加员工</font>";
            this.buttonItemAddStaff.Click += new System.EventHandler(this.buttonItemAddStaff_Click);
            // 
            // buttonItemAddAdviser
            // 
            this.buttonItemAddAdviser.Name = "buttonItemAddAdviser";
            this.buttonItemAddAdviser.Text = "+<font color=\'red\'>顾问跟单</font>";
            this.buttonItemAddAdviser.Visible = false;
            this.buttonItemAddAdviser.Click += new System.EventHandler(this.buttonItemAddAdviser_Click);
            // 
            // buttonItemAddGuider
            // 
            this.buttonItemAddGuider.Name = "buttonItemAddGuider";
            this.buttonItemAddGuider.Text = "+<font color=\'red\'>添加导购</font>";
            this.buttonItemAddGuider.Visible = false;
            this.buttonItemAddGuider.Click += new System.EventHandler(this.buttonItemAddGuider_Click);
            // 
            // buttonItemRemoveStaff
            // 
            this.buttonItemRemoveStaff.Name = "buttonItemRemoveStaff";
            this.buttonItemRemoveStaff.Text = "-删除员工";
            this.buttonItemRemoveStaff.Click += new System.EventHandler(this.buttonItemRemoveStaff_Click);
            // 
            // TabPrice
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.TabPrice.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.TabPrice.ControlBox.MenuBox.Name = "";
            this.TabPrice.ControlBox.Name = "";
            this.TabPrice.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabPrice.ControlBox.MenuBox,
            this.TabPrice.ControlBox.CloseBox});
            this.TabPrice.Controls.Add(this.superTabControlPanel4);
            this.TabPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabPrice.Location = new System.Drawing.Point(0, 314);
            this.TabPrice.Name = "TabPrice";
            this.TabPrice.ReorderTabsEnabled = true;
            this.TabPrice.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TabPrice.SelectedTabIndex = 0;
            this.TabPrice.Size = new System.Drawing.Size(489, 112);
            this.TabPrice.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabPrice.TabIndex = 4;
            this.TabPrice.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildPrice});
            this.TabPrice.Text = "superTabControl1";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.panelPrice);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(489, 84);
            this.superTabControlPanel4.TabIndex = 1;
            this.superTabControlPanel4.TabItem = this.tabChildPrice;
            // 
            // panelPrice
            // 
            this.panelPrice.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrice.Controls.Add(this.textBoxPiont);
            this.panelPrice.Controls.Add(this.labelX23);
            this.panelPrice.Controls.Add(this.textBoxCashForGift);
            this.panelPrice.Controls.Add(this.labelX24);
            this.panelPrice.Controls.Add(this.labelX36);
            this.panelPrice.Controls.Add(this.textBox_RemarkOfCharge);
            this.panelPrice.Controls.Add(this.textBox_ChargeMoney);
            this.panelPrice.Controls.Add(this.labelX34);
            this.panelPrice.Controls.Add(this.textBox_totalmoney);
            this.panelPrice.Controls.Add(this.labelX33);
            this.panelPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrice.Location = new System.Drawing.Point(0, 0);
            this.panelPrice.Name = "panelPrice";
            this.panelPrice.Size = new System.Drawing.Size(489, 84);
            this.panelPrice.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrice.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrice.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrice.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrice.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrice.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrice.Style.GradientAngle = 90;
            this.panelPrice.TabIndex = 0;
            // 
            // textBoxPiont
            // 
            // 
            // 
            // 
            this.textBoxPiont.Border.Class = "TextBoxBorder";
            this.textBoxPiont.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxPiont.Location = new System.Drawing.Point(307, 28);
            this.textBoxPiont.Name = "textBoxPiont";
            this.textBoxPiont.Size = new System.Drawing.Size(138, 21);
            this.textBoxPiont.TabIndex = 3;
            this.textBoxPiont.TextChanged += new System.EventHandler(this.textBoxPiont_TextChanged);
            this.textBoxPiont.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPiont_KeyPress);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(226, 28);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(75, 23);
            this.labelX23.TabIndex = 20;
            this.labelX23.Text = "赠送积分：";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxCashForGift
            // 
            // 
            // 
            // 
            this.textBoxCashForGift.Border.Class = "TextBoxBorder";
            this.textBoxCashForGift.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxCashForGift.Location = new System.Drawing.Point(81, 28);
            this.textBoxCashForGift.Name = "textBoxCashForGift";
            this.textBoxCashForGift.Size = new System.Drawing.Size(138, 21);
            this.textBoxCashForGift.TabIndex = 2;
            this.textBoxCashForGift.Text = "0";
            this.textBoxCashForGift.TextChanged += new System.EventHandler(this.textBoxCashForGift_TextChanged);
            this.textBoxCashForGift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCashForGift_KeyPress);
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(6, 28);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(76, 23);
            this.labelX24.TabIndex = 18;
            this.labelX24.Text = "赠送金额：";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(4, 57);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(75, 23);
            this.labelX36.TabIndex = 9;
            this.labelX36.Text = "充值备注：";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBox_RemarkOfCharge
            // 
            // 
            // 
            // 
            this.textBox_RemarkOfCharge.Border.Class = "TextBoxBorder";
            this.textBox_RemarkOfCharge.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_RemarkOfCharge.Location = new System.Drawing.Point(81, 57);
            this.textBox_RemarkOfCharge.Multiline = true;
            this.textBox_RemarkOfCharge.Name = "textBox_RemarkOfCharge";
            this.textBox_RemarkOfCharge.Size = new System.Drawing.Size(364, 22);
            this.textBox_RemarkOfCharge.TabIndex = 4;
            this.textBox_RemarkOfCharge.TextChanged += new System.EventHandler(this.textBox_RemarkOfCharge_TextChanged);
            // 
            // textBox_ChargeMoney
            // 
            // 
            // 
            this.textBox_ChargeMoney.Border.Class = "TextBoxBorder";
            this.textBox_ChargeMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_ChargeMoney.Location = new System.Drawing.Point(307, 5);
            this.textBox_ChargeMoney.Name = "textBox_ChargeMoney";
            this.textBox_ChargeMoney.Size = new System.Drawing.Size(138, 21);
            this.textBox_ChargeMoney.TabIndex = 1;
            this.textBox_ChargeMoney.Text = "0";
            this.textBox_ChargeMoney.Visible = false;
            this.textBox_ChargeMoney.TextChanged += new System.EventHandler(this.textBox_ChargeMoney_TextChanged);
            this.textBox_ChargeMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ChargeMoney_KeyPress);
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(226, 5);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(75, 23);
            this.labelX34.TabIndex = 7;
            this.labelX34.Text = "实收金额：";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX34.Visible = false;
            // 
            // textBox_totalmoney
            // 
            // 
            // 
            // 
            this.textBox_totalmoney.Border.Class = "TextBoxBorder";
            this.textBox_totalmoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_totalmoney.Location = new System.Drawing.Point(81, 6);
            this.textBox_totalmoney.Name = "textBox_totalmoney";
            this.textBox_totalmoney.ReadOnly = true;
            this.textBox_totalmoney.Size = new System.Drawing.Size(138, 21);
            this.textBox_totalmoney.TabIndex = 0;
            this.textBox_totalmoney.Text = "0";
            this.textBox_totalmoney.TextChanged += new System.EventHandler(this.textBox_totalmoney_TextChanged);
            this.textBox_totalmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_totalmoney_KeyPress);
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(6, 5);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(76, 23);
            this.labelX33.TabIndex = 2;
            this.labelX33.Text = "充值合计：";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabChildPrice
            // 
            this.tabChildPrice.AttachedControl = this.superTabControlPanel4;
            this.tabChildPrice.GlobalItem = false;
            this.tabChildPrice.Name = "tabChildPrice";
            this.tabChildPrice.Text = "金额合计";
            // 
            // TabCardInfo
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.TabCardInfo.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.TabCardInfo.ControlBox.MenuBox.Name = "";
            this.TabCardInfo.ControlBox.Name = "";
            this.TabCardInfo.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabCardInfo.ControlBox.MenuBox,
            this.TabCardInfo.ControlBox.CloseBox});
            this.TabCardInfo.Controls.Add(this.superTabControlPanel2);
            this.TabCardInfo.Controls.Add(this.superTabControlPanel10);
            this.TabCardInfo.Controls.Add(this.superTabControlPanel7);
            this.TabCardInfo.Controls.Add(this.superTabControlPanel9);
            this.TabCardInfo.Controls.Add(this.superTabControlPanel8);
            this.TabCardInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabCardInfo.Location = new System.Drawing.Point(0, 0);
            this.TabCardInfo.Name = "TabCardInfo";
            this.TabCardInfo.ReorderTabsEnabled = true;
            this.TabCardInfo.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TabCardInfo.SelectedTabIndex = 0;
            this.TabCardInfo.Size = new System.Drawing.Size(489, 314);
            this.TabCardInfo.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabCardInfo.TabIndex = 1;
            this.TabCardInfo.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildCardInfo,
            this.tabCombos,
            this.tabCashCard,
            this.tabTimeCard});
            this.TabCardInfo.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.TabCardInfo.Text = "z";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.TabProject);
            this.superTabControlPanel2.Controls.Add(this.panelCardInfo);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(489, 288);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.tabChildCardInfo;
            // 
            // TabProject
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.TabProject.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.TabProject.ControlBox.MenuBox.Name = "";
            this.TabProject.ControlBox.Name = "";
            this.TabProject.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabProject.ControlBox.MenuBox,
            this.TabProject.ControlBox.CloseBox});
            this.TabProject.Controls.Add(this.superTabControlPanel3);
            this.TabProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabProject.Location = new System.Drawing.Point(0, 118);
            this.TabProject.Name = "TabProject";
            this.TabProject.ReorderTabsEnabled = true;
            this.TabProject.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TabProject.SelectedTabIndex = 0;
            this.TabProject.Size = new System.Drawing.Size(489, 170);
            this.TabProject.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabProject.TabIndex = 0;
            this.TabProject.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildProjectInfo,
            this.btnPush,
            this.button_deleteProject});
            this.TabProject.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.TabProject.Text = "superTabControl1";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.panelProject);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(489, 144);
            this.superTabControlPanel3.TabIndex = 1;
            this.superTabControlPanel3.TabItem = this.tabChildProjectInfo;
            // 
            // panelProject
            // 
            this.panelProject.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelProject.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelProject.Controls.Add(this.GvCardProject);
            this.panelProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProject.Location = new System.Drawing.Point(0, 0);
            this.panelProject.Name = "panelProject";
            this.panelProject.Size = new System.Drawing.Size(489, 144);
            this.panelProject.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelProject.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelProject.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelProject.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelProject.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelProject.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelProject.Style.GradientAngle = 90;
            this.panelProject.TabIndex = 0;
            // 
            // GvCardProject
            // 
            this.GvCardProject.AllowUserToAddRows = false;
            this.GvCardProject.AllowUserToDeleteRows = false;
            this.GvCardProject.AllowUserToResizeRows = false;
            this.GvCardProject.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvCardProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvCardProject.DefaultCellStyle = dataGridViewCellStyle2;
            this.GvCardProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvCardProject.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvCardProject.Location = new System.Drawing.Point(0, 0);
            this.GvCardProject.MultiSelect = false;
            this.GvCardProject.Name = "GvCardProject";
            this.GvCardProject.RowHeadersVisible = false;
            this.GvCardProject.RowTemplate.Height = 23;
            this.GvCardProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvCardProject.Size = new System.Drawing.Size(489, 144);
            this.GvCardProject.TabIndex = 0;
            this.GvCardProject.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvCardProject_CellClick);
            this.GvCardProject.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GvCardProject_CellMouseDown);
            this.GvCardProject.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvCardProject_CellValueChanged);
            this.GvCardProject.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.GvCardProject_EditingControlShowing);
            // 
            // tabChildProjectInfo
            // 
            this.tabChildProjectInfo.AttachedControl = this.superTabControlPanel3;
            this.tabChildProjectInfo.GlobalItem = false;
            this.tabChildProjectInfo.Name = "tabChildProjectInfo";
            this.tabChildProjectInfo.Text = "消费项目";
            // 
            // btnPush
            // 
            this.btnPush.Name = "btnPush";
            this.btnPush.Text = "+<font color=\'red\'>添加项目</font>";
            this.btnPush.Click += new System.EventHandler(this.btnPush_Click);
            // 
            // button_deleteProject
            // 
            this.button_deleteProject.Name = "button_deleteProject";
            this.button_deleteProject.Text = "-删除项目";
            this.button_deleteProject.Click += new System.EventHandler(this.button_deleteProject_Click);
            // 
            // panelCardInfo
            // 
            this.panelCardInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCardInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCardInfo.Controls.Add(this.textBox_CardPoints);
            this.panelCardInfo.Controls.Add(this.labelX11);
            this.panelCardInfo.Controls.Add(this.labelX16);
            this.panelCardInfo.Controls.Add(this.combox_AllowMoney);
            this.panelCardInfo.Controls.Add(this.labelX15);
            this.panelCardInfo.Controls.Add(this.textBox_RemarkOfCard);
            this.panelCardInfo.Controls.Add(this.labelX32);
            this.panelCardInfo.Controls.Add(this.textBox_CreditLimit);
            this.panelCardInfo.Controls.Add(this.labelX13);
            this.panelCardInfo.Controls.Add(this.lab);
            this.panelCardInfo.Controls.Add(this.textBox_Discount);
            this.panelCardInfo.Controls.Add(this.labelX27);
            this.panelCardInfo.Controls.Add(this.labelX17);
            this.panelCardInfo.Controls.Add(this.combox_CardType);
            this.panelCardInfo.Controls.Add(this.labelX20);
            this.panelCardInfo.Controls.Add(this.textBox_CardNo);
            this.panelCardInfo.Controls.Add(this.labelX22);
            this.panelCardInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCardInfo.Location = new System.Drawing.Point(0, 0);
            this.panelCardInfo.Name = "panelCardInfo";
            this.panelCardInfo.Size = new System.Drawing.Size(489, 118);
            this.panelCardInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCardInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCardInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCardInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCardInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCardInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCardInfo.Style.GradientAngle = 90;
            this.panelCardInfo.TabIndex = 0;
            // 
            // textBox_CardPoints
            // 
            // 
            // 
            // 
            this.textBox_CardPoints.Border.Class = "TextBoxBorder";
            this.textBox_CardPoints.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CardPoints.Enabled = false;
            this.textBox_CardPoints.Location = new System.Drawing.Point(304, 32);
            this.textBox_CardPoints.Name = "textBox_CardPoints";
            this.textBox_CardPoints.ReadOnly = true;
            this.textBox_CardPoints.Size = new System.Drawing.Size(123, 21);
            this.textBox_CardPoints.TabIndex = 3;
            this.textBox_CardPoints.Text = "0";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(425, 32);
            this.labelX11.Name = "labelX11";
            this.labelX11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX11.Size = new System.Drawing.Size(18, 23);
            this.labelX11.TabIndex = 36;
            this.labelX11.Text = "分";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(224, 30);
            this.labelX16.Name = "labelX16";
            this.labelX16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX16.Size = new System.Drawing.Size(76, 23);
            this.labelX16.TabIndex = 35;
            this.labelX16.Text = "：卡内积分";
            // 
            // combox_AllowMoney
            // 
            this.combox_AllowMoney.DisplayMember = "Text";
            this.combox_AllowMoney.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_AllowMoney.Enabled = false;
            this.combox_AllowMoney.FormattingEnabled = true;
            this.combox_AllowMoney.ItemHeight = 15;
            this.combox_AllowMoney.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem4});
            this.combox_AllowMoney.Location = new System.Drawing.Point(304, 9);
            this.combox_AllowMoney.Name = "combox_AllowMoney";
            this.combox_AllowMoney.Size = new System.Drawing.Size(138, 21);
            this.combox_AllowMoney.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.combox_AllowMoney.TabIndex = 1;
            this.combox_AllowMoney.Text = "是";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "是";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "否";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(225, 9);
            this.labelX15.Name = "labelX15";
            this.labelX15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX15.Size = new System.Drawing.Size(76, 23);
            this.labelX15.TabIndex = 33;
            this.labelX15.Text = "：允许提现";
            // 
            // textBox_RemarkOfCard
            // 
            // 
            // 
            // 
            this.textBox_RemarkOfCard.Border.Class = "TextBoxBorder";
            this.textBox_RemarkOfCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_RemarkOfCard.Location = new System.Drawing.Point(79, 79);
            this.textBox_RemarkOfCard.Multiline = true;
            this.textBox_RemarkOfCard.Name = "textBox_RemarkOfCard";
            this.textBox_RemarkOfCard.ReadOnly = true;
            this.textBox_RemarkOfCard.Size = new System.Drawing.Size(363, 33);
            this.textBox_RemarkOfCard.TabIndex = 6;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(5, 79);
            this.labelX32.Name = "labelX32";
            this.labelX32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX32.Size = new System.Drawing.Size(76, 23);
            this.labelX32.TabIndex = 31;
            this.labelX32.Text = "：备注";
            // 
            // textBox_CreditLimit
            // 
            // 
            // 
            // 
            this.textBox_CreditLimit.Border.Class = "TextBoxBorder";
            this.textBox_CreditLimit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CreditLimit.Location = new System.Drawing.Point(304, 55);
            this.textBox_CreditLimit.Name = "textBox_CreditLimit";
            this.textBox_CreditLimit.ReadOnly = true;
            this.textBox_CreditLimit.Size = new System.Drawing.Size(122, 21);
            this.textBox_CreditLimit.TabIndex = 5;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(422, 55);
            this.labelX13.Name = "labelX13";
            this.labelX13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX13.Size = new System.Drawing.Size(23, 23);
            this.labelX13.TabIndex = 25;
            this.labelX13.Text = "元";
            // 
            // lab
            // 
            this.lab.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lab.BackgroundStyle.Class = "";
            this.lab.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab.Location = new System.Drawing.Point(225, 55);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(76, 23);
            this.lab.TabIndex = 24;
            this.lab.Text = "信用额度：";
            this.lab.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBox_Discount
            // 
            // 
            // 
            // 
            this.textBox_Discount.Border.Class = "TextBoxBorder";
            this.textBox_Discount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_Discount.Location = new System.Drawing.Point(80, 57);
            this.textBox_Discount.Name = "textBox_Discount";
            this.textBox_Discount.ReadOnly = true;
            this.textBox_Discount.Size = new System.Drawing.Size(123, 21);
            this.textBox_Discount.TabIndex = 4;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(5, 57);
            this.labelX27.Name = "labelX27";
            this.labelX27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX27.Size = new System.Drawing.Size(76, 23);
            this.labelX27.TabIndex = 9;
            this.labelX27.Text = "：折扣";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(195, 55);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(23, 23);
            this.labelX17.TabIndex = 10;
            this.labelX17.Text = "折";
            // 
            // combox_CardType
            // 
            this.combox_CardType.DisplayMember = "Text";
            this.combox_CardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.combox_CardType.Enabled = false;
            this.combox_CardType.FormattingEnabled = true;
            this.combox_CardType.ItemHeight = 15;
            this.combox_CardType.Location = new System.Drawing.Point(79, 32);
            this.combox_CardType.Name = "combox_CardType";
            this.combox_CardType.Size = new System.Drawing.Size(138, 21);
            this.combox_CardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.combox_CardType.TabIndex = 2;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(5, 32);
            this.labelX20.Name = "labelX20";
            this.labelX20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX20.Size = new System.Drawing.Size(76, 23);
            this.labelX20.TabIndex = 5;
            this.labelX20.Text = "：卡类型";
            // 
            // textBox_CardNo
            // 
            // 
            // 
            // 
            this.textBox_CardNo.Border.Class = "TextBoxBorder";
            this.textBox_CardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CardNo.Location = new System.Drawing.Point(79, 9);
            this.textBox_CardNo.Name = "textBox_CardNo";
            this.textBox_CardNo.ReadOnly = true;
            this.textBox_CardNo.Size = new System.Drawing.Size(138, 21);
            this.textBox_CardNo.TabIndex = 0;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(5, 8);
            this.labelX22.Name = "labelX22";
            this.labelX22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX22.Size = new System.Drawing.Size(76, 23);
            this.labelX22.TabIndex = 3;
            this.labelX22.Text = "：卡号";
            // 
            // tabChildCardInfo
            // 
            this.tabChildCardInfo.AttachedControl = this.superTabControlPanel2;
            this.tabChildCardInfo.GlobalItem = false;
            this.tabChildCardInfo.Name = "tabChildCardInfo";
            this.tabChildCardInfo.Text = "会员卡信息【次卡】";
            // 
            // superTabControlPanel10
            // 
            this.superTabControlPanel10.Controls.Add(this.panelEx2);
            this.superTabControlPanel10.Controls.Add(this.panelEx1);
            this.superTabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel10.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel10.Name = "superTabControlPanel10";
            this.superTabControlPanel10.Size = new System.Drawing.Size(489, 314);
            this.superTabControlPanel10.TabIndex = 0;
            this.superTabControlPanel10.TabItem = this.tabCombos;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.superTabControl1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 118);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(489, 196);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // superTabControl1
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel11);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(489, 170);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildCombosInfo,
            this.btnPushCombos,
            this.btnDeleteCombos});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel11
            // 
            this.superTabControlPanel11.Controls.Add(this.panelEx3);
            this.superTabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel11.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel11.Name = "superTabControlPanel11";
            this.superTabControlPanel11.Size = new System.Drawing.Size(489, 144);
            this.superTabControlPanel11.TabIndex = 1;
            this.superTabControlPanel11.TabItem = this.tabChildCombosInfo;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.GvCardCombos);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(489, 144);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // GvCardCombos
            // 
            this.GvCardCombos.AllowUserToAddRows = false;
            this.GvCardCombos.AllowUserToDeleteRows = false;
            this.GvCardCombos.AllowUserToResizeRows = false;
            this.GvCardCombos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvCardCombos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvCardCombos.DefaultCellStyle = dataGridViewCellStyle3;
            this.GvCardCombos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvCardCombos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvCardCombos.Location = new System.Drawing.Point(0, 0);
            this.GvCardCombos.MultiSelect = false;
            this.GvCardCombos.Name = "GvCardCombos";
            this.GvCardCombos.RowHeadersVisible = false;
            this.GvCardCombos.RowTemplate.Height = 23;
            this.GvCardCombos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvCardCombos.Size = new System.Drawing.Size(489, 144);
            this.GvCardCombos.TabIndex = 0;
            this.GvCardCombos.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GvCardCombos_CellMouseDown);
            this.GvCardCombos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GvCardCombos_CellPainting);
            // 
            // tabChildCombosInfo
            // 
            this.tabChildCombosInfo.AttachedControl = this.superTabControlPanel11;
            this.tabChildCombosInfo.GlobalItem = false;
            this.tabChildCombosInfo.Name = "tabChildCombosInfo";
            this.tabChildCombosInfo.Text = "消费套餐";
            // 
            // btnPushCombos
            // 
            this.btnPushCombos.Name = "btnPushCombos";
            this.btnPushCombos.Text = "+<font color=\'red\'>添加套餐</font>";
            this.btnPushCombos.Click += new System.EventHandler(this.btnPushCombos_Click);
            // 
            // btnDeleteCombos
            // 
            this.btnDeleteCombos.Name = "btnDeleteCombos";
            this.btnDeleteCombos.Text = "<font color=\"#78C0D4\"><font color=\"#5C83B4\">-删除套餐</font></font>";
            this.btnDeleteCombos.Click += new System.EventHandler(this.btnDeleteCombos_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtCardPoints);
            this.panelEx1.Controls.Add(this.labelX41);
            this.panelEx1.Controls.Add(this.labelX42);
            this.panelEx1.Controls.Add(this.cbAllowMoney);
            this.panelEx1.Controls.Add(this.labelX43);
            this.panelEx1.Controls.Add(this.txtRemarkOfCard);
            this.panelEx1.Controls.Add(this.labelX44);
            this.panelEx1.Controls.Add(this.txtCreditLimit);
            this.panelEx1.Controls.Add(this.labelX45);
            this.panelEx1.Controls.Add(this.labelX46);
            this.panelEx1.Controls.Add(this.txtDiscount);
            this.panelEx1.Controls.Add(this.labelX47);
            this.panelEx1.Controls.Add(this.labelX48);
            this.panelEx1.Controls.Add(this.cbCardType);
            this.panelEx1.Controls.Add(this.labelX49);
            this.panelEx1.Controls.Add(this.txtCardNo);
            this.panelEx1.Controls.Add(this.labelX50);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(489, 118);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // txtCardPoints
            // 
            // 
            // 
            // 
            this.txtCardPoints.Border.Class = "TextBoxBorder";
            this.txtCardPoints.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardPoints.Enabled = false;
            this.txtCardPoints.Location = new System.Drawing.Point(304, 32);
            this.txtCardPoints.Name = "txtCardPoints";
            this.txtCardPoints.ReadOnly = true;
            this.txtCardPoints.Size = new System.Drawing.Size(123, 21);
            this.txtCardPoints.TabIndex = 3;
            this.txtCardPoints.Text = "0";
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(425, 32);
            this.labelX41.Name = "labelX41";
            this.labelX41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX41.Size = new System.Drawing.Size(18, 23);
            this.labelX41.TabIndex = 53;
            this.labelX41.Text = "分";
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(224, 30);
            this.labelX42.Name = "labelX42";
            this.labelX42.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX42.Size = new System.Drawing.Size(76, 23);
            this.labelX42.TabIndex = 52;
            this.labelX42.Text = "：卡内积分";
            // 
            // cbAllowMoney
            // 
            this.cbAllowMoney.DisplayMember = "Text";
            this.cbAllowMoney.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAllowMoney.Enabled = false;
            this.cbAllowMoney.FormattingEnabled = true;
            this.cbAllowMoney.ItemHeight = 15;
            this.cbAllowMoney.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6});
            this.cbAllowMoney.Location = new System.Drawing.Point(304, 9);
            this.cbAllowMoney.Name = "cbAllowMoney";
            this.cbAllowMoney.Size = new System.Drawing.Size(138, 21);
            this.cbAllowMoney.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbAllowMoney.TabIndex = 1;
            this.cbAllowMoney.Text = "是";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "是";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "否";
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(225, 9);
            this.labelX43.Name = "labelX43";
            this.labelX43.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX43.Size = new System.Drawing.Size(76, 23);
            this.labelX43.TabIndex = 50;
            this.labelX43.Text = "：允许提现";
            // 
            // txtRemarkOfCard
            // 
            // 
            // 
            // 
            this.txtRemarkOfCard.Border.Class = "TextBoxBorder";
            this.txtRemarkOfCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemarkOfCard.Location = new System.Drawing.Point(79, 79);
            this.txtRemarkOfCard.Multiline = true;
            this.txtRemarkOfCard.Name = "txtRemarkOfCard";
            this.txtRemarkOfCard.ReadOnly = true;
            this.txtRemarkOfCard.Size = new System.Drawing.Size(363, 33);
            this.txtRemarkOfCard.TabIndex = 6;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(5, 79);
            this.labelX44.Name = "labelX44";
            this.labelX44.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX44.Size = new System.Drawing.Size(76, 23);
            this.labelX44.TabIndex = 48;
            this.labelX44.Text = "：备注";
            // 
            // txtCreditLimit
            // 
            // 
            // 
            // 
            this.txtCreditLimit.Border.Class = "TextBoxBorder";
            this.txtCreditLimit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreditLimit.Location = new System.Drawing.Point(304, 55);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.ReadOnly = true;
            this.txtCreditLimit.Size = new System.Drawing.Size(122, 21);
            this.txtCreditLimit.TabIndex = 5;
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(422, 55);
            this.labelX45.Name = "labelX45";
            this.labelX45.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX45.Size = new System.Drawing.Size(23, 23);
            this.labelX45.TabIndex = 46;
            this.labelX45.Text = "元";
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.Class = "";
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(225, 55);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(76, 23);
            this.labelX46.TabIndex = 45;
            this.labelX46.Text = "信用额度：";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDiscount
            // 
            // 
            // 
            // 
            this.txtDiscount.Border.Class = "TextBoxBorder";
            this.txtDiscount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscount.Location = new System.Drawing.Point(80, 57);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(123, 21);
            this.txtDiscount.TabIndex = 4;
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new System.Drawing.Point(5, 57);
            this.labelX47.Name = "labelX47";
            this.labelX47.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX47.Size = new System.Drawing.Size(76, 23);
            this.labelX47.TabIndex = 42;
            this.labelX47.Text = "：折扣";
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX48.BackgroundStyle.Class = "";
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(195, 55);
            this.labelX48.Name = "labelX48";
            this.labelX48.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX48.Size = new System.Drawing.Size(23, 23);
            this.labelX48.TabIndex = 43;
            this.labelX48.Text = "折";
            // 
            // cbCardType
            // 
            this.cbCardType.DisplayMember = "Text";
            this.cbCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbCardType.Enabled = false;
            this.cbCardType.FormattingEnabled = true;
            this.cbCardType.ItemHeight = 15;
            this.cbCardType.Location = new System.Drawing.Point(79, 32);
            this.cbCardType.Name = "cbCardType";
            this.cbCardType.Size = new System.Drawing.Size(138, 21);
            this.cbCardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbCardType.TabIndex = 2;
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX49.BackgroundStyle.Class = "";
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Location = new System.Drawing.Point(5, 32);
            this.labelX49.Name = "labelX49";
            this.labelX49.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX49.Size = new System.Drawing.Size(76, 23);
            this.labelX49.TabIndex = 40;
            this.labelX49.Text = "：卡类型";
            // 
            // txtCardNo
            // 
            // 
            // 
            // 
            this.txtCardNo.Border.Class = "TextBoxBorder";
            this.txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNo.Location = new System.Drawing.Point(79, 9);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(138, 21);
            this.txtCardNo.TabIndex = 0;
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(5, 8);
            this.labelX50.Name = "labelX50";
            this.labelX50.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX50.Size = new System.Drawing.Size(76, 23);
            this.labelX50.TabIndex = 38;
            this.labelX50.Text = "：卡号";
            // 
            // tabCombos
            // 
            this.tabCombos.AttachedControl = this.superTabControlPanel10;
            this.tabCombos.GlobalItem = false;
            this.tabCombos.Name = "tabCombos";
            this.tabCombos.Text = "会员卡信息【套餐卡】";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.labelX39);
            this.superTabControlPanel7.Controls.Add(this.textBoxCashCardSaveCash);
            this.superTabControlPanel7.Controls.Add(this.labelX38);
            this.superTabControlPanel7.Controls.Add(this.textBoxCashCardPiont);
            this.superTabControlPanel7.Controls.Add(this.TextBoxCashCardNo);
            this.superTabControlPanel7.Controls.Add(this.labelX18);
            this.superTabControlPanel7.Controls.Add(this.labelX35);
            this.superTabControlPanel7.Controls.Add(this.labelX19);
            this.superTabControlPanel7.Controls.Add(this.labelX31);
            this.superTabControlPanel7.Controls.Add(this.comboBoxCashCardtoCash);
            this.superTabControlPanel7.Controls.Add(this.comboBoxCashCardType);
            this.superTabControlPanel7.Controls.Add(this.labelX21);
            this.superTabControlPanel7.Controls.Add(this.labelX30);
            this.superTabControlPanel7.Controls.Add(this.textBoxCashCardRemark);
            this.superTabControlPanel7.Controls.Add(this.labelX29);
            this.superTabControlPanel7.Controls.Add(this.labelX25);
            this.superTabControlPanel7.Controls.Add(this.textBoxCardSaleRate);
            this.superTabControlPanel7.Controls.Add(this.textBoxCashCardMAXCredit);
            this.superTabControlPanel7.Controls.Add(this.labelX28);
            this.superTabControlPanel7.Controls.Add(this.labelX26);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(489, 314);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.tabCashCard;
            this.superTabControlPanel7.Text = "卡内余额：";
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(239, 83);
            this.labelX39.Name = "labelX39";
            this.labelX39.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX39.Size = new System.Drawing.Size(23, 23);
            this.labelX39.TabIndex = 58;
            this.labelX39.Text = "元";
            // 
            // textBoxCashCardSaveCash
            // 
            // 
            // 
            // 
            this.textBoxCashCardSaveCash.Border.Class = "TextBoxBorder";
            this.textBoxCashCardSaveCash.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxCashCardSaveCash.Location = new System.Drawing.Point(68, 83);
            this.textBoxCashCardSaveCash.Name = "textBoxCashCardSaveCash";
            this.textBoxCashCardSaveCash.ReadOnly = true;
            this.textBoxCashCardSaveCash.Size = new System.Drawing.Size(169, 21);
            this.textBoxCashCardSaveCash.TabIndex = 2;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(4, 83);
            this.labelX38.Name = "labelX38";
            this.labelX38.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX38.Size = new System.Drawing.Size(67, 23);
            this.labelX38.TabIndex = 55;
            this.labelX38.Text = "：卡内余额";
            // 
            // textBoxCashCardPiont
            // 
            // 
            // 
            // 
            this.textBoxCashCardPiont.Border.Class = "TextBoxBorder";
            this.textBoxCashCardPiont.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxCashCardPiont.Enabled = false;
            this.textBoxCashCardPiont.Location = new System.Drawing.Point(68, 171);
            this.textBoxCashCardPiont.Name = "textBoxCashCardPiont";
            this.textBoxCashCardPiont.ReadOnly = true;
            this.textBoxCashCardPiont.Size = new System.Drawing.Size(170, 21);
            this.textBoxCashCardPiont.TabIndex = 6;
            this.textBoxCashCardPiont.Text = "0";
            // 
            // TextBoxCashCardNo
            // 
            // 
            // 
            // 
            this.TextBoxCashCardNo.Border.Class = "TextBoxBorder";
            this.TextBoxCashCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxCashCardNo.Location = new System.Drawing.Point(68, 39);
            this.TextBoxCashCardNo.Name = "TextBoxCashCardNo";
            this.TextBoxCashCardNo.ReadOnly = true;
            this.TextBoxCashCardNo.Size = new System.Drawing.Size(193, 21);
            this.TextBoxCashCardNo.TabIndex = 0;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(244, 171);
            this.labelX18.Name = "labelX18";
            this.labelX18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX18.Size = new System.Drawing.Size(18, 23);
            this.labelX18.TabIndex = 53;
            this.labelX18.Text = "分";
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(4, 39);
            this.labelX35.Name = "labelX35";
            this.labelX35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX35.Size = new System.Drawing.Size(67, 23);
            this.labelX35.TabIndex = 38;
            this.labelX35.Text = "：卡号";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(4, 171);
            this.labelX19.Name = "labelX19";
            this.labelX19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX19.Size = new System.Drawing.Size(67, 23);
            this.labelX19.TabIndex = 52;
            this.labelX19.Text = "：卡内积分";
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(267, 39);
            this.labelX31.Name = "labelX31";
            this.labelX31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX31.Size = new System.Drawing.Size(67, 23);
            this.labelX31.TabIndex = 40;
            this.labelX31.Text = "：卡类型";
            // 
            // comboBoxCashCardtoCash
            // 
            this.comboBoxCashCardtoCash.DisplayMember = "Text";
            this.comboBoxCashCardtoCash.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxCashCardtoCash.Enabled = false;
            this.comboBoxCashCardtoCash.FormattingEnabled = true;
            this.comboBoxCashCardtoCash.ItemHeight = 15;
            this.comboBoxCashCardtoCash.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem3,
            this.comboItem2,
            this.comboItem3});
            this.comboBoxCashCardtoCash.Location = new System.Drawing.Point(68, 127);
            this.comboBoxCashCardtoCash.Name = "comboBoxCashCardtoCash";
            this.comboBoxCashCardtoCash.Size = new System.Drawing.Size(193, 21);
            this.comboBoxCashCardtoCash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxCashCardtoCash.TabIndex = 4;
            this.comboBoxCashCardtoCash.Text = "是";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "是";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "否";
            // 
            // comboBoxCashCardType
            // 
            this.comboBoxCashCardType.DisplayMember = "Text";
            this.comboBoxCashCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxCashCardType.Enabled = false;
            this.comboBoxCashCardType.FormattingEnabled = true;
            this.comboBoxCashCardType.ItemHeight = 15;
            this.comboBoxCashCardType.Location = new System.Drawing.Point(340, 39);
            this.comboBoxCashCardType.Name = "comboBoxCashCardType";
            this.comboBoxCashCardType.Size = new System.Drawing.Size(137, 21);
            this.comboBoxCashCardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxCashCardType.TabIndex = 1;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(6, 127);
            this.labelX21.Name = "labelX21";
            this.labelX21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX21.Size = new System.Drawing.Size(67, 23);
            this.labelX21.TabIndex = 50;
            this.labelX21.Text = "：允许提现";
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(455, 83);
            this.labelX30.Name = "labelX30";
            this.labelX30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX30.Size = new System.Drawing.Size(23, 23);
            this.labelX30.TabIndex = 43;
            this.labelX30.Text = "折";
            // 
            // textBoxCashCardRemark
            // 
            // 
            // 
            // 
            this.textBoxCashCardRemark.Border.Class = "TextBoxBorder";
            this.textBoxCashCardRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxCashCardRemark.Location = new System.Drawing.Point(68, 225);
            this.textBoxCashCardRemark.Multiline = true;
            this.textBoxCashCardRemark.Name = "textBoxCashCardRemark";
            this.textBoxCashCardRemark.ReadOnly = true;
            this.textBoxCashCardRemark.Size = new System.Drawing.Size(409, 45);
            this.textBoxCashCardRemark.TabIndex = 7;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(267, 83);
            this.labelX29.Name = "labelX29";
            this.labelX29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX29.Size = new System.Drawing.Size(67, 23);
            this.labelX29.TabIndex = 42;
            this.labelX29.Text = "：折扣";
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(3, 225);
            this.labelX25.Name = "labelX25";
            this.labelX25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX25.Size = new System.Drawing.Size(67, 23);
            this.labelX25.TabIndex = 48;
            this.labelX25.Text = "：备注";
            // 
            // textBoxCardSaleRate
            // 
            // 
            // 
            // 
            this.textBoxCardSaleRate.Border.Class = "TextBoxBorder";
            this.textBoxCardSaleRate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxCardSaleRate.Location = new System.Drawing.Point(340, 83);
            this.textBoxCardSaleRate.Name = "textBoxCardSaleRate";
            this.textBoxCardSaleRate.ReadOnly = true;
            this.textBoxCardSaleRate.Size = new System.Drawing.Size(111, 21);
            this.textBoxCardSaleRate.TabIndex = 3;
            // 
            // textBoxCashCardMAXCredit
            // 
            // 
            // 
            // 
            this.textBoxCashCardMAXCredit.Border.Class = "TextBoxBorder";
            this.textBoxCashCardMAXCredit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxCashCardMAXCredit.Location = new System.Drawing.Point(340, 127);
            this.textBoxCashCardMAXCredit.Name = "textBoxCashCardMAXCredit";
            this.textBoxCashCardMAXCredit.ReadOnly = true;
            this.textBoxCashCardMAXCredit.Size = new System.Drawing.Size(111, 21);
            this.textBoxCashCardMAXCredit.TabIndex = 5;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(267, 127);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(67, 23);
            this.labelX28.TabIndex = 45;
            this.labelX28.Text = "信用额度：";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(454, 127);
            this.labelX26.Name = "labelX26";
            this.labelX26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX26.Size = new System.Drawing.Size(23, 23);
            this.labelX26.TabIndex = 46;
            this.labelX26.Text = "元";
            // 
            // tabCashCard
            // 
            this.tabCashCard.AttachedControl = this.superTabControlPanel7;
            this.tabCashCard.GlobalItem = false;
            this.tabCashCard.Name = "tabCashCard";
            this.tabCashCard.Text = "会员卡信息【储值卡】";
            // 
            // superTabControlPanel9
            // 
            this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel9.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel9.Name = "superTabControlPanel9";
            this.superTabControlPanel9.Size = new System.Drawing.Size(489, 314);
            this.superTabControlPanel9.TabIndex = 2;
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Controls.Add(this.labelX40);
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(489, 314);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.tabTimeCard;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(199, 128);
            this.labelX40.Name = "labelX40";
            this.labelX40.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX40.Size = new System.Drawing.Size(76, 23);
            this.labelX40.TabIndex = 39;
            this.labelX40.Text = "Waiting...";
            // 
            // tabTimeCard
            // 
            this.tabTimeCard.AttachedControl = this.superTabControlPanel8;
            this.tabTimeCard.GlobalItem = false;
            this.tabTimeCard.Name = "tabTimeCard";
            this.tabTimeCard.Text = "会员卡信息【时间卡】";
            // 
            // MenuStaff
            // 
            this.MenuStaff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuUserAdd,
            this.MenuAddAdvisor,
            this.MenuUserAddGuider,
            this.MenuDeleteChoose,
            this.MenuCleanAll});
            this.MenuStaff.Name = "FrmCashCMSSerivce";
            this.MenuStaff.Size = new System.Drawing.Size(153, 136);
            // 
            // MenuUserAdd
            // 
            this.MenuUserAdd.Name = "MenuUserAdd";
            this.MenuUserAdd.Size = new System.Drawing.Size(152, 22);
            this.MenuUserAdd.Text = "添加员工";
            this.MenuUserAdd.Click += new System.EventHandler(this.MenuUserAdd_Click);
            // 
            // MenuAddAdvisor
            // 
            this.MenuAddAdvisor.Name = "MenuAddAdvisor";
            this.MenuAddAdvisor.Size = new System.Drawing.Size(152, 22);
            this.MenuAddAdvisor.Text = "顾问跟单";
            this.MenuAddAdvisor.Visible = false;
            this.MenuAddAdvisor.Click += new System.EventHandler(this.MenuAddAdvisor_Click);
            // 
            // MenuUserAddGuider
            // 
            this.MenuUserAddGuider.Name = "MenuUserAddGuider";
            this.MenuUserAddGuider.Size = new System.Drawing.Size(152, 22);
            this.MenuUserAddGuider.Text = "添加导购";
            this.MenuUserAddGuider.Click += new System.EventHandler(this.MenuUserAddGuider_Click);
            // 
            // MenuDeleteChoose
            // 
            this.MenuDeleteChoose.Name = "MenuDeleteChoose";
            this.MenuDeleteChoose.Size = new System.Drawing.Size(152, 22);
            this.MenuDeleteChoose.Text = "删除选中员工";
            this.MenuDeleteChoose.Click += new System.EventHandler(this.MenuDeleteChoose_Click);
            // 
            // MenuCleanAll
            // 
            this.MenuCleanAll.Name = "MenuCleanAll";
            this.MenuCleanAll.Size = new System.Drawing.Size(152, 22);
            this.MenuCleanAll.Text = "清空所有员工";
            this.MenuCleanAll.Click += new System.EventHandler(this.MenuCleanAll_Click);
            // 
            // MenuGiftForProject
            // 
            this.MenuGiftForProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddProjectForProject,
            this.AddCombosForProject,
            this.AddGoodsForProject,
            this.AlterGiftForProject});
            this.MenuGiftForProject.Name = "FrmCashCMSSerivce";
            this.MenuGiftForProject.Size = new System.Drawing.Size(125, 92);
            // 
            // AddProjectForProject
            // 
            this.AddProjectForProject.Name = "AddProjectForProject";
            this.AddProjectForProject.Size = new System.Drawing.Size(124, 22);
            this.AddProjectForProject.Text = "赠送服务";
            this.AddProjectForProject.Click += new System.EventHandler(this.AddProjectForProject_Click);
            // 
            // AddCombosForProject
            // 
            this.AddCombosForProject.Name = "AddCombosForProject";
            this.AddCombosForProject.Size = new System.Drawing.Size(124, 22);
            this.AddCombosForProject.Text = "赠送套餐";
            this.AddCombosForProject.Click += new System.EventHandler(this.AddCombosForProject_Click);
            // 
            // AddGoodsForProject
            // 
            this.AddGoodsForProject.Name = "AddGoodsForProject";
            this.AddGoodsForProject.Size = new System.Drawing.Size(124, 22);
            this.AddGoodsForProject.Text = "赠送商品";
            this.AddGoodsForProject.Click += new System.EventHandler(this.AddGoodsForProject_Click);
            // 
            // AlterGiftForProject
            // 
            this.AlterGiftForProject.Name = "AlterGiftForProject";
            this.AlterGiftForProject.Size = new System.Drawing.Size(124, 22);
            this.AlterGiftForProject.Text = "修改赠品";
            this.AlterGiftForProject.Click += new System.EventHandler(this.AlterGiftForProject_Click);
            // 
            // MenuGiftForCombos
            // 
            this.MenuGiftForCombos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddProjectForCombos,
            this.AddCombosForCombos,
            this.AddGoodsForCombos,
            this.AlterCombosGift});
            this.MenuGiftForCombos.Name = "FrmCashCMSSerivce";
            this.MenuGiftForCombos.Size = new System.Drawing.Size(125, 92);
            // 
            // AddProjectForCombos
            // 
            this.AddProjectForCombos.Name = "AddProjectForCombos";
            this.AddProjectForCombos.Size = new System.Drawing.Size(124, 22);
            this.AddProjectForCombos.Text = "赠送服务";
            this.AddProjectForCombos.Click += new System.EventHandler(this.AddProjectForCombos_Click);
            // 
            // AddCombosForCombos
            // 
            this.AddCombosForCombos.Name = "AddCombosForCombos";
            this.AddCombosForCombos.Size = new System.Drawing.Size(124, 22);
            this.AddCombosForCombos.Text = "赠送套餐";
            this.AddCombosForCombos.Click += new System.EventHandler(this.AddCombosForCombos_Click);
            // 
            // AddGoodsForCombos
            // 
            this.AddGoodsForCombos.Name = "AddGoodsForCombos";
            this.AddGoodsForCombos.Size = new System.Drawing.Size(124, 22);
            this.AddGoodsForCombos.Text = "赠送商品";
            this.AddGoodsForCombos.Click += new System.EventHandler(this.AddGoodsForCombos_Click);
            // 
            // AlterCombosGift
            // 
            this.AlterCombosGift.Name = "AlterCombosGift";
            this.AlterCombosGift.Size = new System.Drawing.Size(124, 22);
            this.AlterCombosGift.Text = "修改赠品";
            this.AlterCombosGift.Click += new System.EventHandler(this.AlterCombosGift_Click);
            // 
            // FrmCashCharges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 700);
            this.Controls.Add(this.spRight);
            this.Controls.Add(this.spLeft);
            this.Controls.Add(this.spTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Hotkey = systemHotKey1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCashCharges";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCashCharges_FormClosing);
            this.Load += new System.EventHandler(this.FrmCashCharges_Load);
            this.spTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabChooseCard)).EndInit();
            this.tabChooseCard.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.spLeftTop.ResumeLayout(false);
            this.spTopCardOderNo.ResumeLayout(false);
            this.spLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMemberInfo)).EndInit();
            this.tabMemberInfo.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelMemberInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateinput_birthday)).EndInit();
            this.spRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPercentInfo)).EndInit();
            this.tabPercentInfo.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            this.panelPercentInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabPrice)).EndInit();
            this.TabPrice.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.panelPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabCardInfo)).EndInit();
            this.TabCardInfo.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabProject)).EndInit();
            this.TabProject.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.panelProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvCardProject)).EndInit();
            this.panelCardInfo.ResumeLayout(false);
            this.superTabControlPanel10.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel11.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvCardCombos)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.superTabControlPanel7.ResumeLayout(false);
            this.superTabControlPanel8.ResumeLayout(false);
            this.MenuStaff.ResumeLayout(false);
            this.MenuGiftForProject.ResumeLayout(false);
            this.MenuGiftForCombos.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
