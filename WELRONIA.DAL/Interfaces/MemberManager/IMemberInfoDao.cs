using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.Interfaces.MemberManager
{
    ///<summary>
    /// 接口层
    ///</summary>
    public interface IMemberInfoDao : IDao<MemberInfo>
    {
        /// <summary>
        /// 搜索会员信息
        /// </summary>
        /// <param name="condition">搜索条件</param>
        /// <returns>返回会员列表</returns>
        IList<MemberInfo> FindInfoForSearch(MemberInfo condition);
    }
}
