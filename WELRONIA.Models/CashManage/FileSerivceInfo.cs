/*
 * Untracked holder for one service line of a bill, shaped like the goods line: id, name, price,
 * count, totals, discount values, plus staff as text and as an Employee list. The constructor
 * makes EmployeeList, Staff and serivcename non-null.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.CashManage
{
    public class FileSerivceInfo
    {
       public FileSerivceInfo()
        {
            EmployeeList=new List<Employee>();
            Staff="";
            serivcename = "";
        }
        public int serviceID { get; set; }
        public String serivcename { get; set; }
        /// <summary>
        /// These amounts are Single floating-point values, so they may not match decimal totals
        /// exactly.
        /// </summary>
        public Single price { get; set; }
        public int number { get; set; }
        public Single totalprice { get; set; }
        public Single saleprice { get; set; }
        public Single sale { get; set; }
        public  String Staff { get; set; }
        public IList<Employee> EmployeeList { get; set; }
    }
}
