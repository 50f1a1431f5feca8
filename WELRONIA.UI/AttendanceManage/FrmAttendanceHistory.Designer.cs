using WELRONIA.UIProcess;
using DevComponents.DotNetBar;
namespace WELRONIA.UI.AttendanceManage
{
    partial class FrmAttendanceHistory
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("南坪店");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("欧莱雅");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("碧颜");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("JHC");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("观音桥店", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("重庆");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("上海");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("北京");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("深圳");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("加州店", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("停用");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("正常");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("石桥铺店", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("所有员工", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode5,
            treeNode10,
            treeNode13});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAttendanceHistory));
            SystemHotKey systemHotKey1 = new SystemHotKey();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.GVHistory = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.员工工号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.员工姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.签到时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.btn2Execl = new DevComponents.DotNetBar.ButtonX();
            this.d的 = new DevComponents.DotNetBar.LabelX();
            this.combox_isModified = new System.Windows.Forms.ComboBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.combox_state = new System.Windows.Forms.ComboBox();
            this.dateTime_End = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTime_From = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_ModifyRecord = new DevComponents.DotNetBar.ButtonX();
            this.button_SearchMember = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.StaffTree = new System.Windows.Forms.TreeView();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnTreeQuery = new System.Windows.Forms.PictureBox();
            this.txtTreeQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TreeIcoList = new System.Windows.Forms.ImageList(this.components);
            this.balloonTip = new DevComponents.DotNetBar.BalloonTip();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVHistory)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_From)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTreeQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.GVHistory);
            this.panelEx1.Controls.Add(this.panelTop);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(197, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(781, 533);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // GVHistory
            // 
            this.GVHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GVHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GVHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.员工工号,
            this.员工姓名,
            this.Column1,
            this.Column8,
            this.Column2,
            this.Column3,
            this.签到时间,
            this.Column6,
            this.Column7,
            this.Column4,
            this.Column5,
            this.Column9});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GVHistory.DefaultCellStyle = dataGridViewCellStyle1;
            this.GVHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GVHistory.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GVHistory.Location = new System.Drawing.Point(0, 42);
            this.GVHistory.Name = "GVHistory";
            this.GVHistory.ReadOnly = true;
            this.GVHistory.RowHeadersVisible = false;
            this.GVHistory.RowTemplate.Height = 23;
            this.GVHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GVHistory.Size = new System.Drawing.Size(781, 491);
            this.GVHistory.TabIndex = 1;
            this.GVHistory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GVHistory_CellClick);
            // 
            // 员工工号
            // 
            this.员工工号.HeaderText = "员工工号";
            this.员工工号.Name = "员工工号";
            this.员工工号.ReadOnly = true;
            // 
            // 员工姓名
            // 
            this.员工姓名.HeaderText = "员工姓名";
            this.员工姓名.Name = "员工姓名";
            this.员工姓名.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "工作日期";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "班次名称";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "上班时间";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "下班时间";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // 签到时间
            // 
            this.签到时间.HeaderText = "签到时间";
            this.签到时间.Name = "签到时间";
            this.签到时间.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "签退时间";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "是否迟到";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "是否早退";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "是否旷工";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "例外情况";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Controls.Add(this.btn2Execl);
            this.panelTop.Controls.Add(this.d的);
            this.panelTop.Controls.Add(this.combox_isModified);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Controls.Add(this.combox_state);
            this.panelTop.Controls.Add(this.dateTime_End);
            this.panelTop.Controls.Add(this.dateTime_From);
            this.panelTop.Controls.Add(this.btn_ModifyRecord);
            this.panelTop.Controls.Add(this.button_SearchMember);
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(781, 42);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // btn2Execl
            // 
            this.btn2Execl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn2Execl.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn2Execl.Location = new System.Drawing.Point(700, 12);
            this.btn2Execl.Name = "btn2Execl";
            this.btn2Execl.Size = new System.Drawing.Size(69, 23);
            this.btn2Execl.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn2Execl.TabIndex = 2;
            this.btn2Execl.Text = "导出EXCEL";
            this.btn2Execl.Click += new System.EventHandler(this.btn2Execl_Click);
            // 
            // d的
            // 
            this.d的.BackColor = System.Drawing.Color.Transparent;
            this.d的.BackgroundStyle.Class = "";
            this.d的.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.d的.Location = new System.Drawing.Point(433, 12);
            this.d的.Name = "d的";
            this.d的.Size = new System.Drawing.Size(66, 23);
            this.d的.TabIndex = 59;
            this.d的.Text = "是否修改：";
            // 
            // combox_isModified
            // 
            this.combox_isModified.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_isModified.FormattingEnabled = true;
            this.combox_isModified.Items.AddRange(new object[] {
            "全选",
            "已修改",
            "未修改"});
            this.combox_isModified.Location = new System.Drawing.Point(505, 12);
            this.combox_isModified.Name = "combox_isModified";
            this.combox_isModified.Size = new System.Drawing.Size(82, 20);
            this.combox_isModified.TabIndex = 49;
            this.combox_isModified.SelectedIndexChanged += new System.EventHandler(this.combox_isModified_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(297, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(42, 23);
            this.labelX1.TabIndex = 59;
            this.labelX1.Text = "状态：";
            // 
            // combox_state
            // 
            this.combox_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_state.FormattingEnabled = true;
            this.combox_state.Items.AddRange(new object[] {
            "旷工",
            "迟到",
            "早退",
            "正常",
            "请假"});
            this.combox_state.Location = new System.Drawing.Point(345, 14);
            this.combox_state.Name = "combox_state";
            this.combox_state.Size = new System.Drawing.Size(82, 20);
            this.combox_state.TabIndex = 49;
            this.combox_state.SelectedIndexChanged += new System.EventHandler(this.combox_state_SelectedIndexChanged);
            // 
            // dateTime_End
            // 
            // 
            // 
            // 
            this.dateTime_End.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTime_End.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateTime_End.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTime_End.ButtonDropDown.Visible = true;
            this.dateTime_End.CustomFormat = "yyyy-MM-ddHH:mm";
            this.dateTime_End.IsPopupCalendarOpen = false;
            this.dateTime_End.Location = new System.Drawing.Point(171, 12);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateTime_End.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTime_End.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTime_End.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_End.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateTime_End.MonthCalendar.DisplayMonth = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            this.dateTime_End.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTime_End.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_End.MonthCalendar.TodayButtonVisible = true;
            this.dateTime_End.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTime_End.Name = "dateTime_End";
            this.dateTime_End.Size = new System.Drawing.Size(116, 21);
            this.dateTime_End.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dateTime_End.TabIndex = 1;
            // 
            // dateTime_From
            // 
            // 
            // 
            // 
            this.dateTime_From.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTime_From.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateTime_From.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTime_From.ButtonDropDown.Visible = true;
            this.dateTime_From.CustomFormat = "yyyy-MM-ddHH:mm";
            this.dateTime_From.IsPopupCalendarOpen = false;
            this.dateTime_From.Location = new System.Drawing.Point(42, 12);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateTime_From.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTime_From.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTime_From.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_From.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateTime_From.MonthCalendar.DisplayMonth = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            this.dateTime_From.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTime_From.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_From.MonthCalendar.TodayButtonVisible = true;
            this.dateTime_From.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTime_From.Name = "dateTime_From";
            this.dateTime_From.Size = new System.Drawing.Size(123, 21);
            this.dateTime_From.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dateTime_From.TabIndex = 0;
            // 
            // btn_ModifyRecord
            // 
            this.btn_ModifyRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ModifyRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_ModifyRecord.Location = new System.Drawing.Point(646, 12);
            this.btn_ModifyRecord.Name = "btn_ModifyRecord";
            this.btn_ModifyRecord.Size = new System.Drawing.Size(48, 23);
            this.btn_ModifyRecord.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_ModifyRecord.TabIndex = 54;
            this.btn_ModifyRecord.Text = "修改";
            this.btn_ModifyRecord.Click += new System.EventHandler(this.btn_ModifyRecord_Click);
            // 
            // button_SearchMember
            // 
            this.button_SearchMember.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_SearchMember.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.button_SearchMember.Location = new System.Drawing.Point(593, 12);
            this.button_SearchMember.Name = "button_SearchMember";
            this.button_SearchMember.Size = new System.Drawing.Size(47, 23);
            this.button_SearchMember.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.button_SearchMember.TabIndex = 54;
            this.button_SearchMember.Text = "查询";
            this.button_SearchMember.Click += new System.EventHandler(this.button_SearchMember_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(3, 11);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(42, 23);
            this.labelX3.TabIndex = 56;
            this.labelX3.Text = "时间：";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.StaffTree);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(197, 533);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // StaffTree
            // 
            this.StaffTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StaffTree.Location = new System.Drawing.Point(0, 25);
            this.StaffTree.Name = "StaffTree";
            treeNode1.Name = "NodFenlei";
            treeNode1.Text = "南坪店";
            treeNode2.Name = "NodOlay";
            treeNode2.Text = "欧莱雅";
            treeNode3.Name = "节点3";
            treeNode3.Text = "碧颜";
            treeNode4.Name = "节点4";
            treeNode4.Text = "JHC";
            treeNode5.Name = "NodPinpai";
            treeNode5.Text = "观音桥店";
            treeNode6.Name = "NodChongqing";
            treeNode6.Text = "重庆";
            treeNode7.Name = "节点0";
            treeNode7.Text = "上海";
            treeNode8.Name = "节点1";
            treeNode8.Text = "北京";
            treeNode9.Name = "节点2";
            treeNode9.Text = "深圳";
            treeNode10.Name = "NodChandi";
            treeNode10.Text = "加州店";
            treeNode11.Name = "NodStop";
            treeNode11.Text = "停用";
            treeNode12.Name = "节点0";
            treeNode12.Text = "正常";
            treeNode13.Name = "NodZhuangtai";
            treeNode13.Text = "石桥铺店";
            treeNode14.Name = "NodAll";
            treeNode14.Text = "所有员工";
            this.StaffTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode14});
            this.StaffTree.Size = new System.Drawing.Size(197, 508);
            this.StaffTree.TabIndex = 1;
            this.StaffTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.StaffTree_AfterCheck);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.btnTreeQuery);
            this.panelEx3.Controls.Add(this.txtTreeQuery);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(197, 25);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            this.panelEx3.Text = "panelEx3";
            // 
            // btnTreeQuery
            // 
            this.btnTreeQuery.BackgroundImage = global::WELRONIA.UI.Properties.Resources.query;
            this.btnTreeQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTreeQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTreeQuery.Location = new System.Drawing.Point(171, 0);
            this.btnTreeQuery.Name = "btnTreeQuery";
            this.btnTreeQuery.Size = new System.Drawing.Size(26, 25);
            this.btnTreeQuery.TabIndex = 2;
            this.btnTreeQuery.TabStop = false;
            this.btnTreeQuery.Click += new System.EventHandler(this.btnTreeQuery_Click);
            // 
            // txtTreeQuery
            // 
            this.txtTreeQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtTreeQuery.BackColor = System.Drawing.Color.White;
            this.txtTreeQuery.Border.Class = "TextBoxBorder";
            this.txtTreeQuery.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTreeQuery.ForeColor = System.Drawing.Color.Black;
            this.txtTreeQuery.Location = new System.Drawing.Point(0, 2);
            this.txtTreeQuery.Name = "txtTreeQuery";
            this.txtTreeQuery.Size = new System.Drawing.Size(174, 21);
            this.txtTreeQuery.TabIndex = 0;
            this.txtTreeQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTreeQuery_KeyPress);
            // 
            // TreeIcoList
            // 
            this.TreeIcoList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeIcoList.ImageStream")));
            this.TreeIcoList.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeIcoList.Images.SetKeyName(0, "Enable_shop.png");
            this.TreeIcoList.Images.SetKeyName(1, "depty.png");
            this.TreeIcoList.Images.SetKeyName(2, "deptn.png");
            this.TreeIcoList.Images.SetKeyName(3, "leader.png");
            // 
            // FrmAttendanceHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 533);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Hotkey = systemHotKey1;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAttendanceHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考勤历史记录";
            this.Load += new System.EventHandler(this.FrmAttendanceHistory_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GVHistory)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_From)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTreeQuery)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GVHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn 员工工号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 员工姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 签到时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTime_End;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTime_From;
        private DevComponents.DotNetBar.ButtonX btn_ModifyRecord;
        private DevComponents.DotNetBar.ButtonX button_SearchMember;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.TreeView StaffTree;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.PictureBox btnTreeQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTreeQuery;
        private System.Windows.Forms.ImageList TreeIcoList;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ComboBox combox_state;
        private DevComponents.DotNetBar.LabelX d的;
        private System.Windows.Forms.ComboBox combox_isModified;
        private DevComponents.DotNetBar.ButtonX btn2Execl;
        private DevComponents.DotNetBar.BalloonTip balloonTip;
    }
}
