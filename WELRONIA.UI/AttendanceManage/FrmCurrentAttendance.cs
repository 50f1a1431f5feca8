/*
 * Shows, for one department and date, which employees are on duty and which are not. On load the
 * form fills the department and status choices, defines the grid columns, then runs a first
 * search. The search reads attendance history for the chosen date and employees of the chosen
 * department. It builds one row per employee, updates the two count labels and binds the rows,
 * filtered by the status choice. The unfiltered rows stay in _allCurrentList, so changing the
 * status choice only rebinds them without querying again, while the search button clears them and
 * searches anew.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;
using DevComponents.DotNetBar;

namespace WELRONIA.UI.AttendanceManage
{
    public partial class FrmCurrentAttendance : BaseForm
    {
        /// <summary>
        /// Lists only departments that have at least one employee whose Sstate is "0"; InitPage
        /// fills it and it is the department combo's data source.
        /// </summary>
        private IList<SysDepartment> _allDeptList = new List<SysDepartment>();
        /// <summary>
        /// Holds every row from the last search, unfiltered; SearchTheList appends to it, so a new
        /// search must clear it first.
        /// </summary>
        private IList<CurrentAttendanceSet> _allCurrentList = new List<CurrentAttendanceSet>();
        private IList<string> isOnOffWorkList = new List<string>();
      
        public FrmCurrentAttendance()
        {
            InitializeComponent();
        }

        private void FrmCurrentAttendance_Load(object sender, EventArgs e)
        {
            InitPage();
            InitGVCurrentAttendance();
            SearchTheList();
        }

        /// <summary>
        /// The per-department employee query means one service call per department, and a
        /// department with no matching employees never appears in the combo.
        /// </summary>
        private void InitPage()
        {
            IList<SysDepartment> deptList = ServiceManager.SysDepartmentService.FindAll(new SysDepartment() { Enable = "USABLE",ParentId=-1,IsStore=-1});
            for (int i = 0; i < deptList.Count; i++)
            {
                IList<Employee> emList = ServiceManager.EmployeeService.FindAll(new Employee() { DeptId = deptList[i].Id,Sstate = "0" });
                if (emList.Count > 0)
                {
                    _allDeptList.Add(deptList[i]);
                }
            }
            combox_Dept.DisplayMember = "Depname";
            combox_Dept.ValueMember = "Id";
            combox_Dept.DataSource = _allDeptList;

            isOnOffWorkList.Add("-全选-");
            isOnOffWorkList.Add("在岗");
            isOnOffWorkList.Add("不在岗");
            // Binding the data source raises SelectedIndexChanged while _isFirstTime is still
            // true, so the status handler skips the rebind until setup is done.
            combox_OnOffWork.DataSource = isOnOffWorkList;

            label_OffWorkNum.Text = "不在岗0人";
            label_OnWorkNum.Text = "在岗0人";
            datetime_Query.Value = DateTime.Now;
            // Cleared only after the combos are bound, so the selection events raised during setup
            // are ignored.
            _isFirstTime = false;
        }

        private void InitGVCurrentAttendance()
        {
            // Leaves the grid without columns when no service manager is available.
            if (ServiceManager == null)
            {
                return;
            }
            // Each entry pairs a header caption with the CurrentAttendanceSet property that fills
            // that column.
            List<GridColumnEntity> columnItems = new List<GridColumnEntity>()
                {
                    new GridColumnEntity("上班日期","WorkDate"),
                    new GridColumnEntity("部门名称","DeptName"),
                    new GridColumnEntity("员工工号","EmployeeNo"),
                    new GridColumnEntity("员工姓名","EmployeeName"), 
                    new GridColumnEntity("是否在岗","OnOrOffWork"), 
                    new GridColumnEntity("签到时间","CheckInTime"),
                    new GridColumnEntity("签退时间","CheckOutTime"),
                    new GridColumnEntity("考勤地点","CheckDeptName")
                };
            MyGridView.InitGridView(GVCurrentAttendance, columnItems, true);
        }

        private void BindGVCurrentAttendance(IList<CurrentAttendanceSet> dateSource)
        {
            GridBind<CurrentAttendanceSet>.BindGridView(GVCurrentAttendance, dateSource);
        }

        private void SearchTheList()
        {
            int onWorkNum = 0;
            // History is matched on the date picker's displayed text, not on its DateTime value.
            IList<AttendanceHistory> tempAllList = ServiceManager.AttendanceHistoryService.FindAll(new AttendanceHistory()
                {
                    InsertTime = datetime_Query.Text,
                });

            // Keeps only rows whose employee belongs to the selected department. After RemoveAt
            // the next row moves down to index i, so --i makes the loop check it. With two foreign
            // rows in a row, the first is removed at i=0, i goes to -1 and then back to 0, and the
            // second is checked too.
            for (int i = 0; i < tempAllList.Count;i++ )
            {
                if (tempAllList[i].VirtualEmployee.DeptId != int.Parse(combox_Dept.SelectedValue.ToString()))
                {
                    tempAllList.RemoveAt(i);
                    --i;
                }
            }

            // Parses the selected department Id again; only employees with Sstate "0" are listed,
            // and their count drives the off-duty total.
            IList<Employee> allList = ServiceManager.EmployeeService.FindAll(new Employee() { DeptId = int.Parse(combox_Dept.SelectedValue.ToString()),Sstate = "0" });

            foreach (Employee item in allList)
            {
                IList<AttendanceHistory> tempList = new List<AttendanceHistory>();
                
                // Collects every history row for this employee by matching the employee number.
                for (int i = 0; i < tempAllList.Count; i++)
                {
                    if (item.ENo == tempAllList[i].EmployeeNo)
                    {
                        tempList.Add(tempAllList[i]);
                        
                    }
                    
                }
                if (tempList.Count > 0)
                {
                    // Only the first matching row's State decides the status: NOTCHECK or LEAVE
                    // means off duty, and any other state means on duty.
                    if (tempList[0].State == "NOTCHECK" || tempList[0].State == "LEAVE")
                    {
                        CurrentAttendanceSet temp = new CurrentAttendanceSet();
                        temp.WorkDate = datetime_Query.Value.ToString("yyyy-MM-dd");
                        temp.DeptName = item.VirtualDepartmentName;
                        temp.EmployeeNo = item.ENo;
                        temp.OnOrOffWork = "不在岗";
                        temp.EmployeeName = item.EName;
                        _allCurrentList.Add(temp);
                    }
                    else
                    {
                        CurrentAttendanceSet temp = new CurrentAttendanceSet();
                        temp.WorkDate = datetime_Query.Value.ToString("yyyy-MM-dd");
                        temp.CheckDeptName = tempList[0].VirtualDepName;
                        temp.DeptName = item.VirtualDepartmentName;
                        temp.EmployeeNo = item.ENo;
                        temp.OnOrOffWork = "在岗";
                        temp.EmployeeName = item.EName;
                        // Later rows overwrite earlier ones, so each time is taken from the last
                        // row that has it. Rows with check-in times of 08:00 and 13:00 give 13:00.
                        for (int j = 0; j < tempList.Count; j++)
                        {
                            if (tempList[j].CheckInTime != null)
                            {
                                temp.CheckInTime = (DateTime)tempList[j].CheckInTime;
                            }
                            if (tempList[j].CheckOutTime != null)
                            {
                                temp.CheckOutTime = (DateTime)tempList[j].CheckOutTime;
                            }
                        }
                        
                        _allCurrentList.Add(temp);
                        onWorkNum++;
                    }
                }else
                {
                    CurrentAttendanceSet temp = new CurrentAttendanceSet();
                    temp.WorkDate = datetime_Query.Value.ToString("yyyy-MM-dd");
                    temp.DeptName = item.VirtualDepartmentName;
                    temp.EmployeeNo = item.ENo;
                    temp.OnOrOffWork = "不在岗";
                    temp.EmployeeName = item.EName;
                    _allCurrentList.Add(temp);
                }
            }
            label_OnWorkNum.Text = "在岗" + onWorkNum.ToString() + "人";
            // The off-duty count is derived, not counted. With 10 employees and 7 on duty, the
            // labels read 在岗7人 and 不在岗3人.
            label_OffWorkNum.Text = "不在岗" + (allList.Count-onWorkNum).ToString() + "人";

            // Applies the current status choice. Any text other than the two status labels,
            // including -全选-, shows all rows.
            if (combox_OnOffWork.Text == "在岗")
            {
                IList<CurrentAttendanceSet> showList = new List<CurrentAttendanceSet>();
                foreach (CurrentAttendanceSet item in _allCurrentList)
                {
                    if (item.OnOrOffWork == "在岗")
                    {
                        showList.Add(item);
                    }
                }
                BindGVCurrentAttendance(showList);
            }else if (combox_OnOffWork.Text == "不在岗")
            {
                IList<CurrentAttendanceSet> showList = new List<CurrentAttendanceSet>();
                foreach (CurrentAttendanceSet item in _allCurrentList)
                {
                    if (item.OnOrOffWork == "不在岗")
                    {
                        showList.Add(item);
                    }
                }
                BindGVCurrentAttendance(showList);
            }else
            {
                BindGVCurrentAttendance(_allCurrentList);
            }
        }

        private bool _isFirstTime = true;
        private void button_Search_Click(object sender, EventArgs e)
        {
            // Clearing first keeps rows from an earlier search from piling up in the list.
            _allCurrentList.Clear();
            SearchTheList();
        }

        private void combox_OnOffWork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-filters the rows already held, with no new query. The count labels keep their
            // values from the last search.
            if (!_isFirstTime)
            {
                if (combox_OnOffWork.Text == "在岗")
                {
                    IList<CurrentAttendanceSet> showList = new List<CurrentAttendanceSet>();
                    foreach (CurrentAttendanceSet item in _allCurrentList)
                    {
                        if (item.OnOrOffWork == "在岗")
                        {
                            showList.Add(item);
                        }
                    }
                    BindGVCurrentAttendance(showList);
                }
                else if (combox_OnOffWork.Text == "不在岗")
                {
                    IList<CurrentAttendanceSet> showList = new List<CurrentAttendanceSet>();
                    foreach (CurrentAttendanceSet item in _allCurrentList)
                    {
                        if (item.OnOrOffWork == "不在岗")
                        {
                            showList.Add(item);
                        }
                    }
                    BindGVCurrentAttendance(showList);
                }
                else
                {
                    BindGVCurrentAttendance(_allCurrentList);
                }
            }
        }

        private void btn2Excel_Click(object sender, EventArgs e)
        {
            DataGridViewToExcel d2e = new DataGridViewToExcel();
            // The title joins the chosen date, the department's display text and a fixed suffix.
            string title = datetime_Query.Value.ToString("yyyy年MM月dd日") + combox_Dept.Text + "_在岗情况";
            // Passed empty; the header names are not set here.
            IList<string> colNameList = new List<string>();
            IList<string> noCheckList = new List<string>();
            // The two count label texts are handed to the export together with the grid.
            noCheckList.Add(label_OnWorkNum.Text.Trim());
            noCheckList.Add(label_OffWorkNum.Text.Trim());

            d2e.DataGridViewToExcelfun(GVCurrentAttendance, title, colNameList, noCheckList);
        }
    }
}
