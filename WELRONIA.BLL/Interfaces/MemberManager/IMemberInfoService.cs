using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员操作接口
    /// </summary>
    public partial interface IMemberInfoService:IService<MemberInfo>
    {
        /// <summary>
        /// 根据会员编号进行查询
        /// </summary>
        /// <param name="text">会员编号</param>
        /// <returns>会员信息</returns>
        MemberInfo FindByNo(string text);

        /// <summary>
        /// 根据会员电话进行查询
        /// </summary>
        /// <param name="trim">会员电话</param>
        MemberInfo FindByPhone(string trim);
    }
}
