using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员卡销售类型
    /// </summary>
    public interface IMemberCardSaleTypeInfoDao : IDao<MemberCardSaleTypeInfo>
    {
    }
}
