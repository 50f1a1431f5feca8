namespace WELRONIA.UI.Customers
{
    partial class FrmCustomerInfo
    { 
        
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
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Head = new DevComponents.DotNetBar.LabelX();
            this.label_Department = new DevComponents.DotNetBar.LabelX();
            this.label_NumberHead = new DevComponents.DotNetBar.LabelX();
            this.label_Address = new DevComponents.DotNetBar.LabelX();
            this.label_NameHead = new DevComponents.DotNetBar.LabelX();
            this.label_IDcard = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.label_Operator = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.label_InserTime = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.label_Remark = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.label_Occupation = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.label_Birthday = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.label_Sex = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.label_QICQ = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.label_Email = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.label_Name = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.label_No = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panBtnContainer = new DevComponents.DotNetBar.PanelEx();
            this.btn_viewDetails = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddNotMember = new DevComponents.DotNetBar.ButtonX();
            this.btn_new = new DevComponents.DotNetBar.ButtonX();
            this.btn_sendText = new DevComponents.DotNetBar.ButtonX();
            this.btn_ModifyMember = new DevComponents.DotNetBar.ButtonX();
            this.btn_spending = new DevComponents.DotNetBar.ButtonX();
            this.btn_SearchCustomer = new DevComponents.DotNetBar.ButtonX();
            this.txtNotMemberName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pelCardView = new DevComponents.DotNetBar.PanelEx();
            this.labNoInfomation = new DevComponents.DotNetBar.LabelX();
            this.panel_CardPicHead = new DevComponents.DotNetBar.PanelEx();
            this.labMonthAmount = new DevComponents.DotNetBar.LabelX();
            this.labMonthTimes = new DevComponents.DotNetBar.LabelX();
            this.labYearTimes = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labYearAmount = new DevComponents.DotNetBar.LabelX();
            this.txtMemberCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_SearchMember = new DevComponents.DotNetBar.ButtonX();
            this.labLastTime = new DevComponents.DotNetBar.LabelX();
            this.tabMemberInfo = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panBtnContainer.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.pelCardView.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Controls.Add(this.label_Head);
            this.panelEx2.Controls.Add(this.label_Department);
            this.panelEx2.Controls.Add(this.label_NumberHead);
            this.panelEx2.Controls.Add(this.label_Address);
            this.panelEx2.Controls.Add(this.label_NameHead);
            this.panelEx2.Controls.Add(this.label_IDcard);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.label_Operator);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.label_InserTime);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.label_Remark);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.label_Occupation);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.label_Birthday);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.label_Sex);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.label_QICQ);
            this.panelEx2.Controls.Add(this.labelX24);
            this.panelEx2.Controls.Add(this.label_Email);
            this.panelEx2.Controls.Add(this.labelX34);
            this.panelEx2.Controls.Add(this.label_Name);
            this.panelEx2.Controls.Add(this.labelX25);
            this.panelEx2.Controls.Add(this.label_No);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.pictureBox1);
            this.panelEx2.Controls.Add(this.panBtnContainer);
            this.panelEx2.Controls.Add(this.btn_SearchCustomer);
            this.panelEx2.Controls.Add(this.txtNotMemberName);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Controls.Add(this.labMonthAmount);
            this.panelEx2.Controls.Add(this.labMonthTimes);
            this.panelEx2.Controls.Add(this.labYearTimes);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labYearAmount);
            this.panelEx2.Controls.Add(this.txtMemberCardNo);
            this.panelEx2.Controls.Add(this.btn_SearchMember);
            this.panelEx2.Controls.Add(this.labLastTime);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1223, 552);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BackgroundImage = global::WELRONIA.UI.Properties.Resources.welronia_bg;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(220, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 79;
            // 
            // label_Head
            // 
            this.label_Head.BackgroundImage = global::WELRONIA.UI.Properties.Resources.membercardcontent_bg;
            this.label_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.label_Head.BackgroundStyle.Class = "";
            this.label_Head.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Head.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Head.Location = new System.Drawing.Point(45, 66);
            this.label_Head.Name = "label_Head";
            this.label_Head.Size = new System.Drawing.Size(147, 23);
            this.label_Head.TabIndex = 78;
            this.label_Head.Text = "【会员信息】";
            // 
            // label_Department
            // 
            // 
            // 
            // 
            this.label_Department.BackgroundStyle.Class = "";
            this.label_Department.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Department.Location = new System.Drawing.Point(112, 182);
            this.label_Department.Name = "label_Department";
            this.label_Department.Size = new System.Drawing.Size(164, 23);
            this.label_Department.TabIndex = 71;
            // 
            // label_NumberHead
            // 
            // 
            // 
            // 
            this.label_NumberHead.BackgroundStyle.Class = "";
            this.label_NumberHead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_NumberHead.Location = new System.Drawing.Point(45, 104);
            this.label_NumberHead.Name = "label_NumberHead";
            this.label_NumberHead.Size = new System.Drawing.Size(66, 23);
            this.label_NumberHead.TabIndex = 52;
            this.label_NumberHead.Text = "会员编号：";
            // 
            // label_Address
            // 
            // 
            // 
            // 
            this.label_Address.BackgroundStyle.Class = "";
            this.label_Address.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Address.Location = new System.Drawing.Point(112, 130);
            this.label_Address.Name = "label_Address";
            this.label_Address.Size = new System.Drawing.Size(164, 23);
            this.label_Address.TabIndex = 57;
            // 
            // label_NameHead
            // 
            // 
            // 
            // 
            this.label_NameHead.BackgroundStyle.Class = "";
            this.label_NameHead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_NameHead.Location = new System.Drawing.Point(281, 104);
            this.label_NameHead.Name = "label_NameHead";
            this.label_NameHead.Size = new System.Drawing.Size(66, 23);
            this.label_NameHead.TabIndex = 54;
            this.label_NameHead.Text = "会员姓名：";
            // 
            // label_IDcard
            // 
            // 
            // 
            // 
            this.label_IDcard.BackgroundStyle.Class = "";
            this.label_IDcard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_IDcard.Location = new System.Drawing.Point(593, 156);
            this.label_IDcard.Name = "label_IDcard";
            this.label_IDcard.Size = new System.Drawing.Size(164, 23);
            this.label_IDcard.TabIndex = 67;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(281, 130);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(66, 23);
            this.labelX6.TabIndex = 58;
            this.labelX6.Text = "出生日期：";
            // 
            // label_Operator
            // 
            // 
            // 
            // 
            this.label_Operator.BackgroundStyle.Class = "";
            this.label_Operator.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Operator.Location = new System.Drawing.Point(593, 182);
            this.label_Operator.Name = "label_Operator";
            this.label_Operator.Size = new System.Drawing.Size(164, 23);
            this.label_Operator.TabIndex = 76;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(281, 182);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(66, 23);
            this.labelX7.TabIndex = 59;
            this.labelX7.Text = "注册日期：";
            // 
            // label_InserTime
            // 
            // 
            // 
            // 
            this.label_InserTime.BackgroundStyle.Class = "";
            this.label_InserTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_InserTime.Location = new System.Drawing.Point(349, 182);
            this.label_InserTime.Name = "label_InserTime";
            this.label_InserTime.Size = new System.Drawing.Size(164, 23);
            this.label_InserTime.TabIndex = 75;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(525, 130);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(66, 23);
            this.labelX9.TabIndex = 63;
            this.labelX9.Text = "职    业：";
            // 
            // label_Remark
            // 
            // 
            // 
            // 
            this.label_Remark.BackgroundStyle.Class = "";
            this.label_Remark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Remark.Location = new System.Drawing.Point(112, 208);
            this.label_Remark.Name = "label_Remark";
            this.label_Remark.Size = new System.Drawing.Size(645, 23);
            this.label_Remark.TabIndex = 77;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(524, 104);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(66, 23);
            this.labelX5.TabIndex = 64;
            this.labelX5.Text = "性    别：";
            // 
            // label_Occupation
            // 
            // 
            // 
            // 
            this.label_Occupation.BackgroundStyle.Class = "";
            this.label_Occupation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Occupation.Location = new System.Drawing.Point(593, 130);
            this.label_Occupation.Name = "label_Occupation";
            this.label_Occupation.Size = new System.Drawing.Size(164, 23);
            this.label_Occupation.TabIndex = 61;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(45, 130);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(66, 23);
            this.labelX10.TabIndex = 66;
            this.labelX10.Text = "家庭住址：";
            // 
            // label_Birthday
            // 
            // 
            // 
            // 
            this.label_Birthday.BackgroundStyle.Class = "";
            this.label_Birthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Birthday.Location = new System.Drawing.Point(349, 130);
            this.label_Birthday.Name = "label_Birthday";
            this.label_Birthday.Size = new System.Drawing.Size(164, 23);
            this.label_Birthday.TabIndex = 60;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(45, 156);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(66, 23);
            this.labelX11.TabIndex = 72;
            this.labelX11.Text = "电子邮箱：";
            // 
            // label_Sex
            // 
            // 
            // 
            // 
            this.label_Sex.BackgroundStyle.Class = "";
            this.label_Sex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Sex.Location = new System.Drawing.Point(593, 104);
            this.label_Sex.Name = "label_Sex";
            this.label_Sex.Size = new System.Drawing.Size(164, 23);
            this.label_Sex.TabIndex = 56;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(281, 156);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(66, 23);
            this.labelX12.TabIndex = 73;
            this.labelX12.Text = "手机号码：";
            // 
            // label_QICQ
            // 
            // 
            // 
            // 
            this.label_QICQ.BackgroundStyle.Class = "";
            this.label_QICQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_QICQ.Location = new System.Drawing.Point(349, 156);
            this.label_QICQ.Name = "label_QICQ";
            this.label_QICQ.Size = new System.Drawing.Size(164, 23);
            this.label_QICQ.TabIndex = 65;
            // 
            // labelX24
            // 
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(525, 182);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(66, 23);
            this.labelX24.TabIndex = 69;
            this.labelX24.Text = "操 作 人：";
            // 
            // label_Email
            // 
            // 
            // 
            // 
            this.label_Email.BackgroundStyle.Class = "";
            this.label_Email.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Email.Location = new System.Drawing.Point(112, 156);
            this.label_Email.Name = "label_Email";
            this.label_Email.Size = new System.Drawing.Size(164, 23);
            this.label_Email.TabIndex = 62;
            // 
            // labelX34
            // 
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(525, 156);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(66, 23);
            this.labelX34.TabIndex = 68;
            this.labelX34.Text = "身份证号：";
            // 
            // label_Name
            // 
            // 
            // 
            // 
            this.label_Name.BackgroundStyle.Class = "";
            this.label_Name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Name.Location = new System.Drawing.Point(349, 104);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(164, 23);
            this.label_Name.TabIndex = 55;
            // 
            // labelX25
            // 
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(45, 182);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(66, 23);
            this.labelX25.TabIndex = 70;
            this.labelX25.Text = "登记店面：";
            // 
            // label_No
            // 
            this.label_No.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.label_No.BackgroundStyle.Class = "";
            this.label_No.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_No.Location = new System.Drawing.Point(112, 104);
            this.label_No.Name = "label_No";
            this.label_No.Size = new System.Drawing.Size(164, 23);
            this.label_No.TabIndex = 53;
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(45, 208);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(66, 23);
            this.labelX13.TabIndex = 74;
            this.labelX13.Text = "备    注：";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WELRONIA.UI.Properties.Resources.membercardcontent_bg;
            this.pictureBox1.Location = new System.Drawing.Point(33, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(737, 207);
            this.pictureBox1.TabIndex = 51;
            this.pictureBox1.TabStop = false;
            // 
            // panBtnContainer
            // 
            this.panBtnContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.panBtnContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panBtnContainer.Controls.Add(this.btn_viewDetails);
            this.panBtnContainer.Controls.Add(this.btn_AddNotMember);
            this.panBtnContainer.Controls.Add(this.btn_new);
            this.panBtnContainer.Controls.Add(this.btn_sendText);
            this.panBtnContainer.Controls.Add(this.btn_ModifyMember);
            this.panBtnContainer.Controls.Add(this.btn_spending);
            this.panBtnContainer.Location = new System.Drawing.Point(33, 270);
            this.panBtnContainer.Name = "panBtnContainer";
            this.panBtnContainer.Size = new System.Drawing.Size(720, 60);
            this.panBtnContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBtnContainer.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panBtnContainer.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panBtnContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBtnContainer.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panBtnContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBtnContainer.Style.GradientAngle = 90;
            this.panBtnContainer.TabIndex = 4;
            // 
            // btn_viewDetails
            // 
            this.btn_viewDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_viewDetails.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_viewDetails.Location = new System.Drawing.Point(58, 19);
            this.btn_viewDetails.Name = "btn_viewDetails";
            this.btn_viewDetails.Size = new System.Drawing.Size(75, 23);
            this.btn_viewDetails.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_viewDetails.TabIndex = 0;
            this.btn_viewDetails.Text = "查看详情";
            this.btn_viewDetails.Click += new System.EventHandler(this.btn_viewDetails_Click);
            // 
            // btn_AddNotMember
            // 
            this.btn_AddNotMember.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddNotMember.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_AddNotMember.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_AddNotMember.Location = new System.Drawing.Point(588, 19);
            this.btn_AddNotMember.Name = "btn_AddNotMember";
            this.btn_AddNotMember.Size = new System.Drawing.Size(75, 23);
            this.btn_AddNotMember.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_AddNotMember.TabIndex = 5;
            this.btn_AddNotMember.Text = "新增顾客";
            this.btn_AddNotMember.Click += new System.EventHandler(this.btn_AddNotMember_Click);
            // 
            // btn_new
            // 
            this.btn_new.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_new.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_new.Location = new System.Drawing.Point(270, 19);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(75, 23);
            this.btn_new.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_new.TabIndex = 2;
            this.btn_new.Text = "办会员卡";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_sendText
            // 
            this.btn_sendText.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_sendText.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_sendText.Location = new System.Drawing.Point(376, 19);
            this.btn_sendText.Name = "btn_sendText";
            this.btn_sendText.Size = new System.Drawing.Size(75, 23);
            this.btn_sendText.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_sendText.TabIndex = 3;
            this.btn_sendText.Text = "发送短信";
            this.btn_sendText.Click += new System.EventHandler(this.btn_sendText_Click);
            // 
            // btn_ModifyMember
            // 
            this.btn_ModifyMember.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ModifyMember.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_ModifyMember.Location = new System.Drawing.Point(164, 19);
            this.btn_ModifyMember.Name = "btn_ModifyMember";
            this.btn_ModifyMember.Size = new System.Drawing.Size(75, 23);
            this.btn_ModifyMember.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ModifyMember.TabIndex = 1;
            this.btn_ModifyMember.Text = "修改信息";
            this.btn_ModifyMember.Click += new System.EventHandler(this.btn_ModifyMember_Click);
            // 
            // btn_spending
            // 
            this.btn_spending.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_spending.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_spending.Location = new System.Drawing.Point(482, 19);
            this.btn_spending.Name = "btn_spending";
            this.btn_spending.Size = new System.Drawing.Size(75, 23);
            this.btn_spending.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_spending.TabIndex = 4;
            this.btn_spending.Text = "消费详情";
            this.btn_spending.Click += new System.EventHandler(this.btn_spending_Click);
            // 
            // btn_SearchCustomer
            // 
            this.btn_SearchCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SearchCustomer.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_SearchCustomer.Location = new System.Drawing.Point(678, 25);
            this.btn_SearchCustomer.Name = "btn_SearchCustomer";
            this.btn_SearchCustomer.Size = new System.Drawing.Size(75, 23);
            this.btn_SearchCustomer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_SearchCustomer.TabIndex = 3;
            this.btn_SearchCustomer.Text = "查找";
            this.btn_SearchCustomer.Click += new System.EventHandler(this.btn_SearchCustomer_Click);
            // 
            // txtNotMemberName
            // 
            // 
            // 
            // 
            this.txtNotMemberName.Border.Class = "TextBoxBorder";
            this.txtNotMemberName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotMemberName.Location = new System.Drawing.Point(508, 27);
            this.txtNotMemberName.Name = "txtNotMemberName";
            this.txtNotMemberName.Size = new System.Drawing.Size(170, 21);
            this.txtNotMemberName.TabIndex = 2;
            this.txtNotMemberName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_NotMemberNo_KeyPress);
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(392, 25);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(116, 23);
            this.labelX18.TabIndex = 50;
            this.labelX18.Text = "顾客(非会员)姓名：";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.pelCardView);
            this.panelEx1.Controls.Add(this.panel_CardPicHead);
            this.panelEx1.Location = new System.Drawing.Point(34, 336);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(972, 204);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 48;
            this.panelEx1.Text = "panelEx1";
            // 
            // pelCardView
            // 
            this.pelCardView.AutoScroll = true;
            this.pelCardView.CanvasColor = System.Drawing.SystemColors.Control;
            this.pelCardView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pelCardView.Controls.Add(this.labNoInfomation);
            this.pelCardView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pelCardView.Location = new System.Drawing.Point(0, 26);
            this.pelCardView.Name = "pelCardView";
            this.pelCardView.Size = new System.Drawing.Size(972, 178);
            this.pelCardView.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pelCardView.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.pelCardView.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pelCardView.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pelCardView.Style.GradientAngle = 90;
            this.pelCardView.TabIndex = 0;
            // 
            // labNoInfomation
            // 
            // 
            // 
            // 
            this.labNoInfomation.BackgroundStyle.Class = "";
            this.labNoInfomation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labNoInfomation.Location = new System.Drawing.Point(343, 78);
            this.labNoInfomation.Name = "labNoInfomation";
            this.labNoInfomation.Size = new System.Drawing.Size(287, 23);
            this.labNoInfomation.TabIndex = 0;
            // 
            // panel_CardPicHead
            // 
            this.panel_CardPicHead.CanvasColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel_CardPicHead.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_CardPicHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_CardPicHead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_CardPicHead.Location = new System.Drawing.Point(0, 0);
            this.panel_CardPicHead.Name = "panel_CardPicHead";
            this.panel_CardPicHead.Size = new System.Drawing.Size(972, 26);
            this.panel_CardPicHead.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_CardPicHead.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.panel_CardPicHead.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_CardPicHead.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_CardPicHead.Style.GradientAngle = 90;
            this.panel_CardPicHead.TabIndex = 1;
            this.panel_CardPicHead.Text = "下挂会员卡";
            // 
            // labMonthAmount
            // 
            this.labMonthAmount.BackColor = System.Drawing.Color.DodgerBlue;
            // 
            // 
            // 
            this.labMonthAmount.BackgroundStyle.Class = "";
            this.labMonthAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMonthAmount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labMonthAmount.Location = new System.Drawing.Point(803, 98);
            this.labMonthAmount.Name = "labMonthAmount";
            this.labMonthAmount.Size = new System.Drawing.Size(203, 23);
            this.labMonthAmount.TabIndex = 44;
            this.labMonthAmount.Text = "本月消费金额：0";
            // 
            // labMonthTimes
            // 
            this.labMonthTimes.BackColor = System.Drawing.Color.DodgerBlue;
            // 
            // 
            // 
            this.labMonthTimes.BackgroundStyle.Class = "";
            this.labMonthTimes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMonthTimes.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labMonthTimes.Location = new System.Drawing.Point(803, 54);
            this.labMonthTimes.Name = "labMonthTimes";
            this.labMonthTimes.Size = new System.Drawing.Size(203, 23);
            this.labMonthTimes.TabIndex = 43;
            this.labMonthTimes.Text = "本月光顾次数：0";
            // 
            // labYearTimes
            // 
            this.labYearTimes.BackColor = System.Drawing.Color.DodgerBlue;
            // 
            // 
            // 
            this.labYearTimes.BackgroundStyle.Class = "";
            this.labYearTimes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labYearTimes.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labYearTimes.Location = new System.Drawing.Point(803, 145);
            this.labYearTimes.Name = "labYearTimes";
            this.labYearTimes.Size = new System.Drawing.Size(203, 23);
            this.labYearTimes.TabIndex = 45;
            this.labYearTimes.Text = "今年光顾次数：0";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(36, 25);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(74, 23);
            this.labelX1.TabIndex = 30;
            this.labelX1.Text = "会员卡号：";
            // 
            // labYearAmount
            // 
            this.labYearAmount.BackColor = System.Drawing.Color.DodgerBlue;
            // 
            // 
            // 
            this.labYearAmount.BackgroundStyle.Class = "";
            this.labYearAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labYearAmount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labYearAmount.Location = new System.Drawing.Point(803, 193);
            this.labYearAmount.Name = "labYearAmount";
            this.labYearAmount.Size = new System.Drawing.Size(203, 23);
            this.labYearAmount.TabIndex = 46;
            this.labYearAmount.Text = "今年消费金额：0";
            // 
            // txtMemberCardNo
            // 
            // 
            // 
            // 
            this.txtMemberCardNo.Border.Class = "TextBoxBorder";
            this.txtMemberCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemberCardNo.Location = new System.Drawing.Point(114, 27);
            this.txtMemberCardNo.Name = "txtMemberCardNo";
            this.txtMemberCardNo.Size = new System.Drawing.Size(170, 21);
            this.txtMemberCardNo.TabIndex = 0;
            this.txtMemberCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_MemberNo_KeyPress);
            // 
            // btn_SearchMember
            // 
            this.btn_SearchMember.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SearchMember.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_SearchMember.Location = new System.Drawing.Point(288, 25);
            this.btn_SearchMember.Name = "btn_SearchMember";
            this.btn_SearchMember.Size = new System.Drawing.Size(75, 23);
            this.btn_SearchMember.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_SearchMember.TabIndex = 1;
            this.btn_SearchMember.Text = "查找";
            this.btn_SearchMember.Click += new System.EventHandler(this.btn_SearchMember_Click);
            // 
            // labLastTime
            // 
            this.labLastTime.BackColor = System.Drawing.Color.DodgerBlue;
            // 
            // 
            // 
            this.labLastTime.BackgroundStyle.Class = "";
            this.labLastTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labLastTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLastTime.Location = new System.Drawing.Point(803, 238);
            this.labLastTime.Name = "labLastTime";
            this.labLastTime.Size = new System.Drawing.Size(203, 23);
            this.labLastTime.TabIndex = 47;
            this.labLastTime.Text = "最近消费：";
            // 
            // tabMemberInfo
            // 
            this.tabMemberInfo.Name = "tabMemberInfo";
            this.tabMemberInfo.Text = "会员信息";
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // FrmCustomerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 552);
            this.Controls.Add(this.panelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Hotkey = systemHotKey1;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FrmCustomerInfo";
            this.ShowInTaskbar = false;
            this.Text = "客户信息";
            this.Load += new System.EventHandler(this.FrmCustomerInfo_Load);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panBtnContainer.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.pelCardView.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panel_CardPicHead;
        private DevComponents.DotNetBar.LabelX labMonthAmount;
        private DevComponents.DotNetBar.LabelX labMonthTimes;
        private DevComponents.DotNetBar.LabelX labYearTimes;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labYearAmount;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMemberCardNo;
        private DevComponents.DotNetBar.ButtonX btn_SearchMember;
        private DevComponents.DotNetBar.ButtonX btn_viewDetails;
        private DevComponents.DotNetBar.ButtonX btn_spending;
        private DevComponents.DotNetBar.ButtonX btn_ModifyMember;
        private DevComponents.DotNetBar.ButtonX btn_sendText;
        private DevComponents.DotNetBar.ButtonX btn_new;
        private DevComponents.DotNetBar.LabelX labLastTime;
        private DevComponents.DotNetBar.TabItem tabMemberInfo;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.PanelEx pelCardView;
        private DevComponents.DotNetBar.ButtonX btn_SearchCustomer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNotMemberName;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.ButtonX btn_AddNotMember;
        private DevComponents.DotNetBar.PanelEx panBtnContainer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX label_Head;
        private DevComponents.DotNetBar.LabelX label_Department;
        private DevComponents.DotNetBar.LabelX label_NumberHead;
        private DevComponents.DotNetBar.LabelX label_Address;
        private DevComponents.DotNetBar.LabelX label_NameHead;
        private DevComponents.DotNetBar.LabelX label_IDcard;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX label_Operator;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX label_InserTime;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX label_Remark;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX label_Occupation;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX label_Birthday;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX label_Sex;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX label_QICQ;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX label_Email;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX label_Name;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX label_No;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labNoInfomation;
        private System.Windows.Forms.Label label1;
    }
}
