using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员卡销售类型操作接口
    /// </summary>
    public interface IMemberCardSaleTypeInfoService : IService<MemberCardSaleTypeInfo>
    {
    }
}
