/*
 * Turns cash-register sales, member charges and credit repayments into one list of
 * IncomeAggregateTable rows, then pages, counts and totals a shared dataBuffer list of such rows
 * for the form. CombineManage builds the rows. pagerSet cuts out 15 rows for pager's current page,
 * SetPagerCountMember hands the buffer size to pager, and CountSum writes column totals into the
 * text boxes. GetWeekDate and GetQuarterDate turn a date into the start or end of its week or
 * quarter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.BLL.CashManage;

namespace WELRONIA.UI.Aggregate
{
    public partial class FrmIncomeAggregate : BaseForm
    {
        #region 汇总集合
        /// <summary>
        /// Rows come out in input order: all cash records first, then charges, then off-credit
        /// repayments. Nothing is sorted or deduplicated here. An empty input list adds no rows,
        /// and a null list throws when its foreach starts.
        /// </summary>
        private List<IncomeAggregateTable> CombineManage(List<CashManageSerialTable> cashManage, List<ChargeHistoryTable> chargeHistory, List<OffCreditRecordTable> offCreditRecord)
        {
            List<IncomeAggregateTable> combineList = new List<IncomeAggregateTable>();
            IncomeAggregateTable iTable = null;
            foreach (CashManageSerialTable cashManageItem in cashManage)
            {
                iTable = new IncomeAggregateTable();
                iTable.SerialNo = cashManageItem.CashManageSerialID;
                iTable.CreateDate = cashManageItem.InsertTime;
                iTable.CustomerName = cashManageItem.CustomerName;
                iTable.CustomerType = cashManageItem.VirtualCustomerType;
                iTable.MembercardNo = cashManageItem.MemberNo;
                // Cash records carry no income type of their own, so both the stored and the
                // displayed item get the fixed label 收银消费.
                iTable.IncomeItem = "收银消费";
                iTable.VirtualIncomeItem = "收银消费";
                iTable.TotalPrice = cashManageItem.TotalPrice;
                iTable.DiscountTotal = cashManageItem.DiscountTotal;
                iTable.LastedTotalMoney = cashManageItem.LastedTotalMoney;
                iTable.ReceivedTotal = cashManageItem.ReceivedTotal;
                iTable.CashMoney = cashManageItem.CashMoney;
                iTable.BankMoney = cashManageItem.BankMoney;
                iTable.DiscountMoney = cashManageItem.DiscountMoney;
                iTable.ChargeMoney = cashManageItem.ChargeMoney;
                iTable.DepositMoney = cashManageItem.DepositMoney;
                iTable.CouponMoney = cashManageItem.CouponMoney;
                iTable.FreeMoney = cashManageItem.FreeMoney; 
                iTable.Remark = cashManageItem.Remark;
                // Only cash rows get the service detail list. Charge and repayment rows instead
                // get VirtualChargeId or VirtualOffCreditRecordTableID, so each row keeps a link
                // back to the record it came from.
                iTable.VirtualSerivesInfoTable = cashManageItem.VirtualSerivesInfoTables;
                combineList.Add(iTable);
            }

            foreach (ChargeHistoryTable chargeItem in chargeHistory)
            {
                iTable = new IncomeAggregateTable();
                iTable.SerialNo = chargeItem.ChargeSerialNo;
                iTable.CreateDate = chargeItem.ChargeTime;
                iTable.CustomerName = chargeItem.VirtualCustomerName;
                // Charge rows are always marked as 会员 customers. TotalPrice and DiscountTotal both
                // take ChargePrice, so these two columns never differ for a charge.
                iTable.CustomerType = "会员";
                iTable.MembercardNo = chargeItem.MemberCardId;
                iTable.IncomeItem = chargeItem.ChargeType;
                iTable.VirtualIncomeItem = chargeItem.VirtualChargeTypeName;
                iTable.TotalPrice = chargeItem.ChargePrice;
                iTable.DiscountTotal = chargeItem.ChargePrice;
                iTable.LastedTotalMoney = chargeItem.LastedTotalMoney;
                iTable.ReceivedTotal = chargeItem.ReceivedTotal;
                iTable.CashMoney = chargeItem.CashMoney;
                iTable.BankMoney = chargeItem.BankMoney;
                iTable.DiscountMoney = chargeItem.DiscountMoney;
                iTable.ChargeMoney = chargeItem.ChargeMoney;
                iTable.DepositMoney = chargeItem.DepositMoney;
                iTable.CouponMoney = chargeItem.CouponMoney;
                iTable.FreeMoney = chargeItem.FreeMoney;
                iTable.Remark = chargeItem.Remark;
                iTable.VirtualChargeId = chargeItem.ChargeID;
                combineList.Add(iTable);
            }

            foreach (OffCreditRecordTable offCreditItem in offCreditRecord)
            {
                iTable = new IncomeAggregateTable();
                iTable.SerialNo = offCreditItem.OffSerialNo;
                iTable.CreateDate = offCreditItem.Time;
                iTable.CustomerName = offCreditItem.VirtualCustomerName;
                iTable.CustomerType = "会员";
                iTable.MembercardNo = offCreditItem.VirtualMemberCardNo;
                iTable.IncomeItem = offCreditItem.ChargeType;
                // IncomeItem keeps the record's ChargeType while the displayed item is fixed to
                // 还款结账. As with charge rows, TotalPrice and DiscountTotal both take
                // OffCreditPrice.
                iTable.VirtualIncomeItem = "还款结账";
                iTable.TotalPrice = offCreditItem.OffCreditPrice;
                iTable.DiscountTotal = offCreditItem.OffCreditPrice;
                iTable.LastedTotalMoney = offCreditItem.LastedTotalMoney;
                iTable.ReceivedTotal = offCreditItem.ReceivedTotal;
                iTable.CashMoney = offCreditItem.CashMoney;
                iTable.BankMoney = offCreditItem.BankMoney;
                iTable.DiscountMoney = offCreditItem.DiscountMoney;
                iTable.DepositMoney = offCreditItem.DepositMoney;
                iTable.CouponMoney = offCreditItem.CouponMoney;
                iTable.FreeMoney = offCreditItem.FreeMoney; 
                iTable.Remark = offCreditItem.Remark;
                iTable.VirtualOffCreditRecordTableID = offCreditItem.OffCreditRecordTableID;
                combineList.Add(iTable);
            }
            return combineList;
        }
        #endregion
        #region 分页设置
        private List<IncomeAggregateTable> pagerSet()
        {
            List<IncomeAggregateTable> modelList = new List<IncomeAggregateTable>();
            // Pages hold 15 rows: page n covers indices (n-1)*15 through n*15-1. With 20 buffered
            // rows, page 2 starts at 15 and the bounds check stops after index 19, returning 5
            // rows. CurrentPage must be at least 1, since page 0 would start at -15 and the list
            // index would throw.
            for (int i = (pager.CurrentPage - 1) * 15; i < pager.CurrentPage * 15; i++)
            {
                // This makes the last, partly filled page stop at the end of the buffer. A page
                // past the end returns an empty list.
                if (i >= dataBuffer.Count)
                {
                    break;
                }
                modelList.Add(dataBuffer[i]);
            }
            return modelList;
        }
        #endregion
        #region 设置总页数
        /// <summary>
        /// TotalCount is assigned before SetPagerCounter is called, so the counter works from the
        /// current dataBuffer size. Call this again whenever the buffer contents change.
        /// </summary>
        private void SetPagerCountMember()
        {
            pager.TotalCount = dataBuffer.Count;
            pager.SetPagerCounter();
        }
        #endregion
        #region 合计计算
        /// <summary>
        /// Totals cover every row in dataBuffer, not just the page on screen. Decimal addition
        /// keeps the larger scale, so 1.5 plus 2.00 shows as 3.50. An empty buffer shows 0 in every
        /// box, and a sum beyond the decimal range throws OverflowException.
        /// </summary>
        private void CountSum()
        {
            decimal totalprice = 0;
            decimal discountTotal = 0;
            decimal lastedtotalMoney = 0;
            decimal receivedTotal = 0;
            decimal cashmoney = 0;
            decimal bankmoney = 0;
            decimal discountmoney = 0;
            decimal chargemoney = 0;
            decimal depositmoney = 0;
            decimal couponmoney = 0;
            decimal freemoney = 0;
            foreach (IncomeAggregateTable item in dataBuffer)
            {
                totalprice += item.TotalPrice;
                discountTotal += item.DiscountTotal;
                lastedtotalMoney += item.LastedTotalMoney;
                receivedTotal += item.ReceivedTotal;
                cashmoney += item.CashMoney;
                bankmoney += item.BankMoney;
                discountmoney += item.DiscountMoney;
                chargemoney += item.ChargeMoney;
                depositmoney += item.DepositMoney;
                couponmoney += item.CouponMoney;
                freemoney += item.FreeMoney;
            }
            // decimal.ToString uses the current culture, so the decimal separator follows the
            // machine's settings.
            txtTotalPrice.Text = totalprice.ToString();
            txtDiscountTotal.Text = discountTotal.ToString();
            txtLastedTotalMoney.Text = lastedtotalMoney.ToString();
            txtReceivedTotal.Text = receivedTotal.ToString();
            txtCashMoney.Text = cashmoney.ToString();
            txtBankMoney.Text = bankmoney.ToString();
            txtDiscountMoney.Text = discountmoney.ToString();
            txtChargeMoney.Text = chargemoney.ToString();
            txtDepositMoney.Text = depositmoney.ToString();
            txtCouponMoney.Text = couponmoney.ToString();
            txtFreeMoney.Text = freemoney.ToString();
        }
        #endregion

        #region 周日期处理

        /// <summary>
        /// way 0 returns the Monday of aimDate's week at 00:00:00, and way 1 returns the Sunday of
        /// that week at 23:59:59, so a week runs Monday through Sunday. Any other way returns
        /// default(DateTime). For a Wednesday afternoon, way 0 steps back two days and way 1 steps
        /// forward four.
        /// </summary>
        private DateTime GetWeekDate(DateTime aimDate, int way)
        {
            DateTime Monday = new DateTime();
            //determine which day is on Monday
            if (way == 0)
            {
                // DayOfWeek.ToString yields the enum's English names whatever the culture, so
                // every case matches and the default branch is not reached.
                String comDate = aimDate.DayOfWeek.ToString();
                switch (comDate)
                {
                    case "Monday": Monday = aimDate; break;
                    case "Tuesday": Monday = aimDate.AddDays(-1); break;
                    case "Wednesday": Monday = aimDate.AddDays(-2); break;
                    case "Thursday": Monday = aimDate.AddDays(-3); break;
                    case "Friday": Monday = aimDate.AddDays(-4); break;
                    case "Saturday": Monday = aimDate.AddDays(-5); break;
                    case "Sunday": Monday = aimDate.AddDays(-6); break;
                    default: Monday = aimDate; break;
                }
                // The time of day is dropped by formatting only year, month and day and parsing
                // the result back with Convert.ToDateTime, which reads the string under the
                // current culture.
                Monday = Convert.ToDateTime(String.Format("{0}-{1}-{2} 00:00:00", Monday.Year.ToString(), Monday.Month.ToString(), Monday.Day.ToString())); // 00:00:00
            }
            else if (way == 1)
            {
                String comDate = aimDate.DayOfWeek.ToString();
                switch (comDate)
                {
                    case "Monday": Monday = aimDate.AddDays(6); break;
                    case "Tuesday": Monday = aimDate.AddDays(5); break;
                    case "Wednesday": Monday = aimDate.AddDays(4); break;
                    case "Thursday": Monday = aimDate.AddDays(3); break;
                    case "Friday": Monday = aimDate.AddDays(2); break;
                    case "Saturday": Monday = aimDate.AddDays(1); break;
                    case "Sunday": Monday = aimDate; break;
                    default: Monday = aimDate; break;
                }
                // The same rebuild with 23:59:59 makes the result an inclusive end of the week,
                // for comparisons with <=.
                Monday = Convert.ToDateTime(String.Format("{0}-{1}-{2} 23:59:59", Monday.Year.ToString(), Monday.Month.ToString(), Monday.Day, this.ToString())); // 23:59:59
            }

            return Monday;
        }
        #endregion

        #region 季度日期处理

        /// <summary>
        /// way 0 gives the first instant of aimDate's quarter. way 1 gives the first instant of the
        /// next quarter, an exclusive end, unlike GetWeekDate's 23:59:59. Any other way returns
        /// default(DateTime). An August date gives July 1 for way 0 and October 1 for way 1. A
        /// fourth-quarter date gives January 1 of the following year for way 1.
        /// </summary>
        private DateTime GetQuarterDate(DateTime aimDate, int way)
        {

            DateTime Monday = new DateTime();
            // All boundaries come from DateTime.Now.Year, not aimDate's year. So any date before
            // this year's April 1, including one in an earlier year, falls in the first branch,
            // and any date from this year's October 1 onward falls in the last.
            DateTime oneQuarter = Convert.ToDateTime(String.Format("{0}-01-01 00:00:00", DateTime.Now.Year.ToString()));
            DateTime twoQuarter = Convert.ToDateTime(String.Format("{0}-04-01 00:00:00", DateTime.Now.Year.ToString()));
            DateTime thrQuarter = Convert.ToDateTime(String.Format("{0}-07-01 00:00:00", DateTime.Now.Year.ToString()));
            DateTime fouQuarter = Convert.ToDateTime(String.Format("{0}-10-01 00:00:00", DateTime.Now.Year.ToString()));
            // This is used only as the way 1 end of the fourth quarter.
            DateTime nefQuarter = Convert.ToDateTime(String.Format("{0}-01-01 00:00:00", (DateTime.Now.Year + 1).ToString()));
            if (way == 0)
            {
                if (aimDate < twoQuarter)
                {
                    Monday = oneQuarter;
                }
                else if (aimDate >= twoQuarter && aimDate < thrQuarter)
                {
                    Monday = twoQuarter;
                }
                else if (aimDate >= thrQuarter && aimDate < fouQuarter)
                {
                    Monday = thrQuarter;
                }
                else if (aimDate >= fouQuarter)
                {
                    Monday = fouQuarter;
                }
            }
            else if (way == 1)
            {
                if (aimDate < twoQuarter)
                {
                    Monday = twoQuarter;
                }
                else if (aimDate >= twoQuarter && aimDate < thrQuarter)
                {
                    Monday = thrQuarter;
                }
                else if (aimDate >= thrQuarter && aimDate < fouQuarter)
                {
                    Monday = fouQuarter;
                }
                else if (aimDate >= fouQuarter)
                {
                    Monday = nefQuarter;
                }
            }
            return Monday;
        }
        #endregion
    }
}
