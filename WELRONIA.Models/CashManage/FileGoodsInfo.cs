/*
 * Untracked holder for one goods line of a bill: id, name, unit price, quantity, totals and
 * discount values, plus assigned staff both as text and as an Employee list. The constructor gives
 * goodsEmployeeList, goodsStaff and goodsname non-null starting values.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.CashManage
{
    public class FileGoodsInfo
    {
        public FileGoodsInfo()
        {
            goodsEmployeeList = new List<Employee>();
            goodsStaff="";
            goodsname = "";
            }
        public int goodsID { get; set; }
        public String goodsname { get; set; }
        /// <summary>
        /// Prices and totals are Single, so a value like 0.1 is held approximately. The record
        /// classes use decimal for money instead.
        /// </summary>
        public Single goodsprice { get; set; }
        public int goodsnumber { get; set; }
        public Single goodstotalprice { get; set; }
        public Single goodssaleprice { get; set; }
        public Single goodssale { get; set; }
        public String goodsStaff { get; set; }
        public IList<Employee> goodsEmployeeList { get; set; }
    }
}
