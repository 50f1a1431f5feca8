/*
 * Upgrades a member card to a card type that ranks higher by ShowOrder. Choosing a card through
 * MemberCardOperation.ChooseCard loads it into _card and the top labels. The combo box lists all
 * card types sorted by ShowOrder and shows the discount of the type picked. OK runs LevelUp on
 * _card, shows its error text or a success message, and then reloads the card.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员卡升级：正常的卡换成更高的卡类型，折扣随新类型，记一条 LEVELUP 历史
    /// </summary>
    public partial class FrmMemberCardLevelUp : BaseForm
    {
        /// <summary>
        /// The card currently shown. It is null until a card is chosen and is replaced by a fresh
        /// FindById result after each upgrade attempt.
        /// </summary>
        private MemberCardInfo _card;

        public FrmMemberCardLevelUp()
        {
            InitializeComponent();
        }

        private void FrmMemberCardLevelUp_Load(object sender, EventArgs e)
        {
            cbCardType.DisplayMember = "MemberCardTypeName";
            cbCardType.DataSource = ServiceManager.MemberCardTypeInfoService.FindAll(new MemberCardTypeInfo()).OrderBy(t => t.ShowOrder).ToList();
        }

        private void cbCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var type = cbCardType.SelectedItem as MemberCardTypeInfo;
            labDiscount.Text = type == null ? string.Empty : "折扣：" + type.Discount;
        }

        private void btnChooseCard_Click(object sender, EventArgs e)
        {
            MemberCardInfo card = MemberCardOperation.ChooseCard();
            if (card != null)
            {
                ShowCard(card.MemberCardId);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string error = LevelUp(_card, cbCardType.SelectedItem as MemberCardTypeInfo, txtRemark.Text.Trim());
            MessageBox.Show(error ?? "升级成功！", "提示");
            // Reloading replaces the object that LevelUp changed in memory, so the labels show the
            // stored values even when the upgrade failed.
            if (_card != null)
            {
                ShowCard(_card.MemberCardId);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 正常状态的卡才能升级，新卡类型要排在当前类型之后（ShowOrder 更大）。成功返回 null
        /// </summary>
        internal string LevelUp(MemberCardInfo card, MemberCardTypeInfo type, string remark)
        {
            string error = MemberCardOperation.CheckState(card, "RUNNING");
            if (error != null)
            {
                return error;
            }
            // The current rank is the ShowOrder of the first linked type, or 0 when no type is
            // linked, because FirstOrDefault over ints gives 0 for an empty sequence. For example,
            // with a current rank of 2, a type with ShowOrder 2 is refused and one with 3 is
            // accepted.
            int level = card.VirtualMemberCardTypeInfo == null ? 0 : card.VirtualMemberCardTypeInfo.Select(t => t.ShowOrder).FirstOrDefault();
            if (type == null || type.ShowOrder <= level)
            {
                return "请选择比当前更高的卡类型！";
            }
            // Trim drops the trailing space when remark is empty.
            card.VirtualRemark = ("由" + card.VirtualMemberCardTypeName + "升级为" + type.MemberCardTypeName + " " + remark).Trim();
            card.VirtualOperatorId = CurrentUser.Userid;
            card.MemberCardTypeId = type.MemberCardTypeId;
            card.Discount = type.Discount;
            ResultMessage result = ServiceManager.MemberCardInfoService.LevelUp(card);
            return result.IsOk ? null : result.Errors.Values.First();
        }

        private void ShowCard(int memberCardId)
        {
            _card = ServiceManager.MemberCardInfoService.FindById(memberCardId);
            txtCardNo.Text = _card.MemberCardNo;
            labCardInfo.Text = MemberCardOperation.Describe(_card);
        }
    }
}
