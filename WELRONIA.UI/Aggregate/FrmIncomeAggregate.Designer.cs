namespace WELRONIA.UI.Aggregate
{
    partial class FrmIncomeAggregate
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMinAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblContent = new System.Windows.Forms.Label();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtMaxAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbEcongizeType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbChargebackType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.cmbCtype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbAmountSymbol = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.chkExOrder = new System.Windows.Forms.CheckBox();
            this.cmbPromotions = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtStartDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEndDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label5 = new System.Windows.Forms.Label();
            this.rbAmountQuery = new System.Windows.Forms.RadioButton();
            this.rbPersonNoQuery = new System.Windows.Forms.RadioButton();
            this.txtPersonNoMinValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPersonNoMaxValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label9 = new System.Windows.Forms.Label();
            this.panel108 = new System.Windows.Forms.Panel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cmbAmountItem = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.cmbCompareSymbol = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtCompareValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lblPersonCount = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvIncomeDetail = new System.Windows.Forms.DataGridView();
            this.dgvColNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColOrderLogo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColChairNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColMemberNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColMemberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColCtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColCouponType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColDiscountTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColDiscountMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColReceivedTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColLastedTotalMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColCashMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColBankMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColCouponMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColDepositMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColFreeMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColChargeMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColPcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pager = new WELRONIA.UIProcess.GridViewPagerControl();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtTotalPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtDiscountTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtDiscountMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtLastedTotalMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtReceivedTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtCashMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtBankMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtCouponMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtDepositMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtFreeMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtChargeMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnlContent.SuspendLayout();
            this.panel108.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIncomeDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMinAmount
            // 
            // 
            // 
            // 
            this.txtMinAmount.Border.Class = "TextBoxBorder";
            this.txtMinAmount.Location = new System.Drawing.Point(105, 137);
            this.txtMinAmount.MaxLength = 6;
            this.txtMinAmount.Name = "txtMinAmount";
            this.txtMinAmount.Size = new System.Drawing.Size(60, 21);
            this.txtMinAmount.TabIndex = 88;
            this.txtMinAmount.Visible = false;
            this.txtMinAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinOrderNo_KeyPress);
            this.txtMinAmount.LostFocus += new System.EventHandler(this.txtMinOrderNo_LostFocus);
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(140)))), ((int)(((byte)(254)))));
            this.lblContent.Location = new System.Drawing.Point(12, 9);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(65, 14);
            this.lblContent.TabIndex = 155;
            this.lblContent.Text = "汇总方式:";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(12, 108);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(78, 21);
            this.labelX1.TabIndex = 156;
            this.labelX1.Visible = false;
            this.labelX1.Text = "按金额查询:";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(29, 137);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(64, 21);
            this.labelX2.TabIndex = 158;
            this.labelX2.Visible = false;
            this.labelX2.Text = "最小金额";
            // 
            // txtMaxAmount
            // 
            // 
            // 
            // 
            this.txtMaxAmount.Border.Class = "TextBoxBorder";
            this.txtMaxAmount.Location = new System.Drawing.Point(180, 137);
            this.txtMaxAmount.MaxLength = 6;
            this.txtMaxAmount.Name = "txtMaxAmount";
            this.txtMaxAmount.Size = new System.Drawing.Size(60, 21);
            this.txtMaxAmount.TabIndex = 89;
            this.txtMaxAmount.Visible = false;
            this.txtMaxAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxOrderNo_KeyPress);
            this.txtMaxAmount.LostFocus += new System.EventHandler(this.txtMaxOrderNo_LostFocus);
            // 
            // cmbEcongizeType
            // 
            this.cmbEcongizeType.DisplayMember = "Text";
            this.cmbEcongizeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEcongizeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEcongizeType.FormattingEnabled = true;
            this.cmbEcongizeType.ItemHeight = 15;
            this.cmbEcongizeType.Location = new System.Drawing.Point(124, 28);
            this.cmbEcongizeType.Name = "cmbEcongizeType";
            this.cmbEcongizeType.Size = new System.Drawing.Size(218, 21);
            this.cmbEcongizeType.TabIndex = 2;
            // 
            // cmbChargebackType
            // 
            this.cmbChargebackType.DisplayMember = "Text";
            this.cmbChargebackType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbChargebackType.FormattingEnabled = true;
            this.cmbChargebackType.ItemHeight = 15;
            this.cmbChargebackType.Location = new System.Drawing.Point(124, 55);
            this.cmbChargebackType.Name = "cmbChargebackType";
            this.cmbChargebackType.Size = new System.Drawing.Size(218, 21);
            this.cmbChargebackType.TabIndex = 3;
            this.cmbChargebackType.Visible = false;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.cmbCtype);
            this.pnlContent.Controls.Add(this.labelX3);
            this.pnlContent.Controls.Add(this.cmbAmountSymbol);
            this.pnlContent.Controls.Add(this.labelX9);
            this.pnlContent.Controls.Add(this.chkExOrder);
            this.pnlContent.Controls.Add(this.cmbPromotions);
            this.pnlContent.Controls.Add(this.labelX4);
            this.pnlContent.Controls.Add(this.txtStartDate);
            this.pnlContent.Controls.Add(this.label6);
            this.pnlContent.Controls.Add(this.txtEndDate);
            this.pnlContent.Controls.Add(this.label5);
            this.pnlContent.Controls.Add(this.rbAmountQuery);
            this.pnlContent.Controls.Add(this.rbPersonNoQuery);
            this.pnlContent.Controls.Add(this.txtPersonNoMinValue);
            this.pnlContent.Controls.Add(this.txtPersonNoMaxValue);
            this.pnlContent.Controls.Add(this.label9);
            this.pnlContent.Controls.Add(this.panel108);
            this.pnlContent.Controls.Add(this.cmbChargebackType);
            this.pnlContent.Controls.Add(this.lblContent);
            this.pnlContent.Controls.Add(this.cmbEcongizeType);
            this.pnlContent.Location = new System.Drawing.Point(3, 4);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(360, 328);
            this.pnlContent.TabIndex = 117;
            // 
            // cmbCtype
            // 
            this.cmbCtype.DisplayMember = "Text";
            this.cmbCtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCtype.FormattingEnabled = true;
            this.cmbCtype.ItemHeight = 15;
            this.cmbCtype.Location = new System.Drawing.Point(111, 188);
            this.cmbCtype.Name = "cmbCtype";
            this.cmbCtype.Size = new System.Drawing.Size(227, 21);
            this.cmbCtype.TabIndex = 5;
            this.cmbCtype.Visible = false;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(27, 189);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 157;
            this.labelX3.Visible = false;
            this.labelX3.Text = "卡类型查询";
            // 
            // cmbAmountSymbol
            // 
            this.cmbAmountSymbol.DisplayMember = "Text";
            this.cmbAmountSymbol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAmountSymbol.FormattingEnabled = true;
            this.cmbAmountSymbol.ItemHeight = 15;
            this.cmbAmountSymbol.Location = new System.Drawing.Point(124, 109);
            this.cmbAmountSymbol.Name = "cmbAmountSymbol";
            this.cmbAmountSymbol.Size = new System.Drawing.Size(218, 21);
            this.cmbAmountSymbol.TabIndex = 7;
            this.cmbAmountSymbol.Visible = false;
            this.cmbAmountSymbol.SelectedIndexChanged += new System.EventHandler(this.cmbAmountSymbol_SelectedIndexChanged);
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(26, 109);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(64, 18);
            this.labelX9.TabIndex = 156;
            this.labelX9.Visible = false;
            this.labelX9.Text = "金额条件";
            // 
            // chkExOrder
            // 
            this.chkExOrder.AutoSize = true;
            this.chkExOrder.Checked = true;
            this.chkExOrder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExOrder.Location = new System.Drawing.Point(22, 274);
            this.chkExOrder.Name = "chkExOrder";
            this.chkExOrder.Size = new System.Drawing.Size(90, 16);
            this.chkExOrder.TabIndex = 14;
            this.chkExOrder.Text = "排除无效单据";
            this.chkExOrder.UseVisualStyleBackColor = true;
            // 
            // cmbPromotions
            // 
            this.cmbPromotions.DisplayMember = "Text";
            this.cmbPromotions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPromotions.FormattingEnabled = true;
            this.cmbPromotions.ItemHeight = 15;
            this.cmbPromotions.Location = new System.Drawing.Point(124, 82);
            this.cmbPromotions.Name = "cmbPromotions";
            this.cmbPromotions.Size = new System.Drawing.Size(218, 21);
            this.cmbPromotions.TabIndex = 6;
            this.cmbPromotions.Visible = false;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(27, 84);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(72, 18);
            this.labelX4.TabIndex = 155;
            this.labelX4.Visible = false;
            this.labelX4.Text = "优惠方案查询";
            // 
            // txtStartDate
            // 
            // 
            // 
            // 
            this.txtStartDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStartDate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStartDate.ButtonFreeText.Visible = true;
            this.txtStartDate.ButtonFreeText.Checked = false;
            this.txtStartDate.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtStartDate.Location = new System.Drawing.Point(124, 291);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(84, 21);
            this.txtStartDate.TabIndex = 15;
            this.txtStartDate.ValueObject = "2013-05-03 14:00:00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(140)))), ((int)(((byte)(254)))));
            this.label6.Location = new System.Drawing.Point(12, 249);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 14);
            this.label6.TabIndex = 136;
            this.label6.Text = "收银时间:";
            // 
            // txtEndDate
            // 
            // 
            // 
            // 
            this.txtEndDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtEndDate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtEndDate.ButtonFreeText.Visible = true;
            this.txtEndDate.ButtonFreeText.Checked = false;
            this.txtEndDate.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtEndDate.Location = new System.Drawing.Point(256, 291);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(84, 21);
            this.txtEndDate.TabIndex = 16;
            this.txtEndDate.ValueObject = "2013-05-03 14:09:21";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(140)))), ((int)(((byte)(254)))));
            this.label5.Location = new System.Drawing.Point(12, 294);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 14);
            this.label5.TabIndex = 126;
            this.label5.Text = "自定义统计时间:";
            // 
            // rbAmountQuery
            // 
            this.rbAmountQuery.AutoSize = true;
            this.rbAmountQuery.Checked = true;
            this.rbAmountQuery.Location = new System.Drawing.Point(95, 111);
            this.rbAmountQuery.Name = "rbAmountQuery";
            this.rbAmountQuery.Size = new System.Drawing.Size(14, 13);
            this.rbAmountQuery.TabIndex = 117;
            this.rbAmountQuery.Visible = false;
            this.rbAmountQuery.TabStop = true;
            this.rbAmountQuery.UseVisualStyleBackColor = true;
            this.rbAmountQuery.CheckedChanged += new System.EventHandler(this.rdbQuery_CheckedChanged);
            // 
            // rbPersonNoQuery
            // 
            this.rbPersonNoQuery.AutoSize = true;
            this.rbPersonNoQuery.Location = new System.Drawing.Point(95, 163);
            this.rbPersonNoQuery.Name = "rbPersonNoQuery";
            this.rbPersonNoQuery.Size = new System.Drawing.Size(14, 13);
            this.rbPersonNoQuery.TabIndex = 118;
            this.rbPersonNoQuery.Visible = false;
            this.rbPersonNoQuery.UseVisualStyleBackColor = true;
            this.rbPersonNoQuery.CheckedChanged += new System.EventHandler(this.rdbQuery_CheckedChanged);
            // 
            // txtPersonNoMinValue
            // 
            // 
            // 
            // 
            this.txtPersonNoMinValue.Border.Class = "TextBoxBorder";
            this.txtPersonNoMinValue.Enabled = false;
            this.txtPersonNoMinValue.Location = new System.Drawing.Point(105, 162);
            this.txtPersonNoMinValue.MaxLength = 6;
            this.txtPersonNoMinValue.Name = "txtPersonNoMinValue";
            this.txtPersonNoMinValue.Size = new System.Drawing.Size(60, 21);
            this.txtPersonNoMinValue.TabIndex = 9;
            this.txtPersonNoMinValue.Visible = false;
            this.txtPersonNoMinValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinOrderNo_KeyPress);
            this.txtPersonNoMinValue.LostFocus += new System.EventHandler(this.txtMinOrderNo_LostFocus);
            // 
            // txtPersonNoMaxValue
            // 
            // 
            // 
            // 
            this.txtPersonNoMaxValue.Border.Class = "TextBoxBorder";
            this.txtPersonNoMaxValue.Enabled = false;
            this.txtPersonNoMaxValue.Location = new System.Drawing.Point(180, 162);
            this.txtPersonNoMaxValue.MaxLength = 6;
            this.txtPersonNoMaxValue.Name = "txtPersonNoMaxValue";
            this.txtPersonNoMaxValue.Size = new System.Drawing.Size(60, 21);
            this.txtPersonNoMaxValue.TabIndex = 12;
            this.txtPersonNoMaxValue.Visible = false;
            this.txtPersonNoMaxValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxOrderNo_KeyPress);
            this.txtPersonNoMaxValue.LostFocus += new System.EventHandler(this.txtMaxOrderNo_LostFocus);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(170, 164);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 14);
            this.label9.TabIndex = 30;
            this.label9.Visible = false;
            this.label9.Text = "-";
            // 
            // panel108
            // 
            this.panel108.Controls.Add(this.labelX10);
            this.panel108.Location = new System.Drawing.Point(-1, 247);
            this.panel108.Name = "panel108";
            this.panel108.Size = new System.Drawing.Size(362, 1);
            this.panel108.TabIndex = 120;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(12, 346);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(67, 21);
            this.labelX10.TabIndex = 157;
            this.labelX10.Text = "按消费查询:";
            // 
            // cmbAmountItem
            // 
            this.cmbAmountItem.DisplayMember = "Text";
            this.cmbAmountItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAmountItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmountItem.FormattingEnabled = true;
            this.cmbAmountItem.ItemHeight = 15;
            this.cmbAmountItem.Location = new System.Drawing.Point(116, 376);
            this.cmbAmountItem.Name = "cmbAmountItem";
            this.cmbAmountItem.Size = new System.Drawing.Size(218, 21);
            this.cmbAmountItem.TabIndex = 10;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(29, 377);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(50, 18);
            this.labelX11.TabIndex = 156;
            this.labelX11.Text = "查询项目:";
            // 
            // cmbCompareSymbol
            // 
            this.cmbCompareSymbol.DisplayMember = "Text";
            this.cmbCompareSymbol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCompareSymbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompareSymbol.FormattingEnabled = true;
            this.cmbCompareSymbol.ItemHeight = 15;
            this.cmbCompareSymbol.Location = new System.Drawing.Point(116, 403);
            this.cmbCompareSymbol.Name = "cmbCompareSymbol";
            this.cmbCompareSymbol.Size = new System.Drawing.Size(218, 21);
            this.cmbCompareSymbol.TabIndex = 11;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(29, 405);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(50, 18);
            this.labelX12.TabIndex = 157;
            this.labelX12.Text = "比较符号";
            // 
            // txtCompareValue
            // 
            // 
            // 
            // 
            this.txtCompareValue.Border.Class = "TextBoxBorder";
            this.txtCompareValue.Location = new System.Drawing.Point(116, 430);
            this.txtCompareValue.MaxLength = 6;
            this.txtCompareValue.Name = "txtCompareValue";
            this.txtCompareValue.Size = new System.Drawing.Size(122, 21);
            this.txtCompareValue.TabIndex = 13;
            this.txtCompareValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompareValue_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.dgvIncomeDetail);
            this.panel1.Controls.Add(this.pager);
            this.panel1.Location = new System.Drawing.Point(398, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(846, 658);
            this.panel1.TabIndex = 123;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelX5);
            this.panel2.Controls.Add(this.labelX6);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(23, 335);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(798, 316);
            this.panel2.TabIndex = 177;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Location = new System.Drawing.Point(9, 3);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(752, 28);
            this.labelX5.TabIndex = 187;
            this.labelX5.Text = "收银汇总表：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Location = new System.Drawing.Point(761, 7);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(24, 282);
            this.labelX6.TabIndex = 190;
            this.labelX6.Text = "汇总";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelX7);
            this.panel3.Controls.Add(this.lblPersonCount);
            this.panel3.Controls.Add(this.labelX13);
            this.panel3.Controls.Add(this.txtTotalPrice);
            this.panel3.Controls.Add(this.labelX14);
            this.panel3.Controls.Add(this.txtDiscountTotal);
            this.panel3.Controls.Add(this.labelX15);
            this.panel3.Controls.Add(this.txtDiscountMoney);
            this.panel3.Controls.Add(this.labelX16);
            this.panel3.Controls.Add(this.txtLastedTotalMoney);
            this.panel3.Controls.Add(this.labelX17);
            this.panel3.Controls.Add(this.txtReceivedTotal);
            this.panel3.Controls.Add(this.labelX18);
            this.panel3.Controls.Add(this.txtCashMoney);
            this.panel3.Controls.Add(this.labelX19);
            this.panel3.Controls.Add(this.txtBankMoney);
            this.panel3.Controls.Add(this.labelX20);
            this.panel3.Controls.Add(this.txtCouponMoney);
            this.panel3.Controls.Add(this.labelX21);
            this.panel3.Controls.Add(this.txtDepositMoney);
            this.panel3.Controls.Add(this.labelX22);
            this.panel3.Controls.Add(this.txtFreeMoney);
            this.panel3.Controls.Add(this.labelX23);
            this.panel3.Controls.Add(this.txtChargeMoney);
            this.panel3.Location = new System.Drawing.Point(9, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(788, 288);
            this.panel3.TabIndex = 186;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.ForeColor = System.Drawing.Color.Red;
            this.labelX7.Location = new System.Drawing.Point(401, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(213, 20);
            this.labelX7.TabIndex = 185;
            this.labelX7.Visible = false;
            this.labelX7.Text = "零：0 ；正：1 ；负：-1 ；无状态：2 ；空：3";
            // 
            // lblPersonCount
            // 
            this.lblPersonCount.AutoSize = true;
            this.lblPersonCount.ForeColor = System.Drawing.Color.Red;
            this.lblPersonCount.Location = new System.Drawing.Point(3, 7);
            this.lblPersonCount.Name = "lblPersonCount";
            this.lblPersonCount.Size = new System.Drawing.Size(35, 14);
            this.lblPersonCount.TabIndex = 181;
            this.lblPersonCount.Visible = false;
            this.lblPersonCount.Text = "统计";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(23, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(389, 14);
            this.label7.TabIndex = 4;
            this.label7.Visible = false;
            this.label7.Text = "账号：0 ；小计：1 ；卡转出：AAZZ ；卡转入：ZZAZ / 账号 ；帐号类型：520 ；超市 : 510 ；";
            // 
            // dgvIncomeDetail
            // 
            this.dgvIncomeDetail.AllowUserToAddRows = false;
            this.dgvIncomeDetail.AllowUserToDeleteRows = false;
            this.dgvIncomeDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvIncomeDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvIncomeDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvIncomeDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvColNumber,
            this.dgvColOrderLogo,
            this.dgvColChairNo,
            this.dgvColMemberNo,
            this.dgvColMemberName,
            this.dgvColCtype,
            this.dgvColCouponType,
            this.dgvColTotalPrice,
            this.dgvColDiscountTotal,
            this.dgvColDiscountMoney,
            this.dgvColReceivedTotal,
            this.dgvColLastedTotalMoney,
            this.dgvColCashMoney,
            this.dgvColBankMoney,
            this.dgvColCouponMoney,
            this.dgvColDepositMoney,
            this.dgvColFreeMoney,
            this.dgvColChargeMoney,
            this.dgvColOperator,
            this.dgvColPcID,
            this.dgvColAccount});
            this.dgvIncomeDetail.Location = new System.Drawing.Point(23, 24);
            this.dgvIncomeDetail.Name = "dgvIncomeDetail";
            this.dgvIncomeDetail.ReadOnly = true;
            this.dgvIncomeDetail.RowHeadersVisible = false;
            this.dgvIncomeDetail.RowTemplate.Height = 23;
            this.dgvIncomeDetail.ShowCellErrors = false;
            this.dgvIncomeDetail.ShowCellToolTips = false;
            this.dgvIncomeDetail.ShowEditingIcon = false;
            this.dgvIncomeDetail.ShowRowErrors = false;
            this.dgvIncomeDetail.Size = new System.Drawing.Size(801, 270);
            this.dgvIncomeDetail.TabIndex = 3;
            // 
            // dgvColNumber
            // 
            this.dgvColNumber.HeaderText = "序号";
            this.dgvColNumber.Name = "dgvColNumber";
            this.dgvColNumber.ReadOnly = true;
            this.dgvColNumber.Width = 55;
            // 
            // dgvColOrderLogo
            // 
            this.dgvColOrderLogo.HeaderText = "单号";
            this.dgvColOrderLogo.Name = "dgvColOrderLogo";
            this.dgvColOrderLogo.ReadOnly = true;
            this.dgvColOrderLogo.Width = 115;
            // 
            // dgvColChairNo
            // 
            this.dgvColChairNo.HeaderText = "桌号";
            this.dgvColChairNo.Name = "dgvColChairNo";
            this.dgvColChairNo.ReadOnly = true;
            this.dgvColChairNo.Width = 70;
            // 
            // dgvColMemberNo
            // 
            this.dgvColMemberNo.HeaderText = "会员号";
            this.dgvColMemberNo.Name = "dgvColMemberNo";
            this.dgvColMemberNo.ReadOnly = true;
            this.dgvColMemberNo.Width = 70;
            // 
            // dgvColMemberName
            // 
            this.dgvColMemberName.HeaderText = "会员姓名";
            this.dgvColMemberName.Name = "dgvColMemberName";
            this.dgvColMemberName.ReadOnly = true;
            // 
            // dgvColCtype
            // 
            this.dgvColCtype.HeaderText = "会员类别";
            this.dgvColCtype.Name = "dgvColCtype";
            this.dgvColCtype.ReadOnly = true;
            // 
            // dgvColCouponType
            // 
            this.dgvColCouponType.HeaderText = "优惠方式";
            this.dgvColCouponType.Name = "dgvColCouponType";
            this.dgvColCouponType.ReadOnly = true;
            // 
            // dgvColTotalPrice
            // 
            this.dgvColTotalPrice.HeaderText = "消费金额";
            this.dgvColTotalPrice.Name = "dgvColTotalPrice";
            this.dgvColTotalPrice.ReadOnly = true;
            this.dgvColTotalPrice.Width = 80;
            // 
            // dgvColDiscountTotal
            // 
            this.dgvColDiscountTotal.HeaderText = "优惠金额";
            this.dgvColDiscountTotal.Name = "dgvColDiscountTotal";
            this.dgvColDiscountTotal.ReadOnly = true;
            this.dgvColDiscountTotal.Width = 80;
            // 
            // dgvColDiscountMoney
            // 
            this.dgvColDiscountMoney.HeaderText = "优惠折扣";
            this.dgvColDiscountMoney.Name = "dgvColDiscountMoney";
            this.dgvColDiscountMoney.ReadOnly = true;
            this.dgvColDiscountMoney.Width = 80;
            // 
            // dgvColReceivedTotal
            // 
            this.dgvColReceivedTotal.HeaderText = "实际金额";
            this.dgvColReceivedTotal.Name = "dgvColReceivedTotal";
            this.dgvColReceivedTotal.ReadOnly = true;
            this.dgvColReceivedTotal.Width = 80;
            // 
            // dgvColLastedTotalMoney
            // 
            this.dgvColLastedTotalMoney.HeaderText = "应付金额";
            this.dgvColLastedTotalMoney.Name = "dgvColLastedTotalMoney";
            this.dgvColLastedTotalMoney.ReadOnly = true;
            this.dgvColLastedTotalMoney.Width = 80;
            // 
            // dgvColCashMoney
            // 
            this.dgvColCashMoney.HeaderText = "现金";
            this.dgvColCashMoney.Name = "dgvColCashMoney";
            this.dgvColCashMoney.ReadOnly = true;
            // 
            // dgvColBankMoney
            // 
            this.dgvColBankMoney.HeaderText = "刷卡";
            this.dgvColBankMoney.Name = "dgvColBankMoney";
            this.dgvColBankMoney.ReadOnly = true;
            // 
            // dgvColCouponMoney
            // 
            this.dgvColCouponMoney.HeaderText = "优惠券";
            this.dgvColCouponMoney.Name = "dgvColCouponMoney";
            this.dgvColCouponMoney.ReadOnly = true;
            this.dgvColCouponMoney.Width = 70;
            // 
            // dgvColDepositMoney
            // 
            this.dgvColDepositMoney.HeaderText = "会员卡";
            this.dgvColDepositMoney.Name = "dgvColDepositMoney";
            this.dgvColDepositMoney.ReadOnly = true;
            this.dgvColDepositMoney.Width = 70;
            // 
            // dgvColFreeMoney
            // 
            this.dgvColFreeMoney.HeaderText = "自由";
            this.dgvColFreeMoney.Name = "dgvColFreeMoney";
            this.dgvColFreeMoney.ReadOnly = true;
            // 
            // dgvColChargeMoney
            // 
            this.dgvColChargeMoney.HeaderText = "前台收款";
            this.dgvColChargeMoney.Name = "dgvColChargeMoney";
            this.dgvColChargeMoney.ReadOnly = true;
            // 
            // dgvColOperator
            // 
            this.dgvColOperator.HeaderText = "操作员";
            this.dgvColOperator.Name = "dgvColOperator";
            this.dgvColOperator.ReadOnly = true;
            this.dgvColOperator.Width = 80;
            // 
            // dgvColPcID
            // 
            this.dgvColPcID.HeaderText = "计算机";
            this.dgvColPcID.Name = "dgvColPcID";
            this.dgvColPcID.ReadOnly = true;
            // 
            // dgvColAccount
            // 
            this.dgvColAccount.HeaderText = "账套";
            this.dgvColAccount.Name = "dgvColAccount";
            this.dgvColAccount.ReadOnly = true;
            this.dgvColAccount.Width = 70;
            // 
            // pager
            // 
            this.pager.Location = new System.Drawing.Point(23, 298);
            this.pager.Name = "pager";
            this.pager.Size = new System.Drawing.Size(801, 30);
            this.pager.TabIndex = 5;
            this.pager.CurrentPageChanged += new System.EventHandler(this.pager_CurrentPageChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnQuery.Location = new System.Drawing.Point(116, 465);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(122, 26);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 17;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(10, 35);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(70, 21);
            this.labelX13.TabIndex = 200;
            this.labelX13.Text = "总金额：";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Border.Class = "TextBoxBorder";
            this.txtTotalPrice.Location = new System.Drawing.Point(82, 35);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(100, 21);
            this.txtTotalPrice.TabIndex = 201;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(200, 35);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(70, 21);
            this.labelX14.TabIndex = 202;
            this.labelX14.Text = "折后金额：";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDiscountTotal
            // 
            this.txtDiscountTotal.Border.Class = "TextBoxBorder";
            this.txtDiscountTotal.Location = new System.Drawing.Point(272, 35);
            this.txtDiscountTotal.Name = "txtDiscountTotal";
            this.txtDiscountTotal.ReadOnly = true;
            this.txtDiscountTotal.Size = new System.Drawing.Size(100, 21);
            this.txtDiscountTotal.TabIndex = 203;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(390, 35);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(70, 21);
            this.labelX15.TabIndex = 204;
            this.labelX15.Text = "优惠金额：";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDiscountMoney
            // 
            this.txtDiscountMoney.Border.Class = "TextBoxBorder";
            this.txtDiscountMoney.Location = new System.Drawing.Point(462, 35);
            this.txtDiscountMoney.Name = "txtDiscountMoney";
            this.txtDiscountMoney.ReadOnly = true;
            this.txtDiscountMoney.Size = new System.Drawing.Size(100, 21);
            this.txtDiscountMoney.TabIndex = 205;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(580, 35);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(70, 21);
            this.labelX16.TabIndex = 206;
            this.labelX16.Text = "应收金额：";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtLastedTotalMoney
            // 
            this.txtLastedTotalMoney.Border.Class = "TextBoxBorder";
            this.txtLastedTotalMoney.Location = new System.Drawing.Point(652, 35);
            this.txtLastedTotalMoney.Name = "txtLastedTotalMoney";
            this.txtLastedTotalMoney.ReadOnly = true;
            this.txtLastedTotalMoney.Size = new System.Drawing.Size(100, 21);
            this.txtLastedTotalMoney.TabIndex = 207;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(10, 65);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(70, 21);
            this.labelX17.TabIndex = 208;
            this.labelX17.Text = "实收金额：";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtReceivedTotal
            // 
            this.txtReceivedTotal.Border.Class = "TextBoxBorder";
            this.txtReceivedTotal.Location = new System.Drawing.Point(82, 65);
            this.txtReceivedTotal.Name = "txtReceivedTotal";
            this.txtReceivedTotal.ReadOnly = true;
            this.txtReceivedTotal.Size = new System.Drawing.Size(100, 21);
            this.txtReceivedTotal.TabIndex = 209;
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(200, 65);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(70, 21);
            this.labelX18.TabIndex = 210;
            this.labelX18.Text = "现金：";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCashMoney
            // 
            this.txtCashMoney.Border.Class = "TextBoxBorder";
            this.txtCashMoney.Location = new System.Drawing.Point(272, 65);
            this.txtCashMoney.Name = "txtCashMoney";
            this.txtCashMoney.ReadOnly = true;
            this.txtCashMoney.Size = new System.Drawing.Size(100, 21);
            this.txtCashMoney.TabIndex = 211;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(390, 65);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(70, 21);
            this.labelX19.TabIndex = 212;
            this.labelX19.Text = "刷卡：";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBankMoney
            // 
            this.txtBankMoney.Border.Class = "TextBoxBorder";
            this.txtBankMoney.Location = new System.Drawing.Point(462, 65);
            this.txtBankMoney.Name = "txtBankMoney";
            this.txtBankMoney.ReadOnly = true;
            this.txtBankMoney.Size = new System.Drawing.Size(100, 21);
            this.txtBankMoney.TabIndex = 213;
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(580, 65);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(70, 21);
            this.labelX20.TabIndex = 214;
            this.labelX20.Text = "优惠券：";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCouponMoney
            // 
            this.txtCouponMoney.Border.Class = "TextBoxBorder";
            this.txtCouponMoney.Location = new System.Drawing.Point(652, 65);
            this.txtCouponMoney.Name = "txtCouponMoney";
            this.txtCouponMoney.ReadOnly = true;
            this.txtCouponMoney.Size = new System.Drawing.Size(100, 21);
            this.txtCouponMoney.TabIndex = 215;
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(10, 95);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(70, 21);
            this.labelX21.TabIndex = 216;
            this.labelX21.Text = "储值：";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDepositMoney
            // 
            this.txtDepositMoney.Border.Class = "TextBoxBorder";
            this.txtDepositMoney.Location = new System.Drawing.Point(82, 95);
            this.txtDepositMoney.Name = "txtDepositMoney";
            this.txtDepositMoney.ReadOnly = true;
            this.txtDepositMoney.Size = new System.Drawing.Size(100, 21);
            this.txtDepositMoney.TabIndex = 217;
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(200, 95);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(70, 21);
            this.labelX22.TabIndex = 218;
            this.labelX22.Text = "免单：";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFreeMoney
            // 
            this.txtFreeMoney.Border.Class = "TextBoxBorder";
            this.txtFreeMoney.Location = new System.Drawing.Point(272, 95);
            this.txtFreeMoney.Name = "txtFreeMoney";
            this.txtFreeMoney.ReadOnly = true;
            this.txtFreeMoney.Size = new System.Drawing.Size(100, 21);
            this.txtFreeMoney.TabIndex = 219;
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(390, 95);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(70, 21);
            this.labelX23.TabIndex = 220;
            this.labelX23.Text = "挂账：";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtChargeMoney
            // 
            this.txtChargeMoney.Border.Class = "TextBoxBorder";
            this.txtChargeMoney.Location = new System.Drawing.Point(462, 95);
            this.txtChargeMoney.Name = "txtChargeMoney";
            this.txtChargeMoney.ReadOnly = true;
            this.txtChargeMoney.Size = new System.Drawing.Size(100, 21);
            this.txtChargeMoney.TabIndex = 221;
            // 
            // FrmIncomeAggregate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 680);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtCompareValue);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.cmbAmountItem);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.cmbCompareSymbol);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.txtPersonNoMaxValue);
            this.Controls.Add(this.txtMaxAmount);
            this.Controls.Add(this.txtMinAmount);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPersonNoMinValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmIncomeAggregate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收银统计";
            this.Load += new System.EventHandler(this.FrmIncomeAggregate_Load);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.panel108.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIncomeDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txtMinAmount;
        private System.Windows.Forms.Label lblContent;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaxAmount;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbEcongizeType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbChargebackType;
        private System.Windows.Forms.Panel pnlContent;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAmountItem;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCompareSymbol;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCompareValue;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgvIncomeDetail;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.CheckBox chkExOrder;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPromotions;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.Label label8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtStartDate;
        private System.Windows.Forms.Label label6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtEndDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rbAmountQuery;
        private System.Windows.Forms.RadioButton rbPersonNoQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPersonNoMinValue;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPersonNoMaxValue;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel108;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAmountSymbol;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCtype;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.Label lblPersonCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColOrderLogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColChairNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColMemberNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColMemberName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColCtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColCouponType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColDiscountTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColDiscountMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColReceivedTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColLastedTotalMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColCashMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColBankMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColCouponMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColDepositMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColFreeMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColChargeMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColPcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColAccount;
        private WELRONIA.UIProcess.GridViewPagerControl pager;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTotalPrice;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiscountTotal;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiscountMoney;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLastedTotalMoney;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReceivedTotal;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCashMoney;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankMoney;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCouponMoney;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDepositMoney;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFreeMoney;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChargeMoney;
    }
}
