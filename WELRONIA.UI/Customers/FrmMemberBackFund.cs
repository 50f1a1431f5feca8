/*
 * Pays down a member card's outstanding debts. A card is picked from the customer's cards with
 * arrearage when a customer id was given, or through the card chooser. BindDebts reloads that
 * card's unpaid debt records into _debts, the grid and the total label, and prefills the payment
 * box with the full total. On repay, CheckPay validates the amount and the checkout dialog
 * collects how it is paid. Repay then spreads the amount over _debts in list order and passes a
 * BackFundSet to the card service, which saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.UI.CashManage;
using WELRONIA.UIProcess;
using WELRONIA.UIProcess.SerialNumMaker;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员还款：选卡，列出卡上未还清的欠款，经结账收款后从最早的欠款还起
    /// </summary>
    public partial class FrmMemberBackFund : BaseForm
    {
        /// <summary>
        /// 从办卡界面打开时的会员编号：列出该会员有欠款的卡
        /// </summary>
        private readonly int _customerId;
        /// <summary>
        /// Replaced by BindDebts on every card change and never null. Repay writes VirtualPayDebt
        /// into these same objects.
        /// </summary>
        private List<LossesRecordTable> _debts = new List<LossesRecordTable>();

        public FrmMemberBackFund()
        {
            InitializeComponent();
        }

        public FrmMemberBackFund(int customerId)
            : this()
        {
            _customerId = customerId;
        }

        private void FrmMemberBackFund_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(gvDebts, new List<GridColumnEntity>
            {
                new GridColumnEntity("单号", "VirtualSerialNo"),
                new GridColumnEntity("欠款时间", "Time"),
                new GridColumnEntity("欠款金额", "LossesPrice"),
                new GridColumnEntity("未还金额", "LeftLossesPrice")
            });
            cbCard.DisplayMember = "MemberCardNo";
            // With the parameterless constructor the id is 0, so the combo stays empty until a
            // card is chosen with the button.
            if (_customerId > 0)
            {
                cbCard.DataSource = ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo { MemberId = _customerId })
                    .Where(c => c.Arrearage > 0).ToList();
            }
            // Binds whatever card is selected after loading; with no card, every view is cleared
            // to empty.
            BindDebts();
        }

        private void btnChooseCard_Click(object sender, EventArgs e)
        {
            MemberCardInfo card = MemberCardOperation.ChooseCard();
            if (card != null)
            {
                // A one-item list makes the chosen card the only choice and replaces any earlier
                // list.
                cbCard.DataSource = new List<MemberCardInfo> { card };
            }
        }

        private void cbCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDebts();
        }

        private void txtPay_KeyPress(object sender, KeyPressEventArgs e)
        {
            RegInputUtil.OnlyInNum(sender, e);
        }

        private void btnRepay_Click(object sender, EventArgs e)
        {
            var card = cbCard.SelectedItem as MemberCardInfo;
            decimal pay;
            // If parsing fails, pay stays 0, and CheckPay rejects it.
            decimal.TryParse(txtPay.Text.Trim(), out pay);
            string error = CheckPay(card, _debts, pay);
            if (error != null)
            {
                MessageBox.Show(error, "提示");
                return;
            }
            // The same amount is passed as both dialog values, converted to double. Repay reads
            // the payment breakdown from the dialog's Tag after OK.
            var checkOut = new FrmCheckOut((double)pay, (double)pay);
            if (checkOut.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ResultMessage result = Repay(card, _debts, pay, (CheckoutType)checkOut.Tag);
            MessageBox.Show(result.IsOk ? "还款成功！" : result.Errors.Values.First(), "提示");
            if (result.IsOk)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 要选了卡，还款金额大于 0 且不超过未还的欠款；否则返回提示
        /// </summary>
        internal string CheckPay(MemberCardInfo card, IList<LossesRecordTable> debts, decimal pay)
        {
            if (card == null)
            {
                return "请选择会员卡！";
            }
            if (pay <= 0)
            {
                return "请输入还款金额！";
            }
            // With debts of 30 and 50 left (total 80), a payment of 100 is rejected and 80 is
            // accepted. If there are no debts the total is 0, so any positive amount is rejected.
            return pay > debts.Sum(d => d.LeftLossesPrice) ? "还款金额不能超过未还的欠款！" : null;
        }

        /// <summary>
        /// 还款从最早的欠款还起，卡的欠款额同减；记一张还款单（收款方式取自结账）和一条 BACKFUND 历史
        /// </summary>
        internal ResultMessage Repay(MemberCardInfo card, IList<LossesRecordTable> debts, decimal pay, CheckoutType checkout)
        {
            // Allocation follows list order. Example: pay 50 over remaining amounts 30 and 40
            // gives 30, leaving 20, then 20 on the second; the loop then stops. Because CheckPay
            // passed, paid always has at least one item.
            var paid = new List<LossesRecordTable>();
            decimal rest = pay;
            foreach (LossesRecordTable debt in debts.Where(d => d.LeftLossesPrice > 0))
            {
                if (rest <= 0)
                {
                    break;
                }
                debt.VirtualPayDebt = Math.Min(rest, debt.LeftLossesPrice);
                rest -= debt.VirtualPayDebt;
                paid.Add(debt);
            }
            // The card's arrearage drops by the whole payment and is clamped at zero. For example,
            // arrearage 40 with payment 50 becomes 0.
            card.Arrearage = Math.Max(0, card.Arrearage - pay);
            // The serial number is built from this pattern and the current user, and is shared by
            // the payment record and the history remark.
            string serialNo = new SerialNumMaker().SerialNumMakerFunction("[ST&HK]%[YY]%[MM]%[DD]%[HH]%[mm]%[ss]%[NO&4&2]", CurrentUser);
            var backFund = new BackFundSet
            {
                memberCardInfo = card,
                lossRecordList = paid,
                offCreditRecordList = new List<OffCreditRecordTable>
                {
                    new OffCreditRecordTable
                    {
                        // Only the first paid debt's id is linked here; the other paid debts go in
                        // lossRecordList.
                        Cardid = card.MemberCardId,
                        LossesRecordTableId = paid.Select(d => d.LossesRecordTableID).FirstOrDefault(),
                        OffSerialNo = serialNo,
                        ChargeType = "BACKFUND",
                        OffCreditPrice = pay,
                        ChargePrice = pay,
                        Time = DateTime.Now,
                        LastedTotal = checkout.Total.GetValueOrDefault(),
                        LastedTotalMoney = checkout.LastedTotalMoney.GetValueOrDefault(),
                        DiscountMoney = checkout.DiscountMoney.GetValueOrDefault(),
                        ReceivedTotal = checkout.Cash.GetValueOrDefault(),
                        CashMoney = checkout.Cash.GetValueOrDefault(),
                        BankMoney = checkout.Bank.GetValueOrDefault(),
                        CouponMoney = checkout.Coupon.GetValueOrDefault(),
                        FreeMoney = checkout.Free.GetValueOrDefault(),
                        SaleStoreId = CurrentUser.Department,
                        OperateId = CurrentUser.Userid
                    }
                },
                operationHistory = new MemberOperationHistory
                {
                    MemberCardId = card.MemberCardId,
                    Operation = "BACKFUND",
                    Remark = "还款单" + serialNo + "：还款" + pay + "元",
                    Time = DateTime.Now,
                    LastedTime = DateTime.Now,
                    OperatorId = CurrentUser.Userid
                }
            };
            // Whether the save succeeded is reported only through the returned ResultMessage.
            return ServiceManager.MemberCardInfoService.BackFund(backFund);
        }

        private void BindDebts()
        {
            var card = cbCard.SelectedItem as MemberCardInfo;
            labCardInfo.Text = card == null ? string.Empty : MemberCardOperation.Describe(card);
            // Only records with a positive remaining amount are kept, so fully repaid debts are
            // not shown.
            _debts = card == null ? new List<LossesRecordTable>()
                : ServiceManager.LossesRecordTableService.FindAll(new LossesRecordTable { CardID = card.MemberCardId }).Where(d => d.LeftLossesPrice > 0).ToList();
            labTotalDebt.Text = _debts.Sum(d => d.LeftLossesPrice).ToString();
            // Prefills the payment with the full outstanding total, in the same text form as the
            // label.
            txtPay.Text = labTotalDebt.Text;
            // 空表时 BindGridView 会往列表里加一行占位，所以给它一份副本
            GridBind<LossesRecordTable>.BindGridView(gvDebts, _debts.ToList());
        }
    }
}
