namespace WELRONIA.UI.AttendanceManage
{
    partial class FrmStatisticTable
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.sp_Main = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.btn2Excel = new DevComponents.DotNetBar.ButtonX();
            this.GvReport = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.topline = new System.Windows.Forms.Label();
            this.txtNoCheckNum = new DevComponents.DotNetBar.LabelX();
            this.txtLeaveNum = new DevComponents.DotNetBar.LabelX();
            this.txtAbsenceNum = new DevComponents.DotNetBar.LabelX();
            this.txtEarlyNum = new DevComponents.DotNetBar.LabelX();
            this.txtLateNum = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lbUser = new DevComponents.DotNetBar.LabelX();
            this.bottomline = new System.Windows.Forms.Label();
            this.sp_Top_Info = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.txt_DTEnd = new DevComponents.DotNetBar.LabelX();
            this.txt_DTFrom = new DevComponents.DotNetBar.LabelX();
            this.txtDeptName = new DevComponents.DotNetBar.LabelX();
            this.txtEmployeeNo = new DevComponents.DotNetBar.LabelX();
            this.txtEmployeeName = new DevComponents.DotNetBar.LabelX();
            this.lbDeliveryInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.LbWarehouse = new DevComponents.DotNetBar.LabelX();
            this.lbChildBranch = new DevComponents.DotNetBar.LabelX();
            this.lbdate = new DevComponents.DotNetBar.LabelX();
            this.sp_Top_Title = new DevComponents.DotNetBar.Controls.SlidePanel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtReportTime = new DevComponents.DotNetBar.LabelX();
            this.labHeader = new DevComponents.DotNetBar.LabelX();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.combox_Dept = new System.Windows.Forms.ComboBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dateTime_End = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTime_From = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.combox_employee = new System.Windows.Forms.ComboBox();
            this.button_GetReport = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.label_employee = new DevComponents.DotNetBar.LabelX();
            this.balloonTip = new DevComponents.DotNetBar.BalloonTip();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.sp_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvReport)).BeginInit();
            this.sp_Top_Info.SuspendLayout();
            this.sp_Top_Title.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_From)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.panelTop);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1075, 659);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.sp_Main);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 42);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1075, 617);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 20;
            this.panelEx2.Text = "panelEx2";
            // 
            // sp_Main
            // 
            this.sp_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sp_Main.Controls.Add(this.btn2Excel);
            this.sp_Main.Controls.Add(this.GvReport);
            this.sp_Main.Controls.Add(this.topline);
            this.sp_Main.Controls.Add(this.txtNoCheckNum);
            this.sp_Main.Controls.Add(this.txtLeaveNum);
            this.sp_Main.Controls.Add(this.txtAbsenceNum);
            this.sp_Main.Controls.Add(this.txtEarlyNum);
            this.sp_Main.Controls.Add(this.txtLateNum);
            this.sp_Main.Controls.Add(this.labelX7);
            this.sp_Main.Controls.Add(this.labelX10);
            this.sp_Main.Controls.Add(this.labelX8);
            this.sp_Main.Controls.Add(this.labelX5);
            this.sp_Main.Controls.Add(this.lbUser);
            this.sp_Main.Controls.Add(this.bottomline);
            this.sp_Main.Controls.Add(this.sp_Top_Info);
            this.sp_Main.Controls.Add(this.sp_Top_Title);
            this.sp_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp_Main.Location = new System.Drawing.Point(0, 0);
            this.sp_Main.Name = "sp_Main";
            this.sp_Main.Size = new System.Drawing.Size(1075, 617);
            this.sp_Main.TabIndex = 80;
            this.sp_Main.Text = "slidePanel1";
            // 
            // btn2Excel
            // 
            this.btn2Excel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn2Excel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn2Excel.Location = new System.Drawing.Point(508, 582);
            this.btn2Excel.Name = "btn2Excel";
            this.btn2Excel.Size = new System.Drawing.Size(75, 23);
            this.btn2Excel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn2Excel.TabIndex = 96;
            this.btn2Excel.Text = "导出EXCEL";
            this.btn2Excel.Click += new System.EventHandler(this.btn2Excel_Click);
            // 
            // GvReport
            // 
            this.GvReport.AllowUserToDeleteRows = false;
            this.GvReport.AllowUserToResizeRows = false;
            this.GvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GvReport.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.GvReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.GvReport.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvReport.Location = new System.Drawing.Point(0, 98);
            this.GvReport.Name = "GvReport";
            this.GvReport.RowHeadersVisible = false;
            this.GvReport.RowTemplate.Height = 23;
            this.GvReport.Size = new System.Drawing.Size(1073, 423);
            this.GvReport.TabIndex = 95;
            // 
            // topline
            // 
            this.topline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.topline.Dock = System.Windows.Forms.DockStyle.Top;
            this.topline.Location = new System.Drawing.Point(0, 96);
            this.topline.Name = "topline";
            this.topline.Size = new System.Drawing.Size(1073, 2);
            this.topline.TabIndex = 93;
            // 
            // txtNoCheckNum
            // 
            this.txtNoCheckNum.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNoCheckNum.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txtNoCheckNum.BackgroundStyle.BorderBottomWidth = 1;
            this.txtNoCheckNum.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNoCheckNum.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNoCheckNum.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtNoCheckNum.BackgroundStyle.Class = "";
            this.txtNoCheckNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoCheckNum.Location = new System.Drawing.Point(890, 535);
            this.txtNoCheckNum.Name = "txtNoCheckNum";
            this.txtNoCheckNum.Size = new System.Drawing.Size(98, 23);
            this.txtNoCheckNum.TabIndex = 87;
            this.txtNoCheckNum.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtLeaveNum
            // 
            this.txtLeaveNum.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLeaveNum.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txtLeaveNum.BackgroundStyle.BorderBottomWidth = 1;
            this.txtLeaveNum.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLeaveNum.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLeaveNum.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLeaveNum.BackgroundStyle.Class = "";
            this.txtLeaveNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLeaveNum.Location = new System.Drawing.Point(691, 535);
            this.txtLeaveNum.Name = "txtLeaveNum";
            this.txtLeaveNum.Size = new System.Drawing.Size(98, 23);
            this.txtLeaveNum.TabIndex = 87;
            this.txtLeaveNum.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAbsenceNum
            // 
            this.txtAbsenceNum.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtAbsenceNum.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txtAbsenceNum.BackgroundStyle.BorderBottomWidth = 1;
            this.txtAbsenceNum.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtAbsenceNum.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtAbsenceNum.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtAbsenceNum.BackgroundStyle.Class = "";
            this.txtAbsenceNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAbsenceNum.Location = new System.Drawing.Point(487, 536);
            this.txtAbsenceNum.Name = "txtAbsenceNum";
            this.txtAbsenceNum.Size = new System.Drawing.Size(96, 23);
            this.txtAbsenceNum.TabIndex = 87;
            this.txtAbsenceNum.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtEarlyNum
            // 
            this.txtEarlyNum.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEarlyNum.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txtEarlyNum.BackgroundStyle.BorderBottomWidth = 1;
            this.txtEarlyNum.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEarlyNum.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEarlyNum.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEarlyNum.BackgroundStyle.Class = "";
            this.txtEarlyNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEarlyNum.Location = new System.Drawing.Point(275, 536);
            this.txtEarlyNum.Name = "txtEarlyNum";
            this.txtEarlyNum.Size = new System.Drawing.Size(107, 23);
            this.txtEarlyNum.TabIndex = 87;
            this.txtEarlyNum.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtLateNum
            // 
            this.txtLateNum.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLateNum.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txtLateNum.BackgroundStyle.BorderBottomWidth = 1;
            this.txtLateNum.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLateNum.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLateNum.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtLateNum.BackgroundStyle.Class = "";
            this.txtLateNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLateNum.Location = new System.Drawing.Point(87, 535);
            this.txtLateNum.Name = "txtLateNum";
            this.txtLateNum.Size = new System.Drawing.Size(91, 23);
            this.txtLateNum.TabIndex = 86;
            this.txtLateNum.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(795, 539);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(89, 23);
            this.labelX7.TabIndex = 85;
            this.labelX7.Text = "未考勤次数：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(626, 539);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(67, 23);
            this.labelX10.TabIndex = 85;
            this.labelX10.Text = "请假次数：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(422, 540);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(67, 23);
            this.labelX8.TabIndex = 85;
            this.labelX8.Text = "旷工次数：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(210, 540);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(67, 23);
            this.labelX5.TabIndex = 85;
            this.labelX5.Text = "早退次数：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbUser
            // 
            this.lbUser.BackgroundStyle.Class = "";
            this.lbUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbUser.Location = new System.Drawing.Point(23, 539);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(67, 23);
            this.lbUser.TabIndex = 84;
            this.lbUser.Text = "迟到次数：";
            this.lbUser.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // bottomline
            // 
            this.bottomline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bottomline.Location = new System.Drawing.Point(23, 566);
            this.bottomline.Name = "bottomline";
            this.bottomline.Size = new System.Drawing.Size(990, 2);
            this.bottomline.TabIndex = 80;
            // 
            // sp_Top_Info
            // 
            this.sp_Top_Info.Controls.Add(this.txt_DTEnd);
            this.sp_Top_Info.Controls.Add(this.txt_DTFrom);
            this.sp_Top_Info.Controls.Add(this.txtDeptName);
            this.sp_Top_Info.Controls.Add(this.txtEmployeeNo);
            this.sp_Top_Info.Controls.Add(this.txtEmployeeName);
            this.sp_Top_Info.Controls.Add(this.lbDeliveryInfo);
            this.sp_Top_Info.Controls.Add(this.labelX6);
            this.sp_Top_Info.Controls.Add(this.LbWarehouse);
            this.sp_Top_Info.Controls.Add(this.lbChildBranch);
            this.sp_Top_Info.Controls.Add(this.lbdate);
            this.sp_Top_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.sp_Top_Info.Location = new System.Drawing.Point(0, 49);
            this.sp_Top_Info.Name = "sp_Top_Info";
            this.sp_Top_Info.Size = new System.Drawing.Size(1073, 47);
            this.sp_Top_Info.TabIndex = 78;
            this.sp_Top_Info.Text = "slidePanel1";
            // 
            // txt_DTEnd
            // 
            this.txt_DTEnd.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_DTEnd.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txt_DTEnd.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_DTEnd.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_DTEnd.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_DTEnd.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_DTEnd.BackgroundStyle.Class = "";
            this.txt_DTEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_DTEnd.Location = new System.Drawing.Point(932, 10);
            this.txt_DTEnd.Name = "txt_DTEnd";
            this.txt_DTEnd.Size = new System.Drawing.Size(130, 23);
            this.txt_DTEnd.TabIndex = 83;
            this.txt_DTEnd.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_DTFrom
            // 
            this.txt_DTFrom.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_DTFrom.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txt_DTFrom.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_DTFrom.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_DTFrom.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_DTFrom.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_DTFrom.BackgroundStyle.Class = "";
            this.txt_DTFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_DTFrom.Location = new System.Drawing.Point(734, 9);
            this.txt_DTFrom.Name = "txt_DTFrom";
            this.txt_DTFrom.Size = new System.Drawing.Size(130, 23);
            this.txt_DTFrom.TabIndex = 83;
            this.txt_DTFrom.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDeptName
            // 
            this.txtDeptName.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDeptName.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txtDeptName.BackgroundStyle.BorderBottomWidth = 1;
            this.txtDeptName.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDeptName.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDeptName.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtDeptName.BackgroundStyle.Class = "";
            this.txtDeptName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDeptName.Location = new System.Drawing.Point(477, 10);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Size = new System.Drawing.Size(130, 23);
            this.txtDeptName.TabIndex = 83;
            this.txtDeptName.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtEmployeeNo
            // 
            this.txtEmployeeNo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEmployeeNo.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txtEmployeeNo.BackgroundStyle.BorderBottomWidth = 1;
            this.txtEmployeeNo.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEmployeeNo.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEmployeeNo.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEmployeeNo.BackgroundStyle.Class = "";
            this.txtEmployeeNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmployeeNo.Location = new System.Drawing.Point(252, 9);
            this.txtEmployeeNo.Name = "txtEmployeeNo";
            this.txtEmployeeNo.Size = new System.Drawing.Size(130, 23);
            this.txtEmployeeNo.TabIndex = 83;
            this.txtEmployeeNo.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEmployeeName.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.WindowText;
            this.txtEmployeeName.BackgroundStyle.BorderBottomWidth = 1;
            this.txtEmployeeName.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEmployeeName.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEmployeeName.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEmployeeName.BackgroundStyle.Class = "";
            this.txtEmployeeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmployeeName.Location = new System.Drawing.Point(71, 10);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(107, 23);
            this.txtEmployeeName.TabIndex = 82;
            this.txtEmployeeName.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbDeliveryInfo
            // 
            this.lbDeliveryInfo.BackgroundStyle.Class = "";
            this.lbDeliveryInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDeliveryInfo.Location = new System.Drawing.Point(863, 13);
            this.lbDeliveryInfo.Name = "lbDeliveryInfo";
            this.lbDeliveryInfo.Size = new System.Drawing.Size(69, 23);
            this.lbDeliveryInfo.TabIndex = 79;
            this.lbDeliveryInfo.Text = "结束日期：";
            this.lbDeliveryInfo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(408, 14);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(67, 23);
            this.labelX6.TabIndex = 77;
            this.labelX6.Text = "所属部门：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // LbWarehouse
            // 
            this.LbWarehouse.BackgroundStyle.Class = "";
            this.LbWarehouse.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LbWarehouse.Location = new System.Drawing.Point(189, 13);
            this.LbWarehouse.Name = "LbWarehouse";
            this.LbWarehouse.Size = new System.Drawing.Size(67, 23);
            this.LbWarehouse.TabIndex = 77;
            this.LbWarehouse.Text = "员工编号：";
            this.LbWarehouse.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbChildBranch
            // 
            this.lbChildBranch.BackgroundStyle.Class = "";
            this.lbChildBranch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChildBranch.Location = new System.Drawing.Point(7, 14);
            this.lbChildBranch.Name = "lbChildBranch";
            this.lbChildBranch.Size = new System.Drawing.Size(67, 23);
            this.lbChildBranch.TabIndex = 76;
            this.lbChildBranch.Text = "员工姓名：";
            this.lbChildBranch.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbdate
            // 
            this.lbdate.BackgroundStyle.Class = "";
            this.lbdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbdate.Font = new System.Drawing.Font("宋体", 9F);
            this.lbdate.Location = new System.Drawing.Point(661, 15);
            this.lbdate.Name = "lbdate";
            this.lbdate.Size = new System.Drawing.Size(67, 23);
            this.lbdate.TabIndex = 75;
            this.lbdate.Text = "起始日期：";
            this.lbdate.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // sp_Top_Title
            // 
            this.sp_Top_Title.Controls.Add(this.labelX9);
            this.sp_Top_Title.Controls.Add(this.txtReportTime);
            this.sp_Top_Title.Controls.Add(this.labHeader);
            this.sp_Top_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.sp_Top_Title.Location = new System.Drawing.Point(0, 0);
            this.sp_Top_Title.Name = "sp_Top_Title";
            this.sp_Top_Title.Size = new System.Drawing.Size(1073, 49);
            this.sp_Top_Title.TabIndex = 77;
            this.sp_Top_Title.Text = "slidePanel1";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(823, 25);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(66, 23);
            this.labelX9.TabIndex = 81;
            this.labelX9.Text = "生成时间：";
            // 
            // txtReportTime
            // 
            this.txtReportTime.BackColor = System.Drawing.Color.Transparent;
            this.txtReportTime.BackgroundStyle.Class = "";
            this.txtReportTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReportTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReportTime.ForeColor = System.Drawing.Color.Black;
            this.txtReportTime.Location = new System.Drawing.Point(890, 25);
            this.txtReportTime.Name = "txtReportTime";
            this.txtReportTime.Size = new System.Drawing.Size(166, 23);
            this.txtReportTime.TabIndex = 80;
            this.txtReportTime.Text = "0000年00月00日00:00:00";
            // 
            // labHeader
            // 
            this.labHeader.BackgroundStyle.Class = "";
            this.labHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labHeader.Font = new System.Drawing.Font("宋体", 20F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
            this.labHeader.Location = new System.Drawing.Point(0, 0);
            this.labHeader.Name = "labHeader";
            this.labHeader.Size = new System.Drawing.Size(1073, 49);
            this.labHeader.TabIndex = 72;
            this.labHeader.Text = "员工考勤报表";
            this.labHeader.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labHeader.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.combox_Dept);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Controls.Add(this.dateTime_End);
            this.panelTop.Controls.Add(this.dateTime_From);
            this.panelTop.Controls.Add(this.combox_employee);
            this.panelTop.Controls.Add(this.button_GetReport);
            this.panelTop.Controls.Add(this.labelX4);
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Controls.Add(this.label_employee);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1075, 42);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 19;
            // 
            // combox_Dept
            // 
            this.combox_Dept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_Dept.FormattingEnabled = true;
            this.combox_Dept.Location = new System.Drawing.Point(48, 10);
            this.combox_Dept.Name = "combox_Dept";
            this.combox_Dept.Size = new System.Drawing.Size(169, 20);
            this.combox_Dept.TabIndex = 61;
            this.combox_Dept.SelectedIndexChanged += new System.EventHandler(this.combox_Dept_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(7, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(47, 23);
            this.labelX1.TabIndex = 62;
            this.labelX1.Text = "部门：";
            // 
            // dateTime_End
            // 
            this.dateTime_End.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTime_End.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_End.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTime_End.ButtonDropDown.Visible = true;
            this.dateTime_End.CustomFormat = "yyyy-MM-ddHH:mm";
            this.dateTime_End.IsPopupCalendarOpen = false;
            this.dateTime_End.Location = new System.Drawing.Point(703, 7);
            this.dateTime_End.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTime_End.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTime_End.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_End.MonthCalendar.ClearButtonVisible = true;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTime_End.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_End.MonthCalendar.DisplayMonth = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            this.dateTime_End.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTime_End.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTime_End.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_End.MonthCalendar.TodayButtonVisible = true;
            this.dateTime_End.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTime_End.Name = "dateTime_End";
            this.dateTime_End.Size = new System.Drawing.Size(146, 21);
            this.dateTime_End.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTime_End.TabIndex = 60;
            // 
            // dateTime_From
            // 
            this.dateTime_From.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTime_From.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_From.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTime_From.ButtonDropDown.Visible = true;
            this.dateTime_From.CustomFormat = "yyyy-MM-ddHH:mm";
            this.dateTime_From.IsPopupCalendarOpen = false;
            this.dateTime_From.Location = new System.Drawing.Point(459, 7);
            this.dateTime_From.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTime_From.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTime_From.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_From.MonthCalendar.ClearButtonVisible = true;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTime_From.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_From.MonthCalendar.DisplayMonth = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            this.dateTime_From.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTime_From.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTime_From.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTime_From.MonthCalendar.TodayButtonVisible = true;
            this.dateTime_From.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTime_From.Name = "dateTime_From";
            this.dateTime_From.Size = new System.Drawing.Size(149, 21);
            this.dateTime_From.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTime_From.TabIndex = 59;
            // 
            // combox_employee
            // 
            this.combox_employee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_employee.FormattingEnabled = true;
            this.combox_employee.Location = new System.Drawing.Point(281, 8);
            this.combox_employee.Name = "combox_employee";
            this.combox_employee.Size = new System.Drawing.Size(88, 20);
            this.combox_employee.TabIndex = 1;
            // 
            // button_GetReport
            // 
            this.button_GetReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_GetReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_GetReport.Location = new System.Drawing.Point(916, 7);
            this.button_GetReport.Name = "button_GetReport";
            this.button_GetReport.Size = new System.Drawing.Size(60, 23);
            this.button_GetReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_GetReport.TabIndex = 7;
            this.button_GetReport.Text = "查询";
            this.button_GetReport.Click += new System.EventHandler(this.button_GetReport_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(640, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(73, 23);
            this.labelX4.TabIndex = 47;
            this.labelX4.Text = "结束时间：";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(394, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(73, 23);
            this.labelX3.TabIndex = 47;
            this.labelX3.Text = "开始时间：";
            // 
            // label_employee
            // 
            this.label_employee.BackColor = System.Drawing.Color.Transparent;
            this.label_employee.BackgroundStyle.Class = "";
            this.label_employee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_employee.Location = new System.Drawing.Point(240, 8);
            this.label_employee.Name = "label_employee";
            this.label_employee.Size = new System.Drawing.Size(48, 23);
            this.label_employee.TabIndex = 0;
            this.label_employee.Text = "员工：";
            // 
            // FrmStatisticTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1075, 659);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Hotkey = systemHotKey1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStatisticTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表统计";
            this.Load += new System.EventHandler(this.FrmStatisticTable_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.sp_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvReport)).EndInit();
            this.sp_Top_Info.ResumeLayout(false);
            this.sp_Top_Title.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTime_From)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private System.Windows.Forms.ComboBox combox_employee;
        private DevComponents.DotNetBar.ButtonX button_GetReport;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX label_employee;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.SlidePanel sp_Main;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvReport;
        private System.Windows.Forms.Label topline;
        private DevComponents.DotNetBar.LabelX txtEarlyNum;
        private DevComponents.DotNetBar.LabelX txtLateNum;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lbUser;
        private System.Windows.Forms.Label bottomline;
        private DevComponents.DotNetBar.Controls.SlidePanel sp_Top_Info;
        private DevComponents.DotNetBar.LabelX txtEmployeeNo;
        private DevComponents.DotNetBar.LabelX txtEmployeeName;
        private DevComponents.DotNetBar.LabelX lbDeliveryInfo;
        private DevComponents.DotNetBar.LabelX LbWarehouse;
        private DevComponents.DotNetBar.LabelX lbChildBranch;
        private DevComponents.DotNetBar.LabelX lbdate;
        private DevComponents.DotNetBar.Controls.SlidePanel sp_Top_Title;
        private DevComponents.DotNetBar.LabelX labHeader;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX txtAbsenceNum;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX txtLeaveNum;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX btn2Excel;
        private DevComponents.DotNetBar.LabelX txtNoCheckNum;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTime_From;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTime_End;
        private System.Windows.Forms.ComboBox combox_Dept;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX txtReportTime;
        private DevComponents.DotNetBar.LabelX txtDeptName;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.BalloonTip balloonTip;
        private DevComponents.DotNetBar.LabelX txt_DTEnd;
        private DevComponents.DotNetBar.LabelX txt_DTFrom;
    }
}
