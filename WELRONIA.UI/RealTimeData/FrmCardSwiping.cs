/*
 * Shows settled bills of the current user's department within the chosen dates that carry a member
 * card number, with a one-line summary of them. Load sets the date range and grid columns, then
 * runs Query; the query button reruns it. Fetching is left to FrmConsumptions.SettledBills, and
 * this form only filters, totals and binds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.CashManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.RealTimeData
{
    /// <summary>
    /// 顾客销卡（刷卡）明细表：期间内本店用会员卡结账的收银单，合计次数、消费金额和卡内储值支付
    /// </summary>
    public partial class FrmCardSwiping : BaseForm
    {
        public FrmCardSwiping()
        {
            InitializeComponent();
        }

        private void FrmCardSwiping_Load(object sender, EventArgs e)
        {
            // Default range is the first of this month through today: on the 17th, AddDays(1 - 17)
            // moves back 16 days to the 1st.
            dtiFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtiTo.Value = DateTime.Today;
            MyGridView.InitGridView(GvCards, new List<GridColumnEntity>
            {
                new GridColumnEntity("会员卡号", "MemberNo"),
                new GridColumnEntity("顾客", "CustomerName"),
                new GridColumnEntity("单号", "CashManageSerialID"),
                new GridColumnEntity("时间", "InsertTime"),
                new GridColumnEntity("消费金额", "TotalPrice"),
                new GridColumnEntity("折后金额", "DiscountTotal"),
                new GridColumnEntity("储值支付", "DepositMoney"),
                new GridColumnEntity("欠款", "ChargeMoney")
            });
            Query();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void Query()
        {
            // Bills with an empty MemberNo are dropped, so every count and sum below covers card
            // bills only.
            List<CashManageSerialTable> bills = FrmConsumptions.SettledBills(ServiceManager, CurrentUser.Department, dtiFrom.Value, dtiTo.Value, txtCardNo.Text.Trim())
                .Where(b => !string.IsNullOrEmpty(b.MemberNo)).ToList();
            // Bills and cards are counted apart: two bills on one card show as 2 次，1 张卡. With no
            // bills, every figure is 0.
            labTotal.Text = string.Format("共 {0} 次，{1} 张卡　消费金额：{2}　折后金额：{3}　储值支付：{4}　欠款：{5}",
                bills.Count, bills.Select(b => b.MemberNo).Distinct().Count(), bills.Sum(b => b.TotalPrice),
                bills.Sum(b => b.DiscountTotal), bills.Sum(b => b.DepositMoney), bills.Sum(b => b.ChargeMoney));
            GridBind<CashManageSerialTable>.BindGridView(GvCards, bills);
        }
    }
}
