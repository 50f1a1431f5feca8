/*
 * Adds one counting query to the gift-info service.
 */
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    ///表T_GiftInfo的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IGiftInfoService:IService<GiftInfo>
    {
        /// <summary>
        /// Returns an int count for the given GiftInfo condition.
        /// </summary>
        int GetAllCount(GiftInfo condition);
    }
}
