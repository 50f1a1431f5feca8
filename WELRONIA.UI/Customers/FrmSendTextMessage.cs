/*
 * Lets the user write a text message to one customer, prefilled from either a member or a
 * non-member record. It checks the phone and content, passes them to SendMessage and closes with
 * OK.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 给顾客发送短信
    /// </summary>
    public partial class FrmSendTextMessage : BaseForm
    {
        public FrmSendTextMessage()
        {
            InitializeComponent();
        }

        public FrmSendTextMessage(MemberInfo memberInfo)
            : this()
        {
            // The receiver box is read-only, so only the phone and the content can be edited.
            txtReceiver.Text = memberInfo.MemberName;
            txtPhone.Text = memberInfo.TellPhone;
        }

        public FrmSendTextMessage(MemberNotInfo memberNotInfo)
            : this()
        {
            txtReceiver.Text = memberNotInfo.MemberNotName;
            txtPhone.Text = memberNotInfo.TellPhone;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            ResultMessage check = SendValidte();
            if (!check.IsOk)
            {
                MessageBox.Show(check.Errors.First().Value, "提示");
                return;
            }
            // Both values are trimmed the same way SendValidte checked them, and the last two
            // arguments are passed as empty strings.
            SendMessage(txtPhone.Text.Trim(), txtContent.Text.Trim(), "", "");
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 发送前验证：手机号码只能是数字，内容不能为空
        /// </summary>
        private ResultMessage SendValidte()
        {
            var result = new ResultMessage();
            // The pattern needs at least one digit, so an empty phone also fails here. The content
            // is checked only when the phone passes, so at most one error is returned.
            if (!Regex.IsMatch(txtPhone.Text.Trim(), "^[0-9]+$"))
            {
                result.Errors.Add("PhoneERROR", "“手机号码”不允许为空，且只能输入数字！");
            }
            else if (txtContent.Text.Trim() == string.Empty)
            {
                result.Errors.Add("ContentERROR", "“短信内容”不允许为空！");
            }
            return result;
        }
    }
}
