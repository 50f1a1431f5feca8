using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.Interfaces.MemberManager
{
    ///<summary>
    /// 会员卡产品表接口类
    ///</summary>
    public interface IMemberCardProjectDao : IDao<MemberCardProject>
    {
        /// <summary>
        /// 修改项目
        /// </summary>
        /// <param name="ProjectList">会员卡原有的项目列表</param>
        /// <param name="DeletionList">会员卡原有的待删除的项目列表</param>
        /// <returns>返回消息</returns>
        ResultMessage ModifyProject(IList<MemberCardProject> ProjectList, IList<int> DeletionList);

        /// <summary>
        /// 符合条件的数目
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        Int32 GetAllCount(MemberCardProject condition);

    }
}
