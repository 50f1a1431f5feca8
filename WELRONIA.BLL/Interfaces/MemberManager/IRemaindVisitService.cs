using System.Collections.Generic;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员随访操作接口
    /// </summary>
    public interface IRemaindVisitService : IService<RemaindVisit>
    {
        /// <summary>
        /// 根据条件查询随访记录
        /// </summary>
        /// <param name="condition">会员随访对象</param>
        /// <returns>会员随访列表</returns>
        IList<RemaindVisit> FindInfoForSearch(RemaindVisit condition);

        /// <summary>
        /// 查询会员随访条数
        /// </summary>
        /// <param name="codition">会员随访对象</param>
        /// <returns>会员随访条数</returns>
        int GetInfoCount(RemaindVisit codition);
    }
}
