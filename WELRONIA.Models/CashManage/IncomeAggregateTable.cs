/*
 * Flat, untracked row for income statistics. It combines serial number, date, customer, card
 * number, income item, operator and remark with a payment breakdown like the one on the checkout
 * and stored-value records, but it has no points amount. It has no logic; every property is a
 * plain auto-property, so any relation between the amounts depends on whoever fills the row.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.CashManage;

namespace WELRONIA.Models.CashManage
{
    /// <summary>
    /// 收入统计表:数据出处于菜单整体收入统计
    /// </summary>
    public class IncomeAggregateTable
    {
        public String SerialNo { get; set; }
        public DateTime CreateDate { get; set; }
        public String CustomerName { get; set; }
        public String CustomerType { get; set; }
        public String MembercardNo { get; set; }
        public String IncomeItem { get; set; }
        public String Operate { get; set; }
        public Decimal TotalPrice { get; set; }
        public Decimal DiscountTotal { get; set; }
        public Decimal LastedTotalMoney { get; set; }
        public Decimal ReceivedTotal { get; set; }
        public Decimal CashMoney { get; set; }
        public Decimal BankMoney { get; set; }
        public Decimal DiscountMoney { get; set; }
        public Decimal ChargeMoney { get; set; }
        public Decimal DepositMoney { get; set; }
        public Decimal CouponMoney { get; set; }
        public Decimal FreeMoney { get; set; }
        public String Remark { get; set; }
        /// <summary>
        /// Stands beside IncomeItem with no link between them; each has to be set separately.
        /// </summary>
        public String VirtualIncomeItem { get; set; }
        public virtual IList<SerivesInfoTable> VirtualSerivesInfoTable { get;set;}
        public virtual int VirtualChargeId { get; set; }
        /// <summary>
        /// Integer ids of related records, 0 when not set.
        /// </summary>
        public virtual int VirtualOffCreditRecordTableID { get; set; }
    }
}
