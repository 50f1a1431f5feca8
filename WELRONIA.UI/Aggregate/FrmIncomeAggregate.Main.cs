/*
 * Runs the income summary screen. On load it fills the time-range, amount-item and comparison
 * drop-downs and defines the grid columns. A query turns the chosen range into start and end
 * times, fetches cashier, top-up and repayment records for that span, filters each list by the
 * chosen amount comparison, and merges them into dataBuffer. It then shows page one along with the
 * totals. Changing pages re-binds from dataBuffer without querying again. The other handlers keep
 * numeric boxes digit-only, keep each min/max pair in order and enable only the chosen range
 * group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using WELRONIA.Models.CashManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Aggregate
{
    /// <summary>
    /// 收入统计：按时间段汇总收银、充值和还款，可按金额项目比较筛选
    /// </summary>
    public partial class FrmIncomeAggregate : BaseForm
    {
        //查询结果（全部页）
        private List<IncomeAggregateTable> dataBuffer = new List<IncomeAggregateTable>();

        public FrmIncomeAggregate()
        {
            InitializeComponent();
        }

        private void FrmIncomeAggregate_Load(object sender, EventArgs e)
        {
            // BucketValue is the string btnQuery_Click switches on; a new option needs a matching
            // case there, otherwise it falls to the custom-date branch.
            cmbEcongizeType.DisplayMember = "BucketName";
            cmbEcongizeType.ValueMember = "BucketValue";
            cmbEcongizeType.DataSource = new List<TimeBucket>
            {
                new TimeBucket { BucketName = "自定义", BucketValue = "CUSTOM" },
                new TimeBucket { BucketName = "本周", BucketValue = "WEEK" },
                new TimeBucket { BucketName = "本季度", BucketValue = "QUARTER" }
            };
            cmbAmountItem.DisplayMember = "TypeName";
            // Each Key is a field name of the income records, the same names the grid columns
            // below use.
            cmbAmountItem.ValueMember = "Key";
            cmbAmountItem.DataSource = new List<GatheringType>
            {
                new GatheringType { TypeName = "总金额", Key = "TotalPrice" },
                new GatheringType { TypeName = "折后金额", Key = "DiscountTotal" },
                new GatheringType { TypeName = "优惠金额", Key = "DiscountMoney" },
                new GatheringType { TypeName = "实收金额", Key = "ReceivedTotal" },
                new GatheringType { TypeName = "应收金额", Key = "LastedTotalMoney" },
                new GatheringType { TypeName = "现金", Key = "CashMoney" },
                new GatheringType { TypeName = "刷卡", Key = "BankMoney" },
                new GatheringType { TypeName = "优惠券", Key = "CouponMoney" },
                new GatheringType { TypeName = "储值", Key = "DepositMoney" },
                new GatheringType { TypeName = "免单", Key = "FreeMoney" },
                new GatheringType { TypeName = "挂账", Key = "ChargeMoney" }
            };
            cmbCompareSymbol.DisplayMember = "ComparisonName";
            cmbCompareSymbol.ValueMember = "ComparisonValue";
            // ComparisonValue is the operator symbol passed on as compareSymbol when a comparison
            // value is entered.
            cmbCompareSymbol.DataSource = new List<ComparisonSign>
            {
                new ComparisonSign { ComparisonName = "大于", ComparisonValue = ">" },
                new ComparisonSign { ComparisonName = "等于", ComparisonValue = "=" },
                new ComparisonSign { ComparisonName = "小于", ComparisonValue = "<" }
            };
            // Both pickers start at today, so a custom query run without changes covers today
            // only.
            txtStartDate.Value = DateTime.Today;
            txtEndDate.Value = DateTime.Today;

            MyGridView.InitGridView(dgvIncomeDetail, new List<GridColumnEntity>
            {
                new GridColumnEntity("单号", "SerialNo", true, 130),
                new GridColumnEntity("日期", "CreateDate", true, 130),
                new GridColumnEntity("顾客", "CustomerName"),
                new GridColumnEntity("顾客类型", "CustomerType"),
                new GridColumnEntity("会员卡号", "MembercardNo"),
                new GridColumnEntity("收入项目", "VirtualIncomeItem"),
                new GridColumnEntity("总金额", "TotalPrice"),
                new GridColumnEntity("折后金额", "DiscountTotal"),
                new GridColumnEntity("优惠金额", "DiscountMoney"),
                new GridColumnEntity("应收金额", "LastedTotalMoney"),
                new GridColumnEntity("实收金额", "ReceivedTotal"),
                new GridColumnEntity("现金", "CashMoney"),
                new GridColumnEntity("刷卡", "BankMoney"),
                new GridColumnEntity("优惠券", "CouponMoney"),
                new GridColumnEntity("储值", "DepositMoney"),
                new GridColumnEntity("免单", "FreeMoney"),
                new GridColumnEntity("挂账", "ChargeMoney"),
                new GridColumnEntity("备注", "Remark")
            });
        }

        /// <summary>
        /// 查询：取统计时间段内的收银（排除无效单据时只取已结账的）、充值和还款，按金额项目比较后合并、分页并合计
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            DateTime startTime;
            DateTime endTime;
            switch (cmbEcongizeType.SelectedValue.ToString())
            {
                case "WEEK":
                    // Week and quarter ranges come from the current time, not from the pickers;
                    // the quarter end is moved back one second so that the next quarter's first
                    // instant is left out, while the week end is used as returned.
                    startTime = GetWeekDate(DateTime.Now, 0);
                    endTime = GetWeekDate(DateTime.Now, 1);
                    break;
                case "QUARTER":
                    startTime = GetQuarterDate(DateTime.Now, 0);
                    endTime = GetQuarterDate(DateTime.Now, 1).AddSeconds(-1);
                    break;
                default:
                    startTime = txtStartDate.Value.Date;
                    // Widens the end date to its last second: picking the same day twice covers
                    // 00:00:00 through 23:59:59 of that day.
                    endTime = txtEndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    break;
            }

            // The settled-only status is applied to cashier records only when the box is ticked;
            // otherwise the status is left null.
            List<CashManageSerialTable> cashList = ServiceManager.CashManageSerialTableService.FindAll(new CashManageSerialTable
            {
                StartTime = startTime,
                EndTime = endTime,
                FileStatus = chkExOrder.Checked ? "SETTLEACCOUNTS" : null
            }).ToList();
            // Top-ups and repayments use the same time span but ignore the settled-only box.
            List<ChargeHistoryTable> chargeList = ServiceManager.ChargeHistoryTableService.FindAll(new ChargeHistoryTable { StartTime = startTime, EndTime = endTime }).ToList();
            List<OffCreditRecordTable> offCreditList = ServiceManager.OffCreditRecordTableService.FindAll(new OffCreditRecordTable { StartTime = startTime, EndTime = endTime }).ToList();

            //没有比较值时不筛选
            string compareSymbol = txtCompareValue.Text.Trim() == string.Empty ? string.Empty : cmbCompareSymbol.SelectedValue.ToString();
            // Each source list is filtered separately with the same symbol, and CombineManage then
            // merges the three into the buffer that paging reads.
            dataBuffer = CombineManage(AfterAmountItemCompar(cashList, compareSymbol), AfterAmountItemCompar(chargeList, compareSymbol), AfterAmountItemCompar(offCreditList, compareSymbol));

            // Resetting to page one before recounting keeps an earlier page number from being
            // applied to the new result.
            pager.CurrentPage = 1;
            // Page counts are set from the new buffer before binding, so the pager and the grid
            // agree.
            SetPagerCountMember();
            GridBind<IncomeAggregateTable>.BindGridView(dgvIncomeDetail, pagerSet());
            CountSum();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            // Only re-binds from dataBuffer, so the rows shown still come from the last query even
            // if data has changed since.
            GridBind<IncomeAggregateTable>.BindGridView(dgvIncomeDetail, pagerSet());
        }

        private void txtMinOrderNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The min and max order-number boxes and the comparison box all go through the same
            // digit-only filter.
            RegInputUtil.OnlyInNum(sender, e);
        }

        private void txtMaxOrderNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            RegInputUtil.OnlyInNum(sender, e);
        }

        private void txtCompareValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            RegInputUtil.OnlyInNum(sender, e);
        }

        /// <summary>
        /// 最小值大于最大值时，最大值随最小值
        /// </summary>
        private void txtMinOrderNo_LostFocus(object sender, EventArgs e)
        {
            // One handler serves both minimum boxes: the sender decides whether it pairs with the
            // amount maximum or, for any other sender, the person-count maximum. With min 50 and
            // max 30, max becomes 50; blank or unparsable text leaves both as they are.
            TextBoxX max = sender == txtMinAmount ? txtMaxAmount : txtPersonNoMaxValue;
            decimal minValue, maxValue;
            if (decimal.TryParse(((TextBoxX)sender).Text, out minValue) && decimal.TryParse(max.Text, out maxValue) && minValue > maxValue)
            {
                max.Text = ((TextBoxX)sender).Text;
            }
        }

        /// <summary>
        /// 最大值小于最小值时，最小值随最大值
        /// </summary>
        private void txtMaxOrderNo_LostFocus(object sender, EventArgs e)
        {
            // Mirror of the minimum handler: with min 50 and max 30 after editing the max, min
            // becomes 30; any sender other than the amount maximum is paired with the person-count
            // minimum.
            TextBoxX min = sender == txtMaxAmount ? txtMinAmount : txtPersonNoMinValue;
            decimal minValue, maxValue;
            if (decimal.TryParse(min.Text, out minValue) && decimal.TryParse(((TextBoxX)sender).Text, out maxValue) && minValue > maxValue)
            {
                min.Text = ((TextBoxX)sender).Text;
            }
        }

        /// <summary>
        /// 选了金额条件即按金额查询
        /// </summary>
        private void cmbAmountSymbol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking an amount comparison switches the form to amount mode without the user
            // clicking the radio button.
            rbAmountQuery.Checked = true;
        }

        /// <summary>
        /// 按金额或按人数：只有选中的一组范围可输入
        /// </summary>
        private void rdbQuery_CheckedChanged(object sender, EventArgs e)
        {
            // Each pair follows its own radio button, so the unselected group's boxes are disabled
            // but keep their text.
            txtMinAmount.Enabled = txtMaxAmount.Enabled = rbAmountQuery.Checked;
            txtPersonNoMinValue.Enabled = txtPersonNoMaxValue.Enabled = rbPersonNoQuery.Checked;
        }
    }
}
