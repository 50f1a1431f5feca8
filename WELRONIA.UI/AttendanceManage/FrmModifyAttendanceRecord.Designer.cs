namespace WELRONIA.UI.AttendanceManage
{
    partial class FrmModifyAttendanceRecord
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_checkoutTime = new DevComponents.DotNetBar.LabelX();
            this.label_NumberHead = new DevComponents.DotNetBar.LabelX();
            this.txt_No = new DevComponents.DotNetBar.LabelX();
            this.txt_workTime = new DevComponents.DotNetBar.LabelX();
            this.label_NameHead = new DevComponents.DotNetBar.LabelX();
            this.txt_checkinTime = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_state = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_checkDept = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txt_shiftName = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txt_OriginalDept = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txt_endworkTime = new DevComponents.DotNetBar.LabelX();
            this.txt_startWorkTime = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.txt_Name = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.label_No = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.button_close = new DevComponents.DotNetBar.ButtonX();
            this.button_Submit = new DevComponents.DotNetBar.ButtonX();
            this.txt_Reasons = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.combox_state = new System.Windows.Forms.ComboBox();
            this.label_Reason = new DevComponents.DotNetBar.LabelX();
            this.label_State = new DevComponents.DotNetBar.LabelX();
            this.balloonTip = new DevComponents.DotNetBar.BalloonTip();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txt_checkoutTime);
            this.groupPanel1.Controls.Add(this.label_NumberHead);
            this.groupPanel1.Controls.Add(this.txt_No);
            this.groupPanel1.Controls.Add(this.txt_workTime);
            this.groupPanel1.Controls.Add(this.label_NameHead);
            this.groupPanel1.Controls.Add(this.txt_checkinTime);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.txt_state);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.txt_checkDept);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.txt_shiftName);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.txt_OriginalDept);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.txt_endworkTime);
            this.groupPanel1.Controls.Add(this.txt_startWorkTime);
            this.groupPanel1.Controls.Add(this.labelX34);
            this.groupPanel1.Controls.Add(this.txt_Name);
            this.groupPanel1.Controls.Add(this.labelX25);
            this.groupPanel1.Controls.Add(this.label_No);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(758, 163);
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
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "记录详情";
            // 
            // txt_checkoutTime
            // 
            this.txt_checkoutTime.BackgroundStyle.Class = "";
            this.txt_checkoutTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_checkoutTime.Location = new System.Drawing.Point(92, 94);
            this.txt_checkoutTime.Name = "txt_checkoutTime";
            this.txt_checkoutTime.Size = new System.Drawing.Size(164, 23);
            this.txt_checkoutTime.TabIndex = 96;
            // 
            // label_NumberHead
            // 
            this.label_NumberHead.BackgroundStyle.Class = "";
            this.label_NumberHead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_NumberHead.Location = new System.Drawing.Point(25, 16);
            this.label_NumberHead.Name = "label_NumberHead";
            this.label_NumberHead.Size = new System.Drawing.Size(66, 23);
            this.label_NumberHead.TabIndex = 77;
            this.label_NumberHead.Text = "员工工号：";
            // 
            // txt_No
            // 
            this.txt_No.BackgroundStyle.Class = "";
            this.txt_No.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_No.Location = new System.Drawing.Point(92, 16);
            this.txt_No.Name = "txt_No";
            this.txt_No.Size = new System.Drawing.Size(164, 23);
            this.txt_No.TabIndex = 82;
            this.txt_No.Text = "kx0001";
            // 
            // txt_workTime
            // 
            this.txt_workTime.BackgroundStyle.Class = "";
            this.txt_workTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_workTime.Location = new System.Drawing.Point(92, 42);
            this.txt_workTime.Name = "txt_workTime";
            this.txt_workTime.Size = new System.Drawing.Size(164, 23);
            this.txt_workTime.TabIndex = 82;
            this.txt_workTime.Text = "2014年3月13日";
            // 
            // label_NameHead
            // 
            this.label_NameHead.BackgroundStyle.Class = "";
            this.label_NameHead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_NameHead.Location = new System.Drawing.Point(261, 16);
            this.label_NameHead.Name = "label_NameHead";
            this.label_NameHead.Size = new System.Drawing.Size(66, 23);
            this.label_NameHead.TabIndex = 79;
            this.label_NameHead.Text = "员工姓名：";
            // 
            // txt_checkinTime
            // 
            this.txt_checkinTime.BackgroundStyle.Class = "";
            this.txt_checkinTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_checkinTime.Location = new System.Drawing.Point(573, 68);
            this.txt_checkinTime.Name = "txt_checkinTime";
            this.txt_checkinTime.Size = new System.Drawing.Size(164, 23);
            this.txt_checkinTime.TabIndex = 92;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(261, 42);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(66, 23);
            this.labelX6.TabIndex = 83;
            this.labelX6.Text = "班次名称：";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(261, 94);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(66, 23);
            this.labelX7.TabIndex = 84;
            this.labelX7.Text = "状    态：";
            // 
            // txt_state
            // 
            this.txt_state.BackgroundStyle.Class = "";
            this.txt_state.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_state.Location = new System.Drawing.Point(329, 94);
            this.txt_state.Name = "txt_state";
            this.txt_state.Size = new System.Drawing.Size(164, 23);
            this.txt_state.TabIndex = 99;
            this.txt_state.Text = "旷工";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(505, 42);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(66, 23);
            this.labelX9.TabIndex = 88;
            this.labelX9.Text = "考勤地点：";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(504, 16);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(66, 23);
            this.labelX5.TabIndex = 89;
            this.labelX5.Text = "所属部门：";
            // 
            // txt_checkDept
            // 
            this.txt_checkDept.BackgroundStyle.Class = "";
            this.txt_checkDept.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_checkDept.Location = new System.Drawing.Point(573, 42);
            this.txt_checkDept.Name = "txt_checkDept";
            this.txt_checkDept.Size = new System.Drawing.Size(164, 23);
            this.txt_checkDept.TabIndex = 86;
            this.txt_checkDept.Text = "示例店";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(25, 42);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(66, 23);
            this.labelX10.TabIndex = 91;
            this.labelX10.Text = "工作日期：";
            // 
            // txt_shiftName
            // 
            this.txt_shiftName.BackgroundStyle.Class = "";
            this.txt_shiftName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_shiftName.Location = new System.Drawing.Point(329, 42);
            this.txt_shiftName.Name = "txt_shiftName";
            this.txt_shiftName.Size = new System.Drawing.Size(164, 23);
            this.txt_shiftName.TabIndex = 85;
            this.txt_shiftName.Text = "早班";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(25, 68);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(66, 23);
            this.labelX11.TabIndex = 97;
            this.labelX11.Text = "上班时间";
            // 
            // txt_OriginalDept
            // 
            this.txt_OriginalDept.BackgroundStyle.Class = "";
            this.txt_OriginalDept.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_OriginalDept.Location = new System.Drawing.Point(573, 16);
            this.txt_OriginalDept.Name = "txt_OriginalDept";
            this.txt_OriginalDept.Size = new System.Drawing.Size(164, 23);
            this.txt_OriginalDept.TabIndex = 81;
            this.txt_OriginalDept.Text = "示例店";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(261, 68);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(66, 23);
            this.labelX12.TabIndex = 98;
            this.labelX12.Text = "下班时间：";
            // 
            // txt_endworkTime
            // 
            this.txt_endworkTime.BackgroundStyle.Class = "";
            this.txt_endworkTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_endworkTime.Location = new System.Drawing.Point(329, 68);
            this.txt_endworkTime.Name = "txt_endworkTime";
            this.txt_endworkTime.Size = new System.Drawing.Size(164, 23);
            this.txt_endworkTime.TabIndex = 90;
            this.txt_endworkTime.Text = "12:00";
            // 
            // txt_startWorkTime
            // 
            this.txt_startWorkTime.BackgroundStyle.Class = "";
            this.txt_startWorkTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_startWorkTime.Location = new System.Drawing.Point(92, 68);
            this.txt_startWorkTime.Name = "txt_startWorkTime";
            this.txt_startWorkTime.Size = new System.Drawing.Size(164, 23);
            this.txt_startWorkTime.TabIndex = 87;
            this.txt_startWorkTime.Text = "08:00";
            // 
            // labelX34
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(505, 68);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(66, 23);
            this.labelX34.TabIndex = 93;
            this.labelX34.Text = "签到时间：";
            // 
            // txt_Name
            // 
            this.txt_Name.BackgroundStyle.Class = "";
            this.txt_Name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Name.Location = new System.Drawing.Point(329, 16);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(164, 23);
            this.txt_Name.TabIndex = 80;
            this.txt_Name.Text = "张三";
            // 
            // labelX25
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(25, 94);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(66, 23);
            this.labelX25.TabIndex = 95;
            this.labelX25.Text = "签退时间：";
            // 
            // label_No
            // 
            this.label_No.BackColor = System.Drawing.Color.Transparent;
            this.label_No.BackgroundStyle.Class = "";
            this.label_No.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_No.Location = new System.Drawing.Point(92, 16);
            this.label_No.Name = "label_No";
            this.label_No.Size = new System.Drawing.Size(164, 23);
            this.label_No.TabIndex = 78;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.button_close);
            this.groupPanel2.Controls.Add(this.button_Submit);
            this.groupPanel2.Controls.Add(this.txt_Reasons);
            this.groupPanel2.Controls.Add(this.combox_state);
            this.groupPanel2.Controls.Add(this.label_Reason);
            this.groupPanel2.Controls.Add(this.label_State);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 169);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(758, 255);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "修改状态";
            // 
            // button_close
            // 
            this.button_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_close.Location = new System.Drawing.Point(440, 199);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(139, 23);
            this.button_close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_close.TabIndex = 51;
            this.button_close.Text = "关闭";
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // button_Submit
            // 
            this.button_Submit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Submit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_Submit.Location = new System.Drawing.Point(173, 199);
            this.button_Submit.Name = "button_Submit";
            this.button_Submit.Size = new System.Drawing.Size(139, 23);
            this.button_Submit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button_Submit.TabIndex = 51;
            this.button_Submit.Text = "提交";
            this.button_Submit.Click += new System.EventHandler(this.button_Submit_Click);
            // 
            // txt_Reasons
            // 
            this.txt_Reasons.Border.Class = "TextBoxBorder";
            this.txt_Reasons.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Reasons.Location = new System.Drawing.Point(85, 32);
            this.txt_Reasons.Multiline = true;
            this.txt_Reasons.Name = "txt_Reasons";
            this.txt_Reasons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Reasons.Size = new System.Drawing.Size(620, 161);
            this.txt_Reasons.TabIndex = 3;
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
            this.combox_state.Location = new System.Drawing.Point(85, 3);
            this.combox_state.Name = "combox_state";
            this.combox_state.Size = new System.Drawing.Size(171, 20);
            this.combox_state.TabIndex = 1;
            this.combox_state.SelectedIndexChanged += new System.EventHandler(this.combox_state_TextChanged);
            // 
            // label_Reason
            // 
            this.label_Reason.BackColor = System.Drawing.Color.Transparent;
            this.label_Reason.BackgroundStyle.Class = "";
            this.label_Reason.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_Reason.Location = new System.Drawing.Point(13, 32);
            this.label_Reason.Name = "label_Reason";
            this.label_Reason.Size = new System.Drawing.Size(66, 23);
            this.label_Reason.TabIndex = 2;
            this.label_Reason.Text = "修改理由：";
            // 
            // label_State
            // 
            this.label_State.BackColor = System.Drawing.Color.Transparent;
            this.label_State.BackgroundStyle.Class = "";
            this.label_State.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_State.Location = new System.Drawing.Point(13, 0);
            this.label_State.Name = "label_State";
            this.label_State.Size = new System.Drawing.Size(87, 23);
            this.label_State.TabIndex = 0;
            this.label_State.Text = "修改状态：";
            // 
            // FrmModifyAttendanceRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 424);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.Hotkey = systemHotKey1;
            this.Name = "FrmModifyAttendanceRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改考勤历史记录";
            this.Load += new System.EventHandler(this.FrmModifyAttendanceRecord_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX txt_checkoutTime;
        private DevComponents.DotNetBar.LabelX label_NumberHead;
        private DevComponents.DotNetBar.LabelX txt_No;
        private DevComponents.DotNetBar.LabelX txt_workTime;
        private DevComponents.DotNetBar.LabelX label_NameHead;
        private DevComponents.DotNetBar.LabelX txt_checkinTime;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX txt_state;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX txt_checkDept;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX txt_shiftName;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX txt_OriginalDept;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX txt_endworkTime;
        private DevComponents.DotNetBar.LabelX txt_startWorkTime;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX txt_Name;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX label_No;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX label_Reason;
        private DevComponents.DotNetBar.LabelX label_State;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Reasons;
        private DevComponents.DotNetBar.ButtonX button_close;
        private DevComponents.DotNetBar.ButtonX button_Submit;
        private System.Windows.Forms.ComboBox combox_state;
        private DevComponents.DotNetBar.BalloonTip balloonTip;
    }
}
