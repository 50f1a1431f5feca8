using System.Collections.Generic;
using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.BLL.Interfaces.AttendanceManage
{
    /// <summary>
    /// 员工基本信息操作接口
    /// </summary>
    public interface IEmployeeBasicDataService : IService<EmployeeBasicData>
    {
        /// <summary>
        /// 根据DepartID查询所获得的指定部门人员资料
        /// </summary>
        /// <param name="DepartID">部门的DepartID</param>
        /// <returns>员工基本信息列表</returns> 
        IList<EmployeeBasicData> SelectEmployeeBasicDataByDepartID(int DepartID);
    }
}
