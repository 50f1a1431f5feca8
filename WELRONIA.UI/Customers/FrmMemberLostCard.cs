/*
 * Reuses FrmMemberCardState, passing a title, the LOST and UNLOST state codes, and their button
 * labels.
 */
namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员挂失：正常的卡挂失，挂失的卡解除挂失
    /// </summary>
    public class FrmMemberLostCard : FrmMemberCardState
    {
        public FrmMemberLostCard()
            : base("会员挂失", "LOST", "挂失", "UNLOST", "解除挂失")
        {
        }
    }
}
