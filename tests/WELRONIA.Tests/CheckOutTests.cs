/*
 * Checks the payment dialog's Settle and the password dialog's CheckPassword by calling them on
 * constructed forms, without showing either. Settle returns null when the payment is accepted, or
 * an error message when it is not, and on success it fills in the derived amounts of the
 * CheckoutType. Cards come from a pre-existing PRICECARDS sale type and are read back by number.
 */
using System;
using WELRONIA.BLL;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.UI.CashManage;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>The payment dialog (FrmCheckOut) and the card password dialog (FrmInputPassword), opened as their callers open them.</summary>
    public class CheckOutTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();

        /// <summary>A price card as the cash desk reads it (by card number).</summary>
        private MemberCardInfo NewPriceCard(decimal balance, string password)
        {
            // The first stored sale type with this code is used, so this test depends on one
            // already existing.
            var saleType = _services.MemberCardSaleTypeInfoService.FindAll(new MemberCardSaleTypeInfo { MemberCardSaleTypeNo = "PRICECARDS" })[0];
            var card = new MemberCardInfo
            {
                MemberCardNo = "C" + Guid.NewGuid().ToString("N").Substring(0, 12), MemberCardSaleTypeId = saleType.MemberCardSaleTypeId,
                Balance = balance, Points = 20, PassWord = password, State = "RUNNING", InsertDateTime = DateTime.Now
            };
            Assert.True(_services.MemberCardInfoService.Insert(card).IsOk);
            return _services.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = card.MemberCardNo })[0];
        }

        [Fact]
        public void PaymentMustCoverTheAmountDueWithChangeOnlyFromCash()
        {
            // Judging by the checks below, 90 is the amount due and 100 the total before discount.
            var checkOut = new FrmCheckOut(90, 100);

            // 50 + 30 = 80 is short of the 90 due, so the payment is refused and not marked
            // checked out.
            var shortPay = new CheckoutType { ReceiveCash = 50, Bank = 30 };
            Assert.Equal("付款金额不足！", checkOut.Settle(shortPay));
            Assert.False(shortPay.IsCheckOuted);
            // 100 by bank alone is more than the 90 due, and change can only come from cash.
            Assert.Equal("非现金付款超过了应收金额！", checkOut.Settle(new CheckoutType { Bank = 100 }));

            // Bank pays 30, so cash pays 90 − 30 = 60, the change is 130 − 90 = 40, and the
            // discount is 100 − 90 = 10.
            var pay = new CheckoutType { ReceiveCash = 100, Bank = 30 };
            Assert.Null(checkOut.Settle(pay));
            Assert.True(pay.IsCheckOuted);
            Assert.Equal(60m, pay.Cash);
            Assert.Equal(40m, pay.Charge);
            Assert.Equal(10m, pay.DiscountMoney);
            // a new card passes the total first and pays the discounted amount
            Assert.Null(new FrmCheckOut(100, 90, "ADDNEWCARD").Settle(new CheckoutType { ReceiveCash = 90 }));
        }

        [Fact]
        public void ACardCannotPayPastItsBalanceOrPoints()
        {
            var card = NewPriceCard(50, "");
            // The card holds a balance of 50 and 20 points against 80 due.
            var checkOut = new FrmCheckOut(80, 80, card, "SerivceGoods");

            // 60 from the card is more than its balance of 50.
            Assert.Equal("卡内余额不足！", checkOut.Settle(new CheckoutType { SaveCash = 60, ReceiveCash = 20 }));
            // 21 points is more than the card's 20.
            Assert.Equal("卡内积分不足！", checkOut.Settle(new CheckoutType { SubPiont = 21, PiontCash = 5, ReceiveCash = 75 }));
            var pay = new CheckoutType { SaveCash = 50, ReceiveCash = 30 };
            // 50 from the card plus 30 cash covers the 80 due, so cash is 30.
            Assert.Null(checkOut.Settle(pay));
            Assert.Equal(30m, pay.Cash);
            // a top-up is not paid from the card it tops up
            Assert.Equal("卡内余额不足！", new FrmCheckOut(80, 80, card, "RECHARGE").Settle(new CheckoutType { SaveCash = 10, ReceiveCash = 70 }));
        }

        [Fact]
        public void AWrongCardPasswordIsRefused()
        {
            // The card's stored password is what CheckPassword compares against.
            var dialog = new FrmInputPassword(NewPriceCard(0, "6543"));

            Assert.False(dialog.CheckPassword("1234"));
            // Each check also leaves its result in the dialog's Tag, which is what the dialog's
            // caller reads.
            Assert.False((bool)dialog.Tag);
            Assert.True(dialog.CheckPassword("6543"));
            Assert.True((bool)dialog.Tag);
        }
    }
}
