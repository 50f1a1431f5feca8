/*
 * Holds one staff member's share of a charge: staff number, id, name, rate and amount, plus the
 * linked Employee. The constructor sets only ChargeStaffname to an empty string, so staffNumber
 * and VirtualEmployee start null.
 */
using WELRONIA.Models.CashManage;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.CashManage
{
    public class ChargeStaff
    {
        public ChargeStaff()
        {
            ChargeStaffname = "";
        }
        public string staffNumber { get; set; }
        public int ChargeStaffNo { get; set; }
        public string ChargeStaffname { get; set; }
        /// <summary>
        /// The rate is a double while ChargePrice is a decimal. Nothing here computes the amount
        /// from the rate.
        /// </summary>
        public double ChargeRate { get; set; }
        public decimal ChargePrice { get; set; }
        public virtual Employee VirtualEmployee { get; set; }
    } 
}
