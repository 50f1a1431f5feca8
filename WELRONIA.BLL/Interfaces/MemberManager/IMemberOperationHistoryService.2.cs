/*
 * Extends IService<MemberOperationHistory> with a single record count.
 */
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    ///表T_MemberOperationHistory的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IMemberOperationHistoryService:IService<MemberOperationHistory>
    {
        /// <summary>
        /// Returns an int count for the given history condition.
        /// </summary>
        int GetAllCount(MemberOperationHistory condition);
    }
}
