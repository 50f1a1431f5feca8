/*
 * Holds one detail line of a stored-value consumption record, linked to its parent by ChargeID. It
 * carries the service, the remaining count, the quantity, the price and package ids. Stored
 * properties use the compare-then-MarkUpdated setter pattern, so only a real change flags the row.
 * The Virtual-prefixed properties carry display data such as service name, unit, code, package
 * name, card number and staff percentages, with no tracking. MemberCardProjectId and GoodsId are
 * plain auto-properties after the virtual region, so assigning them never calls MarkUpdated.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.CashManage;

namespace WELRONIA.Models.CashManage
{
    /// <summary>
    /// 储值消费记录明细表
    /// </summary>
    [Serializable]
    public class ChargeDetailsTable : ModelBase
    {
        #region const
        /// <summary>
        /// Backing fields for the tracked properties; writing them directly skips MarkUpdated.
        /// </summary>
        private int _detailsID;
        private int _chargeID;
        private int _sericeID;
        /// <summary>
        /// Remaining count and quantity are ints, so they cannot hold fractional amounts. Nothing
        /// here keeps Surplus within ChargeNum or above zero.
        /// </summary>
        private int _surplus;
        private int _chargeNum;
        private decimal _chargePrice;
        private int _combosId;
        private int _memberCombosId;
        #endregion

        #region property
        /// <summary>
        /// ID
        /// </summary>
        public int DetailsID { 
            get{
                return _detailsID ;
            }
            set
            {
                // Integer compare. Assigning the current id again does not mark the row.
                if (_detailsID  != value)
                {
                    _detailsID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 储值消费流水号
        /// </summary>
        public int ChargeID { 
            get{
                return _chargeID ;
            }
            set
            {
                // ChargeID ties this line to its parent charge record. The setter does not check
                // that the parent exists.
                if (_chargeID  != value)
                {
                    _chargeID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 储值服务ID
        /// </summary>
        public int SericeID { 
            get{
                return _sericeID ;
            }
            set
            {
                if (_sericeID  != value)
                {
                    _sericeID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int Surplus { 
            get{
                return _surplus ;
            }
            set
            {
                if (_surplus  != value)
                {
                    _surplus = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 储值数量
        /// </summary>
        public int ChargeNum { 
            get{
                return _chargeNum ;
            }
            set
            {
                if (_chargeNum  != value)
                {
                    _chargeNum = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Decimal != compares value and ignores scale, so setting 5.00m over 5.0m neither changes
        /// the field nor marks the row.
        /// </summary>
        public decimal ChargePrice { 
            get{
                return _chargePrice ;
            }
            set
            {
                if (_chargePrice  != value)
                {
                    _chargePrice = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 储值服务的套卡ID
        /// </summary>
        public int CombosId { 
            get{
                return _combosId ;
            }
            set
            {
                if (_combosId  != value)
                {
                    _combosId = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Stored separately from CombosId. Nothing relates the two ids or requires either one to
        /// be non-zero.
        /// </summary>
        public int MemberCombosId { 
            get{
                return _memberCombosId ;
            }
            set
            {
                if (_memberCombosId  != value)
                {
                    _memberCombosId = value;
                    this.MarkUpdated();
                }
            }
        }
        #endregion

        #region virtual property
        /// <summary>
        /// 服务名称（虚）
        /// </summary>
        public virtual string VirtualSericeName { get; set; }
        /// <summary>
        /// 服务单位（虚）
        /// </summary>
        public virtual string VirtualSericeUnit { get; set; }
        /// <summary>
        /// 服务单价（虚）
        /// </summary>
        public virtual decimal VirtualSericeUnitPrice { get; set; }
        /// <summary>
        /// 服务编码（虚）
        /// </summary>
        public virtual string VirtualSericeCode { get; set; }
        /// <summary>
        /// 套卡名称（虚）
        /// </summary>
        public virtual string VirtualCombosName { get; set; }
        /// <summary>
        /// 会员卡号（虚）
        /// </summary>
        public virtual string VirtualChargeMemberCardNo { get; set; }
        /// <summary>
        /// 员工提成比例（虚）
        /// </summary>
        public virtual IList<StaffPercentageTable> VirtualStaffPercentageTable { get; set; }
        #endregion
        /// <summary>
        /// 会员卡服务项目编号
        /// </summary>
        public int MemberCardProjectId { get; set; }
        /// <summary>
        /// 商品编号（商品明细）
        /// </summary>
        public int GoodsId { get; set; }
    }
}
