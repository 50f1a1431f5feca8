/*
 * Adds a filtered gift total count to the generic gift service operations.
 */
using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    /// GiftInfo must have a parameterless constructor to satisfy IService's constraint.
    /// </summary>
    public interface IGiftInfoService : IService<GiftInfo>
    {
        /// <summary>
        /// 总数
        /// </summary>
        int GetAllCount(GiftInfo condition);
    }
}
