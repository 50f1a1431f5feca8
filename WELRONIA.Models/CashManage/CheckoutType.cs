/*
 * Holds the amounts of one checkout. Each amount is nullable, so an unset amount stays null and is
 * not confused with 0. Two flags record whether checkout and printing have happened. The
 * constructor sets both flags to false; every amount and SaveStatu start null.
 */
using System;

namespace WELRONIA.Models.CashManage
{
    public sealed class CheckoutType
    {
        public CheckoutType()
        {
            IsCheckOuted = false;
            IsPrinted = false;
        }
        public Decimal? Total { get; set; }
        public Decimal? Cash { get; set; }
        public Decimal? Bank { get; set; }
        public Decimal? Coupon { get; set; }
        public Decimal? SaveCash { get; set; }
        public Decimal? Free { get; set; }
        public Decimal? Credit { get; set; }
        public Decimal? PiontCash { get; set; }
        /// <summary>
        /// The point count is an int? while PiontCash is a decimal amount. Nothing converts between
        /// them.
        /// </summary>
        public int? SubPiont { get; set; }
        public Decimal? DiscountMoney { get; set; }
        public Decimal? LastedTotalMoney { get; set; }
        public Decimal? ReceiveCash { get; set; }
        public Decimal? Charge { get; set; }

        public Decimal? SaleAndDiscountMoney { get; set; }
        public Boolean IsCheckOuted { get; set; }
        public Boolean IsPrinted { get; set; }
        public String SaveStatu { get; set; }
    }
}
