/*
 * Reuses the base password form with title 修改密码 and its flag set true.
 */
namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 修改会员卡密码（先核对原密码）
    /// </summary>
    public class FrmMemberPassWordEdit : FrmMemberCardPassword
    {
        public FrmMemberPassWordEdit()
            : base("修改密码", true)
        {
        }
    }
}
