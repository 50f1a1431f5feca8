/*
 * Shows one day's bookings in a calendar beside a detail panel, and lets the user view, add, edit,
 * delete or complete a booking through ServiceManager.AppointmentService. DisplayAp is the shared
 * working record. The picker dialogs and the name, phone, time and remark change handlers write
 * into it, and Updatecontrols copies it back onto the controls. Calendar items are matched to
 * records by treating each item's Id as an index into _Appointmentlist, which AfterModify
 * re-establishes after every successful insert, update, delete or completion. ControlReadOnly,
 * ControlEdited and Clearcontrol switch the panel between viewing a selected booking and editing
 * or adding one, and BulidAP assembles a new record from DisplayAp, the chosen customer and
 * CurrentDate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.Models.AppointmentManager;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Customers;
using WELRONIA.UI.Project;
using WELRONIA.UI.Sys;
using WELRONIA.UIProcess;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Schedule;
using DevComponents.Schedule.Model;
using Appointment = WELRONIA.Models.AppointmentManager.Appointment;

namespace WELRONIA.UI.AppointmentManager
{
    public partial class Frmdetails : BaseForm
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        private MemberInfo memberInfo;

        /// <summary>
        /// 非会员（散客）信息
        /// </summary>
        private MemberNotInfo memberNotInfo;

       

        //项目信息
        private ProjectInfo _ProjectInfo;

        //预约信息
        private Appointment DisplayAp = new Appointment();

        //预约对象集合
        IList<Appointment> _Appointmentlist = new List<Appointment>();

        //App服务项目集合
        List<ProjectInfo> projectlist = new List<ProjectInfo>();


        /// <summary>
        /// The midnight of the day new bookings are placed on; BulidAP adds only the hour and
        /// minute of dateTimeAP to it. Both data constructors set it, and
        /// calendarDay_DayViewDateChanged_1 keeps it in step with the calendar.
        /// </summary>
        DateTime CurrentDate;


        public Frmdetails()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Opens the form on an existing booking in view mode. The items in model are expected to
        /// carry Ids that index Appointmentlist, because the calendar click handlers look records
        /// up that way.
        /// </summary>
        public Frmdetails(Appointment Ap, CalendarModel model, IList<Appointment> Appointmentlist)
        {
           
            InitializeComponent();
            DisplayAp = Ap;
            CurrentDate = Ap.Appointmentdate.Date;
            calendarDay.CalendarModel = model;     
            _Appointmentlist = Appointmentlist;
            Updatecontrols();
            ControlReadOnly();
            // The add button is hidden because the panel starts out showing a booking; btnadd
            // still lets the user switch to adding one.
            btnAddap.Visible = false;
        }

        /// <summary>
        /// Opens the form on a day for adding a booking. ControlEdited turns on the update, delete
        /// and save buttons, which belong to an existing booking, so they are hidden again right
        /// after it.
        /// </summary>
        public Frmdetails(DateTime day, CalendarModel model, IList<Appointment> Appointmentlist)
        {
          
            InitializeComponent();
            calendarDay.DayViewDate = day;
            CurrentDate = day;
            labelNotebig.Text = day.ToShortDateString();
            calendarDay.CalendarModel = model;
            _Appointmentlist = Appointmentlist;
            ControlEdited();
            btnUpdate.Visible = false;
            btnCancelAp.Visible = false;
            buttonSaveAp.Visible = false;
            switchButtonGuest.Value = false;
            // Adding is blocked once now is more than one day past day. For example, with day =
            // 2014-04-05 00:00, both add buttons are hidden from 2014-04-06 00:00 on.
            if (DateTime.Now > day.AddDays(1))
            {
                btnadd.Visible = false;
                btnAddap.Visible = false;
            }
        }

        private void Frmdetails_Load(object sender, EventArgs e)
        {
          
        }
        
        private void initcontrols()
        {

        }

        /// <summary>
        /// Copies DisplayAp onto the panel. For a member booking (IsNumber) only the name label is
        /// filled; for a walk-in guest the name and phone boxes are filled. Setting these boxes and
        /// the time picker fires their change handlers, which write the same values back into
        /// DisplayAp.
        /// </summary>
        private void Updatecontrols()
        {
            calendarDay.DayViewDate = DisplayAp.Appointmentdate;
            if (DisplayAp.IsNumber)
            {
                switchButtonGuest.Value = true;
                Panelguest.Visible = false;
                PanelNumber.Visible = true;
                labelguestname.Text = DisplayAp.GuestName;
            }
            else
            {
                Panelguest.Visible = true;
                PanelNumber.Visible = false;
                textBoxname.Text = DisplayAp.GuestName;
                textBoxphone.Text = DisplayAp.GuestPhone;
            }
            // A completed booking can no longer be edited or completed again. Any other booking
            // turns both buttons back on, since a booking shown before may have turned them off.
            if (DisplayAp.Doned)
            {
                btnUpdate.Enabled = false;
                btnAPdoned.Enabled = false;

            }
            else
            {
                btnUpdate.Enabled = true;
                btnAPdoned.Enabled = true;
            }
            // A booking whose time is still ahead cannot be completed yet, and this overrides the
            // enabling above; btnAPdoned_Click checks the same thing again.
            if (DisplayAp.Appointmentdate > DateTime.Now)
            {
                this.btnAPdoned.Enabled = false;
            }
            labelMaster.Text = DisplayAp.EmployeeName;
            labelhandler.Text = DisplayAp.HandlerName;
            dateTimeAP.Value = DisplayAp.Appointmentdate;
            richTextBoxProject.Text = DisplayAp.ProjectName;
            richTextRemark.Text = DisplayAp.Remark;
            labelNotebig.Text = DisplayAp.Appointmentdate.ToShortDateString();



        }

        private void calendarday_ItemClick(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Makes the given booking DisplayAp and copies its guest, staff, time and remark onto the
        /// panel, without the button handling that Updatecontrols does.
        /// </summary>
        private void Display(Appointment Appointment)
        {
            DisplayAp = Appointment;
            if (Appointment.EmployeeNo != null || Appointment.EmployeeNo != "")
            {
                switchButtonGuest.Value = true;
                labelguestname.Text = Appointment.GuestName;
            }
            else
            {
                switchButtonGuest.Value = false;
                textBoxname.Text = Appointment.GuestName;
                textBoxphone.Text = Appointment.GuestPhone;
            }

            labelMaster.Text = Appointment.EmployeeName;
            labelhandler.Text = Appointment.HandlerName;
            dateTimeAP.Value = Appointment.Appointmentdate;
            richTextRemark.Text = Appointment.Remark;
        }
        private void 删除该预约ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
        private void 修改该预约ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void 增加预约ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing between member and walk-in mode forgets any customer already picked and empties
        /// the typed name and phone, so BulidAP cannot combine data from both modes. Emptying the
        /// boxes also writes empty strings into DisplayAp through their change handlers.
        /// </summary>
        private void switchButtonGuest_ValueChanging(object sender, EventArgs e)
        {
            memberNotInfo = null;
            memberInfo = null;
            textBoxname.Text = "";
            textBoxphone.Text = "";
            if (switchButtonGuest.Value)
            {
                PanelNumber.Visible = false;
                Panelguest.Visible = true;
            }
            else
            {
                PanelNumber.Visible = true;
                Panelguest.Visible = false;
            }
        }

       

        /// <summary>
        /// Lets the user pick a customer from FrmAllCustomerInfo, which may return a member, a
        /// non-member, or both. The label shows the member's name when one is returned. Both fields
        /// are kept because BulidAP reads them to set GuestName and IsNumber.
        /// </summary>
        private void btnAddnumber_Click(object sender, EventArgs e)
        {
            FrmAllCustomerInfo frm = new FrmAllCustomerInfo();
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                memberInfo = frm.GetMemberInfo();
                memberNotInfo = frm.GetNotMemberInfo();
                if (memberInfo != null)
                {
                    DisplayAp.GuestName = memberInfo.MemberName;
                    labelguestname.Text = memberInfo.MemberName;
                }

                else
                {
                    DisplayAp.GuestName = memberNotInfo.MemberNotName;
                    labelguestname.Text = memberNotInfo.MemberNotName;
                }
            }
        }

        private void RefreshCustomerInfo()
        {

        }

      
        /// <summary>
        /// Picks the beautician from the staff chooser, which returns its selection as a
        /// List&lt;Employee&gt; in Tag. Only the first employee is used. If the dialog returns
        /// nothing, the label and DisplayAp keep their old values. EmployeeNo is the field that
        /// BulidAP and btnAddap_Click test to decide whether a booking is complete.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            FrmChooseCurrentOrgStaff frm = new FrmChooseCurrentOrgStaff();
            frm.ShowDialog();
            List<Employee> employeesList = frm.Tag as List<Employee>;
            Employee employeeInfo=new Employee();
            if (employeesList != null && employeesList.Count > 0)
            {
                employeeInfo = employeesList[0];
                labelMaster.Text = employeeInfo.EName;
                DisplayAp.EmployeeName = employeeInfo.EName;
                DisplayAp.EmployeeNo = employeeInfo.ENo;
            }

        }

        /// <summary>
        /// Picks the handler the same way as buttonX3_Click, again using only the first employee.
        /// HandlerNo is the first field BulidAP requires.
        /// </summary>
        private void buttonADDhandler_Click(object sender, EventArgs e)
        {
            FrmChooseCurrentOrgStaff frm = new FrmChooseCurrentOrgStaff();
            frm.ShowDialog();
            List<Employee> employeesList = frm.Tag as List<Employee>;
            Employee employeeInfo =new Employee();
            if (employeesList != null && employeesList.Count > 0)
            {
                employeeInfo = employeesList[0];
                DisplayAp.HandlerName = employeeInfo.EName;
                DisplayAp.HandlerNo = employeeInfo.ENo;
                labelhandler.Text = employeeInfo.EName;
            }
        }

        /// <summary>
        /// Keeps only the first chosen project in _ProjectInfo; the project that is shown and saved
        /// with a booking comes from buttonProject_Click.
        /// </summary>
        private void buttonADDserivce_Click(object sender, EventArgs e)
        {
            FrmChooseProjects frm = new FrmChooseProjects();
            frm.ShowDialog();
            if (frm.Tag != null)
            {
                List<ProjectInfo> projectInfos = (List<ProjectInfo>)frm.Tag;
                if (projectInfos.Count > 0)
                {
                    _ProjectInfo = projectInfos[0];
                }
            }
        }

        /// <summary>
        /// 打包需要添加的预约数据
        /// </summary>
        /// <returns></returns>
        private Appointment BulidAP() 
        {
            // On missing input this shows a message and returns a record that has not been filled
            // in, and btnAddap_Click stops when that record's EmployeeNo is null. The checks run
            // in order: handler, then phone box, then beautician, then customer.
            Appointment _Appointment=new Appointment();
            if ((DisplayAp.HandlerNo != null) )
            {
                if (textBoxphone != null || textBoxphone.Text != "" )
                {
                    if (DisplayAp.EmployeeNo != null)//没选能容器提示
                    {
                        // Example: CurrentDate 2014-04-05 00:00 and a picker time of 14:30 give
                        // 2014-04-05 14:30. The picker's own date part and its seconds are
                        // dropped.
                        _Appointment.Appointmentdate = CurrentDate.AddHours(dateTimeAP.Value.Hour).AddMinutes(dateTimeAP.Value.Minute);
                        _Appointment.DeptId = this.CurrentUser.Department;
                        _Appointment.EmployeeNo = DisplayAp.EmployeeNo;
                        _Appointment.EmployeeName = DisplayAp.EmployeeName;
                        // A new booking has no end or arrival yet, so both are set to
                        // DateTime.MaxValue; btnAPdoned_Click later stamps ArriveTime.
                        _Appointment.AppointmentEndDate =DateTime.MaxValue;
                        _Appointment.ArriveTime =DateTime.MaxValue;
                        // The customer is taken from a picked non-member first, then from a picked
                        // member, and last from the typed walk-in name and phone. The typed route
                        // needs a non-empty phone.
                        if (memberNotInfo != null)
                        {
                            _Appointment.GuestName = memberNotInfo.MemberNotName;
                            _Appointment.IsNumber = false;
                        }
                        else if (memberInfo != null)
                        {
                            _Appointment.GuestName = memberInfo.MemberName;
                            _Appointment.IsNumber = true;
                        }
                        else if (textBoxphone.Text != "")
                        {
                            _Appointment.GuestName = textBoxname.Text;
                            _Appointment.GuestPhone = textBoxphone.Text;
                            _Appointment.IsNumber = false;
                        }
                        else
                        {
                            MessageBox.Show("请完整输入！");
                            return new Appointment();
                        }
                        _Appointment.HandlerNo = DisplayAp.HandlerNo;
                        _Appointment.Projectid = DisplayAp.Projectid;
                        _Appointment.ProjectName = DisplayAp.ProjectName;
                        _Appointment.HandlerName = DisplayAp.HandlerName;
                        _Appointment.Remark = richTextRemark.Text;
                        _Appointment.InsertTime = DateTime.Now;                      
                    }
                    else
                    { MessageBox.Show("请完整输入！"); }
                }
                else
                { MessageBox.Show("请完整输入！"); }
            }
            else
            { MessageBox.Show("请完整输入！"); }
            return _Appointment;
        }

        private void UpdateApFormDB() 
        {
        
        }

        private void calendarday_DayViewDateChanged(object sender, DateChangeEventArgs e)
        {
          
        }

        /// <summary>
        /// Shows a one-off balloon next to control. RemoveAll then drops the caption and text that
        /// were just registered for it.
        /// </summary>
        private void showBalloon(Control control, string caption, string text, eBallonStyle style)
        {
            balloonTip.SetBalloonCaption(control, caption);
            balloonTip.SetBalloonText(control, text);
            balloonTip.Style = style;
            balloonTip.ShowBalloon(control);
            balloonTip.RemoveAll();
        }

        /// <summary>
        /// Deletes by AppointmentId. On success it reloads the calendar, and Clearcontrol puts the
        /// panel into add mode with a blank DisplayAp. A failed delete shows nothing.
        /// </summary>
        private void btnCancelAp_Click(object sender, EventArgs e)
        {
            if (DisplayAp != null)
            {
                ResultMessage _Result = ServiceManager.AppointmentService.Delete(DisplayAp.AppointmentId);
                if (_Result.IsOk)
                {                  
                    AfterModify();
                    Clearcontrol();
                    showBalloon(this.GetNextControl(btnCancelAp, true), "注意", "删除成功！", eBallonStyle.Balloon);
                  
                }
            }
           
        }

        private void buttonSaveAp_Click(object sender, EventArgs e)
        {
            // Saves DisplayAp as it was edited through the pickers and change handlers; there is
            // no further validation here.
            ResultMessage _Result=ServiceManager.AppointmentService.Update(DisplayAp);
            if (_Result.IsOk)
            {
                AfterModify();
                showBalloon(this.GetNextControl(btnAddap, true), "注意", "保存成功！", eBallonStyle.Balloon);
            }
        }
    
        private void calendarDay_ItemDoubleClick(object sender, MouseEventArgs e)
        {
            // Reads the first selected calendar item and uses its Id as the index into
            // _Appointmentlist, as AfterModify assigns it.
            DevComponents.Schedule.Model.Appointment a = calendarDay.SelectedAppointments[0].Appointment;
            DisplayAp = _Appointmentlist[a.Id];
            Updatecontrols();
            ControlReadOnly();
            btnAddap.Visible = false;
            btnUpdate.Visible = true;
        }

        /// <summary>
        /// Reloads every booking between the calendar's MonthViewStartDate and MonthViewEndDate and
        /// rebuilds the calendar model from them. Each record becomes a locked, half-hour item
        /// labelled with the employee name, shown orange when done and green otherwise. The new
        /// model is also stored in Tag so that code holding the form can reach it.
        /// </summary>
        private void AfterModify()
        {
            Appointment appointment = new Appointment();
            appointment.StartTime = calendarDay.MonthViewStartDate;
            appointment.EndTime = calendarDay.MonthViewEndDate;
            // The list may be the one the caller passed into the constructor, and Clear empties
            // that same object before the field is pointed at the newly fetched list.
            _Appointmentlist.Clear();
            _Appointmentlist= ServiceManager.AppointmentService.FindAll(appointment);
            CalendarModel model = new CalendarModel();
            for (int i = 0; i < _Appointmentlist.Count; i++)
            {
                DevComponents.Schedule.Model.Appointment item = new DevComponents.Schedule.Model.Appointment();
                item.StartTime = _Appointmentlist[i].Appointmentdate;
                // Example: a booking at 14:00 fills the slot to 14:30, matching the calendar's
                // 30-minute TimeSlotDuration.
                item.EndTime = _Appointmentlist[i].Appointmentdate.AddHours(0.5);
                item.Locked = true;
                // The item's Id is its position in the reloaded list; the click handlers depend on
                // this to find the record again.
                item.Id = i;
                item.IsSelected = false;
                item.DisplayTemplate = _Appointmentlist[i].EmployeeName;
                if (_Appointmentlist[i].Doned)
                {
                    item.CategoryColor = DevComponents.Schedule.Model.Appointment.CategoryOrange;
                }
                else
                {
                    item.CategoryColor = DevComponents.Schedule.Model.Appointment.CategoryGreen;
                }
               
                item.TimeMarkedAs = DevComponents.Schedule.Model.Appointment.TimerMarkerBusy;
                model.Appointments.Add(item);
            }
            this.calendarDay.CalendarModel = model;
            Tag = model;
        }


        private void btnAddap_Click(object sender, EventArgs e)
        {
            Appointment _Appointment = new Appointment();
            _Appointment=BulidAP();
            // A null EmployeeNo marks a record that BulidAP did not finish, and it has already
            // shown its message.
            if ((_Appointment.EmployeeNo == null))//没选能容器提示
            {
                return;
            }
            // Rejects times that have already passed. For example, at 15:00 a booking picked for
            // 14:30 the same day is refused.
            if (_Appointment.Appointmentdate < DateTime.Now)
            {
                MessageBox.Show("预约时间已过！");
                return;
            }

            ResultMessage _Result= ServiceManager.AppointmentService.Insert(_Appointment);
            if (_Result.IsOk)
            {
                AfterModify();
                showBalloon(this.GetNextControl(btnAddap, true), "注意", "添加成功！", eBallonStyle.Balloon);
            }
           
        }


        /// <summary>
        /// View mode: hides the pickers and edit buttons, makes the text read-only and shows the
        /// complete button. It leaves btnAddap and btnUpdate to the callers.
        /// </summary>
        private void ControlReadOnly()
        {
            switchButtonGuest.Visible = false;
            btnAddnumber.Visible = false;
            btnCancelAp.Visible = false;
            buttonProject.Visible = false;
            buttonSaveAp.Visible = false;
            buttonX3.Visible = false;
            richTextRemark.ReadOnly = true;
            btnCancelAp.Visible = false;
            buttonSaveAp.Visible = false;
            buttonADDhandler.Visible = false;
            btnAPdoned.Visible = true;
            textBoxname.ReadOnly = true;
            textBoxphone.ReadOnly = true;
        }

        /// <summary>
        /// Edit mode: shows the pickers, delete, save and update buttons and makes the text
        /// editable. Callers hide whichever of these do not apply.
        /// </summary>
        private void ControlEdited()
        {
            switchButtonGuest.Visible = true;
            btnAddnumber.Visible = true;
            buttonX3.Visible = true;
            richTextRemark.ReadOnly = false;
            buttonProject.Visible = true;
            btnCancelAp.Visible = true;
            buttonSaveAp.Visible = true;
            btnUpdate.Visible = true;
            buttonADDhandler.Visible = true;
            btnAPdoned.Visible = false;
            textBoxname.ReadOnly = false;
            textBoxphone.ReadOnly = false;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            ControlEdited();
            // btnUpdate lies at the same place as the delete and save buttons that ControlEdited
            // just showed, so it is hidden to uncover them.
            btnUpdate.Visible = false;

        }

        private void calendarDay_ItemClick_1(object sender, EventArgs e)
        {
            // Clicking empty calendar space leaves no selection, and in that case the panel is
            // left unchanged.
            if (calendarDay.SelectedAppointments.Count > 0)
            {
                DevComponents.Schedule.Model.Appointment a = calendarDay.SelectedAppointments[0].Appointment;
                DisplayAp = _Appointmentlist[a.Id];
                Updatecontrols();
                ControlReadOnly();
                btnAddap.Visible = false;
                btnUpdate.Visible = true;
            }
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            Clearcontrol();
            // ControlEdited runs second, so its visibility settings override the ones Clearcontrol
            // just made.
            ControlEdited();
        }

        /// <summary>
        /// Resets the panel to add mode, with the placeholder prompts and no customer chosen. The
        /// text resets run before DisplayAp is replaced, so their change handlers write into the
        /// previous record.
        /// </summary>
        private void Clearcontrol()
        {
            btnAddap.Visible = true;
            btnUpdate.Visible = false;
            btnAPdoned.Visible = false;
            btnCancelAp.Visible = false;
            buttonSaveAp.Visible = false;
            textBoxname.Text =null;
            textBoxphone.Text = null;
            labelguestname.Text = "请选择客户";
            labelMaster.Text = "请选择美容师";
            labelhandler.Text = "请选择经办人";
            richTextBoxProject.Text = "请选择项目";
            richTextRemark.Text = null;
            memberInfo = null;
            memberNotInfo = null;
            DisplayAp = new Appointment();
        }

        private void btnAPdoned_Click(object sender, EventArgs e)
        {
            // Completion is only allowed once the booking time has passed. It stamps the arrival
            // time, marks the booking done and saves it, and AfterModify then repaints the item
            // orange.
            if (DateTime.Now > DisplayAp.Appointmentdate)
            {
                DisplayAp.ArriveTime = DateTime.Now;
                DisplayAp.Doned = true;
                ResultMessage r = ServiceManager.AppointmentService.Update(DisplayAp);
                if (r.IsOk)
                {
                    AfterModify();
                    showBalloon(this.GetNextControl(btnCancelAp, true), "注意", "以成功完成预约！", eBallonStyle.Balloon);
                }
            }
        }

        private void calendarDay_DayViewDateChanged_1(object sender, DateChangeEventArgs e)
        {
            // The header and CurrentDate follow the day the calendar shows, so a booking added
            // afterwards lands on that day.
            labelNotebig.Text = calendarDay.DayViewDate.ToShortDateString();
            CurrentDate = calendarDay.DayViewDate.Date;
        }

        private void dateTimeAP_ValueChanged(object sender, EventArgs e)
        {
            // Stores the full picker value. When editing, Updatecontrols has already loaded the
            // picker with the booking's full date, so buttonSaveAp_Click saves the booking's own
            // day with the new time.
            DisplayAp.Appointmentdate = dateTimeAP.Value;
        }

        private void richTextRemark_TextChanged(object sender, EventArgs e)
        {
            if ((richTextRemark.Text != null)&&(DisplayAp!=null))
            {
                // Mirrors the remark into DisplayAp on every keystroke; the null check covers a
                // moment when DisplayAp is unset.
                DisplayAp.Remark = richTextRemark.Text;
            }
        }

        private void textBoxname_TextChanged(object sender, EventArgs e)
        {
            if ((textBoxname.Text != null) && (DisplayAp != null))
            {
                // Mirrors the typed walk-in name into DisplayAp, the record that
                // buttonSaveAp_Click saves.
                DisplayAp.GuestName = textBoxname.Text;
            }
        }

        private void textBoxphone_TextChanged(object sender, EventArgs e)
        {
            if ((textBoxphone.Text != null) && (DisplayAp != null))
            {
                // Mirrors the typed phone into DisplayAp in the same way as the name.
                DisplayAp.GuestPhone = textBoxphone.Text;
            }
        }

        private void GroupPanelADD_Click(object sender, EventArgs e)
        {

        }

        private void buttonProject_Click(object sender, EventArgs e)
        {
            // The previous selection is passed back into the project chooser, and whatever the
            // chooser returns replaces it.
            FrmChooseProjects frm = new FrmChooseProjects(projectlist);
            frm.ShowDialog();
            if (frm.Tag != null)
            {
                projectlist = (List<ProjectInfo>)frm.Tag;
                // The first chosen project supplies Projectid, and all the names are joined with a
                // trailing ";". For example, projects A and B give "A;B;".
                DisplayAp.Projectid = projectlist[0].ProjectId;
                DisplayAp.ProjectName = "";
                for (int i=0;i<projectlist.Count;i++)
                {
                    DisplayAp.ProjectName = DisplayAp.ProjectName + projectlist[i].ProjectName + ";";
                }
                richTextBoxProject.Text = DisplayAp.ProjectName;
            }
            
        }
    }
}
