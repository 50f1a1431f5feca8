/*
 * Extends IService<MemberCombos> with a lookup by integer id.
 */
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    ///表T_MemberCombos的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IMemberCombosService:IService<MemberCombos>
    {
        /// <summary>
        /// Returns a single MemberCombos rather than a list.
        /// </summary>
        MemberCombos FindByCombosId(int id);
    }
}
