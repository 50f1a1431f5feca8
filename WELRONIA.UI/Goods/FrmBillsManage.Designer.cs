namespace WELRONIA.UI.Goods
{
    partial class FrmBillsManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabcControl = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.GvPullSignal = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelPager = new DevComponents.DotNetBar.PanelEx();
            this.panSerchP = new DevComponents.DotNetBar.PanelEx();
            this.txtAboutPeople = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtCreator = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtiTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtiFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lbType = new DevComponents.DotNetBar.LabelX();
            this.lbGoodsName = new DevComponents.DotNetBar.LabelX();
            this.txtDanNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BtnQuery = new DevComponents.DotNetBar.ButtonX();
            this.LabKeywords = new DevComponents.DotNetBar.LabelX();
            this.ItePullSignal = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.GvChuKuDan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.cbbTypeC = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQueryC = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtCreatorC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dtiToC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtiFromC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtDanNoC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.iteChukuDan = new DevComponents.DotNetBar.TabItem(this.components);
            this.iteRuKuDan = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.GvRuKuDan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.tabcControl)).BeginInit();
            this.tabcControl.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvPullSignal)).BeginInit();
            this.panSerchP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiFrom)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvChuKuDan)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiToC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiFromC)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvRuKuDan)).BeginInit();
            this.SuspendLayout();
            // 
            // tabcControl
            // 
            this.tabcControl.BackColor = System.Drawing.Color.White;
            this.tabcControl.CanReorderTabs = true;
            this.tabcControl.Controls.Add(this.tabControlPanel4);
            this.tabcControl.Controls.Add(this.tabControlPanel1);
            this.tabcControl.Controls.Add(this.tabControlPanel2);
            this.tabcControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcControl.Location = new System.Drawing.Point(0, 0);
            this.tabcControl.Name = "tabcControl";
            this.tabcControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabcControl.SelectedTabIndex = 0;
            this.tabcControl.Size = new System.Drawing.Size(1043, 506);
            this.tabcControl.TabIndex = 1;
            this.tabcControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabcControl.Tabs.Add(this.tabItem1);
            this.tabcControl.Tabs.Add(this.iteChukuDan);
            this.tabcControl.Tabs.Add(this.ItePullSignal);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(1043, 480);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 3;
            this.tabControlPanel4.TabItem = this.tabItem1;
            this.tabControlPanel4.Visible = false;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel4;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panelEx1);
            this.tabControlPanel1.Controls.Add(this.panSerchP);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1043, 480);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.ItePullSignal;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.GvPullSignal);
            this.panelEx1.Controls.Add(this.panelPager);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(1, 41);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1041, 438);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // GvPullSignal
            // 
            this.GvPullSignal.AllowUserToResizeRows = false;
            this.GvPullSignal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvPullSignal.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvPullSignal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvPullSignal.DefaultCellStyle = dataGridViewCellStyle1;
            this.GvPullSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvPullSignal.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GvPullSignal.Location = new System.Drawing.Point(0, 0);
            this.GvPullSignal.Name = "GvPullSignal";
            this.GvPullSignal.RowHeadersVisible = false;
            this.GvPullSignal.RowTemplate.Height = 23;
            this.GvPullSignal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvPullSignal.Size = new System.Drawing.Size(1041, 408);
            this.GvPullSignal.TabIndex = 13;
            this.GvPullSignal.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvPullSignal_CellDoubleClick);
            // 
            // panelPager
            // 
            this.panelPager.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPager.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPager.Location = new System.Drawing.Point(0, 408);
            this.panelPager.Name = "panelPager";
            this.panelPager.Size = new System.Drawing.Size(1041, 30);
            this.panelPager.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPager.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPager.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPager.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPager.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPager.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPager.Style.GradientAngle = 90;
            this.panelPager.TabIndex = 12;
            // 
            // panSerchP
            // 
            this.panSerchP.CanvasColor = System.Drawing.SystemColors.Control;
            this.panSerchP.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panSerchP.Controls.Add(this.txtAboutPeople);
            this.panSerchP.Controls.Add(this.labelX2);
            this.panSerchP.Controls.Add(this.txtCreator);
            this.panSerchP.Controls.Add(this.labelX1);
            this.panSerchP.Controls.Add(this.dtiTo);
            this.panSerchP.Controls.Add(this.dtiFrom);
            this.panSerchP.Controls.Add(this.lbType);
            this.panSerchP.Controls.Add(this.lbGoodsName);
            this.panSerchP.Controls.Add(this.txtDanNo);
            this.panSerchP.Controls.Add(this.BtnQuery);
            this.panSerchP.Controls.Add(this.LabKeywords);
            this.panSerchP.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSerchP.Location = new System.Drawing.Point(1, 1);
            this.panSerchP.Name = "panSerchP";
            this.panSerchP.Size = new System.Drawing.Size(1041, 40);
            this.panSerchP.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panSerchP.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panSerchP.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panSerchP.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panSerchP.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panSerchP.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panSerchP.Style.GradientAngle = 90;
            this.panSerchP.TabIndex = 2;
            // 
            // txtAboutPeople
            // 
            this.txtAboutPeople.BackColor = System.Drawing.Color.White;
            this.txtAboutPeople.Border.Class = "TextBoxBorder";
            this.txtAboutPeople.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAboutPeople.ForeColor = System.Drawing.Color.Black;
            this.txtAboutPeople.Location = new System.Drawing.Point(664, 11);
            this.txtAboutPeople.Name = "txtAboutPeople";
            this.txtAboutPeople.Size = new System.Drawing.Size(97, 21);
            this.txtAboutPeople.TabIndex = 32;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(608, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX2.Size = new System.Drawing.Size(56, 23);
            this.labelX2.TabIndex = 31;
            this.labelX2.Text = "联系人：";
            // 
            // txtCreator
            // 
            this.txtCreator.BackColor = System.Drawing.Color.White;
            this.txtCreator.Border.Class = "TextBoxBorder";
            this.txtCreator.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreator.ForeColor = System.Drawing.Color.Black;
            this.txtCreator.Location = new System.Drawing.Point(511, 11);
            this.txtCreator.Name = "txtCreator";
            this.txtCreator.Size = new System.Drawing.Size(97, 21);
            this.txtCreator.TabIndex = 30;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(455, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX1.Size = new System.Drawing.Size(56, 23);
            this.labelX1.TabIndex = 29;
            this.labelX1.Text = "创建人：";
            // 
            // dtiTo
            // 
            this.dtiTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiTo.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiTo.ButtonDropDown.Visible = true;
            this.dtiTo.IsPopupCalendarOpen = false;
            this.dtiTo.Location = new System.Drawing.Point(349, 11);
            this.dtiTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtiTo.MonthCalendar.BackgroundStyle.Class = "";
            this.dtiTo.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiTo.MonthCalendar.ClearButtonVisible = true;
            this.dtiTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiTo.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtiTo.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiTo.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dtiTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtiTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiTo.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtiTo.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiTo.MonthCalendar.TodayButtonVisible = true;
            this.dtiTo.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiTo.Name = "dtiTo";
            this.dtiTo.Size = new System.Drawing.Size(106, 21);
            this.dtiTo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiTo.TabIndex = 28;
            // 
            // dtiFrom
            // 
            this.dtiFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiFrom.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiFrom.ButtonDropDown.Visible = true;
            this.dtiFrom.IsPopupCalendarOpen = false;
            this.dtiFrom.Location = new System.Drawing.Point(226, 11);
            this.dtiFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtiFrom.MonthCalendar.BackgroundStyle.Class = "";
            this.dtiFrom.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiFrom.MonthCalendar.ClearButtonVisible = true;
            this.dtiFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiFrom.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtiFrom.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiFrom.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dtiFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtiFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiFrom.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtiFrom.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiFrom.MonthCalendar.TodayButtonVisible = true;
            this.dtiFrom.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiFrom.Name = "dtiFrom";
            this.dtiFrom.Size = new System.Drawing.Size(106, 21);
            this.dtiFrom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiFrom.TabIndex = 27;
            // 
            // lbType
            // 
            this.lbType.BackColor = System.Drawing.Color.Transparent;
            this.lbType.BackgroundStyle.Class = "";
            this.lbType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbType.Location = new System.Drawing.Point(332, 9);
            this.lbType.Name = "lbType";
            this.lbType.SingleLineColor = System.Drawing.Color.Transparent;
            this.lbType.Size = new System.Drawing.Size(17, 23);
            this.lbType.TabIndex = 26;
            this.lbType.Text = "到";
            // 
            // lbGoodsName
            // 
            this.lbGoodsName.BackColor = System.Drawing.Color.Transparent;
            this.lbGoodsName.BackgroundStyle.Class = "";
            this.lbGoodsName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbGoodsName.Location = new System.Drawing.Point(156, 9);
            this.lbGoodsName.Name = "lbGoodsName";
            this.lbGoodsName.SingleLineColor = System.Drawing.Color.Transparent;
            this.lbGoodsName.Size = new System.Drawing.Size(70, 23);
            this.lbGoodsName.TabIndex = 25;
            this.lbGoodsName.Text = "创建日期从";
            // 
            // txtDanNo
            // 
            this.txtDanNo.BackColor = System.Drawing.Color.White;
            this.txtDanNo.Border.Class = "TextBoxBorder";
            this.txtDanNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDanNo.ForeColor = System.Drawing.Color.Black;
            this.txtDanNo.Location = new System.Drawing.Point(59, 11);
            this.txtDanNo.Name = "txtDanNo";
            this.txtDanNo.Size = new System.Drawing.Size(97, 21);
            this.txtDanNo.TabIndex = 21;
            // 
            // BtnQuery
            // 
            this.BtnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnQuery.Location = new System.Drawing.Point(932, 9);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(75, 23);
            this.BtnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnQuery.TabIndex = 24;
            this.BtnQuery.Text = "查询";
            this.BtnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // LabKeywords
            // 
            this.LabKeywords.BackColor = System.Drawing.Color.Transparent;
            this.LabKeywords.BackgroundStyle.Class = "";
            this.LabKeywords.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabKeywords.Location = new System.Drawing.Point(3, 9);
            this.LabKeywords.Name = "LabKeywords";
            this.LabKeywords.SingleLineColor = System.Drawing.Color.Transparent;
            this.LabKeywords.Size = new System.Drawing.Size(56, 23);
            this.LabKeywords.TabIndex = 20;
            this.LabKeywords.Text = "单号：";
            // 
            // ItePullSignal
            // 
            this.ItePullSignal.AttachedControl = this.tabControlPanel1;
            this.ItePullSignal.Name = "ItePullSignal";
            this.ItePullSignal.Text = "要货单管理";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelEx2);
            this.tabControlPanel2.Controls.Add(this.panelEx3);
            this.tabControlPanel2.Controls.Add(this.panelEx4);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1043, 480);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.iteChukuDan;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.GvChuKuDan);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(1, 41);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1041, 408);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // GvChuKuDan
            // 
            this.GvChuKuDan.AllowUserToResizeRows = false;
            this.GvChuKuDan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvChuKuDan.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvChuKuDan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvChuKuDan.DefaultCellStyle = dataGridViewCellStyle2;
            this.GvChuKuDan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvChuKuDan.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GvChuKuDan.Location = new System.Drawing.Point(0, 0);
            this.GvChuKuDan.Name = "GvChuKuDan";
            this.GvChuKuDan.RowHeadersVisible = false;
            this.GvChuKuDan.RowTemplate.Height = 23;
            this.GvChuKuDan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvChuKuDan.Size = new System.Drawing.Size(1041, 408);
            this.GvChuKuDan.TabIndex = 0;
            this.GvChuKuDan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GvChuKuDan_CellDoubleClick);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.cbbTypeC);
            this.panelEx3.Controls.Add(this.btnQueryC);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.txtCreatorC);
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.dtiToC);
            this.panelEx3.Controls.Add(this.dtiFromC);
            this.panelEx3.Controls.Add(this.labelX5);
            this.panelEx3.Controls.Add(this.labelX6);
            this.panelEx3.Controls.Add(this.txtDanNoC);
            this.panelEx3.Controls.Add(this.labelX7);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(1, 1);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1041, 40);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 5;
            // 
            // cbbTypeC
            // 
            this.cbbTypeC.DisplayMember = "Text";
            this.cbbTypeC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTypeC.FormattingEnabled = true;
            this.cbbTypeC.ItemHeight = 15;
            this.cbbTypeC.Location = new System.Drawing.Point(675, 11);
            this.cbbTypeC.Name = "cbbTypeC";
            this.cbbTypeC.Size = new System.Drawing.Size(97, 21);
            this.cbbTypeC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbTypeC.TabIndex = 45;
            // 
            // btnQueryC
            // 
            this.btnQueryC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueryC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQueryC.Location = new System.Drawing.Point(924, 9);
            this.btnQueryC.Name = "btnQueryC";
            this.btnQueryC.Size = new System.Drawing.Size(75, 23);
            this.btnQueryC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQueryC.TabIndex = 44;
            this.btnQueryC.Text = "查询";
            this.btnQueryC.Click += new System.EventHandler(this.btnQueryC_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(608, 9);
            this.labelX3.Name = "labelX3";
            this.labelX3.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX3.Size = new System.Drawing.Size(67, 23);
            this.labelX3.TabIndex = 41;
            this.labelX3.Text = "出库类型：";
            // 
            // txtCreatorC
            // 
            this.txtCreatorC.BackColor = System.Drawing.Color.White;
            this.txtCreatorC.Border.Class = "TextBoxBorder";
            this.txtCreatorC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreatorC.ForeColor = System.Drawing.Color.Black;
            this.txtCreatorC.Location = new System.Drawing.Point(511, 11);
            this.txtCreatorC.Name = "txtCreatorC";
            this.txtCreatorC.Size = new System.Drawing.Size(97, 21);
            this.txtCreatorC.TabIndex = 40;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(455, 9);
            this.labelX4.Name = "labelX4";
            this.labelX4.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX4.Size = new System.Drawing.Size(56, 23);
            this.labelX4.TabIndex = 39;
            this.labelX4.Text = "创建人：";
            // 
            // dtiToC
            // 
            this.dtiToC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiToC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiToC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiToC.ButtonDropDown.Visible = true;
            this.dtiToC.IsPopupCalendarOpen = false;
            this.dtiToC.Location = new System.Drawing.Point(349, 11);
            this.dtiToC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtiToC.MonthCalendar.BackgroundStyle.Class = "";
            this.dtiToC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiToC.MonthCalendar.ClearButtonVisible = true;
            this.dtiToC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiToC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiToC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiToC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiToC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiToC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiToC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtiToC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiToC.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dtiToC.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiToC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtiToC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiToC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiToC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiToC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtiToC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiToC.MonthCalendar.TodayButtonVisible = true;
            this.dtiToC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiToC.Name = "dtiToC";
            this.dtiToC.Size = new System.Drawing.Size(106, 21);
            this.dtiToC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiToC.TabIndex = 38;
            // 
            // dtiFromC
            // 
            this.dtiFromC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiFromC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiFromC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiFromC.ButtonDropDown.Visible = true;
            this.dtiFromC.IsPopupCalendarOpen = false;
            this.dtiFromC.Location = new System.Drawing.Point(226, 11);
            this.dtiFromC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtiFromC.MonthCalendar.BackgroundStyle.Class = "";
            this.dtiFromC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiFromC.MonthCalendar.ClearButtonVisible = true;
            this.dtiFromC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiFromC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiFromC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiFromC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiFromC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiFromC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiFromC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtiFromC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiFromC.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dtiFromC.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiFromC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtiFromC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiFromC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiFromC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiFromC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtiFromC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiFromC.MonthCalendar.TodayButtonVisible = true;
            this.dtiFromC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiFromC.Name = "dtiFromC";
            this.dtiFromC.Size = new System.Drawing.Size(106, 21);
            this.dtiFromC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiFromC.TabIndex = 37;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(332, 9);
            this.labelX5.Name = "labelX5";
            this.labelX5.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX5.Size = new System.Drawing.Size(17, 23);
            this.labelX5.TabIndex = 36;
            this.labelX5.Text = "到";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(156, 9);
            this.labelX6.Name = "labelX6";
            this.labelX6.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX6.Size = new System.Drawing.Size(70, 23);
            this.labelX6.TabIndex = 35;
            this.labelX6.Text = "创建日期从";
            // 
            // txtDanNoC
            // 
            this.txtDanNoC.BackColor = System.Drawing.Color.White;
            this.txtDanNoC.Border.Class = "TextBoxBorder";
            this.txtDanNoC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDanNoC.ForeColor = System.Drawing.Color.Black;
            this.txtDanNoC.Location = new System.Drawing.Point(59, 11);
            this.txtDanNoC.Name = "txtDanNoC";
            this.txtDanNoC.Size = new System.Drawing.Size(97, 21);
            this.txtDanNoC.TabIndex = 34;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(3, 9);
            this.labelX7.Name = "labelX7";
            this.labelX7.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX7.Size = new System.Drawing.Size(56, 23);
            this.labelX7.TabIndex = 33;
            this.labelX7.Text = "单号：";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(1, 449);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1041, 30);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 4;
            // 
            // iteChukuDan
            // 
            this.iteChukuDan.AttachedControl = this.tabControlPanel2;
            this.iteChukuDan.Name = "iteChukuDan";
            this.iteChukuDan.Text = "出入库单管理";
            // 
            // iteRuKuDan
            // 
            this.iteRuKuDan.AttachedControl = this.tabControlPanel3;
            this.iteRuKuDan.Name = "iteRuKuDan";
            this.iteRuKuDan.Text = "入库单管理";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panelEx5);
            this.tabControlPanel3.Controls.Add(this.panelEx6);
            this.tabControlPanel3.Controls.Add(this.panelEx7);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1043, 480);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.iteRuKuDan;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(1, 41);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1041, 408);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 6;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(1, 1);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(1041, 40);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 5;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx7.Location = new System.Drawing.Point(1, 449);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(1041, 30);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 4;
            // 
            // GvRuKuDan
            // 
            this.GvRuKuDan.AllowUserToResizeRows = false;
            this.GvRuKuDan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvRuKuDan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvRuKuDan.DefaultCellStyle = dataGridViewCellStyle3;
            this.GvRuKuDan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvRuKuDan.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GvRuKuDan.Location = new System.Drawing.Point(0, 0);
            this.GvRuKuDan.Name = "GvRuKuDan";
            this.GvRuKuDan.RowHeadersVisible = false;
            this.GvRuKuDan.RowTemplate.Height = 23;
            this.GvRuKuDan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvRuKuDan.Size = new System.Drawing.Size(1041, 408);
            this.GvRuKuDan.TabIndex = 0;
            // 
            // FrmBillsManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1043, 506);
            this.Controls.Add(this.tabcControl);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "FrmBillsManage";
            this.Text = "FrmBillsManage";
            ((System.ComponentModel.ISupportInitialize)(this.tabcControl)).EndInit();
            this.tabcControl.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvPullSignal)).EndInit();
            this.panSerchP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiFrom)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvChuKuDan)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiToC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiFromC)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvRuKuDan)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.TabControl tabcControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem iteChukuDan;
        private DevComponents.DotNetBar.TabItem iteRuKuDan;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem ItePullSignal;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvChuKuDan;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvPullSignal;
        private DevComponents.DotNetBar.PanelEx panelPager;
        private DevComponents.DotNetBar.PanelEx panSerchP;
        private DevComponents.DotNetBar.LabelX lbType;
        private DevComponents.DotNetBar.LabelX lbGoodsName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDanNo;
        private DevComponents.DotNetBar.ButtonX BtnQuery;
        private DevComponents.DotNetBar.LabelX LabKeywords;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAboutPeople;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCreator;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiFrom;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCreatorC;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiToC;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiFromC;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDanNoC;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnQueryC;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbTypeC;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvRuKuDan;
    }
}
