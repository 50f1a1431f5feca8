/*
 * Declares employee data access: the generic insert, update, delete, lookup and count operations
 * from IDao, plus a lookup of employees by department number.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.DAL.Interfaces.AttendanceManage
{
    public interface IEmployeeBasicDataDao : IDao<EmployeeBasicData>
    {
        /// <summary>
        /// 根据部门编号查找人员
        /// </summary>
        /// <param name="DepartID">部门编号</param>
        /// <returns></returns>
        IList<EmployeeBasicData> SelectEmployeeBasicDataByDepartID(Int32 DepartID);
    }
}
