/*
 * Builds a per-employee attendance report for a date range. On load, InitPage fills the department
 * and employee sources and sets the range to the current server month; InitGvReport defines the
 * columns, and BindGvReport binds the still empty record list. Choosing a department filters the
 * employee combo. The query button copies the filters into the header labels through RefreshAll,
 * then GetReportList loads records, adds rows for missing check-ins or check-outs and counts them,
 * and BindGvReport shows the result. Export reads those labels and the grid, so it reflects the
 * last query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using WELRONIA.UIProcess;
using WELRONIA.Models;

using WELRONIA.BLL;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.Models.SysManager;
using static WELRONIA.UIProcess.GridViewUtil;
using WELRONIA.Utility;
using WELRONIA.Common;

namespace WELRONIA.UI.AttendanceManage
{
    public partial class FrmStatisticTable : BaseForm
    {
        #region 局部变量

        /// <summary>
        /// 保存符合所设条件的记录
        /// </summary>
        private IList<Models.AttendanceManage.AttendanceHistory> _allRecordList = new List<Models.AttendanceManage.AttendanceHistory>();
        /// <summary>
        /// 所有部门集合
        /// </summary>
        private IList<SysDepartment> _allDeptList = new List<SysDepartment>();

        /// <summary>
        /// 所有员工集合
        /// </summary>
        private IList<Employee> _allEmployeeList = new List<Employee>();

        /// <summary>
        /// 是否是第一次加载状态栏初始化
        /// </summary>
        private bool _isFirstTime = true;

        /// <summary>
        /// Set only in InitPage, so the generation time that RefreshAll shows is the form's load
        /// time, not the query time.
        /// </summary>
        private DateTime _now = new DateTime();
        #endregion

        public FrmStatisticTable()
        {
            InitializeComponent();
        }

        private void FrmStatisticTable_Load(object sender, EventArgs e)
        {
            InitPage();
            InitGvReport();
            BindGvReport();
        }

        private void InitPage()
        {

            // Each department costs one extra employee query; only departments with at least one
            // employee whose Sstate is "0" are kept.
            IList<SysDepartment> deptList0 = ServiceManager.SysDepartmentService.FindAll(new SysDepartment() { Enable = "USABLE", ParentId = -1, IsStore = -1 });
            for (int i = 0; i < deptList0.Count; i++)
            {
                IList<Employee> employeeList = ServiceManager.EmployeeService.FindAll(new Employee() { DeptId = deptList0[i].Id, Sstate = "0" });
                if (employeeList.Count > 0)
                {
                    _allDeptList.Add(deptList0[i]);
                }
            }
            _now = UtilBase.GetServerTime();
            // Worked example: if _now is the 15th of March, AddDays(1 - 15) gives March 1; the end
            // adds one month (April 1) and subtracts a day (March 31). The time of day from _now
            // is kept on both.
            dateTime_From.Value = _now.AddDays( 1 - _now.Day);
            dateTime_End.Value = _now.AddDays(1 - _now.Day).AddMonths(1).AddDays(-1);
            // The blank entry with Id 0 sits at index 0; the department handler and the query
            // button both treat index 0 as no department chosen.
            _allDeptList.Insert(0,new SysDepartment{Depname = "",Id = 0});
            combox_Dept.DisplayMember = "Depname";
            combox_Dept.ValueMember = "Id";
            // Binding can raise SelectedIndexChanged; the handler ignores it because _isFirstTime
            // is still true at this point.
            combox_Dept.DataSource = _allDeptList;

            combox_employee.DisplayMember = "eName";
            combox_employee.ValueMember = "Id";
            combox_employee.DataSource = null;
            // Cached once; the department filter and RefreshAll's employee-number lookup both
            // search this list rather than querying again.
            _allEmployeeList = ServiceManager.EmployeeService.FindAll(new Employee() { Sstate = "0" });
            this._isFirstTime = false;
            _now = UtilBase.GetServerTime();
        }



        private void InitGvReport()
        {
            if (ServiceManager == null) return;
            var entities = new List<GridColumnEntity>
                               {
                                   new GridColumnEntity("Id", "AttendanceHistoryId", false),
                                   new GridColumnEntity("上班日期", "InsertTime") ,
                                   new GridColumnEntity("班次名称", "ShiftName"),
                                   new GridColumnEntity("状态","VirtualStateName",true,100),
                                   new GridColumnEntity("签到时间", "CheckInTime"),
                                   new GridColumnEntity("签退时间", "CheckOutTime"),
                                   new GridColumnEntity("考勤地点", "VirtualDepName"),
             
                                   new GridColumnEntity("是否修改", "VirtualModifiedName"),
                                   new GridColumnEntity("例外情况", "Remark")

                               };
            MyGridView.InitGridView(GvReport, entities, true);
        }

        private void BindGvReport()

        {
            // Drops records with a null or empty VirtualStateName before binding. The i-- keeps
            // the element that shifts into slot i from being skipped: if entries 2 and 3 are both
            // empty, removing 2 moves 3 into slot 2, and i returns to 1 so the next pass checks
            // it. The counts in GetReportList are taken before this filtering.
            for (int i = 0; i < _allRecordList.Count; i++)
            {
                if (_allRecordList[i].VirtualStateName == null || _allRecordList[i].VirtualStateName == string.Empty)
                {
                    _allRecordList.RemoveAt(i);
                    i--;
                }

            }
            
                GridBind<AttendanceHistory>.BindGridView(GvReport, _allRecordList);
          

        }

        /// <summary>
        /// 部门发生变化则员工下拉列表随之发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combox_Dept_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isFirstTime == false)
            {
                // With the blank department selected the employee list is emptied, which makes the
                // query button refuse to run.
                if (combox_Dept.SelectedIndex == 0)
                {
                    combox_employee.DataSource = new List<Employee>();
                    return;
                }
                IList<Employee> thisEmployeeList = new List<Employee>();
                foreach (Employee employee in _allEmployeeList)
                {
                    // Parses the selected department Id on every iteration and keeps employees
                    // whose DeptId matches it.
                    if (employee.DeptId == Int32.Parse(combox_Dept.SelectedValue.ToString()))
                        thisEmployeeList.Add(employee);

                }
                combox_employee.DataSource = thisEmployeeList;


            }
        }

        /// <summary>
        /// 刷新右上角数据
        /// </summary>
        private void RefreshAll()
        {
            txtReportTime.Text = _now.ToString("yyyy-MM-dd HH:mm:ss");
            txt_DTFrom.Text = dateTime_From.Text;
            txt_DTEnd.Text = dateTime_End.Text;
            txtEmployeeName.Text = combox_employee.Text;
            txtDeptName.Text = combox_Dept.Text;
            for (int i = 0; i < _allEmployeeList.Count; i++)
            {
                // Finds the employee number for the selected employee; if no cached employee
                // matches, txtEmployeeNo keeps whatever text it had before.
                if (Int32.Parse(combox_employee.SelectedValue.ToString()) == _allEmployeeList[i].Id)
                {
                    txtEmployeeNo.Text = _allEmployeeList[i].ENo;
                    break;
                }
            }
        }




        private void button_GetReport_Click(object sender, EventArgs e)
        {
            // Both a real department (index above 0) and an employee must be chosen; otherwise a
            // balloon is shown on the control after label_employee.
            if (combox_Dept.SelectedIndex==0|| combox_employee.Text == string.Empty)
            {
                showBalloon(this.GetNextControl(label_employee, true), "错误", "请先选择员工", DevComponents.DotNetBar.eBallonStyle.Alert);
                return;

            }
            #region 右上标题相关
            // Must run before GetReportList, which filters both queries by txtEmployeeNo.Text set
            // here.
            RefreshAll();
            #endregion
            #region 左边统计
           GetReportList();
            #endregion

            BindGvReport();
        }
        /// <summary>
        /// 获取统计结果
        /// </summary>
        private void GetReportList()
        {
            int lateNum = 0;
            int earlyNum = 0;
            int absenceNum = 0;
            int leaveNum = 0;
            int noCheckNum = 0;
     

            // The dates are formatted as yyyy-MM-dd, so the time of day shown in the pickers is
            // not sent to either query.
            _allRecordList = ServiceManager.AttendanceHistoryService.FindAll(new Models.AttendanceManage.AttendanceHistory() { VirtualStartSearchTime = dateTime_From.Value.ToString("yyyy-MM-dd"), VirtualEndSearchTime = dateTime_End.Value.ToString("yyyy-MM-dd"), EmployeeNo = txtEmployeeNo.Text });
            IList<ShiftDetailsInfo> ignoreHist = ServiceManager.ShiftDetailsInfoService.FindAll(new ShiftDetailsInfo() { VirtualStartSearchTime = dateTime_From.Value.ToString("yyyy-MM-dd"), VirtualEndSearchTime = dateTime_End.Value.ToString("yyyy-MM-dd"), EmployeeNo = txtEmployeeNo.Text });

            for (int i = 0; i < ignoreHist.Count; i++)
            {
                string state = ignoreHist[i].State;
                // A shift entry with no State gets a synthetic 未签到 row. Otherwise State is split
                // on '%', and a 未签退 row is added when none of the tokens exactly equals one of the
                // three listed values; for example "A%checkouted" yields the tokens "A" and
                // "checkouted" and adds nothing.
                if (state == null)
                {
                    Models.AttendanceManage.AttendanceHistory entity = new AttendanceHistory();
                    entity.InsertTime = ignoreHist[i].Date;
                    entity.ShiftName = ignoreHist[i].VirtualShiftInfo.Name;
                    entity.VirtualStateEnum = new Enumeration() { EnumKey = "未签到" };
                    _allRecordList.Add(entity);
                    noCheckNum++;
                }
                else
                {
                    string[] stateGroup = state.Split('%');
                    if (!stateGroup.Contains("checkouted")
                        && !stateGroup.Contains("CheckOutedEarly ")
                        && !stateGroup.Contains("CheckedLeave")

                        )
                    {
                        Models.AttendanceManage.AttendanceHistory entity = new AttendanceHistory();
                        entity.InsertTime = ignoreHist[i].Date;
                        entity.ShiftName = ignoreHist[i].VirtualShiftInfo.Name;
                        entity.VirtualStateEnum = new Enumeration() { EnumKey = "未签退" };
                        _allRecordList.Add(entity);
                        noCheckNum++;
                    }
                }

            }


            // Exact, case-sensitive matches on State; the synthetic rows added above assign no
            // State and are counted only through noCheckNum.
            foreach (Models.AttendanceManage.AttendanceHistory HistInfo in _allRecordList)
            {
                if (HistInfo.State == "LATE")
                {
                    lateNum++;
                }
                else if (HistInfo.State == "EARLY")
                {
                    earlyNum++;
                }
                else if (HistInfo.State == "ABSENCE")
                {
                    absenceNum++;
                }
                else if (HistInfo.State == "LEAVE")
                {
                    leaveNum++;
                }
            }
           
            txtLateNum.Text = lateNum.ToString();
            txtAbsenceNum.Text = absenceNum.ToString();
            txtEarlyNum.Text = earlyNum.ToString();
            txtLeaveNum.Text = leaveNum.ToString();
            txtNoCheckNum.Text = noCheckNum.ToString();
            
        }
        /// <summary>
        /// Registers caption and text on the control, shows the balloon, then clears all
        /// registrations so each call starts from an empty set.
        /// </summary>
        private void showBalloon(Control control, string caption, string text, eBallonStyle style)
        {
            balloonTip.SetBalloonCaption(control, caption);
            balloonTip.SetBalloonText(control, text);
            balloonTip.Style = style;
            balloonTip.ShowBalloon(control);
            balloonTip.RemoveAll();
        }

        private void btn2Excel_Click(object sender, EventArgs e)
        {
            DataGridViewToExcel tar = new DataGridViewToExcel();
            // The file name and the header and footer come from the labels filled by the last
            // query; before any query they are empty apart from the fixed text.
            string fileName=txtEmployeeName.Text.Trim()+"_从"+txt_DTFrom.Text.Trim()+"到"+txt_DTEnd.Text.Trim()+"考勤报表";
            IList<string> header = new List<string>();
         
                header.Add(txtEmployeeName.Text.Trim());
                header.Add(txtEmployeeNo.Text.Trim());
                header.Add(txtDeptName.Text.Trim());
                header.Add("起始："+txt_DTFrom.Text.Trim());
                header.Add("结束："+txt_DTEnd.Text.Trim());
         
            IList<string> footer = new List<string>();
            footer.Add("迟到次数：" + txtLateNum.Text.Trim()+"次");
            footer.Add("旷工次数：" + txtAbsenceNum.Text.Trim()+"次");
            footer.Add("早退次数：" + txtEarlyNum.Text.Trim()+"次");
            footer.Add("请假次数：" + txtLeaveNum.Text.Trim() + "次");
            footer.Add("未考勤次数：" + txtNoCheckNum.Text.Trim() + "次");
            // Passes the grid as bound, after BindGvReport's filtering, so exported rows match
            // what is on screen.
            tar.DataGridViewToExcelfun(GvReport, fileName, header, footer);
        }


    }
}
