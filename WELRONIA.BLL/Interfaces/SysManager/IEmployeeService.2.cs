using System.Collections.Generic;
using WELRONIA.Models.SysManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.SysManager
{
    /// <summary>
    ///表T_Employee的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IEmployeeService:IService<Employee>
    {
        /// <summary>
        /// 员工列表数量
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetAllCount(Employee condition);
        /// <summary>
        /// 获取某部门全部员工
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<Employee> FindDeptEmployeeAll(Employee condition);

        /// <summary>
        /// Finds one employee by employee number, as opposed to the numeric key used by the base
        /// service.
        /// </summary>
        Employee FindByNo(string condition);
    }
}
