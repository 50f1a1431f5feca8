/*
 * A modal picker for member cards: on load it sets the grid columns and lists the cards, and each
 * search reloads the full card list and narrows it locally by the three text boxes. Confirming, by
 * the OK button or a row double-click, puts the chosen MemberCardInfo in Tag and sets DialogResult
 * to OK for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 按卡号、姓名或电话查找会员卡，Tag 返回选中的 MemberCardInfo
    /// </summary>
    public partial class FrmChooseMemberCard : BaseForm
    {
        public FrmChooseMemberCard()
        {
            InitializeComponent();
        }

        private void FrmChooseMemberCard_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(gvCards, new List<GridColumnEntity>
            {
                new GridColumnEntity("卡号", "MemberCardNo"),
                new GridColumnEntity("姓名", "VirtualMemberInfoName"),
                new GridColumnEntity("电话", "VirtualMemberTellPhone"),
                new GridColumnEntity("卡种", "VirtualSaleCardTypeName"),
                new GridColumnEntity("余额", "Balance"),
                new GridColumnEntity("积分", "Points"),
                new GridColumnEntity("状态", "VirtualStateName")
            });
            BindCards();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindCards();
        }

        private void gvCards_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was double-clicked, which must not confirm a
            // selection.
            if (e.RowIndex >= 0)
            {
                btnOk_Click(sender, e);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var card = gvCards.CurrentRow == null ? null : (MemberCardInfo)gvCards.CurrentRow.DataBoundItem;
            // A row not bound to a card, or a card with id 0, counts as no selection and the form
            // stays open.
            if (card == null || card.MemberCardId == 0)
            {
                MessageBox.Show("请选择会员卡！", "提示");
                return;
            }
            Tag = card;
            // Tag is set before DialogResult because setting DialogResult closes a modal form.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BindCards()
        {
            // An empty filter object fetches all cards, so every search reloads the whole list
            // before filtering it in memory.
            IList<MemberCardInfo> cards = ServiceManager.MemberCardInfoService.FindInfoForSearch(new MemberCardInfo());
            // 电话在卡所属会员的资料里；卡号、姓名、电话都按包含筛选
            foreach (MemberCardInfo card in cards)
            {
                // Only the first member's phone is kept; no member info or an empty list gives
                // null.
                card.VirtualMemberTellPhone = card.VirtualMemberInfo == null ? null : card.VirtualMemberInfo.Select(m => m.TellPhone).FirstOrDefault();
            }
            // Empty boxes match every card, and null fields become empty, so they match only an
            // empty box; typing 138 in the phone box keeps cards whose phone contains 138.
            GridBind<MemberCardInfo>.BindGridView(gvCards, cards.Where(c => (c.MemberCardNo ?? "").Contains(txtCardNo.Text.Trim())
                && (c.VirtualMemberInfoName ?? "").Contains(txtName.Text.Trim())
                && (c.VirtualMemberTellPhone ?? "").Contains(txtPhone.Text.Trim())).ToList());
        }
    }
}
