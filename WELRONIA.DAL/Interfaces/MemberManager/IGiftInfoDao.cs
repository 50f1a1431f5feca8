using System;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.Interfaces.MemberManager
{
    ///<summary>
    /// 接口层
    ///</summary>
    public interface IGiftInfoDao : IDao<GiftInfo>
    {
        /// <summary>
        /// 符合条件的数量
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        Int32 GetAllCount(GiftInfo condition);
    }
}
