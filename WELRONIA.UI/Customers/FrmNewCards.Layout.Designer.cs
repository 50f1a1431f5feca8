namespace WELRONIA.UI.Customers
{
    partial class FrmNewCards : WELRONIA.UIProcess.BaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.sPanelLeft = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.tabMemberInfo = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelMemberInfo = new DevComponents.DotNetBar.PanelEx();
            this.btn_ReturnFund = new DevComponents.DotNetBar.ButtonX();
            this.textbox_remark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbRemark = new DevComponents.DotNetBar.LabelX();
            this.btn_NewCustomer = new DevComponents.DotNetBar.ButtonX();
            this.btn_ModifyMember = new DevComponents.DotNetBar.ButtonX();
            this.btn_ChooseCustomer = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textbox_address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbAddress = new DevComponents.DotNetBar.LabelX();
            this.switchBtn_Sex = new DevComponents.DotNetBar.Controls.SwitchButton();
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
            this.sPanelRight = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.button_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.button_Save = new DevComponents.DotNetBar.ButtonX();
            this.tabPercentInfo = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelPercentInfo = new DevComponents.DotNetBar.PanelEx();
            this.dataGridStaff = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox_MoneyOfQuotiety = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.tabChildPercentInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.button_AddStaff = new DevComponents.DotNetBar.ButtonItem();
            this.button_AddAdviser = new DevComponents.DotNetBar.ButtonItem();
            this.button_AddGuide = new DevComponents.DotNetBar.ButtonItem();
            this.button_deleteStaff = new DevComponents.DotNetBar.ButtonItem();
            this.TabPrice = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelPrice = new DevComponents.DotNetBar.PanelEx();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.txtPriceCards = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labTotalMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.tabChildPrice = new DevComponents.DotNetBar.SuperTabItem();
            this.TabCardInfo = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.TabProject = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.GvCardCombos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDateTimeInputColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabChildcombosInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelProject = new DevComponents.DotNetBar.PanelEx();
            this.GvCardProject = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabChildProjectInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.btnPush = new DevComponents.DotNetBar.ButtonItem();
            this.button_deleteProject = new DevComponents.DotNetBar.ButtonItem();
            this.button_addCombos = new DevComponents.DotNetBar.ButtonItem();
            this.button_deleteCombos = new DevComponents.DotNetBar.ButtonItem();
            this.panelCardInfo = new DevComponents.DotNetBar.PanelEx();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.textBox_CardPoints = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.textBox_RemarkOfCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.textBox_ConfirmPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox_inputPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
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
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.lbSure1 = new DevComponents.DotNetBar.LabelX();
            this.textBox2_allowMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox2_CardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox2_CardPoints = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.textBox2_RemarkOfCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.textBox2_ConfirmPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox2_inputPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.textBox2_CreditLimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.textBox2_Discount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.combox2_CardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.tabChildPriceCardInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel9 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.GvTimeTableProj = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDateTimeInputColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabChildTimeProj = new DevComponents.DotNetBar.SuperTabItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.labelX58 = new DevComponents.DotNetBar.LabelX();
            this.textBox3_CardPoints = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.textBox3_RemarkOfCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX61 = new DevComponents.DotNetBar.LabelX();
            this.textBox3_ConfirmPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox3_inputPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.textBox3_CreditLimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.textBox3_Discount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.combox3_CardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX68 = new DevComponents.DotNetBar.LabelX();
            this.textBox3_CardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX69 = new DevComponents.DotNetBar.LabelX();
            this.tabChildTimeCardInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.gvMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.slidePanel2 = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.Label_SerialNum = new DevComponents.DotNetBar.LabelX();
            this.lbNoPre = new DevComponents.DotNetBar.LabelX();
            this.MenuStaff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuUserAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddAdvisor = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddGuider = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeleteChoose = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCleanAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGift = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuAddGift = new System.Windows.Forms.ToolStripMenuItem();
            this.AddGiftCombos = new System.Windows.Forms.ToolStripMenuItem();
            this.GiftGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.AlterGift = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCombosGift = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddProjectForCombos = new System.Windows.Forms.ToolStripMenuItem();
            this.AddCombosForCombos = new System.Windows.Forms.ToolStripMenuItem();
            this.AddGoodsForCombos = new System.Windows.Forms.ToolStripMenuItem();
            this.AlterCombosGift = new System.Windows.Forms.ToolStripMenuItem();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.sPanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMemberInfo)).BeginInit();
            this.tabMemberInfo.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelMemberInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateinput_birthday)).BeginInit();
            this.sPanelRight.SuspendLayout();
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
            this.superTabControlPanel6.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvCardCombos)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            this.panelProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvCardProject)).BeginInit();
            this.panelCardInfo.SuspendLayout();
            this.superTabControlPanel7.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.superTabControlPanel8.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel9.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvTimeTableProj)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.gvMenu.SuspendLayout();
            this.slidePanel2.SuspendLayout();
            this.MenuStaff.SuspendLayout();
            this.MenuGift.SuspendLayout();
            this.MenuCombosGift.SuspendLayout();
            this.SuspendLayout();
            // sPanelLeft
            this.sPanelLeft.Controls.Add(this.tabMemberInfo);
            this.sPanelLeft.Controls.Add(this.sPanelRight);
            this.sPanelLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelLeft.Location = new System.Drawing.Point(0, 37);
            this.sPanelLeft.Name = "sPanelLeft";
            this.sPanelLeft.Size = new System.Drawing.Size(783, 679);
            this.sPanelLeft.TabIndex = 0;
            this.sPanelLeft.Text = "slidePanel1";
            // tabMemberInfo
            this.tabMemberInfo.ControlBox.CloseBox.Name = "";
            this.tabMemberInfo.ControlBox.MenuBox.Name = "";
            this.tabMemberInfo.ControlBox.Name = "";
            this.tabMemberInfo.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabMemberInfo.ControlBox.MenuBox,
            this.tabMemberInfo.ControlBox.CloseBox});
            this.tabMemberInfo.Controls.Add(this.superTabControlPanel1);
            this.tabMemberInfo.Location = new System.Drawing.Point(0, 0);
            this.tabMemberInfo.Name = "tabMemberInfo";
            this.tabMemberInfo.ReorderTabsEnabled = true;
            this.tabMemberInfo.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabMemberInfo.SelectedTabIndex = 0;
            this.tabMemberInfo.Size = new System.Drawing.Size(298, 679);
            this.tabMemberInfo.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabMemberInfo.TabIndex = 0;
            this.tabMemberInfo.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.childTabMemberInfo});
            this.tabMemberInfo.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.tabMemberInfo.Text = "superTabControl1";
            // superTabControlPanel1
            this.superTabControlPanel1.Controls.Add(this.panelMemberInfo);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(298, 653);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.childTabMemberInfo;
            // panelMemberInfo
            this.panelMemberInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMemberInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMemberInfo.Controls.Add(this.btn_ReturnFund);
            this.panelMemberInfo.Controls.Add(this.textbox_remark);
            this.panelMemberInfo.Controls.Add(this.lbRemark);
            this.panelMemberInfo.Controls.Add(this.btn_NewCustomer);
            this.panelMemberInfo.Controls.Add(this.btn_ModifyMember);
            this.panelMemberInfo.Controls.Add(this.btn_ChooseCustomer);
            this.panelMemberInfo.Controls.Add(this.pictureBox1);
            this.panelMemberInfo.Controls.Add(this.textbox_address);
            this.panelMemberInfo.Controls.Add(this.lbAddress);
            this.panelMemberInfo.Controls.Add(this.switchBtn_Sex);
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
            this.panelMemberInfo.Size = new System.Drawing.Size(298, 653);
            this.panelMemberInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMemberInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMemberInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMemberInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMemberInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMemberInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMemberInfo.Style.GradientAngle = 90;
            this.panelMemberInfo.TabIndex = 0;
            // btn_ReturnFund
            this.btn_ReturnFund.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ReturnFund.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_ReturnFund.Location = new System.Drawing.Point(198, 373);
            this.btn_ReturnFund.Name = "btn_ReturnFund";
            this.btn_ReturnFund.Size = new System.Drawing.Size(75, 21);
            this.btn_ReturnFund.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ReturnFund.TabIndex = 139;
            this.btn_ReturnFund.Text = "还款";
            this.btn_ReturnFund.Visible = false;
            this.btn_ReturnFund.Click += new System.EventHandler(this.btn_ReturnFund_Click);
            // textbox_remark
            this.textbox_remark.Border.Class = "";
            this.textbox_remark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textbox_remark.Location = new System.Drawing.Point(72, 480);
            this.textbox_remark.Multiline = true;
            this.textbox_remark.Name = "textbox_remark";
            this.textbox_remark.ReadOnly = true;
            this.textbox_remark.Size = new System.Drawing.Size(204, 57);
            this.textbox_remark.TabIndex = 148;
            // lbRemark
            this.lbRemark.BackgroundStyle.Class = "";
            this.lbRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbRemark.Location = new System.Drawing.Point(0, 480);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(71, 23);
            this.lbRemark.TabIndex = 147;
            this.lbRemark.Text = "备注：";
            this.lbRemark.TextAlignment = System.Drawing.StringAlignment.Far;
            // btn_NewCustomer
            this.btn_NewCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NewCustomer.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_NewCustomer.Location = new System.Drawing.Point(19, 572);
            this.btn_NewCustomer.Name = "btn_NewCustomer";
            this.btn_NewCustomer.Size = new System.Drawing.Size(75, 23);
            this.btn_NewCustomer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_NewCustomer.TabIndex = 145;
            this.btn_NewCustomer.Text = "新建客户";
            this.btn_NewCustomer.Click += new System.EventHandler(this.btn_NewCustomer_Click);
            // btn_ModifyMember
            this.btn_ModifyMember.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ModifyMember.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_ModifyMember.Location = new System.Drawing.Point(109, 572);
            this.btn_ModifyMember.Name = "btn_ModifyMember";
            this.btn_ModifyMember.Size = new System.Drawing.Size(75, 23);
            this.btn_ModifyMember.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ModifyMember.TabIndex = 146;
            this.btn_ModifyMember.Text = "编辑客户";
            this.btn_ModifyMember.Click += new System.EventHandler(this.btn_ModifyMember_Click);
            // btn_ChooseCustomer
            this.btn_ChooseCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ChooseCustomer.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_ChooseCustomer.Location = new System.Drawing.Point(202, 572);
            this.btn_ChooseCustomer.Name = "btn_ChooseCustomer";
            this.btn_ChooseCustomer.Size = new System.Drawing.Size(75, 23);
            this.btn_ChooseCustomer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ChooseCustomer.TabIndex = 144;
            this.btn_ChooseCustomer.Text = "选择客户";
            this.btn_ChooseCustomer.Click += new System.EventHandler(this.btn_ChooseCustomer_Click);
            // pictureBox1
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(176, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 138);
            this.pictureBox1.TabIndex = 143;
            this.pictureBox1.TabStop = false;
            // textbox_address
            this.textbox_address.Border.Class = "";
            this.textbox_address.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textbox_address.Location = new System.Drawing.Point(72, 445);
            this.textbox_address.Name = "textbox_address";
            this.textbox_address.ReadOnly = true;
            this.textbox_address.Size = new System.Drawing.Size(204, 21);
            this.textbox_address.TabIndex = 142;
            // lbAddress
            this.lbAddress.BackgroundStyle.Class = "";
            this.lbAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbAddress.Location = new System.Drawing.Point(0, 445);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(71, 23);
            this.lbAddress.TabIndex = 141;
            this.lbAddress.Text = "家庭住址：";
            this.lbAddress.TextAlignment = System.Drawing.StringAlignment.Far;
            // switchBtn_Sex
            this.switchBtn_Sex.BackgroundStyle.Class = "";
            this.switchBtn_Sex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchBtn_Sex.Enabled = false;
            this.switchBtn_Sex.Location = new System.Drawing.Point(72, 85);
            this.switchBtn_Sex.Name = "switchBtn_Sex";
            this.switchBtn_Sex.OffText = "女";
            this.switchBtn_Sex.OnText = "男";
            this.switchBtn_Sex.Size = new System.Drawing.Size(66, 22);
            this.switchBtn_Sex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchBtn_Sex.TabIndex = 140;
            // dateinput_birthday
            this.dateinput_birthday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateinput_birthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateinput_birthday.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateinput_birthday.ButtonDropDown.Visible = true;
            this.dateinput_birthday.Enabled = false;
            this.dateinput_birthday.IsPopupCalendarOpen = false;
            this.dateinput_birthday.Location = new System.Drawing.Point(72, 121);
            this.dateinput_birthday.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateinput_birthday.MonthCalendar.BackgroundStyle.Class = "";
            this.dateinput_birthday.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateinput_birthday.MonthCalendar.ClearButtonVisible = true;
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
            this.dateinput_birthday.TabIndex = 138;
            // textBox_CardsTotal
            this.textBox_CardsTotal.Border.Class = "TextBoxBorder";
            this.textBox_CardsTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CardsTotal.Location = new System.Drawing.Point(72, 337);
            this.textBox_CardsTotal.Name = "textBox_CardsTotal";
            this.textBox_CardsTotal.ReadOnly = true;
            this.textBox_CardsTotal.Size = new System.Drawing.Size(204, 21);
            this.textBox_CardsTotal.TabIndex = 133;
            // textbox_Debt
            this.textbox_Debt.Border.Class = "TextBoxBorder";
            this.textbox_Debt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textbox_Debt.Location = new System.Drawing.Point(72, 373);
            this.textbox_Debt.Name = "textbox_Debt";
            this.textbox_Debt.ReadOnly = true;
            this.textbox_Debt.Size = new System.Drawing.Size(114, 21);
            this.textbox_Debt.TabIndex = 131;
            // textBox_IdCard
            this.textBox_IdCard.Border.Class = "TextBoxBorder";
            this.textBox_IdCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_IdCard.Location = new System.Drawing.Point(72, 265);
            this.textBox_IdCard.Name = "textBox_IdCard";
            this.textBox_IdCard.ReadOnly = true;
            this.textBox_IdCard.Size = new System.Drawing.Size(204, 21);
            this.textBox_IdCard.TabIndex = 132;
            // textBox_Department
            this.textBox_Department.Border.Class = "TextBoxBorder";
            this.textBox_Department.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_Department.Location = new System.Drawing.Point(72, 409);
            this.textBox_Department.Name = "textBox_Department";
            this.textBox_Department.ReadOnly = true;
            this.textBox_Department.Size = new System.Drawing.Size(204, 21);
            this.textBox_Department.TabIndex = 136;
            // textBox_QICQ
            this.textBox_QICQ.Border.Class = "TextBoxBorder";
            this.textBox_QICQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_QICQ.Location = new System.Drawing.Point(72, 301);
            this.textBox_QICQ.Name = "textBox_QICQ";
            this.textBox_QICQ.ReadOnly = true;
            this.textBox_QICQ.Size = new System.Drawing.Size(204, 21);
            this.textBox_QICQ.TabIndex = 134;
            // textBox_phone
            this.textBox_phone.Border.Class = "TextBoxBorder";
            this.textBox_phone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_phone.Location = new System.Drawing.Point(72, 229);
            this.textBox_phone.Name = "textBox_phone";
            this.textBox_phone.ReadOnly = true;
            this.textBox_phone.Size = new System.Drawing.Size(204, 21);
            this.textBox_phone.TabIndex = 135;
            // textBox_cellphone
            this.textBox_cellphone.Border.Class = "TextBoxBorder";
            this.textBox_cellphone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_cellphone.Location = new System.Drawing.Point(72, 193);
            this.textBox_cellphone.Name = "textBox_cellphone";
            this.textBox_cellphone.ReadOnly = true;
            this.textBox_cellphone.Size = new System.Drawing.Size(204, 21);
            this.textBox_cellphone.TabIndex = 137;
            // textBox_Occupation
            this.textBox_Occupation.Border.Class = "TextBoxBorder";
            this.textBox_Occupation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_Occupation.Location = new System.Drawing.Point(72, 157);
            this.textBox_Occupation.Name = "textBox_Occupation";
            this.textBox_Occupation.ReadOnly = true;
            this.textBox_Occupation.Size = new System.Drawing.Size(204, 21);
            this.textBox_Occupation.TabIndex = 130;
            // textBox_CustomerName
            this.textBox_CustomerName.Border.Class = "TextBoxBorder";
            this.textBox_CustomerName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CustomerName.Location = new System.Drawing.Point(72, 49);
            this.textBox_CustomerName.Name = "textBox_CustomerName";
            this.textBox_CustomerName.ReadOnly = true;
            this.textBox_CustomerName.Size = new System.Drawing.Size(101, 21);
            this.textBox_CustomerName.TabIndex = 129;
            // textBox_CustomerNo
            this.textBox_CustomerNo.Border.Class = "TextBoxBorder";
            this.textBox_CustomerNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CustomerNo.Location = new System.Drawing.Point(72, 13);
            this.textBox_CustomerNo.Name = "textBox_CustomerNo";
            this.textBox_CustomerNo.ReadOnly = true;
            this.textBox_CustomerNo.Size = new System.Drawing.Size(101, 21);
            this.textBox_CustomerNo.TabIndex = 128;
            // labelX10
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(0, 409);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(71, 23);
            this.labelX10.TabIndex = 119;
            this.labelX10.Text = "：注册店面";
            // labelX9
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(0, 373);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(71, 23);
            this.labelX9.TabIndex = 118;
            this.labelX9.Text = "欠款金额：";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX8
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(0, 337);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(71, 23);
            this.labelX8.TabIndex = 120;
            this.labelX8.Text = "：已办卡数";
            // labelX7
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(0, 301);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(71, 23);
            this.labelX7.TabIndex = 121;
            this.labelX7.Text = "：QQ号码";
            // labelX12
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(0, 265);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(71, 23);
            this.labelX12.TabIndex = 122;
            this.labelX12.Text = "身份证：";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX14
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(0, 229);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(71, 23);
            this.labelX14.TabIndex = 123;
            this.labelX14.Text = "座机号码：";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX5
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(0, 193);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(71, 23);
            this.labelX5.TabIndex = 116;
            this.labelX5.Text = "手机：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX4
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(0, 157);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(71, 23);
            this.labelX4.TabIndex = 117;
            this.labelX4.Text = "：职业";
            // labelX6
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(0, 121);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(71, 23);
            this.labelX6.TabIndex = 126;
            this.labelX6.Text = "生日：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX3
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(0, 85);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(71, 23);
            this.labelX3.TabIndex = 127;
            this.labelX3.Text = "：性别";
            // labelX2
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(0, 49);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(71, 23);
            this.labelX2.TabIndex = 124;
            this.labelX2.Text = "：姓名";
            // labelX1
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(0, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(71, 23);
            this.labelX1.TabIndex = 125;
            this.labelX1.Text = "：编号";
            // childTabMemberInfo
            this.childTabMemberInfo.AttachedControl = this.superTabControlPanel1;
            this.childTabMemberInfo.GlobalItem = false;
            this.childTabMemberInfo.Name = "childTabMemberInfo";
            this.childTabMemberInfo.Text = "客户信息";
            // sPanelRight
            this.sPanelRight.Controls.Add(this.button_Cancel);
            this.sPanelRight.Controls.Add(this.button_Save);
            this.sPanelRight.Controls.Add(this.tabPercentInfo);
            this.sPanelRight.Controls.Add(this.TabPrice);
            this.sPanelRight.Controls.Add(this.TabCardInfo);
            this.sPanelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.sPanelRight.Location = new System.Drawing.Point(298, 0);
            this.sPanelRight.Name = "sPanelRight";
            this.sPanelRight.Size = new System.Drawing.Size(485, 679);
            this.sPanelRight.TabIndex = 1;
            this.sPanelRight.Text = "slidePanel2";
            // button_Cancel
            this.button_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.button_Cancel.Location = new System.Drawing.Point(245, 626);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // button_Save
            this.button_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Save.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.button_Save.Location = new System.Drawing.Point(144, 626);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_Save.TabIndex = 0;
            this.button_Save.Text = "提交";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // tabPercentInfo
            this.tabPercentInfo.ControlBox.CloseBox.Name = "";
            this.tabPercentInfo.ControlBox.MenuBox.Name = "";
            this.tabPercentInfo.ControlBox.Name = "";
            this.tabPercentInfo.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabPercentInfo.ControlBox.MenuBox,
            this.tabPercentInfo.ControlBox.CloseBox});
            this.tabPercentInfo.Controls.Add(this.superTabControlPanel5);
            this.tabPercentInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPercentInfo.Location = new System.Drawing.Point(0, 458);
            this.tabPercentInfo.Name = "tabPercentInfo";
            this.tabPercentInfo.ReorderTabsEnabled = true;
            this.tabPercentInfo.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabPercentInfo.SelectedTabIndex = 0;
            this.tabPercentInfo.Size = new System.Drawing.Size(485, 163);
            this.tabPercentInfo.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPercentInfo.TabIndex = 3;
            this.tabPercentInfo.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildPercentInfo,
            this.button_AddStaff,
            this.button_AddAdviser,
            this.button_AddGuide,
            this.button_deleteStaff});
            this.tabPercentInfo.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.tabPercentInfo.Text = "superTabControl1";
            // superTabControlPanel5
            this.superTabControlPanel5.Controls.Add(this.panelPercentInfo);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(485, 137);
            this.superTabControlPanel5.TabIndex = 1;
            this.superTabControlPanel5.TabItem = this.tabChildPercentInfo;
            // panelPercentInfo
            this.panelPercentInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPercentInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPercentInfo.Controls.Add(this.dataGridStaff);
            this.panelPercentInfo.Controls.Add(this.textBox_MoneyOfQuotiety);
            this.panelPercentInfo.Controls.Add(this.labelX37);
            this.panelPercentInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPercentInfo.Location = new System.Drawing.Point(0, 0);
            this.panelPercentInfo.Name = "panelPercentInfo";
            this.panelPercentInfo.Size = new System.Drawing.Size(485, 137);
            this.panelPercentInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPercentInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPercentInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPercentInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPercentInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPercentInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPercentInfo.Style.GradientAngle = 90;
            this.panelPercentInfo.TabIndex = 0;
            // dataGridStaff
            this.dataGridStaff.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridStaff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridStaff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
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
            this.dataGridStaff.Location = new System.Drawing.Point(0, 36);
            this.dataGridStaff.Name = "dataGridStaff";
            this.dataGridStaff.ReadOnly = true;
            this.dataGridStaff.RowHeadersVisible = false;
            this.dataGridStaff.RowTemplate.Height = 23;
            this.dataGridStaff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridStaff.Size = new System.Drawing.Size(485, 101);
            this.dataGridStaff.TabIndex = 1;
            this.dataGridStaff.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridStaff_CellMouseDown);
            this.dataGridStaff.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridStaff_CellValueChanged);
            // Column1
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // Column2
            this.Column2.DisplayMember = "Text";
            this.Column2.DropDownHeight = 106;
            this.Column2.DropDownWidth = 121;
            this.Column2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Column2.HeaderText = "员工";
            this.Column2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Column2.IntegralHeight = false;
            this.Column2.ItemHeight = 16;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // Column3
            this.Column3.HeaderText = "比率%";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // Column4
            this.Column4.HeaderText = "金额";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // textBox_MoneyOfQuotiety
            this.textBox_MoneyOfQuotiety.Border.Class = "TextBoxBorder";
            this.textBox_MoneyOfQuotiety.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_MoneyOfQuotiety.Location = new System.Drawing.Point(81, 7);
            this.textBox_MoneyOfQuotiety.Name = "textBox_MoneyOfQuotiety";
            this.textBox_MoneyOfQuotiety.Size = new System.Drawing.Size(137, 21);
            this.textBox_MoneyOfQuotiety.TabIndex = 0;
            this.textBox_MoneyOfQuotiety.Text = "0.0";
            this.textBox_MoneyOfQuotiety.TextChanged += new System.EventHandler(this.textBox_MoneyOfQuotiety_TextChanged);
            // labelX37
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(6, 7);
            this.labelX37.Name = "labelX37";
            this.labelX37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX37.Size = new System.Drawing.Size(75, 23);
            this.labelX37.TabIndex = 2;
            this.labelX37.Text = "：计算金额";
            // tabChildPercentInfo
            this.tabChildPercentInfo.AttachedControl = this.superTabControlPanel5;
            this.tabChildPercentInfo.GlobalItem = false;
            this.tabChildPercentInfo.Name = "tabChildPercentInfo";
            this.tabChildPercentInfo.Text = "员工提成";
            // button_AddStaff
            this.button_AddStaff.Name = "button_AddStaff";
            this.button_AddStaff.Text = "<font color=\"#ED1C24\">+添加员工</font>";
            this.button_AddStaff.Click += new System.EventHandler(this.button_AddStaff_Click);
            // button_AddAdviser
            this.button_AddAdviser.Name = "button_AddAdviser";
            this.button_AddAdviser.Text = "<font color=\"#ED1C24\">+顾问跟单</font>";
            this.button_AddAdviser.Visible = false;
            this.button_AddAdviser.Click += new System.EventHandler(this.button_AddAdviser_Click);
            // button_AddGuide
            this.button_AddGuide.Name = "button_AddGuide";
            this.button_AddGuide.Text = "<font color=\"#ED1C24\">+添加导购</font>";
            this.button_AddGuide.Click += new System.EventHandler(this.button_AddGuide_Click);
            // button_deleteStaff
            this.button_deleteStaff.Name = "button_deleteStaff";
            this.button_deleteStaff.Text = "-删除员工";
            this.button_deleteStaff.Click += new System.EventHandler(this.button_deleteStaff_Click);
            // TabPrice
            this.TabPrice.ControlBox.CloseBox.Name = "";
            this.TabPrice.ControlBox.MenuBox.Name = "";
            this.TabPrice.ControlBox.Name = "";
            this.TabPrice.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabPrice.ControlBox.MenuBox,
            this.TabPrice.ControlBox.CloseBox});
            this.TabPrice.Controls.Add(this.superTabControlPanel4);
            this.TabPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabPrice.Location = new System.Drawing.Point(0, 386);
            this.TabPrice.Name = "TabPrice";
            this.TabPrice.ReorderTabsEnabled = true;
            this.TabPrice.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TabPrice.SelectedTabIndex = 0;
            this.TabPrice.Size = new System.Drawing.Size(485, 72);
            this.TabPrice.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabPrice.TabIndex = 2;
            this.TabPrice.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildPrice});
            this.TabPrice.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.TabPrice.Text = "superTabControl1";
            // superTabControlPanel4
            this.superTabControlPanel4.Controls.Add(this.panelPrice);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(485, 46);
            this.superTabControlPanel4.TabIndex = 1;
            this.superTabControlPanel4.TabItem = this.tabChildPrice;
            // panelPrice
            this.panelPrice.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrice.Controls.Add(this.labelX44);
            this.panelPrice.Controls.Add(this.txtPriceCards);
            this.panelPrice.Controls.Add(this.labTotalMoney);
            this.panelPrice.Controls.Add(this.labelX33);
            this.panelPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrice.Location = new System.Drawing.Point(0, 0);
            this.panelPrice.Name = "panelPrice";
            this.panelPrice.Size = new System.Drawing.Size(485, 46);
            this.panelPrice.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrice.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrice.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrice.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrice.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrice.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrice.Style.GradientAngle = 90;
            this.panelPrice.TabIndex = 0;
            // labelX44
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.ForeColor = System.Drawing.Color.Red;
            this.labelX44.Location = new System.Drawing.Point(223, 11);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(10, 23);
            this.labelX44.TabIndex = 98;
            this.labelX44.Text = "*";
            this.labelX44.Visible = false;
            // txtPriceCards
            this.txtPriceCards.Border.Class = "TextBoxBorder";
            this.txtPriceCards.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPriceCards.Location = new System.Drawing.Point(82, 11);
            this.txtPriceCards.Name = "txtPriceCards";
            this.txtPriceCards.Size = new System.Drawing.Size(135, 21);
            this.txtPriceCards.TabIndex = 0;
            this.txtPriceCards.TextChanged += new System.EventHandler(this.txtPriceCards_TextChanged);
            this.txtPriceCards.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPriceCards_KeyPress);
            // labTotalMoney
            this.labTotalMoney.BackgroundStyle.Class = "";
            this.labTotalMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTotalMoney.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTotalMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labTotalMoney.Location = new System.Drawing.Point(82, 9);
            this.labTotalMoney.Name = "labTotalMoney";
            this.labTotalMoney.Size = new System.Drawing.Size(281, 23);
            this.labTotalMoney.TabIndex = 6;
            this.labTotalMoney.Text = "0.00";
            this.labTotalMoney.TextChanged += new System.EventHandler(this.labTotalMoney_TextChanged);
            // labelX33
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX33.Location = new System.Drawing.Point(6, 9);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(76, 23);
            this.labelX33.TabIndex = 2;
            this.labelX33.Text = "合计金额：";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // tabChildPrice
            this.tabChildPrice.AttachedControl = this.superTabControlPanel4;
            this.tabChildPrice.GlobalItem = false;
            this.tabChildPrice.Name = "tabChildPrice";
            this.tabChildPrice.Text = "金额合计";
            // TabCardInfo
            this.TabCardInfo.ControlBox.CloseBox.Name = "";
            this.TabCardInfo.ControlBox.MenuBox.Name = "";
            this.TabCardInfo.ControlBox.Name = "";
            this.TabCardInfo.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabCardInfo.ControlBox.MenuBox,
            this.TabCardInfo.ControlBox.CloseBox});
            this.TabCardInfo.Controls.Add(this.superTabControlPanel2);
            this.TabCardInfo.Controls.Add(this.superTabControlPanel7);
            this.TabCardInfo.Controls.Add(this.superTabControlPanel8);
            this.TabCardInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabCardInfo.Location = new System.Drawing.Point(0, 0);
            this.TabCardInfo.Name = "TabCardInfo";
            this.TabCardInfo.ReorderTabsEnabled = true;
            this.TabCardInfo.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TabCardInfo.SelectedTabIndex = 0;
            this.TabCardInfo.Size = new System.Drawing.Size(485, 386);
            this.TabCardInfo.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabCardInfo.TabIndex = 0;
            this.TabCardInfo.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildCardInfo,
            this.tabChildPriceCardInfo,
            this.tabChildTimeCardInfo});
            this.TabCardInfo.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.TabCardInfo.Text = "superTabControl1";
            // superTabControlPanel2
            this.superTabControlPanel2.Controls.Add(this.TabProject);
            this.superTabControlPanel2.Controls.Add(this.panelCardInfo);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(485, 360);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.tabChildCardInfo;
            // TabProject
            this.TabProject.ControlBox.CloseBox.Name = "";
            this.TabProject.ControlBox.MenuBox.Name = "";
            this.TabProject.ControlBox.Name = "";
            this.TabProject.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabProject.ControlBox.MenuBox,
            this.TabProject.ControlBox.CloseBox});
            this.TabProject.Controls.Add(this.superTabControlPanel3);
            this.TabProject.Controls.Add(this.superTabControlPanel6);
            this.TabProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabProject.Location = new System.Drawing.Point(0, 131);
            this.TabProject.Name = "TabProject";
            this.TabProject.ReorderTabsEnabled = true;
            this.TabProject.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TabProject.SelectedTabIndex = 0;
            this.TabProject.Size = new System.Drawing.Size(485, 227);
            this.TabProject.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabProject.TabIndex = 2;
            this.TabProject.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildProjectInfo,
            this.btnPush,
            this.button_deleteProject,
            this.tabChildcombosInfo,
            this.button_addCombos,
            this.button_deleteCombos});
            this.TabProject.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.TabProject.Text = "superTabControl1";
            // superTabControlPanel6
            this.superTabControlPanel6.Controls.Add(this.panelEx3);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(485, 227);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.tabChildcombosInfo;
            // panelEx3
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.GvCardCombos);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(485, 227);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 5;
            // GvCardCombos
            this.GvCardCombos.AllowUserToAddRows = false;
            this.GvCardCombos.AllowUserToDeleteRows = false;
            this.GvCardCombos.AllowUserToResizeRows = false;
            this.GvCardCombos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvCardCombos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GvCardCombos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewDateTimeInputColumn1,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvCardCombos.DefaultCellStyle = dataGridViewCellStyle2;
            this.GvCardCombos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvCardCombos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvCardCombos.Location = new System.Drawing.Point(0, 0);
            this.GvCardCombos.Name = "GvCardCombos";
            this.GvCardCombos.RowHeadersVisible = false;
            this.GvCardCombos.RowTemplate.Height = 23;
            this.GvCardCombos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvCardCombos.Size = new System.Drawing.Size(485, 227);
            this.GvCardCombos.TabIndex = 4;
            this.GvCardCombos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvCardCombos_CellClick);
            this.GvCardCombos.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GvCardCombos_CellMouseDown);
            this.GvCardCombos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GvCardCombos_CellPainting);
            // dataGridViewTextBoxColumn1
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // dataGridViewTextBoxColumn2
            this.dataGridViewTextBoxColumn2.HeaderText = "名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // dataGridViewTextBoxColumn3
            this.dataGridViewTextBoxColumn3.HeaderText = "类别";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // dataGridViewDateTimeInputColumn1
            this.dataGridViewDateTimeInputColumn1.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.dataGridViewDateTimeInputColumn1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDateTimeInputColumn1.HeaderText = "单价";
            this.dataGridViewDateTimeInputColumn1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.BackgroundStyle.Class = "";
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDateTimeInputColumn1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dataGridViewDateTimeInputColumn1.Name = "dataGridViewDateTimeInputColumn1";
            this.dataGridViewDateTimeInputColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // dataGridViewTextBoxColumn4
            this.dataGridViewTextBoxColumn4.HeaderText = "次数";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // tabChildcombosInfo
            this.tabChildcombosInfo.AttachedControl = this.superTabControlPanel6;
            this.tabChildcombosInfo.GlobalItem = false;
            this.tabChildcombosInfo.Name = "tabChildcombosInfo";
            this.tabChildcombosInfo.Text = "套餐信息";
            // superTabControlPanel3
            this.superTabControlPanel3.Controls.Add(this.panelProject);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(485, 201);
            this.superTabControlPanel3.TabIndex = 1;
            this.superTabControlPanel3.TabItem = this.tabChildProjectInfo;
            // panelProject
            this.panelProject.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelProject.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelProject.Controls.Add(this.GvCardProject);
            this.panelProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProject.Location = new System.Drawing.Point(0, 0);
            this.panelProject.Name = "panelProject";
            this.panelProject.Size = new System.Drawing.Size(485, 201);
            this.panelProject.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelProject.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelProject.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelProject.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelProject.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelProject.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelProject.Style.GradientAngle = 90;
            this.panelProject.TabIndex = 0;
            // GvCardProject
            this.GvCardProject.AllowUserToAddRows = false;
            this.GvCardProject.AllowUserToDeleteRows = false;
            this.GvCardProject.AllowUserToResizeRows = false;
            this.GvCardProject.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvCardProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GvCardProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号,
            this.名称,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvCardProject.DefaultCellStyle = dataGridViewCellStyle3;
            this.GvCardProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvCardProject.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvCardProject.Location = new System.Drawing.Point(0, 0);
            this.GvCardProject.Name = "GvCardProject";
            this.GvCardProject.RowHeadersVisible = false;
            this.GvCardProject.RowTemplate.Height = 23;
            this.GvCardProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvCardProject.Size = new System.Drawing.Size(485, 201);
            this.GvCardProject.TabIndex = 0;
            this.GvCardProject.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GvCardProject_CellMouseDown);
            this.GvCardProject.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvCardProject_CellValueChanged);
            // 编号
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            // 名称
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            // dataGridViewTextBoxColumn15
            this.dataGridViewTextBoxColumn15.HeaderText = "类别";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // dataGridViewTextBoxColumn17
            this.dataGridViewTextBoxColumn17.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.dataGridViewTextBoxColumn17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewTextBoxColumn17.HeaderText = "单价";
            this.dataGridViewTextBoxColumn17.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dataGridViewTextBoxColumn17.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dataGridViewTextBoxColumn17.MonthCalendar.BackgroundStyle.Class = "";
            this.dataGridViewTextBoxColumn17.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewTextBoxColumn17.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dataGridViewTextBoxColumn17.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewTextBoxColumn17.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dataGridViewTextBoxColumn17.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dataGridViewTextBoxColumn17.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dataGridViewTextBoxColumn17.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dataGridViewTextBoxColumn17.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewTextBoxColumn17.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // dataGridViewTextBoxColumn18
            this.dataGridViewTextBoxColumn18.HeaderText = "次数";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // tabChildProjectInfo
            this.tabChildProjectInfo.AttachedControl = this.superTabControlPanel3;
            this.tabChildProjectInfo.GlobalItem = false;
            this.tabChildProjectInfo.Name = "tabChildProjectInfo";
            this.tabChildProjectInfo.Text = "消费项目";
            // btnPush
            this.btnPush.Name = "btnPush";
            this.btnPush.Text = "<font color=\'red\'>+添加项目</font>";
            this.btnPush.Click += new System.EventHandler(this.btnPush_Click);
            // button_deleteProject
            this.button_deleteProject.Name = "button_deleteProject";
            this.button_deleteProject.Text = "-删除项目";
            this.button_deleteProject.Click += new System.EventHandler(this.button_deleteProject_Click);
            // button_addCombos
            this.button_addCombos.Name = "button_addCombos";
            this.button_addCombos.Text = "<font color=\"#ED1C24\">+添加套餐</font>";
            this.button_addCombos.Click += new System.EventHandler(this.button_addCombos_Click);
            // button_deleteCombos
            this.button_deleteCombos.Name = "button_deleteCombos";
            this.button_deleteCombos.Text = "-删除套餐";
            this.button_deleteCombos.Click += new System.EventHandler(this.button_deleteCombos_Click);
            // panelCardInfo
            this.panelCardInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCardInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCardInfo.Controls.Add(this.labelX51);
            this.panelCardInfo.Controls.Add(this.labelX50);
            this.panelCardInfo.Controls.Add(this.labelX49);
            this.panelCardInfo.Controls.Add(this.labelX48);
            this.panelCardInfo.Controls.Add(this.labelX47);
            this.panelCardInfo.Controls.Add(this.labelX46);
            this.panelCardInfo.Controls.Add(this.labelX45);
            this.panelCardInfo.Controls.Add(this.textBox_CardPoints);
            this.panelCardInfo.Controls.Add(this.labelX11);
            this.panelCardInfo.Controls.Add(this.labelX16);
            this.panelCardInfo.Controls.Add(this.textBox_RemarkOfCard);
            this.panelCardInfo.Controls.Add(this.labelX32);
            this.panelCardInfo.Controls.Add(this.textBox_ConfirmPwd);
            this.panelCardInfo.Controls.Add(this.textBox_inputPwd);
            this.panelCardInfo.Controls.Add(this.labelX29);
            this.panelCardInfo.Controls.Add(this.labelX28);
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
            this.panelCardInfo.Size = new System.Drawing.Size(485, 131);
            this.panelCardInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCardInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCardInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCardInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCardInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCardInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCardInfo.Style.GradientAngle = 90;
            this.panelCardInfo.TabIndex = 0;
            // labelX51
            this.labelX51.BackgroundStyle.Class = "";
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.ForeColor = System.Drawing.Color.Red;
            this.labelX51.Location = new System.Drawing.Point(449, 77);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(10, 23);
            this.labelX51.TabIndex = 98;
            this.labelX51.Text = "*";
            // labelX50
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.ForeColor = System.Drawing.Color.Red;
            this.labelX50.Location = new System.Drawing.Point(223, 79);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(10, 23);
            this.labelX50.TabIndex = 98;
            this.labelX50.Text = "*";
            // labelX49
            this.labelX49.BackgroundStyle.Class = "";
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.ForeColor = System.Drawing.Color.Red;
            this.labelX49.Location = new System.Drawing.Point(449, 54);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(10, 23);
            this.labelX49.TabIndex = 98;
            this.labelX49.Text = "*";
            // labelX48
            this.labelX48.BackgroundStyle.Class = "";
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.ForeColor = System.Drawing.Color.Red;
            this.labelX48.Location = new System.Drawing.Point(449, 28);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(10, 23);
            this.labelX48.TabIndex = 98;
            this.labelX48.Text = "*";
            // labelX47
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.ForeColor = System.Drawing.Color.Red;
            this.labelX47.Location = new System.Drawing.Point(223, 54);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(10, 23);
            this.labelX47.TabIndex = 98;
            this.labelX47.Text = "*";
            // labelX46
            this.labelX46.BackgroundStyle.Class = "";
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.ForeColor = System.Drawing.Color.Red;
            this.labelX46.Location = new System.Drawing.Point(223, 30);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(10, 23);
            this.labelX46.TabIndex = 98;
            this.labelX46.Text = "*";
            // labelX45
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.ForeColor = System.Drawing.Color.Red;
            this.labelX45.Location = new System.Drawing.Point(449, 5);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(10, 23);
            this.labelX45.TabIndex = 98;
            this.labelX45.Text = "*";
            // textBox_CardPoints
            this.textBox_CardPoints.Border.Class = "TextBoxBorder";
            this.textBox_CardPoints.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CardPoints.Location = new System.Drawing.Point(306, 30);
            this.textBox_CardPoints.Name = "textBox_CardPoints";
            this.textBox_CardPoints.Size = new System.Drawing.Size(123, 21);
            this.textBox_CardPoints.TabIndex = 2;
            this.textBox_CardPoints.Text = "0";
            this.textBox_CardPoints.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CardPoints_KeyPress);
            // labelX11
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(427, 30);
            this.labelX11.Name = "labelX11";
            this.labelX11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX11.Size = new System.Drawing.Size(18, 23);
            this.labelX11.TabIndex = 36;
            this.labelX11.Text = "分";
            // labelX16
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(226, 28);
            this.labelX16.Name = "labelX16";
            this.labelX16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX16.Size = new System.Drawing.Size(76, 23);
            this.labelX16.TabIndex = 35;
            this.labelX16.Text = "：卡内积分";
            // textBox_RemarkOfCard
            this.textBox_RemarkOfCard.Border.Class = "TextBoxBorder";
            this.textBox_RemarkOfCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_RemarkOfCard.Location = new System.Drawing.Point(80, 104);
            this.textBox_RemarkOfCard.Multiline = true;
            this.textBox_RemarkOfCard.Name = "textBox_RemarkOfCard";
            this.textBox_RemarkOfCard.Size = new System.Drawing.Size(364, 23);
            this.textBox_RemarkOfCard.TabIndex = 7;
            // labelX32
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(5, 104);
            this.labelX32.Name = "labelX32";
            this.labelX32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX32.Size = new System.Drawing.Size(76, 23);
            this.labelX32.TabIndex = 31;
            this.labelX32.Text = "：备注";
            // textBox_ConfirmPwd
            this.textBox_ConfirmPwd.Border.Class = "TextBoxBorder";
            this.textBox_ConfirmPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_ConfirmPwd.Location = new System.Drawing.Point(306, 79);
            this.textBox_ConfirmPwd.Name = "textBox_ConfirmPwd";
            this.textBox_ConfirmPwd.PasswordChar = '*';
            this.textBox_ConfirmPwd.Size = new System.Drawing.Size(138, 21);
            this.textBox_ConfirmPwd.TabIndex = 6;
            this.textBox_ConfirmPwd.Text = "888";
            // textBox_inputPwd
            this.textBox_inputPwd.Border.Class = "TextBoxBorder";
            this.textBox_inputPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_inputPwd.Location = new System.Drawing.Point(80, 79);
            this.textBox_inputPwd.Name = "textBox_inputPwd";
            this.textBox_inputPwd.PasswordChar = '*';
            this.textBox_inputPwd.Size = new System.Drawing.Size(138, 21);
            this.textBox_inputPwd.TabIndex = 5;
            this.textBox_inputPwd.Text = "888";
            // labelX29
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(225, 79);
            this.labelX29.Name = "labelX29";
            this.labelX29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX29.Size = new System.Drawing.Size(76, 23);
            this.labelX29.TabIndex = 27;
            this.labelX29.Text = "：确认密码";
            // labelX28
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(5, 79);
            this.labelX28.Name = "labelX28";
            this.labelX28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX28.Size = new System.Drawing.Size(76, 23);
            this.labelX28.TabIndex = 28;
            this.labelX28.Text = "：密码";
            // textBox_CreditLimit
            this.textBox_CreditLimit.Border.Class = "TextBoxBorder";
            this.textBox_CreditLimit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CreditLimit.Location = new System.Drawing.Point(307, 54);
            this.textBox_CreditLimit.Name = "textBox_CreditLimit";
            this.textBox_CreditLimit.Size = new System.Drawing.Size(122, 21);
            this.textBox_CreditLimit.TabIndex = 4;
            this.textBox_CreditLimit.Text = "10000";
            this.textBox_CreditLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CreditLimit_KeyPress);
            // labelX13
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(423, 54);
            this.labelX13.Name = "labelX13";
            this.labelX13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX13.Size = new System.Drawing.Size(23, 23);
            this.labelX13.TabIndex = 25;
            this.labelX13.Text = "元";
            // lab
            this.lab.BackColor = System.Drawing.Color.Transparent;
            this.lab.BackgroundStyle.Class = "";
            this.lab.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab.Location = new System.Drawing.Point(226, 54);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(76, 23);
            this.lab.TabIndex = 24;
            this.lab.Text = "信用额度：";
            this.lab.TextAlignment = System.Drawing.StringAlignment.Far;
            // textBox_Discount
            this.textBox_Discount.Border.Class = "TextBoxBorder";
            this.textBox_Discount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_Discount.Location = new System.Drawing.Point(81, 55);
            this.textBox_Discount.Name = "textBox_Discount";
            this.textBox_Discount.Size = new System.Drawing.Size(123, 21);
            this.textBox_Discount.TabIndex = 3;
            this.textBox_Discount.TextChanged += new System.EventHandler(this.textBox_Discount_TextChanged);
            this.textBox_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Discount_KeyPress);
            // labelX27
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(6, 55);
            this.labelX27.Name = "labelX27";
            this.labelX27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX27.Size = new System.Drawing.Size(76, 23);
            this.labelX27.TabIndex = 9;
            this.labelX27.Text = "：折扣";
            // labelX17
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(196, 53);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(23, 23);
            this.labelX17.TabIndex = 10;
            this.labelX17.Text = "折";
            // combox_CardType
            this.combox_CardType.DisplayMember = "Text";
            this.combox_CardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.combox_CardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_CardType.FormattingEnabled = true;
            this.combox_CardType.ItemHeight = 15;
            this.combox_CardType.Location = new System.Drawing.Point(81, 30);
            this.combox_CardType.Name = "combox_CardType";
            this.combox_CardType.Size = new System.Drawing.Size(138, 21);
            this.combox_CardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.combox_CardType.TabIndex = 1;
            this.combox_CardType.SelectedValueChanged += new System.EventHandler(this.combox_CardType_SelectedValueChanged);
            // labelX20
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(6, 30);
            this.labelX20.Name = "labelX20";
            this.labelX20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX20.Size = new System.Drawing.Size(76, 23);
            this.labelX20.TabIndex = 5;
            this.labelX20.Text = "：卡类型";
            // textBox_CardNo
            this.textBox_CardNo.Border.Class = "TextBoxBorder";
            this.textBox_CardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_CardNo.Location = new System.Drawing.Point(81, 5);
            this.textBox_CardNo.Name = "textBox_CardNo";
            this.textBox_CardNo.Size = new System.Drawing.Size(363, 21);
            this.textBox_CardNo.TabIndex = 0;
            // labelX22
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(6, 5);
            this.labelX22.Name = "labelX22";
            this.labelX22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX22.Size = new System.Drawing.Size(76, 23);
            this.labelX22.TabIndex = 3;
            this.labelX22.Text = "：卡号";
            // tabChildCardInfo
            this.tabChildCardInfo.AttachedControl = this.superTabControlPanel2;
            this.tabChildCardInfo.GlobalItem = false;
            this.tabChildCardInfo.Name = "tabChildCardInfo";
            this.tabChildCardInfo.Text = "会员卡信息【次卡】";
            // superTabControlPanel7
            this.superTabControlPanel7.Controls.Add(this.panelEx1);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(485, 386);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.tabChildPriceCardInfo;
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX18);
            this.panelEx1.Controls.Add(this.labelX36);
            this.panelEx1.Controls.Add(this.labelX35);
            this.panelEx1.Controls.Add(this.labelX34);
            this.panelEx1.Controls.Add(this.labelX21);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.lbSure1);
            this.panelEx1.Controls.Add(this.textBox2_allowMoney);
            this.panelEx1.Controls.Add(this.textBox2_CardNo);
            this.panelEx1.Controls.Add(this.textBox2_CardPoints);
            this.panelEx1.Controls.Add(this.labelX23);
            this.panelEx1.Controls.Add(this.labelX24);
            this.panelEx1.Controls.Add(this.labelX25);
            this.panelEx1.Controls.Add(this.textBox2_RemarkOfCard);
            this.panelEx1.Controls.Add(this.labelX26);
            this.panelEx1.Controls.Add(this.textBox2_ConfirmPwd);
            this.panelEx1.Controls.Add(this.textBox2_inputPwd);
            this.panelEx1.Controls.Add(this.labelX30);
            this.panelEx1.Controls.Add(this.labelX31);
            this.panelEx1.Controls.Add(this.textBox2_CreditLimit);
            this.panelEx1.Controls.Add(this.labelX38);
            this.panelEx1.Controls.Add(this.labelX39);
            this.panelEx1.Controls.Add(this.textBox2_Discount);
            this.panelEx1.Controls.Add(this.labelX40);
            this.panelEx1.Controls.Add(this.labelX41);
            this.panelEx1.Controls.Add(this.combox2_CardType);
            this.panelEx1.Controls.Add(this.labelX42);
            this.panelEx1.Controls.Add(this.labelX43);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(485, 386);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // labelX18
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.Red;
            this.labelX18.Location = new System.Drawing.Point(399, 214);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(10, 23);
            this.labelX18.TabIndex = 98;
            this.labelX18.Text = "*";
            // labelX36
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.ForeColor = System.Drawing.Color.Red;
            this.labelX36.Location = new System.Drawing.Point(399, 155);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(10, 23);
            this.labelX36.TabIndex = 98;
            this.labelX36.Text = "*";
            // labelX35
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.ForeColor = System.Drawing.Color.Red;
            this.labelX35.Location = new System.Drawing.Point(399, 129);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(10, 23);
            this.labelX35.TabIndex = 98;
            this.labelX35.Text = "*";
            // labelX34
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.ForeColor = System.Drawing.Color.Red;
            this.labelX34.Location = new System.Drawing.Point(399, 102);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(10, 23);
            this.labelX34.TabIndex = 98;
            this.labelX34.Text = "*";
            // labelX21
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.ForeColor = System.Drawing.Color.Red;
            this.labelX21.Location = new System.Drawing.Point(399, 73);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(10, 23);
            this.labelX21.TabIndex = 98;
            this.labelX21.Text = "*";
            // labelX19
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.ForeColor = System.Drawing.Color.Red;
            this.labelX19.Location = new System.Drawing.Point(399, 49);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(10, 23);
            this.labelX19.TabIndex = 98;
            this.labelX19.Text = "*";
            // labelX15
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.ForeColor = System.Drawing.Color.Red;
            this.labelX15.Location = new System.Drawing.Point(399, 185);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(10, 23);
            this.labelX15.TabIndex = 98;
            this.labelX15.Text = "*";
            // lbSure1
            this.lbSure1.BackgroundStyle.Class = "";
            this.lbSure1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSure1.ForeColor = System.Drawing.Color.Red;
            this.lbSure1.Location = new System.Drawing.Point(399, 19);
            this.lbSure1.Name = "lbSure1";
            this.lbSure1.Size = new System.Drawing.Size(10, 23);
            this.lbSure1.TabIndex = 98;
            this.lbSure1.Text = "*";
            // textBox2_allowMoney
            this.textBox2_allowMoney.Border.Class = "TextBoxBorder";
            this.textBox2_allowMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox2_allowMoney.Location = new System.Drawing.Point(101, 104);
            this.textBox2_allowMoney.Name = "textBox2_allowMoney";
            this.textBox2_allowMoney.ReadOnly = true;
            this.textBox2_allowMoney.Size = new System.Drawing.Size(293, 21);
            this.textBox2_allowMoney.TabIndex = 3;
            // textBox2_CardNo
            this.textBox2_CardNo.Border.Class = "TextBoxBorder";
            this.textBox2_CardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox2_CardNo.Location = new System.Drawing.Point(101, 19);
            this.textBox2_CardNo.Name = "textBox2_CardNo";
            this.textBox2_CardNo.Size = new System.Drawing.Size(293, 21);
            this.textBox2_CardNo.TabIndex = 0;
            // textBox2_CardPoints
            this.textBox2_CardPoints.Border.Class = "TextBoxBorder";
            this.textBox2_CardPoints.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox2_CardPoints.Location = new System.Drawing.Point(101, 130);
            this.textBox2_CardPoints.Name = "textBox2_CardPoints";
            this.textBox2_CardPoints.Size = new System.Drawing.Size(275, 21);
            this.textBox2_CardPoints.TabIndex = 4;
            this.textBox2_CardPoints.Text = "0";
            this.textBox2_CardPoints.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_CardPoints_KeyPress);
            // labelX23
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(376, 129);
            this.labelX23.Name = "labelX23";
            this.labelX23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX23.Size = new System.Drawing.Size(18, 23);
            this.labelX23.TabIndex = 57;
            this.labelX23.Text = "分";
            // labelX24
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(26, 128);
            this.labelX24.Name = "labelX24";
            this.labelX24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX24.Size = new System.Drawing.Size(76, 23);
            this.labelX24.TabIndex = 56;
            this.labelX24.Text = "：卡内积分";
            // labelX25
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(26, 102);
            this.labelX25.Name = "labelX25";
            this.labelX25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX25.Size = new System.Drawing.Size(76, 23);
            this.labelX25.TabIndex = 54;
            this.labelX25.Text = "：允许提现";
            // textBox2_RemarkOfCard
            this.textBox2_RemarkOfCard.Border.Class = "TextBoxBorder";
            this.textBox2_RemarkOfCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox2_RemarkOfCard.Location = new System.Drawing.Point(101, 242);
            this.textBox2_RemarkOfCard.Multiline = true;
            this.textBox2_RemarkOfCard.Name = "textBox2_RemarkOfCard";
            this.textBox2_RemarkOfCard.Size = new System.Drawing.Size(364, 46);
            this.textBox2_RemarkOfCard.TabIndex = 8;
            // labelX26
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(26, 242);
            this.labelX26.Name = "labelX26";
            this.labelX26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX26.Size = new System.Drawing.Size(76, 23);
            this.labelX26.TabIndex = 52;
            this.labelX26.Text = "：备注";
            // textBox2_ConfirmPwd
            this.textBox2_ConfirmPwd.Border.Class = "TextBoxBorder";
            this.textBox2_ConfirmPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox2_ConfirmPwd.Location = new System.Drawing.Point(101, 213);
            this.textBox2_ConfirmPwd.Name = "textBox2_ConfirmPwd";
            this.textBox2_ConfirmPwd.PasswordChar = '*';
            this.textBox2_ConfirmPwd.Size = new System.Drawing.Size(293, 21);
            this.textBox2_ConfirmPwd.TabIndex = 7;
            this.textBox2_ConfirmPwd.Text = "888";
            // textBox2_inputPwd
            this.textBox2_inputPwd.Border.Class = "TextBoxBorder";
            this.textBox2_inputPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox2_inputPwd.Location = new System.Drawing.Point(101, 185);
            this.textBox2_inputPwd.Name = "textBox2_inputPwd";
            this.textBox2_inputPwd.PasswordChar = '*';
            this.textBox2_inputPwd.Size = new System.Drawing.Size(293, 21);
            this.textBox2_inputPwd.TabIndex = 6;
            this.textBox2_inputPwd.Text = "888";
            // labelX30
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(26, 213);
            this.labelX30.Name = "labelX30";
            this.labelX30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX30.Size = new System.Drawing.Size(76, 23);
            this.labelX30.TabIndex = 48;
            this.labelX30.Text = "：确认密码";
            // labelX31
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(26, 185);
            this.labelX31.Name = "labelX31";
            this.labelX31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX31.Size = new System.Drawing.Size(76, 23);
            this.labelX31.TabIndex = 49;
            this.labelX31.Text = "：密码";
            // textBox2_CreditLimit
            this.textBox2_CreditLimit.Border.Class = "TextBoxBorder";
            this.textBox2_CreditLimit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox2_CreditLimit.Location = new System.Drawing.Point(101, 157);
            this.textBox2_CreditLimit.Name = "textBox2_CreditLimit";
            this.textBox2_CreditLimit.Size = new System.Drawing.Size(275, 21);
            this.textBox2_CreditLimit.TabIndex = 5;
            this.textBox2_CreditLimit.Text = "10000";
            this.textBox2_CreditLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_CreditLimit_KeyPress);
            // labelX38
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(371, 153);
            this.labelX38.Name = "labelX38";
            this.labelX38.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX38.Size = new System.Drawing.Size(23, 23);
            this.labelX38.TabIndex = 46;
            this.labelX38.Text = "元";
            // labelX39
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(26, 157);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(76, 23);
            this.labelX39.TabIndex = 45;
            this.labelX39.Text = "信用额度：";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // textBox2_Discount
            this.textBox2_Discount.Border.Class = "TextBoxBorder";
            this.textBox2_Discount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox2_Discount.Location = new System.Drawing.Point(101, 75);
            this.textBox2_Discount.Name = "textBox2_Discount";
            this.textBox2_Discount.Size = new System.Drawing.Size(275, 21);
            this.textBox2_Discount.TabIndex = 2;
            this.textBox2_Discount.TextChanged += new System.EventHandler(this.textBox2_Discount_TextChanged);
            this.textBox2_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_Discount_KeyPress);
            // labelX40
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(26, 75);
            this.labelX40.Name = "labelX40";
            this.labelX40.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX40.Size = new System.Drawing.Size(76, 23);
            this.labelX40.TabIndex = 42;
            this.labelX40.Text = "：折扣";
            // labelX41
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(371, 75);
            this.labelX41.Name = "labelX41";
            this.labelX41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX41.Size = new System.Drawing.Size(23, 23);
            this.labelX41.TabIndex = 0;
            this.labelX41.Text = "折";
            // combox2_CardType
            this.combox2_CardType.DisplayMember = "Text";
            this.combox2_CardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.combox2_CardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox2_CardType.FormattingEnabled = true;
            this.combox2_CardType.ItemHeight = 15;
            this.combox2_CardType.Location = new System.Drawing.Point(101, 48);
            this.combox2_CardType.Name = "combox2_CardType";
            this.combox2_CardType.Size = new System.Drawing.Size(293, 21);
            this.combox2_CardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.combox2_CardType.TabIndex = 1;
            this.combox2_CardType.SelectedValueChanged += new System.EventHandler(this.combox2_CardType_SelectedValueChanged);
            // labelX42
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(26, 48);
            this.labelX42.Name = "labelX42";
            this.labelX42.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX42.Size = new System.Drawing.Size(76, 23);
            this.labelX42.TabIndex = 40;
            this.labelX42.Text = "：卡类型";
            // labelX43
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(26, 19);
            this.labelX43.Name = "labelX43";
            this.labelX43.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX43.Size = new System.Drawing.Size(76, 23);
            this.labelX43.TabIndex = 38;
            this.labelX43.Text = "：卡号";
            // tabChildPriceCardInfo
            this.tabChildPriceCardInfo.AttachedControl = this.superTabControlPanel7;
            this.tabChildPriceCardInfo.GlobalItem = false;
            this.tabChildPriceCardInfo.Name = "tabChildPriceCardInfo";
            this.tabChildPriceCardInfo.Text = "会员卡信息【储值卡】";
            // superTabControlPanel8
            this.superTabControlPanel8.Controls.Add(this.panelEx2);
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(485, 386);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.tabChildTimeCardInfo;
            // panelEx2
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.superTabControl1);
            this.panelEx2.Controls.Add(this.panelEx6);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(485, 386);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // superTabControl1
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel9);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.superTabControl1.Location = new System.Drawing.Point(0, 131);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(485, 227);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 4;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabChildTimeProj,
            this.buttonItem1,
            this.buttonItem2});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl1.Text = "superTabControl1";
            // superTabControlPanel9
            this.superTabControlPanel9.Controls.Add(this.panelEx4);
            this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel9.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel9.Name = "superTabControlPanel9";
            this.superTabControlPanel9.Size = new System.Drawing.Size(485, 201);
            this.superTabControlPanel9.TabIndex = 1;
            this.superTabControlPanel9.TabItem = this.tabChildTimeProj;
            // panelEx4
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.GvTimeTableProj);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(485, 201);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            // GvTimeTableProj
            this.GvTimeTableProj.AllowUserToAddRows = false;
            this.GvTimeTableProj.AllowUserToDeleteRows = false;
            this.GvTimeTableProj.AllowUserToResizeRows = false;
            this.GvTimeTableProj.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvTimeTableProj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GvTimeTableProj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewDateTimeInputColumn2,
            this.dataGridViewTextBoxColumn8});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvTimeTableProj.DefaultCellStyle = dataGridViewCellStyle4;
            this.GvTimeTableProj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvTimeTableProj.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvTimeTableProj.Location = new System.Drawing.Point(0, 0);
            this.GvTimeTableProj.Name = "GvTimeTableProj";
            this.GvTimeTableProj.RowHeadersVisible = false;
            this.GvTimeTableProj.RowTemplate.Height = 23;
            this.GvTimeTableProj.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvTimeTableProj.Size = new System.Drawing.Size(485, 201);
            this.GvTimeTableProj.TabIndex = 0;
            // dataGridViewTextBoxColumn5
            this.dataGridViewTextBoxColumn5.HeaderText = "编号";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // dataGridViewTextBoxColumn6
            this.dataGridViewTextBoxColumn6.HeaderText = "名称";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // dataGridViewTextBoxColumn7
            this.dataGridViewTextBoxColumn7.HeaderText = "类别";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // dataGridViewDateTimeInputColumn2
            this.dataGridViewDateTimeInputColumn2.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.dataGridViewDateTimeInputColumn2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDateTimeInputColumn2.HeaderText = "单价";
            this.dataGridViewDateTimeInputColumn2.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.BackgroundStyle.Class = "";
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDateTimeInputColumn2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dataGridViewDateTimeInputColumn2.Name = "dataGridViewDateTimeInputColumn2";
            this.dataGridViewDateTimeInputColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // dataGridViewTextBoxColumn8
            this.dataGridViewTextBoxColumn8.HeaderText = "次数";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // tabChildTimeProj
            this.tabChildTimeProj.AttachedControl = this.superTabControlPanel9;
            this.tabChildTimeProj.GlobalItem = false;
            this.tabChildTimeProj.Name = "tabChildTimeProj";
            this.tabChildTimeProj.Text = "消费项目";
            // buttonItem1
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "<font color=\'red\'>+添加</font>";
            // buttonItem2
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "-删除";
            // panelEx6
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.labelX52);
            this.panelEx6.Controls.Add(this.labelX53);
            this.panelEx6.Controls.Add(this.labelX54);
            this.panelEx6.Controls.Add(this.labelX55);
            this.panelEx6.Controls.Add(this.labelX56);
            this.panelEx6.Controls.Add(this.labelX57);
            this.panelEx6.Controls.Add(this.labelX58);
            this.panelEx6.Controls.Add(this.textBox3_CardPoints);
            this.panelEx6.Controls.Add(this.labelX59);
            this.panelEx6.Controls.Add(this.labelX60);
            this.panelEx6.Controls.Add(this.textBox3_RemarkOfCard);
            this.panelEx6.Controls.Add(this.labelX61);
            this.panelEx6.Controls.Add(this.textBox3_ConfirmPwd);
            this.panelEx6.Controls.Add(this.textBox3_inputPwd);
            this.panelEx6.Controls.Add(this.labelX62);
            this.panelEx6.Controls.Add(this.labelX63);
            this.panelEx6.Controls.Add(this.textBox3_CreditLimit);
            this.panelEx6.Controls.Add(this.labelX64);
            this.panelEx6.Controls.Add(this.labelX65);
            this.panelEx6.Controls.Add(this.textBox3_Discount);
            this.panelEx6.Controls.Add(this.labelX66);
            this.panelEx6.Controls.Add(this.labelX67);
            this.panelEx6.Controls.Add(this.combox3_CardType);
            this.panelEx6.Controls.Add(this.labelX68);
            this.panelEx6.Controls.Add(this.textBox3_CardNo);
            this.panelEx6.Controls.Add(this.labelX69);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(485, 131);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 3;
            // labelX52
            this.labelX52.BackgroundStyle.Class = "";
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.ForeColor = System.Drawing.Color.Red;
            this.labelX52.Location = new System.Drawing.Point(449, 77);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(10, 23);
            this.labelX52.TabIndex = 98;
            this.labelX52.Text = "*";
            // labelX53
            this.labelX53.BackgroundStyle.Class = "";
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.ForeColor = System.Drawing.Color.Red;
            this.labelX53.Location = new System.Drawing.Point(223, 79);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(10, 23);
            this.labelX53.TabIndex = 98;
            this.labelX53.Text = "*";
            // labelX54
            this.labelX54.BackgroundStyle.Class = "";
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.ForeColor = System.Drawing.Color.Red;
            this.labelX54.Location = new System.Drawing.Point(449, 54);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(10, 23);
            this.labelX54.TabIndex = 98;
            this.labelX54.Text = "*";
            // labelX55
            this.labelX55.BackgroundStyle.Class = "";
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.ForeColor = System.Drawing.Color.Red;
            this.labelX55.Location = new System.Drawing.Point(449, 28);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(10, 23);
            this.labelX55.TabIndex = 98;
            this.labelX55.Text = "*";
            // labelX56
            this.labelX56.BackgroundStyle.Class = "";
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.ForeColor = System.Drawing.Color.Red;
            this.labelX56.Location = new System.Drawing.Point(223, 54);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(10, 23);
            this.labelX56.TabIndex = 98;
            this.labelX56.Text = "*";
            // labelX57
            this.labelX57.BackgroundStyle.Class = "";
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.ForeColor = System.Drawing.Color.Red;
            this.labelX57.Location = new System.Drawing.Point(223, 30);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(10, 23);
            this.labelX57.TabIndex = 98;
            this.labelX57.Text = "*";
            // labelX58
            this.labelX58.BackgroundStyle.Class = "";
            this.labelX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX58.ForeColor = System.Drawing.Color.Red;
            this.labelX58.Location = new System.Drawing.Point(449, 5);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(10, 23);
            this.labelX58.TabIndex = 98;
            this.labelX58.Text = "*";
            // textBox3_CardPoints
            this.textBox3_CardPoints.Border.Class = "TextBoxBorder";
            this.textBox3_CardPoints.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox3_CardPoints.Location = new System.Drawing.Point(306, 30);
            this.textBox3_CardPoints.Name = "textBox3_CardPoints";
            this.textBox3_CardPoints.Size = new System.Drawing.Size(123, 21);
            this.textBox3_CardPoints.TabIndex = 2;
            this.textBox3_CardPoints.Text = "0";
            // labelX59
            this.labelX59.BackColor = System.Drawing.Color.Transparent;
            this.labelX59.BackgroundStyle.Class = "";
            this.labelX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.Location = new System.Drawing.Point(427, 30);
            this.labelX59.Name = "labelX59";
            this.labelX59.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX59.Size = new System.Drawing.Size(18, 23);
            this.labelX59.TabIndex = 36;
            this.labelX59.Text = "分";
            // labelX60
            this.labelX60.BackColor = System.Drawing.Color.Transparent;
            this.labelX60.BackgroundStyle.Class = "";
            this.labelX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.Location = new System.Drawing.Point(226, 28);
            this.labelX60.Name = "labelX60";
            this.labelX60.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX60.Size = new System.Drawing.Size(76, 23);
            this.labelX60.TabIndex = 35;
            this.labelX60.Text = "：卡内积分";
            // textBox3_RemarkOfCard
            this.textBox3_RemarkOfCard.Border.Class = "TextBoxBorder";
            this.textBox3_RemarkOfCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox3_RemarkOfCard.Location = new System.Drawing.Point(80, 104);
            this.textBox3_RemarkOfCard.Multiline = true;
            this.textBox3_RemarkOfCard.Name = "textBox3_RemarkOfCard";
            this.textBox3_RemarkOfCard.Size = new System.Drawing.Size(364, 23);
            this.textBox3_RemarkOfCard.TabIndex = 7;
            // labelX61
            this.labelX61.BackColor = System.Drawing.Color.Transparent;
            this.labelX61.BackgroundStyle.Class = "";
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Location = new System.Drawing.Point(5, 104);
            this.labelX61.Name = "labelX61";
            this.labelX61.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX61.Size = new System.Drawing.Size(76, 23);
            this.labelX61.TabIndex = 31;
            this.labelX61.Text = "：备注";
            // textBox3_ConfirmPwd
            this.textBox3_ConfirmPwd.Border.Class = "TextBoxBorder";
            this.textBox3_ConfirmPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox3_ConfirmPwd.Location = new System.Drawing.Point(306, 79);
            this.textBox3_ConfirmPwd.Name = "textBox3_ConfirmPwd";
            this.textBox3_ConfirmPwd.PasswordChar = '*';
            this.textBox3_ConfirmPwd.Size = new System.Drawing.Size(138, 21);
            this.textBox3_ConfirmPwd.TabIndex = 6;
            this.textBox3_ConfirmPwd.Text = "888";
            // textBox3_inputPwd
            this.textBox3_inputPwd.Border.Class = "TextBoxBorder";
            this.textBox3_inputPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox3_inputPwd.Location = new System.Drawing.Point(80, 79);
            this.textBox3_inputPwd.Name = "textBox3_inputPwd";
            this.textBox3_inputPwd.PasswordChar = '*';
            this.textBox3_inputPwd.Size = new System.Drawing.Size(138, 21);
            this.textBox3_inputPwd.TabIndex = 5;
            this.textBox3_inputPwd.Text = "888";
            // labelX62
            this.labelX62.BackColor = System.Drawing.Color.Transparent;
            this.labelX62.BackgroundStyle.Class = "";
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Location = new System.Drawing.Point(225, 79);
            this.labelX62.Name = "labelX62";
            this.labelX62.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX62.Size = new System.Drawing.Size(76, 23);
            this.labelX62.TabIndex = 27;
            this.labelX62.Text = "：确认密码";
            // labelX63
            this.labelX63.BackColor = System.Drawing.Color.Transparent;
            this.labelX63.BackgroundStyle.Class = "";
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(5, 79);
            this.labelX63.Name = "labelX63";
            this.labelX63.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX63.Size = new System.Drawing.Size(76, 23);
            this.labelX63.TabIndex = 28;
            this.labelX63.Text = "：密码";
            // textBox3_CreditLimit
            this.textBox3_CreditLimit.Border.Class = "TextBoxBorder";
            this.textBox3_CreditLimit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox3_CreditLimit.Location = new System.Drawing.Point(307, 54);
            this.textBox3_CreditLimit.Name = "textBox3_CreditLimit";
            this.textBox3_CreditLimit.Size = new System.Drawing.Size(122, 21);
            this.textBox3_CreditLimit.TabIndex = 4;
            this.textBox3_CreditLimit.Text = "10000";
            // labelX64
            this.labelX64.BackColor = System.Drawing.Color.Transparent;
            this.labelX64.BackgroundStyle.Class = "";
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(423, 54);
            this.labelX64.Name = "labelX64";
            this.labelX64.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX64.Size = new System.Drawing.Size(23, 23);
            this.labelX64.TabIndex = 25;
            this.labelX64.Text = "元";
            // labelX65
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            this.labelX65.BackgroundStyle.Class = "";
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(226, 54);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(76, 23);
            this.labelX65.TabIndex = 24;
            this.labelX65.Text = "信用额度：";
            this.labelX65.TextAlignment = System.Drawing.StringAlignment.Far;
            // textBox3_Discount
            this.textBox3_Discount.Border.Class = "TextBoxBorder";
            this.textBox3_Discount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox3_Discount.Location = new System.Drawing.Point(81, 55);
            this.textBox3_Discount.Name = "textBox3_Discount";
            this.textBox3_Discount.Size = new System.Drawing.Size(123, 21);
            this.textBox3_Discount.TabIndex = 3;
            // labelX66
            this.labelX66.BackColor = System.Drawing.Color.Transparent;
            this.labelX66.BackgroundStyle.Class = "";
            this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX66.Location = new System.Drawing.Point(6, 55);
            this.labelX66.Name = "labelX66";
            this.labelX66.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX66.Size = new System.Drawing.Size(76, 23);
            this.labelX66.TabIndex = 9;
            this.labelX66.Text = "：折扣";
            // labelX67
            this.labelX67.BackColor = System.Drawing.Color.Transparent;
            this.labelX67.BackgroundStyle.Class = "";
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(196, 53);
            this.labelX67.Name = "labelX67";
            this.labelX67.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX67.Size = new System.Drawing.Size(23, 23);
            this.labelX67.TabIndex = 10;
            this.labelX67.Text = "折";
            // combox3_CardType
            this.combox3_CardType.DisplayMember = "Text";
            this.combox3_CardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.combox3_CardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox3_CardType.FormattingEnabled = true;
            this.combox3_CardType.ItemHeight = 15;
            this.combox3_CardType.Location = new System.Drawing.Point(81, 30);
            this.combox3_CardType.Name = "combox3_CardType";
            this.combox3_CardType.Size = new System.Drawing.Size(138, 21);
            this.combox3_CardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.combox3_CardType.TabIndex = 1;
            // labelX68
            this.labelX68.BackColor = System.Drawing.Color.Transparent;
            this.labelX68.BackgroundStyle.Class = "";
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Location = new System.Drawing.Point(6, 30);
            this.labelX68.Name = "labelX68";
            this.labelX68.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX68.Size = new System.Drawing.Size(76, 23);
            this.labelX68.TabIndex = 5;
            this.labelX68.Text = "：卡类型";
            // textBox3_CardNo
            this.textBox3_CardNo.Border.Class = "TextBoxBorder";
            this.textBox3_CardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox3_CardNo.Location = new System.Drawing.Point(81, 5);
            this.textBox3_CardNo.Name = "textBox3_CardNo";
            this.textBox3_CardNo.Size = new System.Drawing.Size(363, 21);
            this.textBox3_CardNo.TabIndex = 0;
            // labelX69
            this.labelX69.BackColor = System.Drawing.Color.Transparent;
            this.labelX69.BackgroundStyle.Class = "";
            this.labelX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX69.Location = new System.Drawing.Point(6, 5);
            this.labelX69.Name = "labelX69";
            this.labelX69.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX69.Size = new System.Drawing.Size(76, 23);
            this.labelX69.TabIndex = 3;
            this.labelX69.Text = "：卡号";
            // tabChildTimeCardInfo
            this.tabChildTimeCardInfo.AttachedControl = this.superTabControlPanel8;
            this.tabChildTimeCardInfo.GlobalItem = false;
            this.tabChildTimeCardInfo.Name = "tabChildTimeCardInfo";
            this.tabChildTimeCardInfo.Text = "会员卡信息【时间卡】";
            // gvMenu
            this.gvMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewMenu,
            this.EditMenu,
            this.DeleteMenu});
            this.gvMenu.Name = "gvMenu";
            this.gvMenu.Size = new System.Drawing.Size(125, 70);
            // viewMenu
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(124, 22);
            this.viewMenu.Text = "查看详情";
            this.viewMenu.Click += new System.EventHandler(this.addMenu_Click);
            // EditMenu
            this.EditMenu.Name = "EditMenu";
            this.EditMenu.Size = new System.Drawing.Size(124, 22);
            this.EditMenu.Text = "修改次数";
            this.EditMenu.Click += new System.EventHandler(this.EditMenu_Click);
            // DeleteMenu
            this.DeleteMenu.Name = "DeleteMenu";
            this.DeleteMenu.Size = new System.Drawing.Size(124, 22);
            this.DeleteMenu.Text = "删除项目";
            this.DeleteMenu.Click += new System.EventHandler(this.DeleteMenu_Click);
            // slidePanel2
            this.slidePanel2.Controls.Add(this.Label_SerialNum);
            this.slidePanel2.Controls.Add(this.lbNoPre);
            this.slidePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.slidePanel2.Location = new System.Drawing.Point(0, 0);
            this.slidePanel2.Name = "slidePanel2";
            this.slidePanel2.Size = new System.Drawing.Size(783, 34);
            this.slidePanel2.TabIndex = 2;
            this.slidePanel2.Text = "slidePanel2";
            // Label_SerialNum
            this.Label_SerialNum.BackgroundStyle.Class = "";
            this.Label_SerialNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Label_SerialNum.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.Label_SerialNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_SerialNum.Location = new System.Drawing.Point(32, 3);
            this.Label_SerialNum.Name = "Label_SerialNum";
            this.Label_SerialNum.Size = new System.Drawing.Size(465, 28);
            this.Label_SerialNum.TabIndex = 32;
            this.Label_SerialNum.Text = "CZ20131105ADMIN0001";
            // lbNoPre
            this.lbNoPre.BackgroundStyle.Class = "";
            this.lbNoPre.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbNoPre.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbNoPre.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbNoPre.Location = new System.Drawing.Point(2, 3);
            this.lbNoPre.Name = "lbNoPre";
            this.lbNoPre.Size = new System.Drawing.Size(39, 28);
            this.lbNoPre.TabIndex = 31;
            this.lbNoPre.Text = "NO.";
            // MenuStaff
            this.MenuStaff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuUserAdd,
            this.MenuAddAdvisor,
            this.MenuAddGuider,
            this.MenuDeleteChoose,
            this.MenuCleanAll});
            this.MenuStaff.Name = "FrmCashCMSSerivce";
            this.MenuStaff.Size = new System.Drawing.Size(153, 136);
            // MenuUserAdd
            this.MenuUserAdd.Name = "MenuUserAdd";
            this.MenuUserAdd.Size = new System.Drawing.Size(152, 22);
            this.MenuUserAdd.Text = "添加员工";
            this.MenuUserAdd.Click += new System.EventHandler(this.MenuUserAdd_Click);
            // MenuAddAdvisor
            this.MenuAddAdvisor.Name = "MenuAddAdvisor";
            this.MenuAddAdvisor.Size = new System.Drawing.Size(152, 22);
            this.MenuAddAdvisor.Text = "顾问跟单";
            this.MenuAddAdvisor.Visible = false;
            this.MenuAddAdvisor.Click += new System.EventHandler(this.MenuAddAdvisor_Click);
            // MenuAddGuider
            this.MenuAddGuider.Name = "MenuAddGuider";
            this.MenuAddGuider.Size = new System.Drawing.Size(152, 22);
            this.MenuAddGuider.Text = "添加导购";
            this.MenuAddGuider.Click += new System.EventHandler(this.MenuAddGuider_Click);
            // MenuDeleteChoose
            this.MenuDeleteChoose.Name = "MenuDeleteChoose";
            this.MenuDeleteChoose.Size = new System.Drawing.Size(152, 22);
            this.MenuDeleteChoose.Text = "删除选中员工";
            this.MenuDeleteChoose.Click += new System.EventHandler(this.MenuDeleteChoose_Click);
            // MenuCleanAll
            this.MenuCleanAll.Name = "MenuCleanAll";
            this.MenuCleanAll.Size = new System.Drawing.Size(152, 22);
            this.MenuCleanAll.Text = "清空所有员工";
            this.MenuCleanAll.Click += new System.EventHandler(this.MenuCleanAll_Click);
            // MenuGift
            this.MenuGift.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAddGift,
            this.AddGiftCombos,
            this.GiftGoods,
            this.AlterGift});
            this.MenuGift.Name = "FrmCashCMSSerivce";
            this.MenuGift.Size = new System.Drawing.Size(125, 92);
            // MenuAddGift
            this.MenuAddGift.Name = "MenuAddGift";
            this.MenuAddGift.Size = new System.Drawing.Size(124, 22);
            this.MenuAddGift.Text = "赠送服务";
            this.MenuAddGift.Click += new System.EventHandler(this.MenuAddGift_Click);
            // AddGiftCombos
            this.AddGiftCombos.Name = "AddGiftCombos";
            this.AddGiftCombos.Size = new System.Drawing.Size(124, 22);
            this.AddGiftCombos.Text = "赠送套餐";
            this.AddGiftCombos.Click += new System.EventHandler(this.AddGiftCombos_Click);
            // GiftGoods
            this.GiftGoods.Name = "GiftGoods";
            this.GiftGoods.Size = new System.Drawing.Size(124, 22);
            this.GiftGoods.Text = "赠送商品";
            this.GiftGoods.Click += new System.EventHandler(this.GiftGoods_Click);
            // AlterGift
            this.AlterGift.Name = "AlterGift";
            this.AlterGift.Size = new System.Drawing.Size(124, 22);
            this.AlterGift.Text = "修改赠送";
            this.AlterGift.Click += new System.EventHandler(this.AlterGift_Click);
            // MenuCombosGift
            this.MenuCombosGift.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddProjectForCombos,
            this.AddCombosForCombos,
            this.AddGoodsForCombos,
            this.AlterCombosGift});
            this.MenuCombosGift.Name = "FrmCashCMSSerivce";
            this.MenuCombosGift.Size = new System.Drawing.Size(125, 92);
            // AddProjectForCombos
            this.AddProjectForCombos.Name = "AddProjectForCombos";
            this.AddProjectForCombos.Size = new System.Drawing.Size(124, 22);
            this.AddProjectForCombos.Text = "赠送服务";
            this.AddProjectForCombos.Click += new System.EventHandler(this.AddProjectForCombos_Click);
            // AddCombosForCombos
            this.AddCombosForCombos.Name = "AddCombosForCombos";
            this.AddCombosForCombos.Size = new System.Drawing.Size(124, 22);
            this.AddCombosForCombos.Text = "赠送套餐";
            this.AddCombosForCombos.Click += new System.EventHandler(this.AddCombosForCombos_Click);
            // AddGoodsForCombos
            this.AddGoodsForCombos.Name = "AddGoodsForCombos";
            this.AddGoodsForCombos.Size = new System.Drawing.Size(124, 22);
            this.AddGoodsForCombos.Text = "赠送商品";
            this.AddGoodsForCombos.Click += new System.EventHandler(this.AddGoodsForCombos_Click);
            // AlterCombosGift
            this.AlterCombosGift.Name = "AlterCombosGift";
            this.AlterCombosGift.Size = new System.Drawing.Size(124, 22);
            this.AlterCombosGift.Text = "修改赠送";
            this.AlterCombosGift.Click += new System.EventHandler(this.AlterCombosGift_Click);
            // superTabItem2
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "套餐信息";
            // FrmNewCards
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 716);
            this.Controls.Add(this.slidePanel2);
            this.Controls.Add(this.sPanelLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Hotkey = systemHotKey1;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewCards";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "办卡";
            this.Load += new System.EventHandler(this.FrmNewCards_Load);
            this.sPanelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMemberInfo)).EndInit();
            this.tabMemberInfo.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelMemberInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateinput_birthday)).EndInit();
            this.sPanelRight.ResumeLayout(false);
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
            this.superTabControlPanel6.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvCardCombos)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            this.panelProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvCardProject)).EndInit();
            this.panelCardInfo.ResumeLayout(false);
            this.superTabControlPanel7.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.superTabControlPanel8.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel9.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvTimeTableProj)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.gvMenu.ResumeLayout(false);
            this.slidePanel2.ResumeLayout(false);
            this.MenuStaff.ResumeLayout(false);
            this.MenuGift.ResumeLayout(false);
            this.MenuCombosGift.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
