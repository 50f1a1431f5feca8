/*
 * Changes or resets a member card's password from a single window whose mode is fixed when it is
 * built. The user picks a card, which is reloaded by id into _card. Confirming validates the card
 * state and the password inputs, then saves the card together with a history entry. After each
 * attempt the card is reloaded again.
 */
using System;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 重置和修改会员卡密码共用的窗体：修改时先核对原密码；保存后记一条操作历史
    /// </summary>
    public partial class FrmMemberCardPassword : BaseForm
    {
        /// <summary>
        /// 修改密码（核对原密码）为 true，重置密码为 false
        /// </summary>
        private readonly bool _checkOld;
        private MemberCardInfo _card;

        /// <summary>
        /// Subclasses supply the title and the mode. The title also prefixes the success message
        /// and is saved as the history remark. In reset mode the old-password box and its label are
        /// hidden.
        /// </summary>
        protected FrmMemberCardPassword(string title, bool checkOld)
        {
            InitializeComponent();
            Text = title;
            _checkOld = checkOld;
            labOldPwd.Visible = txtOldPwd.Visible = checkOld;
        }

        private void btnChooseCard_Click(object sender, EventArgs e)
        {
            MemberCardInfo card = MemberCardOperation.ChooseCard();
            if (card != null)
            {
                ShowCard(card.MemberCardId);
            }
        }

        /// <summary>
        /// Shows the first error returned, or the title plus a success suffix. The three boxes are
        /// cleared only on success, and the card is re-read by id whether or not the save worked.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string error = SetPassword(_card, txtOldPwd.Text, txtNewPwd.Text, txtConfirmPwd.Text);
            MessageBox.Show(error ?? Text + "成功！", "提示");
            if (error == null)
            {
                txtOldPwd.Text = txtNewPwd.Text = txtConfirmPwd.Text = string.Empty;
            }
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
        /// 正常状态的卡才能设密码；修改时原密码要对（没设密码的卡原密码为空），新密码要输两遍一致。成功返回 null
        /// </summary>
        internal string SetPassword(MemberCardInfo card, string oldPassword, string password, string confirm)
        {
            string error = MemberCardOperation.CheckState(card, "RUNNING");
            if (error != null)
            {
                return error;
            }
            // A card with no stored password counts as having an empty one, so the old-password
            // box must be left blank. In reset mode this check is skipped entirely.
            if (_checkOld && oldPassword != (card.PassWord ?? string.Empty))
            {
                return "原密码错误！";
            }
            if (password != confirm)
            {
                return "两次输入的新密码不一致！";
            }
            // The new password is set on the card object before Save, which records EDITPWD or
            // RESETPWD depending on the mode.
            card.PassWord = password;
            return MemberCardOperation.Save(card, _checkOld ? "EDITPWD" : "RESETPWD", Text, CurrentUser);
        }

        /// <summary>
        /// Replaces _card, which btnOk_Click passes to SetPassword.
        /// </summary>
        private void ShowCard(int memberCardId)
        {
            _card = ServiceManager.MemberCardInfoService.FindById(memberCardId);
            txtCardNo.Text = _card.MemberCardNo;
            labCardInfo.Text = MemberCardOperation.Describe(_card);
        }
    }
}
