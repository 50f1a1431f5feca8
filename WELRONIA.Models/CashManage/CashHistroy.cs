/*
 * Plain record of one cash transaction: number, customer, card id, type, insert time, total, sale
 * and true amounts as decimals, a status and a room. It has no validation and no change tracking.
 */
using System;

namespace WELRONIA.Models.CashManage
{
    public class CashHistroy
    {
        public string NO { get; set; }

        public string Customer { get; set; }

        public string cardID { get; set; }

        public string Type { get; set; }

        public DateTime insertTime { get; set; }
        public decimal totalcash { get; set; }

        public decimal salecash { get; set; }

        public decimal truecash { get; set; }

        public string status { get; set; }

        public string room { get; set; }
    }
}
