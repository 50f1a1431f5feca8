using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.SysManager
{
    ///<summary>
    /// 员工档案信息
    ///</summary>
    public interface IEmployeeDao : IDao<Employee>
    {
        /// <summary>
        /// 根据条件获取总数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        Int32 GetAllCount(Employee condition);

        /// <summary>
        /// 部门查询员工
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<Employee> FindDeptEmployeeAll(Employee condition);
        /// <summary>
        /// Looks up one employee by the given string. It has no summary, and its parameter is named
        /// condition even though it takes a plain string, not an entity.
        /// </summary>
        Employee FindByNo(string condition);
    }
}
