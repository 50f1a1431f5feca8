using System;
using WELRONIA.Common;
using WELRONIA.Models.NotMemberManager;

namespace WELRONIA.DAL.Interfaces.NotMemberManager
{
    ///<summary>
    /// 非会员信息表接口类
    ///</summary>
    public interface IMemberNotInfoDao : IDao<MemberNotInfo>
    {
        /// <summary>
        /// 符合条件的数量
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        Int32 GetAllCount(MemberNotInfo condition);
    }
}
