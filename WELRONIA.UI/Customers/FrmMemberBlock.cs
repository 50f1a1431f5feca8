/*
 * Reuses the card-state form, passing its title plus BLOCK/停用 and UNBLOCK/启用 as operation
 * code/label pairs.
 */
namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员卡停用：正常的卡停用，停用的卡重新启用
    /// </summary>
    public class FrmMemberBlock : FrmMemberCardState
    {
        public FrmMemberBlock()
            : base("会员卡停用", "BLOCK", "停用", "UNBLOCK", "启用")
        {
        }
    }
}
