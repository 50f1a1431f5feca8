/*
 * Lists the current store's settled bills for a date range, optionally for one member card, with a
 * totals line and a per-bill detail grid. Load sets the range, defines both grids' columns and
 * runs Query, which the query button also reruns. Query fetches through the static SettledBills,
 * fills labTotal, binds the bill grid, then fills the detail grid from the selected bill's
 * VirtualSerivesInfoTables without a further fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.BLL;
using WELRONIA.Models.CashManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.RealTimeData
{
    /// <summary>
    /// 顾客消费明细表：期间内本店已结账的收银单（可按会员卡号查）及每单的消费明细，合计单数和金额
    /// </summary>
    public partial class FrmConsumptions : BaseForm
    {
        public FrmConsumptions()
        {
            InitializeComponent();
        }

        private void FrmConsumptions_Load(object sender, EventArgs e)
        {
            // Starts the range on the first of this month: on the 17th, AddDays(1 - 17) moves back
            // 16 days to the 1st.
            dtiFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtiTo.Value = DateTime.Today;
            MyGridView.InitGridView(GvBills, new List<GridColumnEntity>
            {
                new GridColumnEntity("单号", "CashManageSerialID"),
                new GridColumnEntity("时间", "InsertTime"),
                new GridColumnEntity("顾客", "CustomerName"),
                new GridColumnEntity("顾客类型", "VirtualCustomerType"),
                new GridColumnEntity("会员卡号", "MemberNo"),
                new GridColumnEntity("消费金额", "TotalPrice"),
                new GridColumnEntity("折后金额", "DiscountTotal"),
                new GridColumnEntity("现金", "CashMoney"),
                new GridColumnEntity("银行卡", "BankMoney"),
                new GridColumnEntity("储值", "DepositMoney"),
                new GridColumnEntity("欠款", "ChargeMoney")
            });
            MyGridView.InitGridView(GvLines, new List<GridColumnEntity>
            {
                new GridColumnEntity("项目", "VirtualSaleProjectName"),
                new GridColumnEntity("商品", "VirtualSaleGoodsName"),
                new GridColumnEntity("单价", "Price"),
                new GridColumnEntity("数量", "Num"),
                new GridColumnEntity("折扣(%)", "SaleRate"),
                new GridColumnEntity("金额", "SalePrice")
            });
            // Runs last because Query reads both date inputs and binds into both grids set up
            // above.
            Query();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void GvBills_SelectionChanged(object sender, EventArgs e)
        {
            // Uses the first selected row's bill, or null when no row is selected, for example
            // after an empty result.
            var bill = GvBills.SelectedRows.Count > 0 ? (CashManageSerialTable)GvBills.SelectedRows[0].DataBoundItem : null;
            // Binds an empty list instead of skipping, so the detail grid never keeps a previous
            // bill's lines.
            GridBind<SerivesInfoTable>.BindGridView(GvLines,
                bill == null || bill.VirtualSerivesInfoTables == null ? new List<SerivesInfoTable>() : bill.VirtualSerivesInfoTables.ToList());
        }

        private void Query()
        {
            IList<CashManageSerialTable> bills = SettledBills(ServiceManager, CurrentUser.Department, dtiFrom.Value, dtiTo.Value, txtCardNo.Text.Trim());
            // Sum over an empty list is zero, so no bills shows a count of 0 with all totals 0.
            labTotal.Text = string.Format("共 {0} 单　消费金额：{1}　折后金额：{2}　现金：{3}　银行卡：{4}　储值：{5}　欠款：{6}",
                bills.Count, bills.Sum(b => b.TotalPrice), bills.Sum(b => b.DiscountTotal), bills.Sum(b => b.CashMoney),
                bills.Sum(b => b.BankMoney), bills.Sum(b => b.DepositMoney), bills.Sum(b => b.ChargeMoney));
            GridBind<CashManageSerialTable>.BindGridView(GvBills, bills);
            // Called directly so the detail grid follows the newly bound bill list, and is emptied
            // when no bill comes back.
            GvBills_SelectionChanged(GvBills, EventArgs.Empty);
        }

        /// <summary>
        /// 门店在 from 至 to（含当天）已结账的收银单（带消费明细）；cardNo 不为空时只要该会员卡的
        /// </summary>
        internal static IList<CashManageSerialTable> SettledBills(ServiceLoader services, int storeId, DateTime from, DateTime to, string cardNo)
        {
            // The end is midnight after to minus 10 ticks, so the whole last day counts: to = the
            // 5th gives the 5th at 23:59:59.999999.
            return services.CashManageSerialTableService.FindAll(new CashManageSerialTable
            {
                SaleStoreId = storeId,
                FileStatus = "SETTLEACCOUNTS",
                MemberNo = cardNo,
                StartTime = from.Date,
                EndTime = to.Date.AddDays(1).AddTicks(-10)
            });
        }
    }
}
