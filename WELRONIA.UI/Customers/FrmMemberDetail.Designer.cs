namespace WELRONIA.UI.Customers
{
    partial class FrmMemberDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBox_No = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtBox_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.datetime_Birthday = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtBox_IdCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtBox_Email = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtBox_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.GvExpenseHistory = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbSaleProjectTotalNum = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.lbSaleProjectTotalPrice = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lbSaleGoodsTotalNum = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lbSaleGoodsTotalPrice = new DevComponents.DotNetBar.LabelX();
            this.tabExpenseHistory = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.GvCardProject = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabCardProject = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.GVMemberArrears = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtArrearsMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabMemberArrears = new DevComponents.DotNetBar.SuperTabItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_Birthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvExpenseHistory)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvCardProject)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVMemberArrears)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "会员编号：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBox_No
            // 
            this.textBox_No.Border.Class = "TextBoxBorder";
            this.textBox_No.Location = new System.Drawing.Point(84, 13);
            this.textBox_No.Name = "textBox_No";
            this.textBox_No.ReadOnly = true;
            this.textBox_No.Size = new System.Drawing.Size(150, 21);
            this.textBox_No.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(250, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "姓名：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBox_Name
            // 
            this.txtBox_Name.Border.Class = "TextBoxBorder";
            this.txtBox_Name.Location = new System.Drawing.Point(322, 13);
            this.txtBox_Name.MaxLength = 20;
            this.txtBox_Name.Name = "txtBox_Name";
            this.txtBox_Name.Size = new System.Drawing.Size(150, 21);
            this.txtBox_Name.TabIndex = 3;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(490, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "出生日期：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // datetime_Birthday
            // 
            this.datetime_Birthday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datetime_Birthday.ButtonDropDown.Visible = true;
            this.datetime_Birthday.Location = new System.Drawing.Point(562, 13);
            this.datetime_Birthday.Name = "datetime_Birthday";
            this.datetime_Birthday.Size = new System.Drawing.Size(150, 21);
            this.datetime_Birthday.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datetime_Birthday.TabIndex = 5;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(12, 44);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "身份证：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBox_IdCard
            // 
            this.txtBox_IdCard.Border.Class = "TextBoxBorder";
            this.txtBox_IdCard.Location = new System.Drawing.Point(84, 45);
            this.txtBox_IdCard.MaxLength = 18;
            this.txtBox_IdCard.Name = "txtBox_IdCard";
            this.txtBox_IdCard.Size = new System.Drawing.Size(150, 21);
            this.txtBox_IdCard.TabIndex = 7;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(250, 44);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "邮箱：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBox_Email
            // 
            this.txtBox_Email.Border.Class = "TextBoxBorder";
            this.txtBox_Email.Location = new System.Drawing.Point(322, 45);
            this.txtBox_Email.Name = "txtBox_Email";
            this.txtBox_Email.Size = new System.Drawing.Size(150, 21);
            this.txtBox_Email.TabIndex = 9;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(12, 76);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(70, 23);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "地址：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBox_Address
            // 
            this.txtBox_Address.Border.Class = "TextBoxBorder";
            this.txtBox_Address.Location = new System.Drawing.Point(84, 77);
            this.txtBox_Address.Name = "txtBox_Address";
            this.txtBox_Address.Size = new System.Drawing.Size(628, 21);
            this.txtBox_Address.TabIndex = 11;
            // 
            // superTabControl1
            // 
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Location = new System.Drawing.Point(12, 110);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(756, 400);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F);
            this.superTabControl1.TabIndex = 12;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabExpenseHistory,
            this.tabCardProject,
            this.tabMemberArrears});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.GvExpenseHistory);
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(756, 374);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabExpenseHistory;
            // 
            // GvExpenseHistory
            // 
            this.GvExpenseHistory.AllowUserToAddRows = false;
            this.GvExpenseHistory.AllowUserToDeleteRows = false;
            this.GvExpenseHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvExpenseHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvExpenseHistory.Location = new System.Drawing.Point(0, 0);
            this.GvExpenseHistory.Name = "GvExpenseHistory";
            this.GvExpenseHistory.ReadOnly = true;
            this.GvExpenseHistory.RowHeadersVisible = false;
            this.GvExpenseHistory.RowTemplate.Height = 23;
            this.GvExpenseHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvExpenseHistory.Size = new System.Drawing.Size(756, 342);
            this.GvExpenseHistory.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.lbSaleProjectTotalNum);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.lbSaleProjectTotalPrice);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.lbSaleGoodsTotalNum);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.lbSaleGoodsTotalPrice);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 342);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(756, 32);
            this.panelEx1.TabIndex = 1;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(6, 4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 23);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "项目次数：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbSaleProjectTotalNum
            // 
            this.lbSaleProjectTotalNum.BackgroundStyle.Class = "";
            this.lbSaleProjectTotalNum.ForeColor = System.Drawing.Color.Red;
            this.lbSaleProjectTotalNum.Location = new System.Drawing.Point(78, 4);
            this.lbSaleProjectTotalNum.Name = "lbSaleProjectTotalNum";
            this.lbSaleProjectTotalNum.Size = new System.Drawing.Size(100, 23);
            this.lbSaleProjectTotalNum.TabIndex = 1;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(186, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 23);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "项目金额：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbSaleProjectTotalPrice
            // 
            this.lbSaleProjectTotalPrice.BackgroundStyle.Class = "";
            this.lbSaleProjectTotalPrice.ForeColor = System.Drawing.Color.Red;
            this.lbSaleProjectTotalPrice.Location = new System.Drawing.Point(258, 4);
            this.lbSaleProjectTotalPrice.Name = "lbSaleProjectTotalPrice";
            this.lbSaleProjectTotalPrice.Size = new System.Drawing.Size(100, 23);
            this.lbSaleProjectTotalPrice.TabIndex = 3;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(366, 4);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(70, 23);
            this.labelX9.TabIndex = 4;
            this.labelX9.Text = "产品数量：";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbSaleGoodsTotalNum
            // 
            this.lbSaleGoodsTotalNum.BackgroundStyle.Class = "";
            this.lbSaleGoodsTotalNum.ForeColor = System.Drawing.Color.Red;
            this.lbSaleGoodsTotalNum.Location = new System.Drawing.Point(438, 4);
            this.lbSaleGoodsTotalNum.Name = "lbSaleGoodsTotalNum";
            this.lbSaleGoodsTotalNum.Size = new System.Drawing.Size(100, 23);
            this.lbSaleGoodsTotalNum.TabIndex = 5;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(546, 4);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(70, 23);
            this.labelX10.TabIndex = 6;
            this.labelX10.Text = "产品金额：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbSaleGoodsTotalPrice
            // 
            this.lbSaleGoodsTotalPrice.BackgroundStyle.Class = "";
            this.lbSaleGoodsTotalPrice.ForeColor = System.Drawing.Color.Red;
            this.lbSaleGoodsTotalPrice.Location = new System.Drawing.Point(618, 4);
            this.lbSaleGoodsTotalPrice.Name = "lbSaleGoodsTotalPrice";
            this.lbSaleGoodsTotalPrice.Size = new System.Drawing.Size(100, 23);
            this.lbSaleGoodsTotalPrice.TabIndex = 7;
            // 
            // tabExpenseHistory
            // 
            this.tabExpenseHistory.AttachedControl = this.superTabControlPanel1;
            this.tabExpenseHistory.GlobalItem = false;
            this.tabExpenseHistory.Name = "tabExpenseHistory";
            this.tabExpenseHistory.Text = "消费记录";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.GvCardProject);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(756, 374);
            this.superTabControlPanel2.TabIndex = 2;
            this.superTabControlPanel2.TabItem = this.tabCardProject;
            // 
            // GvCardProject
            // 
            this.GvCardProject.AllowUserToAddRows = false;
            this.GvCardProject.AllowUserToDeleteRows = false;
            this.GvCardProject.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvCardProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvCardProject.Location = new System.Drawing.Point(0, 0);
            this.GvCardProject.Name = "GvCardProject";
            this.GvCardProject.ReadOnly = true;
            this.GvCardProject.RowHeadersVisible = false;
            this.GvCardProject.RowTemplate.Height = 23;
            this.GvCardProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvCardProject.Size = new System.Drawing.Size(756, 374);
            this.GvCardProject.TabIndex = 0;
            // 
            // tabCardProject
            // 
            this.tabCardProject.AttachedControl = this.superTabControlPanel2;
            this.tabCardProject.GlobalItem = false;
            this.tabCardProject.Name = "tabCardProject";
            this.tabCardProject.Text = "购卡项目";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.GVMemberArrears);
            this.superTabControlPanel3.Controls.Add(this.panelEx2);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(756, 374);
            this.superTabControlPanel3.TabIndex = 3;
            this.superTabControlPanel3.TabItem = this.tabMemberArrears;
            // 
            // GVMemberArrears
            // 
            this.GVMemberArrears.AllowUserToAddRows = false;
            this.GVMemberArrears.AllowUserToDeleteRows = false;
            this.GVMemberArrears.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GVMemberArrears.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GVMemberArrears.Location = new System.Drawing.Point(0, 0);
            this.GVMemberArrears.Name = "GVMemberArrears";
            this.GVMemberArrears.ReadOnly = true;
            this.GVMemberArrears.RowHeadersVisible = false;
            this.GVMemberArrears.RowTemplate.Height = 23;
            this.GVMemberArrears.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GVMemberArrears.Size = new System.Drawing.Size(756, 342);
            this.GVMemberArrears.TabIndex = 0;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.txtArrearsMoney);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 342);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(756, 32);
            this.panelEx2.TabIndex = 1;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(6, 4);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(70, 23);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "欠款总额：";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtArrearsMoney
            // 
            this.txtArrearsMoney.Border.Class = "TextBoxBorder";
            this.txtArrearsMoney.Location = new System.Drawing.Point(78, 5);
            this.txtArrearsMoney.Name = "txtArrearsMoney";
            this.txtArrearsMoney.ReadOnly = true;
            this.txtArrearsMoney.Size = new System.Drawing.Size(120, 21);
            this.txtArrearsMoney.TabIndex = 1;
            // 
            // tabMemberArrears
            // 
            this.tabMemberArrears.AttachedControl = this.superTabControlPanel3;
            this.tabMemberArrears.GlobalItem = false;
            this.tabMemberArrears.Name = "tabMemberArrears";
            this.tabMemberArrears.Text = "欠款记录";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnSave.Location = new System.Drawing.Point(588, 520);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 26);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(682, 520);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 26);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭";
            // 
            // FrmMemberDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(780, 558);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.textBox_No);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtBox_Name);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.datetime_Birthday);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txtBox_IdCard);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txtBox_Email);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txtBox_Address);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员详细信息";
            this.Load += new System.EventHandler(this.FrmMemberDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datetime_Birthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvExpenseHistory)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvCardProject)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GVMemberArrears)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_No;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBox_Name;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datetime_Birthday;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBox_IdCard;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBox_Email;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBox_Address;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvExpenseHistory;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX lbSaleProjectTotalNum;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX lbSaleProjectTotalPrice;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX lbSaleGoodsTotalNum;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX lbSaleGoodsTotalPrice;
        private DevComponents.DotNetBar.SuperTabItem tabExpenseHistory;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvCardProject;
        private DevComponents.DotNetBar.SuperTabItem tabCardProject;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX GVMemberArrears;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArrearsMoney;
        private DevComponents.DotNetBar.SuperTabItem tabMemberArrears;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
