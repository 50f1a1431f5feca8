using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员卡套餐接口
    /// </summary>
    public interface IMemberCombosService:IService<MemberCombos>
    {
        /// <summary>
        /// 根据Id查询会员套餐
        /// </summary>
        /// <param name="id">Id</param>
        MemberCombos FindByCombosId(int id);
    }
}
