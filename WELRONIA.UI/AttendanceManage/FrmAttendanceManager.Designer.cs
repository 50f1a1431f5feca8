namespace WELRONIA.UI.AttendanceManage
{
    partial class FrmAttendanceManager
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnShift = new DevComponents.DotNetBar.ButtonX();
            this.btnHistory = new DevComponents.DotNetBar.ButtonX();
            this.btnCurrent = new DevComponents.DotNetBar.ButtonX();
            this.btnStatistic = new DevComponents.DotNetBar.ButtonX();
            this.btnCheckInOut = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnShift);
            this.panelEx1.Controls.Add(this.btnHistory);
            this.panelEx1.Controls.Add(this.btnCurrent);
            this.panelEx1.Controls.Add(this.btnStatistic);
            this.panelEx1.Controls.Add(this.btnCheckInOut);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(254, 271);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnShift
            // 
            this.btnShift.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShift.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShift.Location = new System.Drawing.Point(47, 20);
            this.btnShift.Name = "btnShift";
            this.btnShift.Size = new System.Drawing.Size(160, 35);
            this.btnShift.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShift.TabIndex = 0;
            this.btnShift.Text = "员工排班";
            this.btnShift.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHistory.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHistory.Location = new System.Drawing.Point(47, 68);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(160, 35);
            this.btnHistory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHistory.TabIndex = 1;
            this.btnHistory.Text = "考勤历史记录";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnCurrent
            // 
            this.btnCurrent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCurrent.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCurrent.Location = new System.Drawing.Point(47, 116);
            this.btnCurrent.Name = "btnCurrent";
            this.btnCurrent.Size = new System.Drawing.Size(160, 35);
            this.btnCurrent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCurrent.TabIndex = 2;
            this.btnCurrent.Text = "当前在岗情况";
            this.btnCurrent.Click += new System.EventHandler(this.btnCurrent_Click);
            // 
            // btnStatistic
            // 
            this.btnStatistic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStatistic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStatistic.Location = new System.Drawing.Point(47, 164);
            this.btnStatistic.Name = "btnStatistic";
            this.btnStatistic.Size = new System.Drawing.Size(160, 35);
            this.btnStatistic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnStatistic.TabIndex = 3;
            this.btnStatistic.Text = "报表统计";
            this.btnStatistic.Click += new System.EventHandler(this.btnStatistic_Click);
            // 
            // btnCheckInOut
            // 
            this.btnCheckInOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheckInOut.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCheckInOut.Location = new System.Drawing.Point(47, 212);
            this.btnCheckInOut.Name = "btnCheckInOut";
            this.btnCheckInOut.Size = new System.Drawing.Size(160, 35);
            this.btnCheckInOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheckInOut.TabIndex = 4;
            this.btnCheckInOut.Text = "实时考勤";
            this.btnCheckInOut.Click += new System.EventHandler(this.btnCheckInOut_Click);
            // 
            // FrmAttendanceManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 271);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAttendanceManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考勤系统";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnShift;
        private DevComponents.DotNetBar.ButtonX btnHistory;
        private DevComponents.DotNetBar.ButtonX btnCurrent;
        private DevComponents.DotNetBar.ButtonX btnStatistic;
        private DevComponents.DotNetBar.ButtonX btnCheckInOut;
    }
}
