/*
 * Lists one employee's commission records for one day and totals their amounts. The employee box
 * is filled with employees of the current user's department, and the date defaults to today. Both
 * Load and the search button call BindGridView. It queries by the selected staff id and the day
 * range, writes the sum of PercentagePrice into the label, and binds the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 提成明细：一位员工某一天的提成
    /// </summary>
    public partial class FrmStaffPercentageDetail : BaseForm
    {
        public FrmStaffPercentageDetail()
        {
            InitializeComponent();
        }

        private void FrmStaffPercentageDetail_Load(object sender, EventArgs e)
        {
            cboEmployee.DataSource = ServiceManager.EmployeeService.FindAll(new Employee { DeptId = CurrentUser.Department });
            cboEmployee.DisplayMember = "EName";
            cboEmployee.ValueMember = "Id";
            // The date must be set before the first BindGridView call below, because that call
            // reads it for the day range.
            dtiDate.Value = DateTime.Today;
            MyGridView.InitGridView(gvCommission, new List<GridColumnEntity>
                {
                    new GridColumnEntity("员工", "VirtualEmployeeName"),
                    new GridColumnEntity("单号", "VirtualCashManageSerialID"),
                    new GridColumnEntity("时间", "VirttualInsertTime"),
                    new GridColumnEntity("顾客", "VirtualCustomerName"),
                    new GridColumnEntity("消费金额", "ExpendPrice"),
                    new GridColumnEntity("提成比例", "PercentageRate"),
                    new GridColumnEntity("提成金额", "PercentagePrice"),
                });
            BindGridView();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void BindGridView()
        {
            // The range runs from 00:00:00.000 of the chosen day to 23:59:59.999 of the same day,
            // because one day is added and one millisecond taken back. If the employee list is
            // empty, SelectedValue is null and Convert.ToInt32 turns that into 0.
            IList<StaffPercentageTable> list = ServiceManager.StaffPercentageTableService.FindAllInfo(new StaffPercentageTable
                {
                    StaffId = Convert.ToInt32(cboEmployee.SelectedValue),
                    StartTime = dtiDate.Value.Date,
                    EndTime = dtiDate.Value.Date.AddDays(1).AddMilliseconds(-1)
                });
            // Sum over an empty list is 0, so a day without records still shows a total of 0.
            lblTotal.Text = "提成合计：" + list.Sum(p => p.PercentagePrice) + " 元";
            GridBind<StaffPercentageTable>.BindGridView(gvCommission, list);
        }
    }
}
