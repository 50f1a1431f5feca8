using System.Collections.Generic;
using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.BLL.Interfaces.AttendanceManage
{
    /// <summary>
    ///表HR_EMPLOYEEBASICDATA的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public interface IEmployeeBasicDataService:IService<EmployeeBasicData>
    {
        /// <summary>
        /// 根据部门ID查询员工信息
        /// </summary>
        /// <param name="DepartID"></param>
        /// <returns></returns>
        IList<EmployeeBasicData> SelectEmployeeBasicDataByDepartID(int DepartID);
    }
}
