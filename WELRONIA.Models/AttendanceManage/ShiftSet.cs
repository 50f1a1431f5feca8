using System;
using System.Collections;
using System.Collections.Generic;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.AttendanceManage
{
    /// <summary>
    /// 班次信息集
    /// </summary>
    public class ShiftSet
    {
        /// <summary>
        /// 员工列表
        /// </summary>
        public IList<Employee> employeeList { get; set; }

        /// <summary>
        /// 有效班次列表
        /// </summary>
        public IList<ShiftInfo> shiftInfoList { get; set; }


        /// <summary>
        /// 当前循环日周期内的日期列表
        /// </summary>
        public String dateStr { get; set; }
    }
}
