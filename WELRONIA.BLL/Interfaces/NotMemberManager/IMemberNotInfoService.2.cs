using WELRONIA.Models.NotMemberManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.NotMemberManager
{
    /// <summary>
    ///表T_MemberNotInfo的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IMemberNotInfoService:IService<MemberNotInfo>
    {
        /// <summary>
        /// 获取列表数量
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetAllCount(MemberNotInfo condition);
    }
}
