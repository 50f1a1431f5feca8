/*
 * Shows one month of appointments in a calendar control and lets the user open a detail dialog for
 * an appointment or a date. LoadAppointments queries the service for the month shown and rebuilds
 * the calendar model, giving each item an Id equal to its index in _appointmentList. Clicking
 * hands that list and the model to Frmdetails, and a non-null Tag on return triggers a reload.
 * MouseUp reloads only when the shown month no longer matches _loadedStart.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.Schedule.Model;
using WELRONIA.UIProcess;
using Appointment = WELRONIA.Models.AppointmentManager.Appointment;

namespace WELRONIA.UI.AppointmentManager
{
    /// <summary>
    /// 客户预约：按月显示预约，单击日期添加预约，单击预约查看
    /// </summary>
    public partial class FrmAppointmentLog : BaseForm
    {
        //显示范围内的预约，日历项的 Id 为其下标（Frmdetails 也按此取预约）
        private IList<Appointment> _appointmentList = new List<Appointment>();

        //已载入预约的月份起始日
        private DateTime _loadedStart;

        public FrmAppointmentLog()
        {
            InitializeComponent();
        }

        private void FrmAppointmentLog_Load(object sender, EventArgs e)
        {
            DateTime today = DateTime.Today;
            // Moves back to the first of the month, e.g. on the 17th AddDays(1 - 17) goes back 16
            // days to the 1st.
            calendarViewLog.MonthViewStartDate = today.AddDays(1 - today.Day);
            // Gives the last day of the month, e.g. March 1 plus one month is April 1, minus one
            // day is March 31.
            calendarViewLog.MonthViewEndDate = today.AddDays(1 - today.Day).AddMonths(1).AddDays(-1);
            LoadAppointments();
        }

        private void LoadAppointments()
        {
            // Recorded before querying so MouseUp can tell whether the user has moved to another
            // month.
            _loadedStart = calendarViewLog.MonthViewStartDate;
            // The result replaces the whole list, so the indices from any earlier model no longer
            // apply.
            _appointmentList = ServiceManager.AppointmentService.FindAll(new Appointment { StartTime = calendarViewLog.MonthViewStartDate, EndTime = calendarViewLog.MonthViewEndDate });
            CalendarModel model = new CalendarModel();
            for (int i = 0; i < _appointmentList.Count; i++)
            {
                DevComponents.Schedule.Model.Appointment item = new DevComponents.Schedule.Model.Appointment();
                item.StartTime = _appointmentList[i].Appointmentdate;
                // Each entry is drawn as a fixed half-hour block from its appointment time.
                item.EndTime = _appointmentList[i].Appointmentdate.AddHours(0.5);
                item.Locked = true;
                // ItemClick uses this Id to index _appointmentList, so the list and the model must
                // always be rebuilt together.
                item.Id = i;
                item.DisplayTemplate = _appointmentList[i].EmployeeName;
                // Done appointments show orange, the rest green, matching the tip label.
                item.CategoryColor = _appointmentList[i].Doned ? DevComponents.Schedule.Model.Appointment.CategoryOrange : DevComponents.Schedule.Model.Appointment.CategoryGreen;
                item.TimeMarkedAs = DevComponents.Schedule.Model.Appointment.TimerMarkerBusy;
                model.Appointments.Add(item);
            }
            calendarViewLog.CalendarModel = model;
        }

        private void calendarViewLog_ItemClick(object sender, EventArgs e)
        {
            Frmdetails frm;
            if (calendarViewLog.SelectedAppointments.Count > 0)
            {
                // A selected appointment takes precedence over a selected date.
                frm = new Frmdetails(_appointmentList[calendarViewLog.SelectedAppointments[0].Appointment.Id], calendarViewLog.CalendarModel, _appointmentList);
            }
            else if (calendarViewLog.DateSelectionStart != null)
            {
                frm = new Frmdetails(calendarViewLog.DateSelectionStart.Value, calendarViewLog.CalendarModel, _appointmentList);
            }
            else
            {
                // Nothing is selected, so no dialog opens.
                return;
            }
            frm.ShowDialog();
            // Frmdetails 增删改过预约后 Tag 为新的日历，此时重新载入
            if (frm.Tag != null)
            {
                LoadAppointments();
            }
        }

        //翻月后载入新月份的预约
        private void calendarViewLog_MouseUp(object sender, MouseEventArgs e)
        {
            // Any navigation that changes the month start reloads; clicks within the same month do
            // nothing.
            if (calendarViewLog.MonthViewStartDate != _loadedStart)
            {
                LoadAppointments();
            }
        }
    }
}
