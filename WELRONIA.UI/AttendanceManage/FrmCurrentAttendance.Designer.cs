namespace WELRONIA.UI.AttendanceManage
{
    partial class FrmCurrentAttendance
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.GVCurrentAttendance = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.label_OffWorkNum = new DevComponents.DotNetBar.LabelX();
            this.label_OnWorkNum = new DevComponents.DotNetBar.LabelX();
            this.combox_OnOffWork = new System.Windows.Forms.ComboBox();
            this.datetime_Query = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.combox_Dept = new System.Windows.Forms.ComboBox();
            this.button_Search = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btn2Excel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.GVCurrentAttendance)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datetime_Query)).BeginInit();
            this.SuspendLayout();
            // 
            // GVCurrentAttendance
            // 
            this.GVCurrentAttendance.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GVCurrentAttendance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GVCurrentAttendance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GVCurrentAttendance.DefaultCellStyle = dataGridViewCellStyle1;
            this.GVCurrentAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GVCurrentAttendance.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GVCurrentAttendance.Location = new System.Drawing.Point(0, 42);
            this.GVCurrentAttendance.Name = "GVCurrentAttendance";
            this.GVCurrentAttendance.ReadOnly = true;
            this.GVCurrentAttendance.RowHeadersVisible = false;
            this.GVCurrentAttendance.RowTemplate.Height = 23;
            this.GVCurrentAttendance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GVCurrentAttendance.Size = new System.Drawing.Size(820, 481);
            this.GVCurrentAttendance.TabIndex = 22;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "店面";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "员工工号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "员工姓名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "是否在岗";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "最后签到时间";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "最后签退时间";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.btn2Excel);
            this.panelTop.Controls.Add(this.label_OffWorkNum);
            this.panelTop.Controls.Add(this.label_OnWorkNum);
            this.panelTop.Controls.Add(this.combox_OnOffWork);
            this.panelTop.Controls.Add(this.datetime_Query);
            this.panelTop.Controls.Add(this.combox_Dept);
            this.panelTop.Controls.Add(this.button_Search);
            this.panelTop.Controls.Add(this.labelX4);
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(820, 42);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 21;
            // 
            // label_OffWorkNum
            // 
            this.label_OffWorkNum.BackgroundStyle.Class = "";
            this.label_OffWorkNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_OffWorkNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_OffWorkNum.ForeColor = System.Drawing.Color.Red;
            this.label_OffWorkNum.Location = new System.Drawing.Point(728, 10);
            this.label_OffWorkNum.Name = "label_OffWorkNum";
            this.label_OffWorkNum.Size = new System.Drawing.Size(91, 23);
            this.label_OffWorkNum.TabIndex = 57;
            this.label_OffWorkNum.Text = "不在岗100人";
            // 
            // label_OnWorkNum
            // 
            this.label_OnWorkNum.BackgroundStyle.Class = "";
            this.label_OnWorkNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_OnWorkNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_OnWorkNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label_OnWorkNum.Location = new System.Drawing.Point(650, 10);
            this.label_OnWorkNum.Name = "label_OnWorkNum";
            this.label_OnWorkNum.Size = new System.Drawing.Size(81, 23);
            this.label_OnWorkNum.TabIndex = 57;
            this.label_OnWorkNum.Text = "在岗100人";
            this.label_OnWorkNum.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // combox_OnOffWork
            // 
            this.combox_OnOffWork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_OnOffWork.FormattingEnabled = true;
            this.combox_OnOffWork.Items.AddRange(new object[] {
            "-全选-",
            "在岗",
            "不在岗"});
            this.combox_OnOffWork.Location = new System.Drawing.Point(419, 12);
            this.combox_OnOffWork.Name = "combox_OnOffWork";
            this.combox_OnOffWork.Size = new System.Drawing.Size(60, 20);
            this.combox_OnOffWork.TabIndex = 56;
            this.combox_OnOffWork.SelectedIndexChanged += new System.EventHandler(this.combox_OnOffWork_SelectedIndexChanged);
            // 
            // datetime_Query
            // 
            this.datetime_Query.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datetime_Query.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetime_Query.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datetime_Query.ButtonDropDown.Visible = true;
            this.datetime_Query.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datetime_Query.IsPopupCalendarOpen = false;
            this.datetime_Query.Location = new System.Drawing.Point(273, 11);
            this.datetime_Query.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datetime_Query.MonthCalendar.BackgroundStyle.Class = "";
            this.datetime_Query.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetime_Query.MonthCalendar.ClearButtonVisible = true;
            this.datetime_Query.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datetime_Query.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datetime_Query.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datetime_Query.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datetime_Query.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datetime_Query.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datetime_Query.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datetime_Query.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetime_Query.MonthCalendar.DisplayMonth = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            this.datetime_Query.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datetime_Query.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datetime_Query.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datetime_Query.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datetime_Query.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datetime_Query.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datetime_Query.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetime_Query.MonthCalendar.TodayButtonVisible = true;
            this.datetime_Query.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datetime_Query.Name = "datetime_Query";
            this.datetime_Query.Size = new System.Drawing.Size(105, 21);
            this.datetime_Query.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datetime_Query.TabIndex = 53;
            // 
            // combox_Dept
            // 
            this.combox_Dept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_Dept.FormattingEnabled = true;
            this.combox_Dept.Location = new System.Drawing.Point(45, 11);
            this.combox_Dept.Name = "combox_Dept";
            this.combox_Dept.Size = new System.Drawing.Size(159, 20);
            this.combox_Dept.TabIndex = 0;
            // 
            // button_Search
            // 
            this.button_Search.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Search.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_Search.Location = new System.Drawing.Point(495, 11);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(60, 23);
            this.button_Search.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_Search.TabIndex = 7;
            this.button_Search.Text = "查询";
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(384, 10);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(48, 23);
            this.labelX4.TabIndex = 47;
            this.labelX4.Text = "在岗：";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(210, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(73, 23);
            this.labelX3.TabIndex = 47;
            this.labelX3.Text = "上班日期：";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(4, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(47, 23);
            this.labelX1.TabIndex = 49;
            this.labelX1.Text = "店面：";
            // 
            // btn2Excel
            // 
            this.btn2Excel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn2Excel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn2Excel.Location = new System.Drawing.Point(569, 10);
            this.btn2Excel.Name = "btn2Excel";
            this.btn2Excel.Size = new System.Drawing.Size(75, 23);
            this.btn2Excel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn2Excel.TabIndex = 97;
            this.btn2Excel.Text = "导出EXCEL";
            this.btn2Excel.Click += new System.EventHandler(this.btn2Excel_Click);
            // 
            // FrmCurrentAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 523);
            this.Controls.Add(this.GVCurrentAttendance);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.Hotkey = systemHotKey1;
            this.Name = "FrmCurrentAttendance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "当前在岗情况";
            this.Load += new System.EventHandler(this.FrmCurrentAttendance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GVCurrentAttendance)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datetime_Query)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX GVCurrentAttendance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datetime_Query;
        private System.Windows.Forms.ComboBox combox_Dept;
        private DevComponents.DotNetBar.ButtonX button_Search;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX label_OffWorkNum;
        private DevComponents.DotNetBar.LabelX label_OnWorkNum;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.ComboBox combox_OnOffWork;
        private DevComponents.DotNetBar.ButtonX btn2Excel;
    }
}
