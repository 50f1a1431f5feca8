using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员卡项目操作接口
    /// </summary>
    public interface IMemberCardProjectService:IService<MemberCardProject>
    {
        /// <summary>
        /// 保存项目修改信息
        /// </summary>
        /// <param name="ProjectList">会员卡项目详细列表</param>
        /// <param name="DeletionList">删除列表</param>
        /// <returns>消息结果</returns>
        ResultMessage ModifyProject(IList<MemberCardProject> ProjectList,IList<int> DeletionList);
        /// <summary>
        /// 查询会员卡项目总数
        /// </summary>
        /// <param name="condition">会员卡项目详细对象</param>
        /// <returns>总数</returns>
        int GetAllCount(MemberCardProject condition);
    }
}
