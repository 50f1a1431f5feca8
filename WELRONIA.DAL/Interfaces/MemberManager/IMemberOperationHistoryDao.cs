using System;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.Interfaces.MemberManager
{
    ///<summary>
    /// 接口层
    ///</summary>
    public interface IMemberOperationHistoryDao : IDao<MemberOperationHistory>
    {
        /// <summary>
        /// 符合条件的记录数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        Int32 GetAllCount(MemberOperationHistory condition);
    }
}
