using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员卡类型
    /// </summary>
    public interface IMemberCardTypeInfoDao : IDao<MemberCardTypeInfo>
    {
    }
}
