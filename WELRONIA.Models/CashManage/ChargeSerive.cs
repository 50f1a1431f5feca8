/*
 * Untracked holder describing one service in a stored-value purchase: name, id, code, counts,
 * type, amounts, package id and gift information. The constructor sets SeriveName and SeriveType
 * to empty strings; the other reference properties start null.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.Models.CashManage
{
    public class ChargeSerive
    {
        public ChargeSerive()
        {
            // The chained assignment sets both SeriveName and SeriveType to "". SerivceNo and the
            // gift list still start null.
            SeriveName = SeriveType = "";
        }
        public String SeriveName { get; set; }
        public int SerivceID { get; set; }
        public String SerivceNo { get; set; }
        public int Num { get; set; }
        public int ChargeNUM { get; set; }
        public String SeriveType { get; set; }
        public Decimal ChargeCash { get; set; }
        public Decimal Price { get; set; }
        public int CombosId { get; set; }
        public Boolean IsGift { get; set; }
        public Boolean exsit { get; set; }
        public virtual int VirtualShowOrder { get; set; }
        /// <summary>
        /// VirtualGiftNames is a separate string and is not built from this list.
        /// </summary>
        public virtual IList<GiftInfo> VirtualGiftInfo{ get; set; }
        public virtual String VirtualGiftNames { get; set; }
    }
}
