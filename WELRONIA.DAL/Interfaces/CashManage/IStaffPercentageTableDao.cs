using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;

namespace WELRONIA.DAL.Interfaces.CashManage
{
    ///<summary>
    /// 业绩提成表接口类
    ///</summary>
    public interface IStaffPercentageTableDao : IDao<StaffPercentageTable>
    {
        /// <summary>
        /// 根据时间段和员工编号列表进行更新，需要时间段外的员工信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<StaffPercentageTable> FindAllInfo(StaffPercentageTable condition);
    }
}
