namespace WELRONIA.UI.Customers
{
    partial class FrmMemberCardTransfer
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_ReturnFund = new DevComponents.DotNetBar.ButtonX();
            this.textbox_remark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbRemark = new DevComponents.DotNetBar.LabelX();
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
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtMemberCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnChooseMember = new DevComponents.DotNetBar.ButtonX();
            this.panCards = new DevComponents.DotNetBar.PanelEx();
            this.panFirstCard = new DevComponents.DotNetBar.PanelEx();
            this.panSecondCard = new DevComponents.DotNetBar.PanelEx();
            this.panThirdCard = new DevComponents.DotNetBar.PanelEx();
            this.gvThisCardProjects = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtTransferAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labReferenceAmount = new DevComponents.DotNetBar.LabelX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControl2 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.radTransferProject = new System.Windows.Forms.RadioButton();
            this.radTransferGoods = new System.Windows.Forms.RadioButton();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.cmbChooseMemberCard = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnNewCard = new DevComponents.DotNetBar.ButtonX();
            this.panTransfer = new DevComponents.DotNetBar.PanelEx();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControl3 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.gvTransferProjects = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabTransferProject = new DevComponents.DotNetBar.SuperTabItem();
            this.btnAddProjects = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteProjects = new DevComponents.DotNetBar.ButtonItem();
            this.btnAddCombos = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteCombos = new DevComponents.DotNetBar.ButtonItem();
            this.btnAddGoods = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteGoods = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControl4 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.gvStaffPercentage = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.btnAddStaff = new DevComponents.DotNetBar.ButtonItem();
            this.btnAddAdviser = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtTotalAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtAmountSupplement = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnTransfer = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateinput_birthday)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvThisCardProjects)).BeginInit();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).BeginInit();
            this.superTabControl2.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl3)).BeginInit();
            this.superTabControl3.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.panelEx9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransferProjects)).BeginInit();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl4)).BeginInit();
            this.superTabControl4.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.panelEx10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvStaffPercentage)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panelEx1);
            this.splitContainer1.Panel2.Controls.Add(this.panelEx2);
            this.splitContainer1.Size = new System.Drawing.Size(1272, 740);
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.SplitterWidth = 4;
            this.splitContainer1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_ReturnFund);
            this.panelEx1.Controls.Add(this.textbox_remark);
            this.panelEx1.Controls.Add(this.lbRemark);
            this.panelEx1.Controls.Add(this.pictureBox1);
            this.panelEx1.Controls.Add(this.textbox_address);
            this.panelEx1.Controls.Add(this.lbAddress);
            this.panelEx1.Controls.Add(this.switchBtn_Sex);
            this.panelEx1.Controls.Add(this.dateinput_birthday);
            this.panelEx1.Controls.Add(this.textBox_CardsTotal);
            this.panelEx1.Controls.Add(this.textbox_Debt);
            this.panelEx1.Controls.Add(this.textBox_IdCard);
            this.panelEx1.Controls.Add(this.textBox_Department);
            this.panelEx1.Controls.Add(this.textBox_QICQ);
            this.panelEx1.Controls.Add(this.textBox_phone);
            this.panelEx1.Controls.Add(this.textBox_cellphone);
            this.panelEx1.Controls.Add(this.textBox_Occupation);
            this.panelEx1.Controls.Add(this.textBox_CustomerName);
            this.panelEx1.Controls.Add(this.textBox_CustomerNo);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(280, 740);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.TabIndex = 0;
            // 
            // btn_ReturnFund
            // 
            this.btn_ReturnFund.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ReturnFund.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ReturnFund.Location = new System.Drawing.Point(198, 373);
            this.btn_ReturnFund.Name = "btn_ReturnFund";
            this.btn_ReturnFund.Size = new System.Drawing.Size(75, 21);
            this.btn_ReturnFund.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ReturnFund.TabIndex = 14;
            this.btn_ReturnFund.Text = "还款";
            this.btn_ReturnFund.Visible = false;
            // 
            // textbox_remark
            // 
            this.textbox_remark.Border.Class = "TextBoxBorder";
            this.textbox_remark.Location = new System.Drawing.Point(72, 480);
            this.textbox_remark.Multiline = true;
            this.textbox_remark.Name = "textbox_remark";
            this.textbox_remark.ReadOnly = true;
            this.textbox_remark.Size = new System.Drawing.Size(204, 54);
            this.textbox_remark.TabIndex = 13;
            // 
            // lbRemark
            // 
            this.lbRemark.BackgroundStyle.Class = "";
            this.lbRemark.Location = new System.Drawing.Point(0, 480);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(71, 23);
            this.lbRemark.TabIndex = 40;
            this.lbRemark.Text = "备注：";
            this.lbRemark.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(176, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 138);
            this.pictureBox1.TabIndex = 41;
            this.pictureBox1.TabStop = false;
            // 
            // textbox_address
            // 
            this.textbox_address.Border.Class = "TextBoxBorder";
            this.textbox_address.Location = new System.Drawing.Point(72, 445);
            this.textbox_address.Name = "textbox_address";
            this.textbox_address.ReadOnly = true;
            this.textbox_address.Size = new System.Drawing.Size(204, 21);
            this.textbox_address.TabIndex = 12;
            // 
            // lbAddress
            // 
            this.lbAddress.BackgroundStyle.Class = "";
            this.lbAddress.Location = new System.Drawing.Point(0, 445);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(71, 23);
            this.lbAddress.TabIndex = 39;
            this.lbAddress.Text = "家庭住址：";
            this.lbAddress.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // switchBtn_Sex
            // 
            this.switchBtn_Sex.BackgroundStyle.Class = "";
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
            // dateinput_birthday
            // 
            this.dateinput_birthday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateinput_birthday.ButtonDropDown.Visible = true;
            this.dateinput_birthday.Enabled = false;
            this.dateinput_birthday.Location = new System.Drawing.Point(72, 121);
            this.dateinput_birthday.Name = "dateinput_birthday";
            this.dateinput_birthday.Size = new System.Drawing.Size(101, 21);
            this.dateinput_birthday.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateinput_birthday.TabIndex = 3;
            // 
            // textBox_CardsTotal
            // 
            this.textBox_CardsTotal.Border.Class = "TextBoxBorder";
            this.textBox_CardsTotal.Location = new System.Drawing.Point(72, 337);
            this.textBox_CardsTotal.Name = "textBox_CardsTotal";
            this.textBox_CardsTotal.ReadOnly = true;
            this.textBox_CardsTotal.Size = new System.Drawing.Size(204, 21);
            this.textBox_CardsTotal.TabIndex = 9;
            // 
            // textbox_Debt
            // 
            this.textbox_Debt.Border.Class = "TextBoxBorder";
            this.textbox_Debt.Location = new System.Drawing.Point(72, 373);
            this.textbox_Debt.Name = "textbox_Debt";
            this.textbox_Debt.ReadOnly = true;
            this.textbox_Debt.Size = new System.Drawing.Size(114, 21);
            this.textbox_Debt.TabIndex = 10;
            // 
            // textBox_IdCard
            // 
            this.textBox_IdCard.Border.Class = "TextBoxBorder";
            this.textBox_IdCard.Location = new System.Drawing.Point(72, 265);
            this.textBox_IdCard.Name = "textBox_IdCard";
            this.textBox_IdCard.ReadOnly = true;
            this.textBox_IdCard.Size = new System.Drawing.Size(204, 21);
            this.textBox_IdCard.TabIndex = 7;
            // 
            // textBox_Department
            // 
            this.textBox_Department.Border.Class = "TextBoxBorder";
            this.textBox_Department.Location = new System.Drawing.Point(72, 409);
            this.textBox_Department.Name = "textBox_Department";
            this.textBox_Department.ReadOnly = true;
            this.textBox_Department.Size = new System.Drawing.Size(204, 21);
            this.textBox_Department.TabIndex = 11;
            // 
            // textBox_QICQ
            // 
            this.textBox_QICQ.Border.Class = "TextBoxBorder";
            this.textBox_QICQ.Location = new System.Drawing.Point(72, 301);
            this.textBox_QICQ.Name = "textBox_QICQ";
            this.textBox_QICQ.ReadOnly = true;
            this.textBox_QICQ.Size = new System.Drawing.Size(204, 21);
            this.textBox_QICQ.TabIndex = 8;
            // 
            // textBox_phone
            // 
            this.textBox_phone.Border.Class = "TextBoxBorder";
            this.textBox_phone.Location = new System.Drawing.Point(72, 229);
            this.textBox_phone.Name = "textBox_phone";
            this.textBox_phone.ReadOnly = true;
            this.textBox_phone.Size = new System.Drawing.Size(204, 21);
            this.textBox_phone.TabIndex = 6;
            // 
            // textBox_cellphone
            // 
            this.textBox_cellphone.Border.Class = "TextBoxBorder";
            this.textBox_cellphone.Location = new System.Drawing.Point(72, 193);
            this.textBox_cellphone.Name = "textBox_cellphone";
            this.textBox_cellphone.ReadOnly = true;
            this.textBox_cellphone.Size = new System.Drawing.Size(204, 21);
            this.textBox_cellphone.TabIndex = 5;
            // 
            // textBox_Occupation
            // 
            this.textBox_Occupation.Border.Class = "TextBoxBorder";
            this.textBox_Occupation.Location = new System.Drawing.Point(72, 157);
            this.textBox_Occupation.Name = "textBox_Occupation";
            this.textBox_Occupation.ReadOnly = true;
            this.textBox_Occupation.Size = new System.Drawing.Size(204, 21);
            this.textBox_Occupation.TabIndex = 4;
            // 
            // textBox_CustomerName
            // 
            this.textBox_CustomerName.Border.Class = "TextBoxBorder";
            this.textBox_CustomerName.Location = new System.Drawing.Point(72, 49);
            this.textBox_CustomerName.Name = "textBox_CustomerName";
            this.textBox_CustomerName.ReadOnly = true;
            this.textBox_CustomerName.Size = new System.Drawing.Size(101, 21);
            this.textBox_CustomerName.TabIndex = 1;
            // 
            // textBox_CustomerNo
            // 
            this.textBox_CustomerNo.Border.Class = "TextBoxBorder";
            this.textBox_CustomerNo.Location = new System.Drawing.Point(72, 13);
            this.textBox_CustomerNo.Name = "textBox_CustomerNo";
            this.textBox_CustomerNo.ReadOnly = true;
            this.textBox_CustomerNo.Size = new System.Drawing.Size(101, 21);
            this.textBox_CustomerNo.TabIndex = 0;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(0, 409);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(71, 23);
            this.labelX10.TabIndex = 38;
            this.labelX10.Text = "注册店面：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(0, 373);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(71, 23);
            this.labelX9.TabIndex = 37;
            this.labelX9.Text = "欠款金额：";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(0, 337);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(71, 23);
            this.labelX8.TabIndex = 36;
            this.labelX8.Text = "已办卡数：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(0, 301);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(71, 23);
            this.labelX7.TabIndex = 35;
            this.labelX7.Text = "QQ号码：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(0, 265);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(71, 23);
            this.labelX12.TabIndex = 34;
            this.labelX12.Text = "身份证：";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(0, 229);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(71, 23);
            this.labelX14.TabIndex = 33;
            this.labelX14.Text = "座机号码：";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(0, 193);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(71, 23);
            this.labelX5.TabIndex = 32;
            this.labelX5.Text = "手机：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(0, 157);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(71, 23);
            this.labelX4.TabIndex = 31;
            this.labelX4.Text = "职业：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(0, 121);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(71, 23);
            this.labelX6.TabIndex = 30;
            this.labelX6.Text = "生日：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(0, 85);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(71, 23);
            this.labelX3.TabIndex = 29;
            this.labelX3.Text = "性别：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(0, 49);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(71, 23);
            this.labelX2.TabIndex = 28;
            this.labelX2.Text = "姓名：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(0, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(71, 23);
            this.labelX1.TabIndex = 27;
            this.labelX1.Text = "编号：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.splitContainer2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(988, 740);
            this.panelEx2.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2.Controls.Add(this.panelEx6);
            this.splitContainer2.Size = new System.Drawing.Size(988, 740);
            this.splitContainer2.SplitterDistance = 440;
            this.splitContainer2.SplitterWidth = 4;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.panelEx3);
            this.splitContainer3.Panel2.Controls.Add(this.panelEx4);
            this.splitContainer3.Size = new System.Drawing.Size(988, 440);
            this.splitContainer3.SplitterDistance = 736;
            this.splitContainer3.SplitterWidth = 4;
            this.splitContainer3.TabIndex = 0;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.superTabControl1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(736, 440);
            this.panelEx3.TabIndex = 0;
            // 
            // superTabControl1
            // 
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(736, 440);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F);
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.labelX11);
            this.superTabControlPanel1.Controls.Add(this.txtMemberCardNo);
            this.superTabControlPanel1.Controls.Add(this.btnChooseMember);
            this.superTabControlPanel1.Controls.Add(this.panCards);
            this.superTabControlPanel1.Controls.Add(this.gvThisCardProjects);
            this.superTabControlPanel1.Controls.Add(this.labelX15);
            this.superTabControlPanel1.Controls.Add(this.txtTransferAmount);
            this.superTabControlPanel1.Controls.Add(this.labelX16);
            this.superTabControlPanel1.Controls.Add(this.labReferenceAmount);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(736, 414);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(6, 6);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(70, 23);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "会员卡号：";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMemberCardNo
            // 
            this.txtMemberCardNo.Border.Class = "TextBoxBorder";
            this.txtMemberCardNo.Location = new System.Drawing.Point(78, 7);
            this.txtMemberCardNo.Name = "txtMemberCardNo";
            this.txtMemberCardNo.Size = new System.Drawing.Size(160, 21);
            this.txtMemberCardNo.TabIndex = 1;
            this.txtMemberCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMemberCardNo_KeyPress);
            // 
            // btnChooseMember
            // 
            this.btnChooseMember.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChooseMember.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChooseMember.Location = new System.Drawing.Point(244, 6);
            this.btnChooseMember.Name = "btnChooseMember";
            this.btnChooseMember.Size = new System.Drawing.Size(60, 23);
            this.btnChooseMember.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChooseMember.TabIndex = 2;
            this.btnChooseMember.Text = "确定";
            this.btnChooseMember.Click += new System.EventHandler(this.btnChooseMember_Click);
            // 
            // panCards
            // 
            this.panCards.CanvasColor = System.Drawing.SystemColors.Control;
            this.panCards.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panCards.Controls.Add(this.panFirstCard);
            this.panCards.Controls.Add(this.panSecondCard);
            this.panCards.Controls.Add(this.panThirdCard);
            this.panCards.Location = new System.Drawing.Point(0, 34);
            this.panCards.Name = "panCards";
            this.panCards.Size = new System.Drawing.Size(736, 154);
            this.panCards.TabIndex = 3;
            // 
            // panFirstCard
            // 
            this.panFirstCard.BackColor = System.Drawing.Color.SteelBlue;
            this.panFirstCard.CanvasColor = System.Drawing.SystemColors.Control;
            this.panFirstCard.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panFirstCard.Location = new System.Drawing.Point(3, 2);
            this.panFirstCard.Name = "panFirstCard";
            this.panFirstCard.Size = new System.Drawing.Size(240, 150);
            this.panFirstCard.TabIndex = 0;
            this.panFirstCard.Visible = false;
            // 
            // panSecondCard
            // 
            this.panSecondCard.BackColor = System.Drawing.Color.SteelBlue;
            this.panSecondCard.CanvasColor = System.Drawing.SystemColors.Control;
            this.panSecondCard.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panSecondCard.Location = new System.Drawing.Point(247, 2);
            this.panSecondCard.Name = "panSecondCard";
            this.panSecondCard.Size = new System.Drawing.Size(240, 150);
            this.panSecondCard.TabIndex = 1;
            this.panSecondCard.Visible = false;
            // 
            // panThirdCard
            // 
            this.panThirdCard.BackColor = System.Drawing.Color.SteelBlue;
            this.panThirdCard.CanvasColor = System.Drawing.SystemColors.Control;
            this.panThirdCard.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panThirdCard.Location = new System.Drawing.Point(491, 2);
            this.panThirdCard.Name = "panThirdCard";
            this.panThirdCard.Size = new System.Drawing.Size(240, 150);
            this.panThirdCard.TabIndex = 2;
            this.panThirdCard.Visible = false;
            // 
            // gvThisCardProjects
            // 
            this.gvThisCardProjects.AllowUserToAddRows = false;
            this.gvThisCardProjects.AllowUserToDeleteRows = false;
            this.gvThisCardProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvThisCardProjects.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvThisCardProjects.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gvThisCardProjects.Location = new System.Drawing.Point(3, 192);
            this.gvThisCardProjects.MultiSelect = false;
            this.gvThisCardProjects.Name = "gvThisCardProjects";
            this.gvThisCardProjects.RowHeadersVisible = false;
            this.gvThisCardProjects.RowTemplate.Height = 23;
            this.gvThisCardProjects.Size = new System.Drawing.Size(730, 188);
            this.gvThisCardProjects.TabIndex = 4;
            this.gvThisCardProjects.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gvThisCardProjects_CellPainting);
            this.gvThisCardProjects.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gvThisCardProjects_EditingControlShowing);
            // 
            // labelX15
            // 
            this.labelX15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(6, 386);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(70, 23);
            this.labelX15.TabIndex = 5;
            this.labelX15.Text = "转卡金额：";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTransferAmount
            // 
            this.txtTransferAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTransferAmount.Border.Class = "TextBoxBorder";
            this.txtTransferAmount.Location = new System.Drawing.Point(78, 387);
            this.txtTransferAmount.Name = "txtTransferAmount";
            this.txtTransferAmount.Size = new System.Drawing.Size(100, 21);
            this.txtTransferAmount.TabIndex = 6;
            this.txtTransferAmount.Text = "0";
            this.txtTransferAmount.TextChanged += new System.EventHandler(this.txtTransferAmount_TextChanged);
            this.txtTransferAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransferAmount_KeyPress);
            // 
            // labelX16
            // 
            this.labelX16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(196, 386);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(70, 23);
            this.labelX16.TabIndex = 7;
            this.labelX16.Text = "参考金额：";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labReferenceAmount
            // 
            this.labReferenceAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labReferenceAmount.BackgroundStyle.Class = "";
            this.labReferenceAmount.ForeColor = System.Drawing.Color.Red;
            this.labReferenceAmount.Location = new System.Drawing.Point(268, 386);
            this.labReferenceAmount.Name = "labReferenceAmount";
            this.labReferenceAmount.Size = new System.Drawing.Size(100, 23);
            this.labReferenceAmount.TabIndex = 8;
            this.labReferenceAmount.Text = "0";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "转出卡";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.superTabControl2);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(248, 440);
            this.panelEx4.TabIndex = 0;
            // 
            // superTabControl2
            // 
            this.superTabControl2.Controls.Add(this.superTabControlPanel2);
            this.superTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl2.Location = new System.Drawing.Point(0, 0);
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new System.Drawing.Size(248, 440);
            this.superTabControl2.TabFont = new System.Drawing.Font("宋体", 9F);
            this.superTabControl2.TabIndex = 0;
            this.superTabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem2});
            this.superTabControl2.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panelEx5);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(248, 414);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.radTransferProject);
            this.panelEx5.Controls.Add(this.radTransferGoods);
            this.panelEx5.Controls.Add(this.labelX13);
            this.panelEx5.Controls.Add(this.cmbChooseMemberCard);
            this.panelEx5.Controls.Add(this.btnNewCard);
            this.panelEx5.Controls.Add(this.panTransfer);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(248, 414);
            this.panelEx5.TabIndex = 0;
            // 
            // radTransferProject
            // 
            this.radTransferProject.AutoSize = true;
            this.radTransferProject.BackColor = System.Drawing.Color.Transparent;
            this.radTransferProject.Checked = true;
            this.radTransferProject.Location = new System.Drawing.Point(8, 8);
            this.radTransferProject.Name = "radTransferProject";
            this.radTransferProject.Size = new System.Drawing.Size(71, 16);
            this.radTransferProject.TabIndex = 0;
            this.radTransferProject.TabStop = true;
            this.radTransferProject.Text = "转卡项目";
            this.radTransferProject.UseVisualStyleBackColor = false;
            this.radTransferProject.CheckedChanged += new System.EventHandler(this.radTransferProject_CheckedChanged);
            // 
            // radTransferGoods
            // 
            this.radTransferGoods.AutoSize = true;
            this.radTransferGoods.BackColor = System.Drawing.Color.Transparent;
            this.radTransferGoods.Location = new System.Drawing.Point(110, 8);
            this.radTransferGoods.Name = "radTransferGoods";
            this.radTransferGoods.Size = new System.Drawing.Size(71, 16);
            this.radTransferGoods.TabIndex = 1;
            this.radTransferGoods.Text = "转为产品";
            this.radTransferGoods.UseVisualStyleBackColor = false;
            this.radTransferGoods.CheckedChanged += new System.EventHandler(this.radTransferGoods_CheckedChanged);
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(3, 36);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(52, 23);
            this.labelX13.TabIndex = 2;
            this.labelX13.Text = "转入卡：";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbChooseMemberCard
            // 
            this.cmbChooseMemberCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChooseMemberCard.FormattingEnabled = true;
            this.cmbChooseMemberCard.Location = new System.Drawing.Point(56, 37);
            this.cmbChooseMemberCard.Name = "cmbChooseMemberCard";
            this.cmbChooseMemberCard.Size = new System.Drawing.Size(128, 21);
            this.cmbChooseMemberCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbChooseMemberCard.TabIndex = 3;
            this.cmbChooseMemberCard.SelectedIndexChanged += new System.EventHandler(this.cmbChooseMemberCard_SelectedIndexChanged);
            // 
            // btnNewCard
            // 
            this.btnNewCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewCard.Location = new System.Drawing.Point(188, 36);
            this.btnNewCard.Name = "btnNewCard";
            this.btnNewCard.Size = new System.Drawing.Size(54, 23);
            this.btnNewCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNewCard.TabIndex = 4;
            this.btnNewCard.Text = "新卡";
            this.btnNewCard.Click += new System.EventHandler(this.btnNewCard_Click);
            // 
            // panTransfer
            // 
            this.panTransfer.BackColor = System.Drawing.Color.SteelBlue;
            this.panTransfer.CanvasColor = System.Drawing.SystemColors.Control;
            this.panTransfer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panTransfer.Location = new System.Drawing.Point(3, 68);
            this.panTransfer.Name = "panTransfer";
            this.panTransfer.Size = new System.Drawing.Size(240, 150);
            this.panTransfer.TabIndex = 5;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "转入卡";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.panelEx7);
            this.panelEx6.Controls.Add(this.panelEx8);
            this.panelEx6.Controls.Add(this.labelX17);
            this.panelEx6.Controls.Add(this.txtTotalAmount);
            this.panelEx6.Controls.Add(this.labelX18);
            this.panelEx6.Controls.Add(this.txtAmountSupplement);
            this.panelEx6.Controls.Add(this.btnTransfer);
            this.panelEx6.Controls.Add(this.btnCancel);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(988, 296);
            this.panelEx6.TabIndex = 0;
            // 
            // panelEx7
            // 
            this.panelEx7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.superTabControl3);
            this.panelEx7.Location = new System.Drawing.Point(0, 0);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(636, 254);
            this.panelEx7.TabIndex = 0;
            // 
            // superTabControl3
            // 
            this.superTabControl3.Controls.Add(this.superTabControlPanel3);
            this.superTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl3.Location = new System.Drawing.Point(0, 0);
            this.superTabControl3.Name = "superTabControl3";
            this.superTabControl3.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl3.SelectedTabIndex = 0;
            this.superTabControl3.Size = new System.Drawing.Size(636, 254);
            this.superTabControl3.TabFont = new System.Drawing.Font("宋体", 9F);
            this.superTabControl3.TabIndex = 0;
            this.superTabControl3.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabTransferProject,
            this.btnAddProjects,
            this.btnDeleteProjects,
            this.btnAddCombos,
            this.btnDeleteCombos,
            this.btnAddGoods,
            this.btnDeleteGoods});
            this.superTabControl3.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.panelEx9);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(636, 228);
            this.superTabControlPanel3.TabIndex = 1;
            this.superTabControlPanel3.TabItem = this.tabTransferProject;
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.gvTransferProjects);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(636, 228);
            this.panelEx9.TabIndex = 0;
            // 
            // gvTransferProjects
            // 
            this.gvTransferProjects.AllowUserToAddRows = false;
            this.gvTransferProjects.AllowUserToDeleteRows = false;
            this.gvTransferProjects.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvTransferProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvTransferProjects.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gvTransferProjects.Location = new System.Drawing.Point(0, 0);
            this.gvTransferProjects.MultiSelect = false;
            this.gvTransferProjects.Name = "gvTransferProjects";
            this.gvTransferProjects.RowHeadersVisible = false;
            this.gvTransferProjects.RowTemplate.Height = 23;
            this.gvTransferProjects.Size = new System.Drawing.Size(636, 228);
            this.gvTransferProjects.TabIndex = 0;
            this.gvTransferProjects.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gvTransferProjects_CellPainting);
            this.gvTransferProjects.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gvTransferProjects_EditingControlShowing);
            // 
            // tabTransferProject
            // 
            this.tabTransferProject.AttachedControl = this.superTabControlPanel3;
            this.tabTransferProject.GlobalItem = false;
            this.tabTransferProject.Name = "tabTransferProject";
            this.tabTransferProject.Text = "转卡项目";
            // 
            // btnAddProjects
            // 
            this.btnAddProjects.Name = "btnAddProjects";
            this.btnAddProjects.Text = "+<font color=\'red\'>添加项目</font>";
            this.btnAddProjects.Click += new System.EventHandler(this.btnAddProjects_Click);
            // 
            // btnDeleteProjects
            // 
            this.btnDeleteProjects.Name = "btnDeleteProjects";
            this.btnDeleteProjects.Text = "-<font color=\'red\'>删除项目</font>";
            this.btnDeleteProjects.Click += new System.EventHandler(this.btnDeleteProjects_Click);
            // 
            // btnAddCombos
            // 
            this.btnAddCombos.Name = "btnAddCombos";
            this.btnAddCombos.Text = "+<font color=\'red\'>添加套餐</font>";
            this.btnAddCombos.Visible = false;
            this.btnAddCombos.Click += new System.EventHandler(this.btnAddCombos_Click);
            // 
            // btnDeleteCombos
            // 
            this.btnDeleteCombos.Name = "btnDeleteCombos";
            this.btnDeleteCombos.Text = "-<font color=\'red\'>删除套餐</font>";
            this.btnDeleteCombos.Visible = false;
            this.btnDeleteCombos.Click += new System.EventHandler(this.btnDeleteCombos_Click);
            // 
            // btnAddGoods
            // 
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Text = "+<font color=\'red\'>添加产品</font>";
            this.btnAddGoods.Visible = false;
            this.btnAddGoods.Click += new System.EventHandler(this.btnAddGoods_Click);
            // 
            // btnDeleteGoods
            // 
            this.btnDeleteGoods.Name = "btnDeleteGoods";
            this.btnDeleteGoods.Text = "-<font color=\'red\'>删除产品</font>";
            this.btnDeleteGoods.Visible = false;
            this.btnDeleteGoods.Click += new System.EventHandler(this.btnDeleteGoods_Click);
            // 
            // panelEx8
            // 
            this.panelEx8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.superTabControl4);
            this.panelEx8.Location = new System.Drawing.Point(640, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(348, 254);
            this.panelEx8.TabIndex = 1;
            // 
            // superTabControl4
            // 
            this.superTabControl4.Controls.Add(this.superTabControlPanel4);
            this.superTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl4.Location = new System.Drawing.Point(0, 0);
            this.superTabControl4.Name = "superTabControl4";
            this.superTabControl4.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl4.SelectedTabIndex = 0;
            this.superTabControl4.Size = new System.Drawing.Size(348, 254);
            this.superTabControl4.TabFont = new System.Drawing.Font("宋体", 9F);
            this.superTabControl4.TabIndex = 0;
            this.superTabControl4.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem3,
            this.btnAddStaff,
            this.btnAddAdviser,
            this.buttonItem2});
            this.superTabControl4.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.panelEx10);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(348, 228);
            this.superTabControlPanel4.TabIndex = 1;
            this.superTabControlPanel4.TabItem = this.superTabItem3;
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.gvStaffPercentage);
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx10.Location = new System.Drawing.Point(0, 0);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(348, 228);
            this.panelEx10.TabIndex = 0;
            // 
            // gvStaffPercentage
            // 
            this.gvStaffPercentage.AllowUserToAddRows = false;
            this.gvStaffPercentage.AllowUserToDeleteRows = false;
            this.gvStaffPercentage.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvStaffPercentage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvStaffPercentage.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gvStaffPercentage.Location = new System.Drawing.Point(0, 0);
            this.gvStaffPercentage.MultiSelect = false;
            this.gvStaffPercentage.Name = "gvStaffPercentage";
            this.gvStaffPercentage.RowHeadersVisible = false;
            this.gvStaffPercentage.RowTemplate.Height = 23;
            this.gvStaffPercentage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvStaffPercentage.Size = new System.Drawing.Size(348, 228);
            this.gvStaffPercentage.TabIndex = 0;
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel4;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "销售人员";
            // 
            // btnAddStaff
            // 
            this.btnAddStaff.Name = "btnAddStaff";
            this.btnAddStaff.Text = "+<font color=\'red\'>添加员工</font>";
            this.btnAddStaff.Click += new System.EventHandler(this.btnAddStaff_Click);
            // 
            // btnAddAdviser
            // 
            this.btnAddAdviser.Name = "btnAddAdviser";
            this.btnAddAdviser.Text = "+<font color=\'red\'>顾问跟单</font>";
            this.btnAddAdviser.Click += new System.EventHandler(this.btnAddAdviser_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "-<font color=\'red\'>删除员工</font>";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // labelX17
            // 
            this.labelX17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(6, 264);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(80, 23);
            this.labelX17.TabIndex = 2;
            this.labelX17.Text = "转入总金额：";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotalAmount.Border.Class = "TextBoxBorder";
            this.txtTotalAmount.Location = new System.Drawing.Point(88, 265);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(100, 21);
            this.txtTotalAmount.TabIndex = 3;
            this.txtTotalAmount.Text = "0";
            this.txtTotalAmount.TextChanged += new System.EventHandler(this.txtTotalAmount_TextChanged);
            // 
            // labelX18
            // 
            this.labelX18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(206, 264);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(70, 23);
            this.labelX18.TabIndex = 4;
            this.labelX18.Text = "补差金额：";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAmountSupplement
            // 
            this.txtAmountSupplement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAmountSupplement.Border.Class = "TextBoxBorder";
            this.txtAmountSupplement.Location = new System.Drawing.Point(278, 265);
            this.txtAmountSupplement.Name = "txtAmountSupplement";
            this.txtAmountSupplement.ReadOnly = true;
            this.txtAmountSupplement.Size = new System.Drawing.Size(100, 21);
            this.txtAmountSupplement.TabIndex = 5;
            this.txtAmountSupplement.Text = "0";
            // 
            // btnTransfer
            // 
            this.btnTransfer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransfer.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnTransfer.Enabled = false;
            this.btnTransfer.Location = new System.Drawing.Point(796, 262);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(86, 26);
            this.btnTransfer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTransfer.TabIndex = 6;
            this.btnTransfer.Text = "转卡";
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCancel.Location = new System.Drawing.Point(892, 262);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 26);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMemberCardTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 740);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.Name = "FrmMemberCardTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员转卡";
            this.Load += new System.EventHandler(this.FrmMemberCardTransfer_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateinput_birthday)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvThisCardProjects)).EndInit();
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelEx6.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl3)).EndInit();
            this.superTabControl3.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvTransferProjects)).EndInit();
            this.panelEx8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl4)).EndInit();
            this.superTabControl4.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.panelEx10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvStaffPercentage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
