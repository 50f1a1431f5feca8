/*
 * Checkout dialog that splits the amount due across cash and the non-cash payment boxes, keeps the
 * cash-due and change labels current on every edit, and returns the filled CheckoutType through
 * Tag. Each change in any money box calls ReadPayment, which builds a fresh CheckoutType from the
 * text boxes. NonCash adds up all non-cash parts. On OK, Settle checks that payment and fills the
 * totals; only when it returns null does the dialog close with OK.
 */
using System;
using System.Windows.Forms;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 结账：把应收金额分到现金、银行卡、优惠券、卡内余额、免单、挂帐和积分上，Tag 返回 CheckoutType
    /// </summary>
    public partial class FrmCheckOut : BaseForm
    {
        /// <summary>
        /// 应收金额（折后）
        /// </summary>
        private readonly decimal _due;
        /// <summary>
        /// 原价
        /// </summary>
        private readonly decimal _total;
        /// <summary>
        /// Null for a customer without a card; this decides whether the balance, points and credit
        /// boxes are enabled and caps balance and points in Settle.
        /// </summary>
        private readonly MemberCardInfo _card;
        /// <summary>
        /// SerivceGoods 收银 / RECHARGE 充值 / ADDNEWCARD 办卡
        /// </summary>
        private readonly string _type;

        public FrmCheckOut()
        {
            InitializeComponent();
        }

        public FrmCheckOut(double sale, double total)
            : this()
        {
            // Due and total are kept to two decimals, so a double such as 99.999 becomes 100.00
            // before any comparison.
            _due = Math.Round((decimal)sale, 2);
            _total = Math.Round((decimal)total, 2);
        }

        public FrmCheckOut(double sale, double total, MemberCardInfo card, string type)
            : this(sale, total)
        {
            _card = card;
            _type = type;
        }

        /// <summary>
        /// 办卡：调用方先传原价，后传折后应收
        /// </summary>
        public FrmCheckOut(double total, double sale, string type)
            : this(sale, total)
        {
            // No card is passed here, so UseBalance is false and the points boxes stay disabled.
            _type = type;
        }

        /// <summary>
        /// 卡内余额只在收银时用储值卡付款
        /// </summary>
        private bool UseBalance
        {
            get { return _card != null && _type == "SerivceGoods"; }
        }

        private void FrmCheckOut_Load(object sender, EventArgs e)
        {
            labDue.Text = _due.ToString();
            labTotal.Text = _total.ToString();
            if (_card != null)
            {
                labCard.Text = _card.MemberCardNo + "  余额：" + _card.Balance + "  积分：" + _card.Points;
            }
            txtSaveCash.Enabled = UseBalance;
            txtPiont.Enabled = txtPiontCash.Enabled = _card != null;
            // 挂帐记在会员卡上，没有卡（散客）时不能挂帐
            txtCredit.Enabled = _card != null || _type == "ADDNEWCARD";
            // Runs the recalculation once so the cash-due label shows the full due amount before
            // anything is typed.
            Money_TextChanged(sender, e);
        }

        private void Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            RegInputUtil.OnlyInNum(sender, e);
        }

        private void Money_TextChanged(object sender, EventArgs e)
        {
            CheckoutType pay = ReadPayment();
            // Example: due 100, bank 30, coupon 20, cash 60 gives cash due 50 and change 10; cash
            // due never drops below 0 when non-cash parts overpay.
            decimal cashDue = Math.Max(0, _due - NonCash(pay));
            labCashDue.Text = cashDue.ToString();
            // ReadPayment always fills ReceiveCash, so Value holds a number here.
            labChange.Text = Math.Max(0, pay.ReceiveCash.Value - cashDue).ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            CheckoutType pay = ReadPayment();
            string error = Settle(pay);
            if (error != null)
            {
                MessageBox.Show(error, "提示");
                return;
            }
            pay.IsPrinted = chkPrint.Checked;
            // The caller reads the payment from Tag after the dialog returns OK; setting
            // DialogResult closes the modal form.
            Tag = pay;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 核对付款：非现金部分不能超过应收，合计要够应收，卡内余额和积分不能扣成负数。
        /// 通过时填好应收现金、找零和优惠并标记已结账，返回 null；否则返回提示
        /// </summary>
        internal string Settle(CheckoutType pay)
        {
            decimal nonCash = NonCash(pay);
            decimal received = pay.ReceiveCash.GetValueOrDefault();
            // Checks run in this order and stop at the first failure: balance, points, non-cash
            // over due, then total short of due.
            if (pay.SaveCash.GetValueOrDefault() > (UseBalance ? _card.Balance : 0))
            {
                return "卡内余额不足！";
            }
            if (pay.SubPiont.GetValueOrDefault() > (_card == null ? 0 : _card.Points))
            {
                return "卡内积分不足！";
            }
            if (nonCash > _due)
            {
                return "非现金付款超过了应收金额！";
            }
            if (nonCash + received < _due)
            {
                return "付款金额不足！";
            }
            pay.Total = _due;
            pay.LastedTotalMoney = _due;
            // With the example above, Cash = 100 - 50 = 50 and Charge = 60 - 50 = 10.
            pay.Cash = _due - nonCash;
            pay.Charge = received - pay.Cash;
            pay.DiscountMoney = _total - _due;
            // The coupon value is added to the gap between original price and due amount.
            pay.SaleAndDiscountMoney = pay.DiscountMoney + pay.Coupon.GetValueOrDefault();
            pay.IsCheckOuted = true;
            return null;
        }

        private static decimal NonCash(CheckoutType pay)
        {
            return pay.Bank.GetValueOrDefault() + pay.Coupon.GetValueOrDefault() + pay.SaveCash.GetValueOrDefault()
                + pay.Free.GetValueOrDefault() + pay.Credit.GetValueOrDefault() + pay.PiontCash.GetValueOrDefault();
        }

        private CheckoutType ReadPayment()
        {
            // Points come from the same parser and are cast to int, so 12.7 becomes 12.
            return new CheckoutType
            {
                ReceiveCash = Money(txtCash),
                Bank = Money(txtBank),
                Coupon = Money(txtCoupon),
                SaveCash = Money(txtSaveCash),
                Free = Money(txtFree),
                Credit = Money(txtCredit),
                PiontCash = Money(txtPiontCash),
                SubPiont = (int)Money(txtPiont)
            };
        }

        /// <summary>
        /// 空白或无法识别的金额按 0 计
        /// </summary>
        private static decimal Money(TextBox textBox)
        {
            decimal value;
            // When parsing fails, TryParse leaves value at 0, so blank or bad text counts as zero.
            decimal.TryParse(textBox.Text.Trim(), out value);
            return value;
        }
    }
}
