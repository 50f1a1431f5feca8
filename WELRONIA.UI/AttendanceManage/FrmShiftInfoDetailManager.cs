/*
 * Shows and edits employee shift schedules on a calendar, either for one employee at a time or for
 * a group of checked employees. On load the form reads the server clock, sets the range to the
 * current month, draws the calendar and builds a tree of departments and employees. Tree clicks,
 * checkbox cascades and name searches set _selectedEmployee or _selectedEmployeeList, and then
 * ShowAllShiftInfo queries the shift services again and rebuilds the calendar. Clicking a day
 * opens FrmAddShift and redraws when it returns OK. The _viewType string is the shared mode that
 * the calendar, tree and search handlers branch on, and switching modes clears both selections.
 * Export writes '%'-joined rows from the last single-mode query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Schedule.Model;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using WELRONIA.Utility;

namespace WELRONIA.UI.AttendanceManage
{
    /// <summary>
    /// A BaseForm whose services are reached through this.ServiceManager. Every redraw goes through
    /// ShowAllShiftInfo, which reads the two date inputs, the mode string and the current
    /// selection.
    /// </summary>
    public class FrmShiftInfoDetailManager : BaseForm
    {
        //树节点图标索引
        private const int IconShop = 0;
        private const int IconDeptOpen = 1;
        private const int IconDeptClose = 2;
        /// <summary>
        /// These indexes match the key order of TreeIcoList. ImageIndex also serves as the
        /// node-kind test: a node whose ImageIndex equals IconEmployee is treated as holding an
        /// Employee in its Tag.
        /// </summary>
        private const int IconEmployee = 3;

        //需要显示的单个排班或者集体排班
        private IList<ShiftDetailsInfo> _AllShiftDetailList = new List<ShiftDetailsInfo>();
        /// <summary>
        /// Collects the appointments that the group editor returns in its Tag. It is emptied each
        /// time group mode is turned on.
        /// </summary>
        private IList<Appointment> _GroupAppointList = new List<Appointment>();
        /// <summary>
        /// Holds either "single" or "group". StaffTree_AfterSelect shows an error message for any
        /// other value.
        /// </summary>
        private string _viewType = "single";    //单独显示某员工的排班还是集体排班

        //选中的员工
        private IList<Employee> _selectedEmployeeList = new List<Employee>();
        /// <summary>
        /// A freshly constructed Employee stands for "none selected". The handlers test for this by
        /// comparing Id with 0.
        /// </summary>
        private Employee _selectedEmployee = new Employee();
        /// <summary>
        /// Read from the server in the Load handler and not refreshed afterwards, so the group
        /// cutoff stays fixed at the moment the form opened.
        /// </summary>
        DateTime _now = new DateTime();
        public FrmShiftInfoDetailManager()
        {
            // Only builds the controls and wires their events. The data and the tree are loaded
            // later by the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the date range first, then draws, then builds the tree, because ShowAllShiftInfo
        /// and the tree handlers both read the range controls.
        /// </summary>
        private void FrmShiftInfoDetailManager_Load(object sender, EventArgs e)
        {
            // The server clock is used rather than the local clock. It is read once here, and the
            // group-mode cutoff check relies on it later.
            this._now = UtilBase.GetServerTime();

            // Kept in a local so both range bounds are computed from the same instant.
            DateTime nowTime = this._now;

            // The view starts on the first day of the server's current month and ends on its last
            // day. For example, 2013-11-17 gives 2013-11-01 to 2013-11-30.
            timeFrom.Value = nowTime.AddDays(-(nowTime.Day - 1));
            timeEnd.Value = nowTime.AddDays(-(nowTime.Day - 1)).AddMonths(1).AddDays(-1);
            // The calendar is given the same first and last day as the two inputs, so the visible
            // span matches the query span.
            this.calendarMonth.MonthViewStartDate = timeFrom.Value;
            this.calendarMonth.MonthViewEndDate = timeEnd.Value;

            // In single mode with no employee chosen, this only sets the tip label. It therefore
            // works before the tree exists.
            this.ShowAllShiftInfo();
            // Built after the first draw. Later handlers index StaffTree.Nodes[0], so they depend
            // on this having added a root node.
            this.LoadTree();
        }

        /// <summary>
        /// Rebuilds the calendar for the current mode over the timeFrom to timeEnd range, querying
        /// the services each time instead of caching. Every selection, search, range or mode change
        /// ends by calling it.
        /// </summary>
        private void ShowAllShiftInfo()
        {
            if (_viewType == "single") //单独排班时
            {
                // Id 0 means the default Employee set at construction or on a mode switch, so no
                // employee has been picked yet.
                if (_selectedEmployee.Id != 0)
                {
                    this.labelTip.Text = "【单独排班】" + this._selectedEmployee.EName;

                    //查询显示数据库里面的排班信息
                    ShiftDetailsInfo _searchModel = new ShiftDetailsInfo { EmployeeNo = this._selectedEmployee.ENo, VirtualStartSearchTime = timeFrom.Value.ToString("yyyy-MM-dd"), VirtualEndSearchTime = timeEnd.Value.ToString("yyyy-MM-dd") };
                    // The query filters on employee number and the two bounds as "yyyy-MM-dd"
                    // strings. The result is kept in the field because btn2Excel_Click exports
                    // from it later.
                    this._AllShiftDetailList = this.ServiceManager.ShiftDetailsInfoService.FindAll(_searchModel);

                    CalendarModel calendarModel = new CalendarModel();
                    // The counter runs across the whole list and is never reset per day. If day
                    // one holds four records, the first record of day two starts at 00:04, not
                    // 00:00.
                    int i = 0;
                    foreach (ShiftDetailsInfo shiftDetailsItem in _AllShiftDetailList)
                    {
                        Appointment appointment = new Appointment();
                        // DateTime.Parse throws if a stored Date string cannot be parsed, and that
                        // exception would end the redraw.
                        DateTime date = DateTime.Parse(shiftDetailsItem.Date);
                        // Each record gets its own one-minute slot counted from midnight of its
                        // date, so several records on one day sort in list order and never share a
                        // start time. For example, the third record of the list starts at 00:02
                        // and ends at 00:03.
                        appointment.StartTime = date.AddMinutes(double.Parse(i.ToString()));
                        appointment.EndTime = date.AddMinutes(double.Parse((i + 1).ToString()));
                        appointment.Locked = true;
                        appointment.IsSelected = false;
                        appointment.CategoryColor = Appointment.CategoryGreen;
                        appointment.TimeMarkedAs = Appointment.TimerMarkerBusy;
                        // The shift name is the only text shown on the entry.
                        appointment.DisplayTemplate = shiftDetailsItem.VirutalName;
                        calendarModel.Appointments.Add(appointment);
                        i++;
                    }

                    // A fresh model replaces the old one, so appointments from an earlier employee
                    // or range do not stay on the calendar.
                    calendarMonth.CalendarModel = calendarModel;
                }
                else
                {
                    this.labelTip.Text = "【单独排班】（未选中员工）";
                }
            }
            else if (_viewType == "group") //集体排班时
            {
                // The old appointments are cleared first. If no employee is selected, the calendar
                // is then left empty instead of showing the previous group.
                this.calendarMonth.CalendarModel.Appointments.Clear();

                // Id 0 marks the blank Employee used as "nothing selected".
                if (_selectedEmployeeList.Count > 0 && _selectedEmployeeList[0].Id != 0)
                {
                    // The label is rebuilt from scratch here, and the loop below appends names to
                    // it.
                    this.labelTip.Text = "【集体排班】";
                    // At most three names are listed, then the total is given. For example, five
                    // employees give "【集体排班】A B C 等5人".
                    for (int i = 0; i < this._selectedEmployeeList.Count && i < 3; i++)
                    {
                        this.labelTip.Text += this._selectedEmployeeList[i].EName + " ";
                    }
                    this.labelTip.Text += "等" + this._selectedEmployeeList.Count.ToString() + "人";

                    DateTime startTime = this.timeFrom.Value;
                    DateTime endTime = this.timeEnd.Value;
                    // Only shifts whose State is "USABLE" get a row. Their order in this list
                    // fixes the minute slot each shift uses every day.
                    IList<ShiftInfo> allShiftInfos = this.ServiceManager.ShiftInfoService.FindAll(new ShiftInfo { State = "USABLE" });
                    // This local hides the field of the same name. The group query therefore never
                    // replaces the list that the single-mode export reads.
                    IList<ShiftDetailsInfo> _AllShiftDetailList = this.ServiceManager.ShiftDetailsInfoService.FindAll(new ShiftDetailsInfo { VirtualStartSearchTime = startTime.ToString("yyyy-MM-dd"), VirtualEndSearchTime = endTime.ToString("yyyy-MM-dd") });
                    // A fresh model is filled here and swapped in only after every day has been
                    // processed.
                    CalendarModel calendarModel = new CalendarModel();
                    // The loop is inclusive of both ends. For a 30-day month and 4 usable shifts
                    // it builds 120 candidate appointments, and each one scans every detail record
                    // against every selected employee.
                    for (DateTime dt = startTime; DateTime.Compare(dt, endTime) <= 0; dt = dt.AddDays(1))
                    {
                        for (int i = 0; i < allShiftInfos.Count; i++)
                        {
                            Appointment appointment = new Appointment();
                            // The slot index is the shift's position in allShiftInfos, so a given
                            // shift always sits at the same minute of every day. For example,
                            // shift 0 spans 00:00 to 00:01 and shift 2 spans 00:02 to 00:03.
                            appointment.StartTime = DateTime.Parse(dt.ToString("yyyy-MM-dd")).AddMinutes(double.Parse(i.ToString()));
                            appointment.EndTime = DateTime.Parse(dt.ToString("yyyy-MM-dd")).AddMinutes(double.Parse((i + 1).ToString()));
                            appointment.Locked = true;
                            appointment.IsSelected = false;
                            appointment.CategoryColor = Appointment.CategoryGreen;
                            appointment.TimeMarkedAs = Appointment.TimerMarkerBusy;
                            int count = 0;
                            // Counts the selected employees who have a detail record on this date
                            // for this shift. Dates are compared as "yyyy-MM-dd" strings, so Date
                            // must be stored in that exact form to match.
                            for (int j = 0; j < _AllShiftDetailList.Count(); j++)
                            {
                                foreach (Employee Employee in this._selectedEmployeeList)
                                {
                                    // All three must match: employee number, date string and shift
                                    // id. One employee with two records for the same shift on the
                                    // same day is counted twice.
                                    if (Employee.ENo == _AllShiftDetailList[j].EmployeeNo && dt.ToString("yyyy-MM-dd") == _AllShiftDetailList[j].Date && allShiftInfos[i].ShiftInfoId == _AllShiftDetailList[j].ShiftInfoId)
                                    {
                                        count++;
                                    }
                                }
                            }
                            // For example, 3 matching records for a shift named "A" produce the
                            // text "A(3人)".
                            appointment.DisplayTemplate = allShiftInfos[i].Name + "(" + count.ToString() + "人)";
                            // A shift nobody selected works that day is left off the calendar, and
                            // a "(0人)" entry is never shown.
                            if (count != 0)
                            {
                                calendarModel.Appointments.Add(appointment);
                            }
                        }

                    }
                    // Replacing the model drops the entries from the previous group or range.
                    this.calendarMonth.CalendarModel = calendarModel;


                }
                else
                {
                    this.labelTip.Text = "【集体排班】（未选中员工）";

                }
            }
        }

        /// <summary>
        /// Opens the shift editor for the clicked day. In single mode the day can come from an
        /// empty cell or from an existing entry. In group mode only empty cells on a date after the
        /// cutoff count.
        /// </summary>
        private void calendarMonth_ItemClick(object sender, EventArgs e)
        {
            if (_viewType == "single")//如果是单独排班时
            {
                // A non-null DateSelectionStart means an empty day cell was clicked. Otherwise the
                // click landed on an existing appointment, and its start date is used instead.
                if (this.calendarMonth.DateSelectionStart != null) //日窗口的单击
                {
                    if (this._selectedEmployee.Id != 0)
                    {
                        // Only the date part is passed. The editor receives the day, the mode word
                        // and the employee.
                        string selectDate = this.calendarMonth.DateSelectionStart.Value.ToString("yyyy-MM-dd");
                        // The editor is modal. The calendar is redrawn only if it closes with OK,
                        // so a cancelled edit triggers no new query.
                        FrmAddShift editor = new FrmAddShift(selectDate, "single", this._selectedEmployee);
                        editor.ShowDialog();
                        if (editor.DialogResult == DialogResult.OK)
                        {
                            this.ShowAllShiftInfo();
                        }
                    }
                    else
                    {
                        this.showBalloon(this.GetNextControl(this.btnTreeQuery, false), "错误", "请先选择员工后再排班！(可输入名称按回车快速定位)", DevComponents.DotNetBar.eBallonStyle.Balloon);
                        return;
                    }
                }
                else if (this.calendarMonth.SelectedAppointments.Count > 0) //月窗口的事件单击
                {
                    if (this._selectedEmployee.Id != 0)
                    {
                        // The entry is cast to CalendarItem to read its StartTime. Only the date
                        // is kept, so the minute slot used for ordering does not matter here.
                        string selectDate = ((DevComponents.DotNetBar.Schedule.CalendarItem)(this.calendarMonth.SelectedAppointments[0])).StartTime.ToString("yyyy-MM-dd");
                        FrmAddShift editor = new FrmAddShift(selectDate, "single", this._selectedEmployee);
                        editor.ShowDialog();

                        if (editor.DialogResult == DialogResult.OK)
                        {
                            this.ShowAllShiftInfo();
                        }
                    }
                    else
                    {
                        this.showBalloon(this.GetNextControl(this.btnTreeQuery, false), "错误", "请先选择员工后再排班！(可输入名称按回车快速定位)", DevComponents.DotNetBar.eBallonStyle.Balloon);
                        return;
                    }
                }
            }
            else if (_viewType == "group")//如果是集体排班时
            {
                // In group mode, clicking an existing appointment does nothing. Only empty day
                // cells open the editor.
                if (this.calendarMonth.SelectedAppointments.Count > 0 || this.calendarMonth.DateSelectionStart == null)
                {
                    return;
                }
                else if (_now.CompareTo(DateTime.Parse(this.calendarMonth.DateSelectionStart.ToString())) >= 0)
                {
                    DateTime date = DateTime.Parse(this.calendarMonth.DateSelectionStart.ToString());
                    MessageBox.Show(date.ToString("yyyy-MM-dd") + "已经过了排班截止日期，不能再排班！");
                    return;
                }

                // This is the same "something selected" test as in ShowAllShiftInfo, written here
                // as Id greater than 0.
                if (this._selectedEmployeeList.Count > 0 && this._selectedEmployeeList[0].Id > 0)
                {
                    // The warning names the first selected employee and the total count. Choosing
                    // Cancel leaves the selection and the calendar untouched.
                    if (MessageBox.Show("已经选中" + this._selectedEmployeeList[0].EName + "等" + this._selectedEmployeeList.Count + "人。注意：集体排班将会覆盖选中员工已有的排班！确定继续？", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The editor receives the whole selected list together with the mode word
                        // "group".
                        FrmAddShift editor = new FrmAddShift(this.calendarMonth.DateSelectionStart.Value.ToString("yyyy-MM-dd"), "group", this._selectedEmployeeList);
                        if (editor.ShowDialog() == DialogResult.OK)
                        {
                            // The editor's Tag is expected to hold an IList<Appointment> when it
                            // returns OK.
                            IList<Appointment> tarGetAppointList = (IList<Appointment>)editor.Tag;
                            foreach (Appointment appointment in tarGetAppointList)
                            {
                                this._GroupAppointList.Add(appointment);
                            }
                            // The redraw queries the services again instead of drawing the
                            // appointments just returned.
                            this.ShowAllShiftInfo();
                        }
                    }
                }
                else
                {
                    this.showBalloon(this.GetNextControl(this.btnTreeQuery, false), "错误", "请先选择员工后再排班！(可输入名称按回车快速定位)", DevComponents.DotNetBar.eBallonStyle.Balloon);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs when the user picks a start date and also when timeEnd_ValueChanged sets timeFrom.
        /// The two handlers keep pushing each other to the same month until the values stop
        /// changing.
        /// </summary>
        private void timeFrom_ValueChanged(object sender, EventArgs e)
        {
            DateTime choose = timeFrom.Value;
            // The end date always snaps to the last day of the start date's month. Setting timeEnd
            // also runs timeEnd_ValueChanged, which moves timeFrom back to the first of that
            // month. Because of this, any start date ends up widened to a whole month.
            timeEnd.Value = choose.AddDays(-(choose.Day - 1)).AddMonths(1).AddDays(-1);
            this.calendarMonth.MonthViewStartDate = timeFrom.Value;
            this.calendarMonth.MonthViewEndDate = timeEnd.Value;
            this.ShowAllShiftInfo();
        }

        /// <summary>
        /// The date check runs before any snapping. A valid end date then pulls the start date to
        /// day 1 of its month.
        /// </summary>
        private void timeEnd_ValueChanged(object sender, EventArgs e)
        {
            // An end date earlier than the start date only shows a balloon. The calendar range and
            // the data are left as they were.
            if (timeEnd.Value.CompareTo(timeFrom.Value) < 0)
            {
                showBalloon(GetNextControl(timeFrom, true), "错误", "结束时间不能早于起始时间，请重新选择！", DevComponents.DotNetBar.eBallonStyle.Balloon);
                return;
            }
            // Only the end date's month matters. Its day number is used solely to step back to day
            // 1.
            DateTime choose = timeEnd.Value;
            // The start date snaps to day 1 of the end date's month. For example, an end date of
            // 2013-11-30 gives a start of 2013-11-01.
            timeFrom.Value = choose.AddDays(-(choose.Day - 1));
            // The calendar range and the data follow the snapped dates.
            this.calendarMonth.MonthViewStartDate = timeFrom.Value;
            this.calendarMonth.MonthViewEndDate = timeEnd.Value;
            this.ShowAllShiftInfo();
        }


        private void calendarMonth_SelectedViewChanged(object sender, DevComponents.DotNetBar.Schedule.SelectedViewEventArgs e)
        {
            // The calendar is always kept in Week view. Any other view chosen by the user is
            // switched back, and the data is redrawn.
            if (this.calendarMonth.SelectedView != DevComponents.DotNetBar.Schedule.eCalendarView.Week)
            {
                this.calendarMonth.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Week;
                this.ShowAllShiftInfo();
            }
        }

        #region 员工树操作
        /// <summary>
        /// Rebuilds the whole staff tree from the department service and then the employee service.
        /// The department filter values are passed as given to FindAll.
        /// </summary>
        private void LoadTree()
        {
            this.StaffTree.ImageList = TreeIcoList;

            // Clearing also removes the placeholder nodes that InitializeComponent adds, so only
            // service data stays.
            this.StaffTree.Nodes.Clear();
            this.StaffTree.CheckBoxes = true;
            StaffTree.CreateControl();
            IList<SysDepartment> sysDepartments = this.ServiceManager.SysDepartmentService.FindAll(new SysDepartment { Enable = "USABLE", ParentId = -1, IsStore = -1 });
            if (sysDepartments.Count > 0)
            {
                // The root store is the department whose ParentId is 0. It is then removed from
                // the list, so the recursion only sees departments below it.
                SysDepartment root = sysDepartments.FirstOrDefault(n => n.ParentId == 0);
                if (root != null)
                {
                    // The root node is keyed by its Id string and gets the shop icon. Unlike
                    // department and employee nodes, it has no Tag.
                    this.StaffTree.Nodes.Add(root.Id.ToString(), root.Depname, IconShop, IconShop);
                    // Checking the root in group mode cascades to every node beneath it through
                    // StaffTree_AfterCheck.
                    this.StaffTree.Nodes[0].Checked = false;
                    sysDepartments = sysDepartments.Where(p => p.ParentId != 0).ToList();
                    GetSysDepartmentById(sysDepartments, root.Id, this.StaffTree.Nodes[0]);

                    this.StaffTree.Nodes[0].Expand();
                }
            }
        }

        /// <summary>
        /// 递归查询子部门
        /// </summary>
        /// <param name="sysDepartments"></param>
        /// <param name="id"></param>
        /// <param name="parentTreeNode"></param>
        private void GetSysDepartmentById(IEnumerable<SysDepartment> sysDepartments, int id, TreeNode parentTreeNode)
        {
            // The list is materialised once and the same instance is passed down, so deeper calls
            // do not copy it again.
            List<SysDepartment> _SysDepartments = sysDepartments as List<SysDepartment> ?? sysDepartments.ToList();
            // Each call scans the full list for children. Building the tree therefore costs one
            // full scan per department.
            List<SysDepartment> childrens = _SysDepartments.Where(n => n.ParentId == id).ToList();

            if (childrens.Any())
            {
                TreeNode treeNode;
                foreach (SysDepartment item in childrens)
                {
                    // Each department node carries its SysDepartment in Tag and starts with the
                    // open icon. AddPostNode and the recursive call below may later change that
                    // icon.
                    treeNode = new TreeNode(item.Depname) { Tag = item, ImageIndex = IconDeptOpen, SelectedImageIndex = IconDeptOpen };
                    // Only departments with Layer below 3 start expanded.
                    if (item.Layer < 3)
                    {
                        treeNode.Expand();
                    }

                    treeNode.Checked = false;
                    parentTreeNode.Nodes.Add(treeNode);
                    // Employees are added before the sub-departments. If the department has no
                    // sub-departments, the recursive call below then sets the closed icon
                    // regardless of what AddPostNode chose, so that later call decides the icon.
                    this.AddPostNode(item, treeNode);
                    GetSysDepartmentById(_SysDepartments, item.Id, treeNode);
                }
            }
            else
            {
                // The closed icon marks a department with no child departments. ImageIndex is also
                // how the code tells node kinds apart, so only employee nodes may use
                // IconEmployee.
                parentTreeNode.ImageIndex = IconDeptClose;
                parentTreeNode.SelectedImageIndex = IconDeptClose;
            }
        }

        /// <summary>
        /// 查询部门下所有员工
        /// </summary>
        /// <param name="sysDepartment"></param>
        /// <param name="parentTreeNode"></param>
        private void AddPostNode(SysDepartment sysDepartment, TreeNode parentTreeNode)
        {
            // One service query is made per department. A large tree therefore means as many
            // employee queries as there are departments.
            IList<Employee> employeeList = this.ServiceManager.EmployeeService.FindAll(new Employee { DeptId = sysDepartment.Id });

            if (employeeList.Count > 0)
            {
                // Having employees marks the department node as open.
                parentTreeNode.ImageIndex = IconDeptOpen;
                parentTreeNode.SelectedImageIndex = IconDeptOpen;
                foreach (Employee item in employeeList)
                {
                    // The Tag of an employee node holds its Employee. Other code casts the Tag
                    // whenever ImageIndex equals IconEmployee.
                    TreeNode treeNode = new TreeNode(item.EName) { Tag = item, ImageIndex = IconEmployee, SelectedImageIndex = IconEmployee };
                    treeNode.Checked = false;
                    parentTreeNode.Nodes.Add(treeNode);
                }
            }
            else
            {
                parentTreeNode.ImageIndex = IconDeptClose;
                parentTreeNode.SelectedImageIndex = IconDeptClose;
            }
        }

        //选中员工树的节点
        private void StaffTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_viewType == "single")
            {
                ClearChecked(this.StaffTree.Nodes[0]);

                if (this.StaffTree.SelectedNode.ImageIndex == IconEmployee)
                {
                    this.StaffTree.SelectedNode.Checked = true;
                    this._selectedEmployee = (Employee)this.StaffTree.SelectedNode.Tag;
                    this.labelTip.Text = "【单独排班】 " + this._selectedEmployee.EName;
                    this.ShowAllShiftInfo();
                }
            }
            else if (_viewType == "group")
            {
                // In group mode, the selection is driven only by check marks, so a plain select
                // changes nothing.
                return;
            }
            else
            {
                MessageBox.Show("出现错误，请重新打开员工排班，谢谢！");
            }
        }

        //去掉tree视图其它节点的选中状态
        private void ClearChecked(TreeNode node)
        {
            // Visits every descendant of the given node. Each assignment raises AfterCheck with a
            // non-mouse action, and that handler ignores it.
            node.Checked = false;
            foreach (TreeNode item in node.Nodes)
            {
                this.ClearChecked(item);
            }
        }

        //查找所有被选中的员工节点下面的所有员工
        private void SearchAllSelectedNode(IList<Employee> employeeList, TreeNode node)
        {
            // Checked department nodes are walked through but not added. Only employee nodes go
            // into the list.
            if (node.Checked)
            {
                // A failed cast is caught and that node is skipped. The walk continues with its
                // children.
                try
                {
                    if (node.ImageIndex == IconEmployee)
                    {
                        employeeList.Add((Employee)node.Tag);
                    }
                }
                catch (Exception exc)
                { }
            }
            foreach (TreeNode item in node.Nodes)
            {
                this.SearchAllSelectedNode(employeeList, item);
            }
        }

        //选中复选框
        private void StaffTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only mouse clicks are handled. The Checked values set in code below raise AfterCheck
            // with a different Action, so they do not re-enter this handler.
            if (e.Action == TreeViewAction.ByMouse)
            {
                if (_viewType == "single")
                {
                    // Single mode keeps at most one checked node. Everything is cleared first,
                    // then only the clicked node is checked again, and only if it is an employee
                    // node.
                    ClearChecked(this.StaffTree.Nodes[0]);
                    if (e.Node.ImageIndex == IconEmployee)
                    {
                        e.Node.Checked = true;
                        this._selectedEmployee = (Employee)e.Node.Tag;
                        this.labelTip.Text = "【单独排班】 " + this._selectedEmployee.EName;

                        this.ShowAllShiftInfo();
                    }
                }
                else if (_viewType == "group")
                {
                    // Both branches differ only in the state passed down. The child cascade always
                    // takes the node's new Checked value.
                    if (e.Node.Checked)
                    {
                        setChildNodeCheckedState(e.Node, true);
                        // The root has no parent, so for the root only the downward cascade runs.
                        if (e.Node.Parent != null)
                        {
                            setParentNodeCheckedState(e.Node);
                        }
                    }
                    else
                    {
                        setChildNodeCheckedState(e.Node, false);
                        if (e.Node.Parent != null)
                        {
                            setParentNodeCheckedState(e.Node);
                        }
                    }
                    // The selection is rebuilt from the whole tree after each cascade. Because of
                    // that, its order follows the tree and not the click order.
                    this._selectedEmployeeList.Clear();
                    SearchAllSelectedNode(this._selectedEmployeeList, this.StaffTree.Nodes[0]);
                    this.ShowAllShiftInfo();
                }
            }
        }

        /// <summary>
        /// 设置父节点的选中状态(级联处理)
        /// </summary>
        /// <param name="currNode">节点</param> 
        private void setParentNodeCheckedState(TreeNode currNode)
        {
            TreeNode parentNode = currNode.Parent;
            int iCount = 0;
            // Only direct children are counted. A department counts as checked only if its own
            // recomputed state is checked.
            foreach (TreeNode tn in parentNode.Nodes)
            {
                if (tn.Checked)
                {
                    iCount = iCount + 1;
                }
            }
            // A parent is checked only when every direct child is checked. Unchecking any child
            // unchecks all of its ancestors.
            if (iCount == parentNode.Nodes.Count)
            {
                parentNode.Checked = true;
            }
            else
            {
                parentNode.Checked = false;
            }

            // The recursion climbs upward until it reaches the node just below the top level. That
            // call sets the top-level node too.
            if (currNode.Parent.Parent != null)
            {
                setParentNodeCheckedState(currNode.Parent);
            }


        }

        /// <summary>
        /// 设置子节点的选中状态(级联处理)
        /// </summary>
        /// <param name="currNode">节点</param>
        /// <param name="state">选中状态</param>
        private void setChildNodeCheckedState(TreeNode currNode, bool state)
        {
            // Sets the state on every descendant, depth-first. Employee leaves end the recursion
            // because they have no children.
            TreeNodeCollection nodes = currNode.Nodes;
            if (nodes.Count > 0)
            {
                foreach (TreeNode tn in nodes)
                {
                    tn.Checked = state;
                    setChildNodeCheckedState(tn, state);
                }
            }
        }
        #endregion

        /// <summary>
        /// A mode switch resets both selections and every check mark, so nothing chosen in one mode
        /// carries over into the other.
        /// </summary>
        private void checkBox_Group_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_Group.Checked)
            {
                // Only entering group mode empties the returned appointments. Leaving group mode
                // keeps them.
                this._GroupAppointList.Clear();
                _viewType = "group";
                this._selectedEmployee = new Employee();

                this._selectedEmployeeList.Clear();
                this.ClearChecked(this.StaffTree.Nodes[0]);
                // Collapsing hides the old context. Search and ExpandParent open the branches
                // again when needed.
                this.StaffTree.CollapseAll();
                this.ShowAllShiftInfo();
            }
            else
            {
                _viewType = "single";
                this._selectedEmployee = new Employee();

                this._selectedEmployeeList.Clear();
                this.ClearChecked(this.StaffTree.Nodes[0]);
                this.StaffTree.CollapseAll();
                this.ShowAllShiftInfo();
            }
        }

        /// <summary>
        /// Searches the tree for the typed name. In single mode it starts from a cleared tree and
        /// picks one employee. In group mode matches are added to the existing ticks.
        /// </summary>
        private void btnTreeQuery_Click(object sender, EventArgs e)
        {
            if (this._viewType == "single")
            {
                ClearChecked(this.StaffTree.Nodes[0]);
                SearchNode(this.StaffTree.Nodes[0], this.txtTreeQuery.Text.Trim());
                // After the search ticks the matches, the last ticked employee in tree order
                // becomes the selection.
                SearchSelectedNode(this.StaffTree.Nodes[0], this._selectedEmployee);
                this.ShowAllShiftInfo();
            }
            else
            {
                // The search sets Checked in code, which AfterCheck ignores, so matches are ticked
                // without ticking or unticking their parent departments.
                SearchNode(this.StaffTree.Nodes[0], this.txtTreeQuery.Text.Trim());
                this._selectedEmployeeList.Clear();
                // The group selection is then rebuilt from every ticked employee, including those
                // ticked earlier by hand.
                this.SearchAllSelectedNode(this._selectedEmployeeList, this.StaffTree.Nodes[0]);
                this.ShowAllShiftInfo();
            }
        }

        /// <summary>
        /// The match is on exact, trimmed display text, and only employee nodes can match. Every
        /// employee with that name is checked. The search does not descend below a node that
        /// matched.
        /// </summary>
        private void SearchNode(TreeNode node, string name)
        {
            if (node.Text == name && node.ImageIndex == IconEmployee)
            {
                node.Checked = true;
                // Opens each ancestor so that the ticked match is visible in the tree.
                ExpandParent(node);
                return;
            }
            foreach (TreeNode childNode in node.Nodes)
            {
                SearchNode(childNode, name);
            }
        }

        /// <summary>
        /// The return only ends the current call, so the loop in the parent carries on. When
        /// several nodes are checked, the last one in tree order wins. If none is checked,
        /// _selectedEmployee keeps its earlier value.
        /// </summary>
        private void SearchSelectedNode(TreeNode node, Employee employee)
        {
            if (this._viewType == "single")
            {
                // Department nodes are walked through but never chosen, even when they are ticked.
                if (node.Checked && node.ImageIndex == IconEmployee)
                {
                    this._selectedEmployee = (Employee)node.Tag;
                    return;
                }
                foreach (TreeNode childNode in node.Nodes)
                {
                    SearchSelectedNode(childNode, employee);
                }
            }

        }

        /// <summary>
        /// Expands the parent, then climbs one level at a time until the root, which has no parent.
        /// </summary>
        private void ExpandParent(TreeNode node)
        {
            if (node.Parent != null)
            {
                node.Parent.Expand();
                ExpandParent(node.Parent);
            }
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same steps as the search button, for the
        /// current mode.
        /// </summary>
        private void txtTreeQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this._viewType == "single")
            {
                // Character 13 is the Enter key.
                if (e.KeyChar == 13)
                {
                    // In single mode all ticks are cleared before searching, so only the new
                    // matches stay ticked.
                    ClearChecked(this.StaffTree.Nodes[0]);
                    SearchNode(this.StaffTree.Nodes[0], this.txtTreeQuery.Text.Trim());
                    SearchSelectedNode(this.StaffTree.Nodes[0], this._selectedEmployee);
                    this.ShowAllShiftInfo();
                }
            }
            else
            {
                if (e.KeyChar == 13)
                {
                    // In group mode earlier ticks stay, and the new matches are added to them.
                    SearchNode(this.StaffTree.Nodes[0], this.txtTreeQuery.Text.Trim());
                    this._selectedEmployeeList.Clear();
                    this.SearchAllSelectedNode(this._selectedEmployeeList, this.StaffTree.Nodes[0]);
                    this.ShowAllShiftInfo();
                }
            }

        }

        private void showBalloon(Control control, string caption, string text, DevComponents.DotNetBar.eBallonStyle style)
        {
            // Caption and text are attached to the given control, so the balloon points at that
            // control.
            this.balloonTip.SetBalloonCaption(control, caption);
            this.balloonTip.SetBalloonText(control, text);
            this.balloonTip.Style = style;
            this.balloonTip.ShowBalloon(control);
            // The balloon settings are removed right after it is shown, so the next call starts
            // clean on whichever control it targets.
            this.balloonTip.RemoveAll();
        }

        /// <summary>
        /// Exports only in single mode. The mode is read from the checkbox, which
        /// checkBox_Group_CheckedChanged keeps in step with _viewType.
        /// </summary>
        private void btn2Excel_Click(object sender, EventArgs e)
        {
            if (!this.checkBox_Group.Checked)
            {
                // Each string becomes one row in the spreadsheet.
                IList<string> strings = new List<string>();
                // Fields are joined with '%', which ShiftInfoToExcel expects as the separator.
                // Line 1 is the title, line 2 is the header, and the data rows follow. A '%'
                // inside any value would therefore add an extra column.
                string excelTitle = _selectedEmployee.EName + "%" + _selectedEmployee.ENo + "%" + _selectedEmployee.VirtualDepartmentName + "%" + "起始：" + timeFrom.Value.ToString("yyyy年MM月dd日") + "%" + "结束：" + timeEnd.Value.ToString("yyyy年MM月dd日");
                strings.Add(excelTitle);
                string[] headTitles = { "【上班日期】", "【班次名称】", "【上班时间】", "【下班时间】", "【记迟到时间】", "【记早退时间】", "【记旷工时间】", "【备注】" };
                string tempExcelTitle = "";
                foreach (string str in headTitles)
                {
                    tempExcelTitle += str + "%";
                }
                // This removes the trailing '%' left by the loop.
                tempExcelTitle = tempExcelTitle.Substring(0, tempExcelTitle.Length - 1);
                strings.Add(tempExcelTitle);
                // The rows come from the last single-mode query. They cover the employee and range
                // shown when that query ran.
                foreach (ShiftDetailsInfo shiftDetailsInfo in this._AllShiftDetailList)
                {
                    string rowText = string.Empty;
                    // The stored date is parsed and written as year, month and day with Chinese
                    // unit characters.
                    rowText += DateTime.Parse(shiftDetailsInfo.Date).ToString("yyyy年MM月dd日") + "%";
                    rowText += shiftDetailsInfo.VirutalName + "%";
                    rowText += shiftDetailsInfo.StartWorkTime + "%";
                    rowText += shiftDetailsInfo.EndWorkTime + "%";
                    // The lateness and early-leave figures get a minutes suffix, and absence gets
                    // an hours suffix, as plain text.
                    rowText += shiftDetailsInfo.VirtualLateMinutes + "(分钟)%";
                    rowText += shiftDetailsInfo.VirtualEarlyMinutes + "(分钟)%";
                    rowText += shiftDetailsInfo.VirtualAbsentHour + "(小时)%";
                    // Remark is the last field, so no separator follows it.
                    rowText += shiftDetailsInfo.Remark;
                    strings.Add(rowText);
                }

                DataGridViewToExcel dataGridViewToExcel = new DataGridViewToExcel();
                // The file name joins the employee name and the two range dates. For example, an
                // employee "A" gives "A_<start>到<end>_具体排班表".
                string fileName = _selectedEmployee.EName + "_" + this.timeFrom.Value.ToString("yyyy年MM月dd日") + "到" + this.timeEnd.Value.ToString("yyyy年MM月dd日") + "_具体排班表";
                dataGridViewToExcel.ShiftInfoToExcel(strings, fileName);
                return;
            }
            // The balloon points at the control after timeFrom in tab order.
            this.showBalloon(this.GetNextControl(this.timeFrom, true), "提示", "集体排班不支持导出到EXCEL，请选择单独排班！", DevComponents.DotNetBar.eBallonStyle.Balloon);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes TreeIcoList and any other component registered
            // with that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Lays out the controls and wires every handler. The sample tree nodes added here are
        /// replaced by LoadTree. calendarMonth and GvGoodsInfo both fill the same area; the
        /// calendar is added first and so sits in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShiftInfoDetailManager));
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.StaffTree = new System.Windows.Forms.TreeView();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnTreeQuery = new System.Windows.Forms.PictureBox();
            this.txtTreeQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GvGoodsInfo = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btn2Excel = new DevComponents.DotNetBar.ButtonX();
            this.labelTip = new DevComponents.DotNetBar.LabelX();
            this.checkBox_Group = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.timeEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.timeFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.calendarMonth = new DevComponents.DotNetBar.Schedule.CalendarView();
            this.TreeIcoList = new System.Windows.Forms.ImageList(this.components);
            this.balloonTip = new DevComponents.DotNetBar.BalloonTip();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTreeQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvGoodsInfo)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.StaffTree);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(200, 572);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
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
            this.StaffTree.Size = new System.Drawing.Size(200, 547);
            this.StaffTree.TabIndex = 1;
            this.StaffTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.StaffTree_AfterCheck);
            this.StaffTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.StaffTree_AfterSelect);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnTreeQuery);
            this.panelEx3.Controls.Add(this.txtTreeQuery);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(200, 25);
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
            this.btnTreeQuery.Location = new System.Drawing.Point(174, 0);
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
            this.txtTreeQuery.BackColor = System.Drawing.Color.White;
            this.txtTreeQuery.Border.Class = "TextBoxBorder";
            this.txtTreeQuery.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTreeQuery.ForeColor = System.Drawing.Color.Black;
            this.txtTreeQuery.Location = new System.Drawing.Point(0, 2);
            this.txtTreeQuery.Name = "txtTreeQuery";
            this.txtTreeQuery.Size = new System.Drawing.Size(177, 21);
            this.txtTreeQuery.TabIndex = 0;
            this.txtTreeQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTreeQuery_KeyPress);
            // 
            // GvGoodsInfo
            // 
            this.GvGoodsInfo.AllowUserToResizeRows = false;
            this.GvGoodsInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GvGoodsInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GvGoodsInfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.GvGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvGoodsInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GvGoodsInfo.Location = new System.Drawing.Point(200, 40);
            this.GvGoodsInfo.Name = "GvGoodsInfo";
            this.GvGoodsInfo.RowHeadersVisible = false;
            this.GvGoodsInfo.RowTemplate.Height = 23;
            this.GvGoodsInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GvGoodsInfo.Size = new System.Drawing.Size(723, 532);
            this.GvGoodsInfo.TabIndex = 15;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btn2Excel);
            this.panelEx2.Controls.Add(this.labelTip);
            this.panelEx2.Controls.Add(this.checkBox_Group);
            this.panelEx2.Controls.Add(this.timeEnd);
            this.panelEx2.Controls.Add(this.timeFrom);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(200, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(723, 40);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            // 
            // btn2Excel
            // 
            this.btn2Excel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn2Excel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn2Excel.Location = new System.Drawing.Point(344, 10);
            this.btn2Excel.Name = "btn2Excel";
            this.btn2Excel.Size = new System.Drawing.Size(75, 23);
            this.btn2Excel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn2Excel.TabIndex = 1;
            this.btn2Excel.Text = "导出EXCEL";
            this.btn2Excel.Click += new System.EventHandler(this.btn2Excel_Click);
            // 
            // labelTip
            // 
            this.labelTip.BackgroundStyle.Class = "";
            this.labelTip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelTip.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelTip.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTip.Location = new System.Drawing.Point(417, 0);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(306, 40);
            this.labelTip.TabIndex = 57;
            this.labelTip.Text = "labelX1";
            this.labelTip.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // checkBox_Group
            // 
            this.checkBox_Group.BackgroundStyle.Class = "";
            this.checkBox_Group.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBox_Group.Location = new System.Drawing.Point(3, 7);
            this.checkBox_Group.Name = "checkBox_Group";
            this.checkBox_Group.Size = new System.Drawing.Size(76, 23);
            this.checkBox_Group.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBox_Group.TabIndex = 3;
            this.checkBox_Group.Text = "集体排班";
            this.checkBox_Group.CheckedChanged += new System.EventHandler(this.checkBox_Group_CheckedChanged);
            // 
            // timeEnd
            // 
            this.timeEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.timeEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.timeEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.timeEnd.ButtonDropDown.Visible = true;
            this.timeEnd.IsPopupCalendarOpen = false;
            this.timeEnd.Location = new System.Drawing.Point(235, 10);
            this.timeEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.timeEnd.MonthCalendar.BackgroundStyle.Class = "";
            this.timeEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.timeEnd.MonthCalendar.ClearButtonVisible = true;
            this.timeEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.timeEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.timeEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.timeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.timeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.timeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.timeEnd.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.timeEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.timeEnd.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.timeEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.timeEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.timeEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.timeEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.timeEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.timeEnd.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.timeEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.timeEnd.MonthCalendar.TodayButtonVisible = true;
            this.timeEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Size = new System.Drawing.Size(103, 21);
            this.timeEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.timeEnd.TabIndex = 0;
            this.timeEnd.ValueChanged += new System.EventHandler(this.timeEnd_ValueChanged);
            // 
            // timeFrom
            // 
            this.timeFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.timeFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.timeFrom.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.timeFrom.ButtonDropDown.Visible = true;
            this.timeFrom.IsPopupCalendarOpen = false;
            this.timeFrom.Location = new System.Drawing.Point(126, 10);
            this.timeFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.timeFrom.MonthCalendar.BackgroundStyle.Class = "";
            this.timeFrom.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.timeFrom.MonthCalendar.ClearButtonVisible = true;
            this.timeFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.timeFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.timeFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.timeFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.timeFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.timeFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.timeFrom.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.timeFrom.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.timeFrom.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.timeFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.timeFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.timeFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.timeFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.timeFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.timeFrom.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.timeFrom.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.timeFrom.MonthCalendar.TodayButtonVisible = true;
            this.timeFrom.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.timeFrom.Name = "timeFrom";
            this.timeFrom.Size = new System.Drawing.Size(103, 21);
            this.timeFrom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.timeFrom.TabIndex = 2;
            this.timeFrom.ValueChanged += new System.EventHandler(this.timeFrom_ValueChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(89, 10);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(43, 23);
            this.labelX4.TabIndex = 55;
            this.labelX4.Text = "时间：";
            // 
            // calendarMonth
            // 
            this.calendarMonth.BackgroundStyle.Class = "";
            this.calendarMonth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.calendarMonth.ContainerControlProcessDialogKey = true;
            this.calendarMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarMonth.Is24HourFormat = true;
            this.calendarMonth.Location = new System.Drawing.Point(200, 40);
            this.calendarMonth.Name = "calendarMonth";
            this.calendarMonth.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Week;
            this.calendarMonth.Size = new System.Drawing.Size(723, 532);
            this.calendarMonth.TabIndex = 16;
            this.calendarMonth.Text = "calendarView1";
            this.calendarMonth.TimeIndicator.BorderColor = System.Drawing.Color.Empty;
            this.calendarMonth.TimeIndicator.Tag = null;
            this.calendarMonth.TimeSlotDuration = 30;
            this.calendarMonth.ItemClick += new System.EventHandler(this.calendarMonth_ItemClick);
            this.calendarMonth.SelectedViewChanged += new System.EventHandler<DevComponents.DotNetBar.Schedule.SelectedViewEventArgs>(this.calendarMonth_SelectedViewChanged);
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
            // balloonTip
            // 
            this.balloonTip.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.TopToBottom;
            // 
            // FrmShiftInfoDetailManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 572);
            this.Controls.Add(this.calendarMonth);
            this.Controls.Add(this.GvGoodsInfo);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Hotkey = systemHotKey1;
            this.MinimizeBox = false;
            this.Name = "FrmShiftInfoDetailManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工排班";
            this.Load += new System.EventHandler(this.FrmShiftInfoDetailManager_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTreeQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvGoodsInfo)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFrom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Owns the image list and disposes it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.PictureBox btnTreeQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTreeQuery;
        /// <summary>
        /// Every tree handler assumes this view has at least one root node at Nodes[0].
        /// </summary>
        private System.Windows.Forms.TreeView StaffTree;
        private DevComponents.DotNetBar.Controls.DataGridViewX GvGoodsInfo;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput timeEnd;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput timeFrom;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Kept in Week view by calendarMonth_SelectedViewChanged, and its model is replaced on
        /// each redraw.
        /// </summary>
        private DevComponents.DotNetBar.Schedule.CalendarView calendarMonth;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBox_Group;
        /// <summary>
        /// The images are stored in the order the icon constants expect: shop, open department,
        /// closed department, employee.
        /// </summary>
        private System.Windows.Forms.ImageList TreeIcoList;
        private DevComponents.DotNetBar.LabelX labelTip;
        /// <summary>
        /// Shared by every error and hint in the form. showBalloon clears its settings after each
        /// use.
        /// </summary>
        private DevComponents.DotNetBar.BalloonTip balloonTip;
        private DevComponents.DotNetBar.ButtonX btn2Excel;
    }
}
