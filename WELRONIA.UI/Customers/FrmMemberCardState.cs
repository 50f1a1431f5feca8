/*
 * Moves a member card between the normal RUNNING state and one other state chosen by a subclass,
 * with one button for each direction. The user picks a card, which is reloaded by id into _card.
 * Either button calls ChangeState, which checks the card's current state, sets the new one and
 * saves it with a history code and the remark. After each attempt the card is reloaded.
 */
using System;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 挂失和停用共用的窗体：正常的卡改为新状态，该状态的卡改回正常，各记一条操作历史
    /// </summary>
    public partial class FrmMemberCardState : BaseForm
    {
        /// <summary>
        /// 新状态（LOST/BLOCK），也是操作历史里的操作代码
        /// </summary>
        private readonly string _state;
        /// <summary>
        /// 改回正常时的操作代码
        /// </summary>
        private readonly string _undoOperation;
        private MemberCardInfo _card;

        /// <summary>
        /// doText and undoText label the two buttons and are reused as the success message
        /// prefixes. state is both the target status and the history code for the forward action.
        /// </summary>
        protected FrmMemberCardState(string title, string state, string doText, string undoOperation, string undoText)
        {
            InitializeComponent();
            Text = title;
            _state = state;
            _undoOperation = undoOperation;
            btnDo.Text = doText;
            btnUndo.Text = undoText;
        }

        private void btnChooseCard_Click(object sender, EventArgs e)
        {
            MemberCardInfo card = MemberCardOperation.ChooseCard();
            if (card != null)
            {
                ShowCard(card.MemberCardId);
            }
        }

        private void btnDo_Click(object sender, EventArgs e)
        {
            Change(false, btnDo.Text);
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            Change(true, btnUndo.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The remark is trimmed before saving and stays in its box afterwards. The card is
        /// reloaded whether the change succeeded or not.
        /// </summary>
        private void Change(bool undo, string action)
        {
            string error = ChangeState(_card, undo, txtRemark.Text.Trim());
            MessageBox.Show(error ?? action + "成功！", "提示");
            if (_card != null)
            {
                ShowCard(_card.MemberCardId);
            }
        }

        /// <summary>
        /// 正常的卡改为新状态（undo 时该状态的卡改回正常）并记历史；卡不在应有状态时返回提示，成功返回 null
        /// </summary>
        internal string ChangeState(MemberCardInfo card, bool undo, string remark)
        {
            // Example with state LOST: the forward action requires RUNNING, sets LOST and records
            // LOST. Undo requires LOST, sets RUNNING and records _undoOperation.
            string error = MemberCardOperation.CheckState(card, undo ? _state : "RUNNING");
            if (error != null)
            {
                return error;
            }
            // The status is set on the card object before Save, so the saved card carries the new
            // state.
            card.State = undo ? "RUNNING" : _state;
            return MemberCardOperation.Save(card, undo ? _undoOperation : _state, remark, CurrentUser);
        }

        private void ShowCard(int memberCardId)
        {
            _card = ServiceManager.MemberCardInfoService.FindById(memberCardId);
            txtCardNo.Text = _card.MemberCardNo;
            labCardInfo.Text = MemberCardOperation.Describe(_card);
        }
    }
}
