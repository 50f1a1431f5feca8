using WELRONIA.Models.NotMemberManager;

namespace WELRONIA.BLL.Interfaces.NotMemberManager
{
    /// <summary>
    /// 非会员顾客操作接口
    /// </summary>
    public partial interface IMemberNotInfoService : IService<MemberNotInfo>
    {
        /// <summary>
        /// 根据电话查询非会员顾客
        /// </summary>
        /// <param name="s">电话号码</param>
        /// <returns>非会员顾客</returns>
        MemberNotInfo FindByPhone(string s);
    }
}
