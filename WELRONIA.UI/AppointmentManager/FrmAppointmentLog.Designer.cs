namespace WELRONIA.UI.AppointmentManager
{
    partial class FrmAppointmentLog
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
            this.calendarViewLog = new DevComponents.DotNetBar.Schedule.CalendarView();
            this.labelTip = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // calendarViewLog
            // 
            this.calendarViewLog.BackgroundStyle.Class = "";
            this.calendarViewLog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.calendarViewLog.ContainerControlProcessDialogKey = true;
            this.calendarViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarViewLog.HighlightCurrentDay = true;
            this.calendarViewLog.Is24HourFormat = true;
            this.calendarViewLog.Location = new System.Drawing.Point(0, 23);
            this.calendarViewLog.Name = "calendarViewLog";
            this.calendarViewLog.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Month;
            this.calendarViewLog.Size = new System.Drawing.Size(784, 539);
            this.calendarViewLog.TabIndex = 0;
            this.calendarViewLog.Text = "calendarViewLog";
            this.calendarViewLog.ItemClick += new System.EventHandler(this.calendarViewLog_ItemClick);
            this.calendarViewLog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calendarViewLog_MouseUp);
            // 
            // labelTip
            // 
            this.labelTip.BackgroundStyle.Class = "";
            this.labelTip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelTip.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTip.Location = new System.Drawing.Point(0, 0);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(784, 23);
            this.labelTip.TabIndex = 1;
            this.labelTip.Text = "单击日期添加预约，单击预约查看、完成或删除（绿色：未完成，橙色：已完成）";
            // 
            // FrmAppointmentLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.calendarViewLog);
            this.Controls.Add(this.labelTip);
            this.MinimizeBox = false;
            this.Name = "FrmAppointmentLog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户预约";
            this.Load += new System.EventHandler(this.FrmAppointmentLog_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Schedule.CalendarView calendarViewLog;
        private DevComponents.DotNetBar.LabelX labelTip;
    }
}
