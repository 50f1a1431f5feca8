using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员卡类型操作接口
    /// </summary>
    public interface IMemberCardTypeInfoService : IService<MemberCardTypeInfo>
    {
    }
}
