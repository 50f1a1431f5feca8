/*
 * Lets a user add or remove shifts for one date, in one of two modes chosen by the constructor. In
 * "single" mode, each add or delete for one employee goes straight to ShiftDetailsInfoService. In
 * "group" mode, chosen shifts are kept in _tempShiftInfo and written for every selected employee
 * in one InsertForGroup call when the form closes. Add Shift loads usable shifts into the combo
 * and opens the edit panel, picking a shift fills the detail labels, and Submit checks the choice
 * before saving or queuing it. Every change path first compares the server time read at Load with
 * the target date, and on closing a DialogResult of OK (plus, in group mode, an Appointment list
 * in Tag) tells the caller something changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.Models.SysManager;
using static WELRONIA.UIProcess.GridViewUtil;
using DevComponents.Schedule.Model;
using WELRONIA.Utility;
using DevComponents.Schedule;

namespace WELRONIA.UI.AttendanceManage
{
    /// <summary>
    /// 单独排班-增加班次窗体
    /// </summary>
    public partial class FrmAddShift : WELRONIA.UIProcess.BaseForm
    {
        /// <summary>
        /// 本窗体接收的参数：当前活动日期
        /// </summary>
        private string _dateStr = string.Empty;

        /// <summary>
        /// 本窗体接受的参数：选择人员类型
        /// </summary>
        private string _viewType = string.Empty;

        /// <summary>
        /// 本日所有班次信息
        /// </summary>
        private IList<ShiftDetailsInfo> _shiftDetailsInfoList = new List<ShiftDetailsInfo>();

        /// <summary>
        /// 所有显示的班次信息
        /// </summary>
        IList<ShiftInfo> allShiftInfoList = new List<ShiftInfo>();

        /// <summary>
        /// 本窗体接受的参数：员工信息
        /// </summary>
        private Employee _selectedEmployee = new Employee();

        /// <summary>
        /// 本窗体接受的参数：员工信息集合
        /// </summary>
        private IList<Employee> _selectedEmployeeList = new List<Employee>();

        /// <summary>
        /// 临时存储班次信息集合
        /// </summary>
        IList<ShiftInfo> _tempShiftInfo = new List<ShiftInfo>();

        /// <summary>
        /// 当前时间
        /// </summary>
        private DateTime _now = new DateTime();

        /// <summary>
        /// 单排班状态是否发生变化
        /// </summary>
        private bool _isChanged = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAddShift()
        {
            // Leaves _dateStr and _viewType empty, so Load keeps the designer title and Submit
            // falls through to its unknown-problem branch.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dateStr">日期字符串</param>
        /// <param name="viewType">每个员工单独排班为single;选中员工集体排班为group</param>
        /// <param name="employee">选中的员工</param>
        public FrmAddShift(string dateStr, string viewType, Employee employee)
        {
            // The fields are set before the grid is built because BindGridViewForSingle queries
            // with _selectedEmployee.ENo and _dateStr.
            _dateStr = dateStr;
            _viewType = viewType;
            _selectedEmployee = employee;
            InitializeComponent();
            // Columns are defined first, then the rows already saved for this employee and date
            // are fetched and bound.
            InitGridViewForSingle();
            BindGridViewForSingle();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataStr">日期字符串</param>
        /// <param name="viewType">每个员工单独排班为single;选中员工集体排班为group</param>
        /// <param name="employeeList">选中的员工集合</param>
        public FrmAddShift(string dataStr, string viewType, IList<Employee> employeeList)
        {
            // No service call happens here: the grid shows _tempShiftInfo, which starts empty and
            // only grows through Submit.
            _dateStr = dataStr;
            _viewType = viewType;
            _selectedEmployeeList = employeeList;
            InitializeComponent();
            InitPageForGroup();
        }

        /// <summary>
        /// 初始化集体排班窗体
        /// </summary>
        private void InitPageForGroup()
        {
            InitGridViewForGroup();
            BindGridViewForGroup();
        }

        /// <summary>
        /// 加载时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAddShift_Load(object sender, EventArgs e)
        {
            // Server time rather than the local clock is used, and every later cutoff check
            // compares against this one value read at load.
            _now = UtilBase.GetServerTime();
            if (_dateStr != string.Empty)
            {
                string enamestr = string.Empty;
                // Builds the title prefix; for a group of five employees A to E it becomes
                // "【集体排班】A B C 等5人", because the loop stops after three names.
                if (_viewType == "single")
                {
                    enamestr += "【单独排班】" + _selectedEmployee.EName + " ";
                }
                else if (_viewType == "group")
                {
                    enamestr = "【集体排班】";
                    for (int i = 0; i < _selectedEmployeeList.Count && i < 3; i++)
                    {
                        enamestr += _selectedEmployeeList[i].EName + " ";
                    }
                    enamestr += "等" + _selectedEmployeeList.Count.ToString() + "人";
                }
                // A string that DateTime.Parse cannot read throws FormatException here. For
                // "2014-03-18", a Tuesday, the title ends with "2014-03-18星期二 班次信息"; the default
                // case only runs for a value outside the seven named days.
                DateTime BeginDate = DateTime.Parse(_dateStr);
                switch (BeginDate.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        enamestr += DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "星期天 班次信息"; break;
                    case DayOfWeek.Monday:
                        enamestr += DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "星期一 班次信息"; break;
                    case DayOfWeek.Tuesday:
                        enamestr += DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "星期二 班次信息"; break;
                    case DayOfWeek.Wednesday:
                        enamestr += DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "星期三 班次信息"; break;
                    case DayOfWeek.Thursday:
                        enamestr += DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "星期四 班次信息"; break;
                    case DayOfWeek.Friday:
                        enamestr += DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "星期五 班次信息"; break;
                    case DayOfWeek.Saturday:
                        enamestr += DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "星期六 班次信息"; break;
                    default:
                        enamestr += "班次信息";
                        break;
                }
                labelTitle.Text = enamestr;
            }
            // RefreshAll repeats these two lines and also clears the detail labels and collapses
            // the edit panel.
            button_deleteShift.Enabled = false;
            button_submit.Enabled = false;
            RefreshAll();
        }

        /// <summary>
        /// 初始化tab页中的状态
        /// </summary>
        private void RefreshAll()
        {
            // Puts the edit area back to idle; it is called after load, after a successful submit
            // and on any grid cell click, so the combo and remark stay disabled until Add Shift is
            // pressed again.
            button_deleteShift.Enabled = false;
            button_submit.Enabled = false;
            textBox_remark.Enabled = false;
            comboAllShiftInfo.Enabled = false;
            textbox_ShiftName.Text = string.Empty;
            textBox_AbsenceTime.Text = string.Empty;
            textbox_LateTime.Text = string.Empty;
            textbox_leaveEarlyTime.Text = string.Empty;
            textBox_remark.Text = string.Empty;
            dateTime_EndWorkTime.Text = string.Empty;
            dateTime_StartWorkTime.Text = string.Empty;
            // Collapsing hides the add form until button_AddShift_Click expands it.
            expandPanl.Expanded = false;
        }

        #region 正文列表(singal)相关


        /// <summary>
        /// 初始化正文列表
        /// </summary>
        private void InitGridViewForSingle()
        {
            // With no ServiceManager the grid keeps the five columns set in the designer.
            if (this.ServiceManager == null)
            {
                return;
            }
            // Delete reads Cells[0] as the record id and Cells[1] as the shown name, so these two
            // entries must stay first and second.
            List<GridColumnEntity> columnList = new List<GridColumnEntity>() { 
                new GridColumnEntity("Id","ShiftDetailsInfoId",false),
                new GridColumnEntity("名称","VirutalName"),
                new GridColumnEntity("上班时间","StartWorkTime"),
                new GridColumnEntity("下班时间","EndWorkTime"),
                new GridColumnEntity("迟到时间(分钟)","VirtualLateMinutes"),
                new GridColumnEntity("早退时间(分钟)","VirtualEarlyMinutes"),
                new GridColumnEntity("旷工时间(小时)","VirtualAbsentHour")
            };
            MyGridView.InitGridView(dataGridShiftInfo, columnList, true);
        }

        /// <summary>
        /// 绑定正文列表
        /// </summary>
        private void BindGridViewForSingle()
        {
            // Filters by employee number and the date normalised to yyyy-MM-dd; the result
            // replaces the list that the duplicate check and delete rely on.
            _shiftDetailsInfoList = this.ServiceManager.ShiftDetailsInfoService.FindAll(new ShiftDetailsInfo() { EmployeeNo = _selectedEmployee.ENo, Date = DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") });
            GridBind<ShiftDetailsInfo>.BindGridView(dataGridShiftInfo, _shiftDetailsInfoList);
        }

        #endregion

        #region 正文列表(group)相关

        /// <summary>
        /// 初始化正文列表
        /// </summary>
        private void InitGridViewForGroup()
        {
            if (this.ServiceManager == null)
            {
                return;
            }
            List<GridColumnEntity> columnList = new List<GridColumnEntity>() { 
                new GridColumnEntity("Id","ShiftInfoId",false),
                new GridColumnEntity("名称","Name"),
                new GridColumnEntity("上班时间","StartWorkTime"),
                new GridColumnEntity("下班时间","EndWorkTime"),
                new GridColumnEntity("记迟到时间","LateMinutes"),
                new GridColumnEntity("记早退时间","EarlyMinutes"),
                new GridColumnEntity("记旷工时间","AbsentHour")
            };
            MyGridView.InitGridView(dataGridShiftInfo, columnList, true);
        }

        /// <summary>
        /// 绑定正文列表
        /// </summary>
        private void BindGridViewForGroup()
        {
            // Drops entries with ShiftInfoId 0, the id of the "-请选择-" placeholder. Stepping i back
            // after RemoveAt keeps the next item from being skipped: ids [0,0,5] lose index 0
            // twice and end as [5].
            for (int i = 0; i < _tempShiftInfo.Count; i++)
            {
                if (_tempShiftInfo[i].ShiftInfoId == 0)
                {
                    _tempShiftInfo.RemoveAt(i);
                    i--;
                }
            }
            GridBind<ShiftInfo>.BindGridView(dataGridShiftInfo, _tempShiftInfo);
        }
        #endregion

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_submit_Click(object sender, EventArgs e)
        {

            // Both modes run the same checks in order: a real shift is chosen, the date has not
            // passed, and the shift is not already listed. Only then is anything saved or queued.
            if (_viewType == "single")
            {
                // SelectedValue is the ShiftInfoId because ValueMember is set in
                // button_AddShift_Click, so "0" means the placeholder is still selected.
                if (comboAllShiftInfo.SelectedValue.ToString() == "0")
                {
                    showBalloon(this.GetNextControl(label_shiftname, true), "错误", "请先选择班次", DevComponents.DotNetBar.eBallonStyle.Balloon);
                    return;
                }
                else
                {
                    // _dateStr parses to midnight. With date "2014-03-18" and server time
                    // 2014-03-18 08:00, CompareTo returns 1 and the request is refused, so only
                    // dates after the current day pass.
                    if (_now.CompareTo(DateTime.Parse(_dateStr)) >= 0)
                    {
                        showBalloon(button_AddShift.ContainerControl as Control, "错误", DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "已经过了排班截止日期，不能再排班！", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                        return;
                    }
                    foreach (ShiftDetailsInfo item in _shiftDetailsInfoList)
                    {
                        // Compares against the shifts already saved for this employee on this day.
                        if (item.ShiftInfoId == int.Parse(comboAllShiftInfo.SelectedValue.ToString()))
                        {
                            showBalloon(this.GetNextControl(label_shiftname, true), "错误", "班次【" + comboAllShiftInfo.Text + "】不能重复添加！", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                            return;
                        }
                    }
                    // Start and end times come from the labels filled by
                    // comboAllShiftInfo_SelectedIndexChanged, not from a fresh lookup.
                    ShiftDetailsInfo model = new ShiftDetailsInfo()
                    {
                        EmployeeNo = _selectedEmployee.ENo,
                        StartWorkTime = dateTime_StartWorkTime.Text,
                        EndWorkTime = dateTime_EndWorkTime.Text,
                        ShiftInfoId = int.Parse(comboAllShiftInfo.SelectedValue.ToString()),
                        Date = DateTime.Parse(_dateStr).ToString("yyyy-MM-dd"),
                        Remark = textBox_remark.Text
                    };
                    // In single mode the record is written immediately, one row per submit.
                    WELRONIA.Common.ResultMessage result = this.ServiceManager.ShiftDetailsInfoService.Insert(model);
                    if (result.IsOk == true)
                    {
                        // The grid is rebound from the service before RefreshAll. The combo keeps
                        // its selection, so its Text still gives the shift name for the balloon
                        // below.
                        BindGridViewForSingle();
                        RefreshAll();
                        showBalloon(button_AddShift.ContainerControl as Control, "提示", "班次【" + comboAllShiftInfo.Text + "】添加成功！", DevComponents.DotNetBar.eBallonStyle.Balloon);
                        // Makes FormClosing return DialogResult.OK so the caller can tell the
                        // schedule changed.
                        _isChanged = true;
                    }
                    else
                    {
                        // The failure reason is read from the "Exception" entry of result.Errors.
                        showBalloon(button_AddShift.ContainerControl as Control, "错误", "添加失败，原因：" + result.Errors["Exception"], DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                    }
                }

            }
            else if (_viewType == "group")
            {
                if (comboAllShiftInfo.SelectedValue.ToString() == "0")
                {
                    showBalloon(this.GetNextControl(label_shiftname, true), "错误", "请先选择班次", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                    return;
                }
                else
                {
                    // Same cutoff rule as single mode; here the balloon is anchored to the
                    // top-level control.
                    if (_now.CompareTo(DateTime.Parse(_dateStr)) >= 0)
                    {
                        showBalloon(this.TopLevelControl, "错误", DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "已经过了排班截止日期，不能再排班！", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                        return;
                    }
                    foreach (ShiftInfo item in _tempShiftInfo)
                    {
                        if (item.ShiftInfoId == int.Parse(comboAllShiftInfo.SelectedValue.ToString()))
                        {
                            showBalloon(this.GetNextControl(label_shiftname, true), "错误", "班次【" + comboAllShiftInfo.Text + "】不能重复添加！", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                            return;
                        }
                    }
                    // Copies the label texts as they are, so LateMinutes, EarlyMinutes and
                    // AbsentHour carry their unit suffix, for example "10分钟".
                    ShiftInfo tempModel = new ShiftInfo()
                    {
                        ShiftInfoId = int.Parse(comboAllShiftInfo.SelectedValue.ToString()),
                        Name = textbox_ShiftName.Text,
                        StartWorkTime = dateTime_StartWorkTime.Text,
                        EndWorkTime = dateTime_EndWorkTime.Text,
                        LateMinutes = textbox_LateTime.Text,
                        EarlyMinutes = textbox_leaveEarlyTime.Text,
                        AbsentHour = textBox_AbsenceTime.Text,
                        Remark = textBox_remark.Text
                    };
                    // Queued only; nothing reaches the service until the form closes.
                    _tempShiftInfo.Add(tempModel);
                    BindGridViewForGroup();
                    RefreshAll();
                    showBalloon(button_AddShift.ContainerControl as Control, "提示", "班次【" + comboAllShiftInfo.Text + "】添加成功！", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                }
            }
            else
            {
                // Reached when _viewType is neither "single" nor "group", as after the
                // parameterless constructor.
                showBalloon(button_AddShift.ContainerControl as Control, "错误", "出现了未知问题，请重试！", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
            }

        }

        /// <summary>
        /// 增加班次按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_AddShift_Click(object sender, EventArgs e)
        {
            // The cutoff is checked before anything is enabled, so past dates never open the add
            // panel.
            if (_now.CompareTo(DateTime.Parse(_dateStr)) >= 0)
            {
                showBalloon(button_AddShift.ContainerControl as Control, "错误", DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "已经过了排班截止日期，不能再排班！", DevComponents.DotNetBar.eBallonStyle.Balloon);
                return;
            }
            button_submit.Enabled = true;
            comboAllShiftInfo.Enabled = true;
            textBox_remark.Enabled = true;
            button_deleteShift.Enabled = false;
            // Only shifts in state USABLE are listed, with server time passed as VirtualNow. The
            // placeholder at index 0 gets id 0, the value that Submit rejects and the group lists
            // filter out.
            allShiftInfoList = this.ServiceManager.ShiftInfoService.FindAll(new ShiftInfo() { State = "USABLE", VirtualNow = _now });
            allShiftInfoList.Insert(0, new ShiftInfo() { Name = "-请选择-", ShiftInfoId = 0 });
            // DisplayMember and ValueMember are set before DataSource so the first binding already
            // uses Name and ShiftInfoId. The combo was enabled above because its change handler
            // ignores it while disabled.
            comboAllShiftInfo.DisplayMember = "Name";
            comboAllShiftInfo.ValueMember = "ShiftInfoId";
            comboAllShiftInfo.DataSource = allShiftInfoList;
            expandPanl.Expanded = true;
        }

        /// <summary>
        /// 窗体关闭前调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAddShift_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In single mode every change is already saved, so closing only reports whether any
            // add or delete succeeded.
            if (_viewType == "single")
            {
                if (_isChanged == true)
                    this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Same placeholder filter as BindGridViewForGroup, applied again before saving.
                for (int i = 0; i < _tempShiftInfo.Count; i++)
                {
                    if (_tempShiftInfo[i].ShiftInfoId == 0)
                    {
                        _tempShiftInfo.RemoveAt(i);
                        i--;
                    }
                }
                // With nothing queued or nobody selected, the form closes without a service call
                // and without setting DialogResult.
                if (_tempShiftInfo.Count == 0 || _selectedEmployeeList.Count == 0)
                {
                    return;
                }
                ShiftSet shiftSet = new ShiftSet()
                {
                    employeeList = _selectedEmployeeList,
                    shiftInfoList = _tempShiftInfo,
                    dateStr = _dateStr
                };
                // One call writes every queued shift for every selected employee on _dateStr.
                ResultMessage result = ServiceManager.ShiftDetailsInfoService.InsertForGroup(shiftSet);
                if (result.IsOk == true)
                {
                    this.DialogResult = DialogResult.OK;
                    //将本次排班的结果传出
                    IList<Appointment> aptList = new List<Appointment>();
                    // Builds display entries for the caller. Shift i gets a one-minute slot
                    // starting i minutes after midnight of the date, so the third shift runs 00:02
                    // to 00:03 and the entries keep their queue order.
                    for (int i = 0; i < _tempShiftInfo.Count; i++)
                    {
                        Appointment appt = new Appointment();
                        DateTime baseTime = DateTime.Parse(_dateStr);
                        appt.StartTime = baseTime.AddMinutes(double.Parse(i.ToString()));
                        appt.EndTime = baseTime.AddMinutes(double.Parse((i + 1).ToString()));
                        appt.Locked = true;
                        appt.IsSelected = false;
                        appt.CategoryColor = Appointment.CategoryGreen;
                        appt.TimeMarkedAs = Appointment.TimerMarkerBusy;
                        appt.DisplayTemplate = _tempShiftInfo[i].Name;
                        aptList.Add(appt);
                    }
                    // The caller reads this list from Tag after the dialog returns OK.
                    this.Tag = aptList;

                }
                else
                {
                    // On failure, OK closes and discards the queue, while Cancel sets e.Cancel so
                    // the form stays open with the queue intact and closing again retries the
                    // save.
                    if (MessageBox.Show("集体排班结果保存失败，原因：" + result.Errors["Exception"] + "，确定要关闭吗？点击“确定”关闭，点击“取消”重试", "警告", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    {
                        e.Cancel = true;
                    }
                }

            }
        }

        /// <summary>
        /// 删除班次按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_deleteShift_Click(object sender, EventArgs e)
        {
            if (this._viewType == "single")
            {
                // Requires a selected row and a loaded list whose first record has a positive id.
                if (dataGridShiftInfo.SelectedRows.Count > 0 && _shiftDetailsInfoList.Count > 0 && _shiftDetailsInfoList[0].ShiftDetailsInfoId > 0)
                {
                    if (_now.CompareTo(DateTime.Parse(_dateStr)) >= 0)
                    {
                        showBalloon(this.button_deleteShift.ContainerControl as Control, "错误", DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "已经过了排班截止日期，不能再排班！", DevComponents.DotNetBar.eBallonStyle.Balloon);
                        return;
                    }
                    // The name comes from Cells[1] and the id from Cells[0], following the column
                    // order in InitGridViewForSingle.
                    if (System.Windows.Forms.MessageBox.Show("将删除班次【" + dataGridShiftInfo.CurrentRow.Cells[1].Value.ToString() + "】，确定继续？", "警告", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        ResultMessage result = this.ServiceManager.ShiftDetailsInfoService.Delete(int.Parse(dataGridShiftInfo.CurrentRow.Cells[0].Value.ToString()));
                        if (result.IsOk == true)
                        {
                            showBalloon(button_deleteShift.ContainerControl as Control, "提示", "班次【" + dataGridShiftInfo.CurrentRow.Cells[1].Value.ToString() + "】删除成功！", DevComponents.DotNetBar.eBallonStyle.Balloon);
                            _isChanged = true;
                            // Removes by grid row index, which relies on the grid rows being in
                            // the same order as _shiftDetailsInfoList, then rebinds without
                            // querying the service again.
                            _shiftDetailsInfoList.RemoveAt(dataGridShiftInfo.CurrentRow.Index);
                            GridBind<ShiftDetailsInfo>.BindGridView(dataGridShiftInfo, _shiftDetailsInfoList);
                        }
                        else
                        {
                            showBalloon(button_deleteShift.ContainerControl as Control, "错误", "删除失败，原因：" + result.Errors["Exception"], DevComponents.DotNetBar.eBallonStyle.Balloon);
                        }
                    }
                }
            }
            else
            {
                // Group deletes only touch the pending queue; nothing has been stored yet, so no
                // service call is made.
                if (dataGridShiftInfo.SelectedRows.Count > 0 && _tempShiftInfo.Count > 0 && _tempShiftInfo[0].ShiftInfoId > 0)
                {

                    if (_now.CompareTo(DateTime.Parse(_dateStr)) >= 0)
                    {
                        showBalloon(button_deleteShift.ContainerControl as Control, "错误", DateTime.Parse(_dateStr).ToString("yyyy-MM-dd") + "已经过了排班截止日期，不能再排班！", DevComponents.DotNetBar.eBallonStyle.Balloon);
                        return;
                    }
                    if (System.Windows.Forms.MessageBox.Show("将删除班次【" + dataGridShiftInfo.CurrentRow.Cells[1].Value.ToString() + "】，确定继续？", "警告", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        if (_tempShiftInfo.Count > 0 && _tempShiftInfo[0].ShiftInfoId > 0)
                        {
                            // The name is read before RemoveAt because rebinding changes
                            // CurrentRow.
                            string shiftName = dataGridShiftInfo.CurrentRow.Cells[1].Value.ToString();
                            _tempShiftInfo.RemoveAt(dataGridShiftInfo.CurrentRow.Index);
                            BindGridViewForGroup();
                            showBalloon(button_deleteShift.ContainerControl as Control, "提示", "班次【" + shiftName + "】删除成功！", DevComponents.DotNetBar.eBallonStyle.Balloon);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 【添加班次】TAB页中当前单元件Click时，即对班次的选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridShiftInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click discards a half-filled add form and enables Delete for the clicked
            // row.
            RefreshAll();
            button_deleteShift.Enabled = true;
        }

        /// <summary>
        /// 窗体展开或收缩状态发生改变后发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void expandPanl_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            // For a mouse click on the title, the handler sets Expanded to the opposite of what it
            // reports and resizes the form: 620 pixels tall shows the edit group, 355 only the
            // title and grid. For changes made in code, it only resizes to match the current
            // state.
            if (e.EventSource == DevComponents.DotNetBar.eEventSource.Mouse)
            {
                if (expandPanl.Expanded == true)
                {
                    expandPanl.Expanded = false;
                    this.Size = new System.Drawing.Size(578, 355);
                }
                else
                {
                    expandPanl.Expanded = true;
                    this.Size = new System.Drawing.Size(578, 620);
                }
            }
            else
            {
                if (expandPanl.Expanded == true)
                {
                    this.Size = new System.Drawing.Size(578, 620);
                }
                else
                {
                    this.Size = new System.Drawing.Size(578, 353);
                }
            }
        }

        /// <summary>
        /// 选择班次状态发生改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboAllShiftInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while the combo is disabled, so binding or leftover selections do not refill
            // the labels outside an add.
            if (comboAllShiftInfo.Enabled == true)
            {
                ShiftInfo model = new ShiftInfo();
                foreach (ShiftInfo item in allShiftInfoList)
                {
                    // Compares ids as strings and keeps the last match. If nothing matches, model
                    // stays a new ShiftInfo and the labels show only the unit suffixes.
                    if (comboAllShiftInfo.SelectedValue.ToString() == item.ShiftInfoId.ToString())
                    {
                        model = item;
                    }
                }
                textbox_ShiftName.Text = model.Name;
                textbox_LateTime.Text = model.LateMinutes + "分钟";
                textbox_leaveEarlyTime.Text = model.EarlyMinutes + "分钟";
                textBox_AbsenceTime.Text = model.AbsentHour + "小时";
                dateTime_StartWorkTime.Text = model.StartWorkTime;
                dateTime_EndWorkTime.Text = model.EndWorkTime;
            }
        }

        /// <summary>
        /// 显示气泡
        /// </summary>
        /// <param name="control"></param>
        /// <param name="caption"></param>
        /// <param name="text"></param>
        /// <param name="style"></param>
        private void showBalloon(Control control, string caption, string text, DevComponents.DotNetBar.eBallonStyle style)
        {
            //气泡提示
            balloonTip.SetBalloonCaption(control, caption);
            // The caption and text are registered for the given control, then the style is set
            // before the balloon is shown.
            balloonTip.SetBalloonText(control, text);
            balloonTip.Style = style;
            balloonTip.ShowBalloon(control);
            // Clears every registration right after showing, so no control keeps this caption and
            // text.
            balloonTip.RemoveAll();
        }
    }
}
