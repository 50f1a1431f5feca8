using System.Collections.Generic;
using WELRONIA.Models.CashManage;

namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    /// 员工业绩操作接口
    /// </summary>
    public interface IStaffPercentageTableService : IService<StaffPercentageTable>
    {
       
        /// <summary>
        /// 根据条件查询职员业绩及会员
        /// </summary>
        /// <param name="condition">员工业绩对象</param>
        /// <returns>员工业绩列表</returns>
        IList<StaffPercentageTable> FindAllInfo(StaffPercentageTable condition);
       
        /// <summary>
        /// 查询销售业绩条数
        /// </summary>
        /// <param name="codition">员工业绩对象</param>
        /// <returns>员工条数</returns>
        int GetAllInfoCount(StaffPercentageTable codition);
    }
}
