/*
 * Asks for the password of the member card given to the constructor and records whether it matched
 * in Tag as a bool. Tag starts false. Each OK press runs CheckPassword, which overwrites Tag. A
 * wrong entry clears the box and keeps the dialog open, while a match closes it with OK.
 */
using System;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 输入会员卡密码：Tag 为 true 表示密码正确（关闭或取消时为 false）
    /// </summary>
    public partial class FrmInputPassword : BaseForm
    {
        private readonly MemberCardInfo _card;

        public FrmInputPassword(MemberCardInfo card)
        {
            InitializeComponent();
            _card = card;
            // Tag starts false so that closing or cancelling without a successful check reads as a
            // failed check.
            Tag = false;
            labCardNo.Text = card.MemberCardNo;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckPassword(txtPassword.Text))
            {
                MessageBox.Show("密码错误！", "提示");
                txtPassword.Text = string.Empty;
                txtPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 与卡密码比较（没设密码的卡密码为空），结果放进 Tag
        /// </summary>
        internal bool CheckPassword(string password)
        {
            // A null card password is compared as an empty string. For example, PassWord null with
            // an empty entry gives true, and with "123" gives false.
            Tag = password == (_card.PassWord ?? string.Empty);
            return (bool)Tag;
        }
    }
}
