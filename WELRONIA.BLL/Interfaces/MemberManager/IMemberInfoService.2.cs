/*
 * Adds a search list and its count to IService<MemberInfo>.
 */
using System.Collections.Generic;
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    ///表T_MemberInfo的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IMemberInfoService:IService<MemberInfo>
    {
        /// <summary>
        /// Takes a MemberInfo entity as the search filter.
        /// </summary>
        IList<MemberInfo> FindInfoForSearch(MemberInfo condition);

        /// <summary>
        /// Returns an int count for the same kind of MemberInfo filter.
        /// </summary>
        int GetInfoCount(MemberInfo codition);
    }
}
