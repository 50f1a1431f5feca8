/*
 * Shows commission records for the current store's staff over a date range, for one employee or
 * for all, with a count and the sums of handwork fees and commissions. Load sets the range to this
 * month so far, binds the employee list with an added all-staff entry, defines the grid columns
 * and runs Query. The query button reruns Query, which builds the filter from the controls, writes
 * the totals and binds the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.RealTimeData
{
    /// <summary>
    /// 员工业绩表：期间内本店员工在结账收银单和充值单上的提成记录，合计手工费和提成
    /// </summary>
    public partial class FrmEmployeeSellResult : BaseForm
    {
        public FrmEmployeeSellResult()
        {
            InitializeComponent();
        }

        private void FrmEmployeeSellResult_Load(object sender, EventArgs e)
        {
            dtiFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtiTo.Value = DateTime.Today;
            IList<Employee> employees = ServiceManager.EmployeeService.FindAll(new Employee { DeptId = CurrentUser.Department });
            // The all-staff entry goes at index 0, so it is selected by default; its Id stays at
            // the property's default, and Query passes that as StaffId.
            employees.Insert(0, new Employee { EName = "全部" });
            cboEmployee.DisplayMember = "EName";
            cboEmployee.ValueMember = "Id";
            cboEmployee.DataSource = employees;
            MyGridView.InitGridView(GvResult, new List<GridColumnEntity>
            {
                new GridColumnEntity("员工", "VirtualEmployeeName"),
                new GridColumnEntity("单号", "VirtualCashManageSerialID"),
                new GridColumnEntity("时间", "VirttualInsertTime"),
                new GridColumnEntity("顾客", "VirtualCustomerName"),
                new GridColumnEntity("提成比例(%)", "PercentageRate"),
                new GridColumnEntity("手工费", "ExpendPrice"),
                new GridColumnEntity("提成", "PercentagePrice")
            });
            // Must follow binding the combo box, because Query unboxes its SelectedValue to int.
            Query();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void Query()
        {
            // The end is midnight after the To date minus 10 ticks, so records from any time on
            // that last day are included.
            IList<StaffPercentageTable> rows = ServiceManager.StaffPercentageTableService.FindAllInfo(new StaffPercentageTable
            {
                StaffId = (int)cboEmployee.SelectedValue,
                VirtualSaleStoreId = CurrentUser.Department,
                StartTime = dtiFrom.Value.Date,
                EndTime = dtiTo.Value.Date.AddDays(1).AddTicks(-10)
            });
            // With no rows, both sums are zero and the count is 0.
            labTotal.Text = string.Format("共 {0} 条　手工费合计：{1}　提成合计：{2}",
                rows.Count, rows.Sum(r => r.ExpendPrice), rows.Sum(r => r.PercentagePrice));
            GridBind<StaffPercentageTable>.BindGridView(GvResult, rows);
        }
    }
}
