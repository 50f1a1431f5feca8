/*
 * Reuses the base password form with title 重置密码 and its flag set false.
 */
namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 重置会员卡密码（不需要原密码）
    /// </summary>
    public class FrmMemberPwdRest : FrmMemberCardPassword
    {
        public FrmMemberPwdRest()
            : base("重置密码", false)
        {
        }
    }
}
