namespace WELRONIA.UI.AttendanceManage
{
    partial class FrmAddShift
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.expandPanl = new DevComponents.DotNetBar.ExpandablePanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBox_remark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.button_submit = new DevComponents.DotNetBar.ButtonX();
            this.comboAllShiftInfo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label_shiftname = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.textbox_leaveEarlyTime = new DevComponents.DotNetBar.LabelX();
            this.dateTime_EndWorkTime = new DevComponents.DotNetBar.LabelX();
            this.textbox_LateTime = new DevComponents.DotNetBar.LabelX();
            this.textBox_AbsenceTime = new DevComponents.DotNetBar.LabelX();
            this.dateTime_StartWorkTime = new DevComponents.DotNetBar.LabelX();
            this.textbox_ShiftName = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.superTabControl2 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridShiftInfo = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabShiftInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.button_AddShift = new DevComponents.DotNetBar.ButtonItem();
            this.button_deleteShift = new DevComponents.DotNetBar.ButtonItem();
            this.labelTitle = new DevComponents.DotNetBar.LabelX();
            this.balloonTip = new DevComponents.DotNetBar.BalloonTip();
            this.panelEx1.SuspendLayout();
            this.expandPanl.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).BeginInit();
            this.superTabControl2.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridShiftInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.expandPanl);
            this.panelEx1.Controls.Add(this.superTabControl2);
            this.panelEx1.Controls.Add(this.labelTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(562, 582);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // expandPanl
            // 
            this.expandPanl.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandPanl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandPanl.Controls.Add(this.groupPanel1);
            this.expandPanl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandPanl.Location = new System.Drawing.Point(0, 290);
            this.expandPanl.Name = "expandPanl";
            this.expandPanl.Size = new System.Drawing.Size(562, 292);
            this.expandPanl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandPanl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandPanl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandPanl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandPanl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandPanl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandPanl.Style.GradientAngle = 90;
            this.expandPanl.TabIndex = 7;
            this.expandPanl.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandPanl.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandPanl.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandPanl.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandPanl.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandPanl.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandPanl.TitleStyle.GradientAngle = 90;
            this.expandPanl.TitleText = " ";
            this.expandPanl.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandPanl_ExpandedChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.textBox_remark);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.button_submit);
            this.groupPanel1.Controls.Add(this.comboAllShiftInfo);
            this.groupPanel1.Controls.Add(this.label_shiftname);
            this.groupPanel1.Controls.Add(this.panelEx3);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 26);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(562, 264);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 10;
            this.groupPanel1.Text = "添加班次";
            // 
            // textBox_remark
            // 
            this.textBox_remark.Border.Class = "TextBoxBorder";
            this.textBox_remark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_remark.Enabled = false;
            this.textBox_remark.Location = new System.Drawing.Point(100, 146);
            this.textBox_remark.Multiline = true;
            this.textBox_remark.Name = "textBox_remark";
            this.textBox_remark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_remark.Size = new System.Drawing.Size(405, 60);
            this.textBox_remark.TabIndex = 129;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(22, 141);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(91, 23);
            this.labelX11.TabIndex = 128;
            this.labelX11.Text = "添加备注：";
            // 
            // button_submit
            // 
            this.button_submit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_submit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_submit.Location = new System.Drawing.Point(244, 214);
            this.button_submit.Name = "button_submit";
            this.button_submit.Size = new System.Drawing.Size(75, 23);
            this.button_submit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_submit.TabIndex = 127;
            this.button_submit.Text = "提交";
            this.button_submit.Click += new System.EventHandler(this.button_submit_Click);
            // 
            // comboAllShiftInfo
            // 
            this.comboAllShiftInfo.DisplayMember = "Text";
            this.comboAllShiftInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAllShiftInfo.Enabled = false;
            this.comboAllShiftInfo.FormattingEnabled = true;
            this.comboAllShiftInfo.ItemHeight = 15;
            this.comboAllShiftInfo.Location = new System.Drawing.Point(100, 12);
            this.comboAllShiftInfo.Name = "comboAllShiftInfo";
            this.comboAllShiftInfo.Size = new System.Drawing.Size(248, 21);
            this.comboAllShiftInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboAllShiftInfo.TabIndex = 1;
            this.comboAllShiftInfo.SelectedIndexChanged += new System.EventHandler(this.comboAllShiftInfo_SelectedIndexChanged);
            // 
            // label_shiftname
            // 
            this.label_shiftname.BackgroundStyle.Class = "";
            this.label_shiftname.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_shiftname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_shiftname.Location = new System.Drawing.Point(22, 10);
            this.label_shiftname.Name = "label_shiftname";
            this.label_shiftname.Size = new System.Drawing.Size(91, 23);
            this.label_shiftname.TabIndex = 0;
            this.label_shiftname.Text = "选择班次：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.textbox_leaveEarlyTime);
            this.panelEx3.Controls.Add(this.dateTime_EndWorkTime);
            this.panelEx3.Controls.Add(this.textbox_LateTime);
            this.panelEx3.Controls.Add(this.textBox_AbsenceTime);
            this.panelEx3.Controls.Add(this.dateTime_StartWorkTime);
            this.panelEx3.Controls.Add(this.textbox_ShiftName);
            this.panelEx3.Controls.Add(this.labelX9);
            this.panelEx3.Controls.Add(this.labelX45);
            this.panelEx3.Controls.Add(this.labelX6);
            this.panelEx3.Controls.Add(this.labelX5);
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.labelX7);
            this.panelEx3.Location = new System.Drawing.Point(9, 39);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(538, 96);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 123;
            // 
            // textbox_leaveEarlyTime
            // 
            this.textbox_leaveEarlyTime.BackgroundStyle.Class = "";
            this.textbox_leaveEarlyTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textbox_leaveEarlyTime.Location = new System.Drawing.Point(350, 66);
            this.textbox_leaveEarlyTime.Name = "textbox_leaveEarlyTime";
            this.textbox_leaveEarlyTime.Size = new System.Drawing.Size(144, 23);
            this.textbox_leaveEarlyTime.TabIndex = 139;
            this.textbox_leaveEarlyTime.Text = "labelX12";
            // 
            // dateTime_EndWorkTime
            // 
            this.dateTime_EndWorkTime.BackgroundStyle.Class = "";
            this.dateTime_EndWorkTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_EndWorkTime.Location = new System.Drawing.Point(103, 66);
            this.dateTime_EndWorkTime.Name = "dateTime_EndWorkTime";
            this.dateTime_EndWorkTime.Size = new System.Drawing.Size(144, 23);
            this.dateTime_EndWorkTime.TabIndex = 139;
            this.dateTime_EndWorkTime.Text = "labelX12";
            // 
            // textbox_LateTime
            // 
            this.textbox_LateTime.BackgroundStyle.Class = "";
            this.textbox_LateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textbox_LateTime.Location = new System.Drawing.Point(350, 37);
            this.textbox_LateTime.Name = "textbox_LateTime";
            this.textbox_LateTime.Size = new System.Drawing.Size(144, 23);
            this.textbox_LateTime.TabIndex = 139;
            this.textbox_LateTime.Text = "labelX12";
            // 
            // textBox_AbsenceTime
            // 
            this.textBox_AbsenceTime.BackgroundStyle.Class = "";
            this.textBox_AbsenceTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_AbsenceTime.Location = new System.Drawing.Point(350, 7);
            this.textBox_AbsenceTime.Name = "textBox_AbsenceTime";
            this.textBox_AbsenceTime.Size = new System.Drawing.Size(144, 23);
            this.textBox_AbsenceTime.TabIndex = 139;
            this.textBox_AbsenceTime.Text = "labelX12";
            // 
            // dateTime_StartWorkTime
            // 
            this.dateTime_StartWorkTime.BackgroundStyle.Class = "";
            this.dateTime_StartWorkTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_StartWorkTime.Location = new System.Drawing.Point(103, 37);
            this.dateTime_StartWorkTime.Name = "dateTime_StartWorkTime";
            this.dateTime_StartWorkTime.Size = new System.Drawing.Size(144, 23);
            this.dateTime_StartWorkTime.TabIndex = 139;
            this.dateTime_StartWorkTime.Text = "labelX12";
            // 
            // textbox_ShiftName
            // 
            this.textbox_ShiftName.BackgroundStyle.Class = "";
            this.textbox_ShiftName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textbox_ShiftName.Location = new System.Drawing.Point(103, 6);
            this.textbox_ShiftName.Name = "textbox_ShiftName";
            this.textbox_ShiftName.Size = new System.Drawing.Size(144, 23);
            this.textbox_ShiftName.TabIndex = 139;
            this.textbox_ShiftName.Text = "labelX12";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(253, 7);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(102, 23);
            this.labelX9.TabIndex = 136;
            this.labelX9.Text = "：记旷工时间";
            // 
            // labelX45
            // 
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.ForeColor = System.Drawing.Color.Red;
            this.labelX45.Location = new System.Drawing.Point(253, 8);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(10, 23);
            this.labelX45.TabIndex = 135;
            this.labelX45.Text = "*";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(253, 67);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(102, 23);
            this.labelX6.TabIndex = 124;
            this.labelX6.Text = "：记早退时间";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(35, 66);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(69, 23);
            this.labelX5.TabIndex = 123;
            this.labelX5.Text = "：下班时间";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(253, 37);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(102, 23);
            this.labelX4.TabIndex = 125;
            this.labelX4.Text = "：记迟到时间";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(35, 37);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(69, 23);
            this.labelX3.TabIndex = 126;
            this.labelX3.Text = "：上班时间";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(35, 7);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(69, 23);
            this.labelX7.TabIndex = 127;
            this.labelX7.Text = "：班次名称";
            // 
            // superTabControl2
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl2.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl2.ControlBox.MenuBox.Name = "";
            this.superTabControl2.ControlBox.Name = "";
            this.superTabControl2.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl2.ControlBox.MenuBox,
            this.superTabControl2.ControlBox.CloseBox});
            this.superTabControl2.Controls.Add(this.superTabControlPanel2);
            this.superTabControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.superTabControl2.Location = new System.Drawing.Point(0, 42);
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.ReorderTabsEnabled = true;
            this.superTabControl2.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new System.Drawing.Size(562, 248);
            this.superTabControl2.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl2.TabIndex = 6;
            this.superTabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabShiftInfo,
            this.button_AddShift,
            this.button_deleteShift});
            this.superTabControl2.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl2.Text = "superTabControl2";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panelEx2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(562, 222);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.tabShiftInfo;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.dataGridShiftInfo);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(562, 222);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // dataGridShiftInfo
            // 
            this.dataGridShiftInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridShiftInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridShiftInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column3});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridShiftInfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridShiftInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridShiftInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridShiftInfo.Location = new System.Drawing.Point(0, 0);
            this.dataGridShiftInfo.Name = "dataGridShiftInfo";
            this.dataGridShiftInfo.ReadOnly = true;
            this.dataGridShiftInfo.RowHeadersVisible = false;
            this.dataGridShiftInfo.RowTemplate.Height = 23;
            this.dataGridShiftInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridShiftInfo.Size = new System.Drawing.Size(562, 222);
            this.dataGridShiftInfo.TabIndex = 5;
            this.dataGridShiftInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridShiftInfo_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "名称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "上班时间";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "下班时间";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "启用日期";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "状态";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // tabShiftInfo
            // 
            this.tabShiftInfo.AttachedControl = this.superTabControlPanel2;
            this.tabShiftInfo.GlobalItem = false;
            this.tabShiftInfo.Name = "tabShiftInfo";
            this.tabShiftInfo.Text = "当天包含的所有班次";
            // 
            // button_AddShift
            // 
            this.button_AddShift.Name = "button_AddShift";
            this.button_AddShift.Text = "+增加班次";
            this.button_AddShift.Click += new System.EventHandler(this.button_AddShift_Click);
            // 
            // button_deleteShift
            // 
            this.button_deleteShift.Name = "button_deleteShift";
            this.button_deleteShift.Text = "-删除班次";
            this.button_deleteShift.Click += new System.EventHandler(this.button_deleteShift_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.BackgroundStyle.Class = "";
            this.labelTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.ForeColor = System.Drawing.Color.Red;
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(562, 42);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "2014年3月18日星期二班次";
            this.labelTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // balloonTip
            // 
            this.balloonTip.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.TopToBottom;
            this.balloonTip.BalloonFocus = true;
            // 
            // FrmAddShift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 582);
            this.Controls.Add(this.panelEx1);
            this.Hotkey = systemHotKey1;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddShift";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加/删除班次";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddShift_FormClosing);
            this.Load += new System.EventHandler(this.FrmAddShift_Load);
            this.panelEx1.ResumeLayout(false);
            this.expandPanl.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridShiftInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelTitle;
        private DevComponents.DotNetBar.SuperTabControl superTabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.SuperTabItem tabShiftInfo;
        private DevComponents.DotNetBar.ButtonItem button_AddShift;
        private DevComponents.DotNetBar.ButtonItem button_deleteShift;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridShiftInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private DevComponents.DotNetBar.BalloonTip balloonTip;
        private DevComponents.DotNetBar.ExpandablePanel expandPanl;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX button_submit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboAllShiftInfo;
        private DevComponents.DotNetBar.LabelX label_shiftname;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_remark;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX textbox_LateTime;
        private DevComponents.DotNetBar.LabelX textBox_AbsenceTime;
        private DevComponents.DotNetBar.LabelX dateTime_StartWorkTime;
        private DevComponents.DotNetBar.LabelX textbox_ShiftName;
        private DevComponents.DotNetBar.LabelX textbox_leaveEarlyTime;
        private DevComponents.DotNetBar.LabelX dateTime_EndWorkTime;
    }
}
