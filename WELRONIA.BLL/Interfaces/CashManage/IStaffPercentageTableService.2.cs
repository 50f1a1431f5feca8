using System.Collections.Generic;
using WELRONIA.Models.CashManage;
using System.Collections;
namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    ///表StaffPercentage_Table的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IStaffPercentageTableService:IService<StaffPercentageTable>
    {
        /// <summary>
        /// 获取员工提成列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<StaffPercentageTable> FindAllInfo(StaffPercentageTable condition);
        /// <summary>
        /// 获取员工提成列表
        /// </summary>
        /// <param name="codition"></param>
        /// <returns></returns>
        int GetAllInfoCount(StaffPercentageTable codition);
    }
}
