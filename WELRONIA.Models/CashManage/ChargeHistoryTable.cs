/*
 * Holds one stored-value transaction: serial number, type code, card id, time, store, operator,
 * gift points, and amounts split by payment channel. Most setters change the field and call
 * MarkUpdated only when the new value differs. Remark is the exception: it ignores null, caps
 * length at 200 characters, and compares by string.Equals. The Virtual-prefixed properties carry
 * display names and ids without tracking.
 */
using System;
using WELRONIA.Models.CashManage;

namespace WELRONIA.Models.CashManage
{
    /// <summary>
    /// 储值消费记录表
    /// </summary>
    [Serializable]
    public class ChargeHistoryTable : ModelBase
    {
        #region const
        private int _chargeID;
        private string _chargeSerialNo;
        private string _chargeType;
        private int _giftPoints;
        private string _remark;
        /// <summary>
        /// Backs MemberCardId. It holds the card id as text rather than as an int.
        /// </summary>
        private string _nemberCardId;
        private DateTime _chargeTime;
        private decimal _receivedTotal;
        private decimal _lastedTotalMoney;
        private decimal _discountMoney;
        private decimal _cashMoney;
        private decimal _chargeMoney;
        private decimal _freeMoney;
        private decimal _depositMoney;
        private decimal _couponMoney;
        private decimal _bankMoney;
        private decimal _pointsMoney;
        private decimal _chargePrice;
        /// <summary>
        /// Separate from _lastedTotalMoney. Nothing keeps LastedTotal and LastedTotalMoney equal.
        /// </summary>
        private decimal _lastedTotal;
        private int _chargeStoreId;
        private int _operateId;
        private string _consumeType;
        #endregion

        #region property
        /// <summary>
        /// 储值消费ID
        /// </summary>
        public int ChargeID { 
            get{
                return _chargeID ;
            }
            set
            {
                if (_chargeID  != value)
                {
                    _chargeID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 流水号
        /// </summary>
        public string ChargeSerialNo { 
            get{
                return _chargeSerialNo ;
            }
            set
            {
                if (_chargeSerialNo  != value)
                {
                    _chargeSerialNo = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 消费类型： 储值=0，充值=1，
        /// 存入储值余额=2，赠送储值余额=3，
        /// 取储值余额=4，扣储值余额=5，储值消费=6，
        /// 充值消费=7，扣储值服务=8，
        /// 退货存入储值余额=9，退货储值余额补偿= 10，
        /// 服务到期冻存入储值余额=11 ，服务到期冻结 =12，质保期满存入储值余额=13
        /// </summary>
        public string ChargeType { 
            // The type is a string, so the numeric codes in the summary arrive as text such as
            // "6". The setter accepts any string, including ones outside that list.
            get{
                return _chargeType ;
            }
            set
            {
                if (_chargeType  != value)
                {
                    _chargeType = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Integer points, so fractional point amounts cannot be stored.
        /// </summary>
        public int GiftPoints { 
            get{
                return _giftPoints ;
            }
            set
            {
                if (_giftPoints  != value)
                {
                    _giftPoints = value;
                    this.MarkUpdated();
                }
            }
        }
        public string Remark { 
            get{
                return _remark ;
            }
            set
            {
                // A null assignment returns at once. The old remark stays and nothing is marked,
                // so Remark cannot be reset to null through this setter, though an empty string
                // can be set.
                if (value == null) return;
                // Lengths up to 200 characters pass. At 201 or more the setter throws before
                // touching the field, so the previous remark is kept.
                if (value.Length > 200)
                {
                    // The three-argument overload of ArgumentOutOfRangeException takes the
                    // parameter name, the actual value and the message in that order. The fixed
                    // text lands in ParamName, and the rejected string is both the actual value
                    // and the message.
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value);
                }
                // When _remark is null, any non-null value counts as new. Otherwise string.Equals
                // does an ordinal content comparison, so setting the same text again leaves the
                // record unmarked.
                if (_remark == null || ! _remark.Equals (value))
                {
                    _remark = value;
                    this.MarkUpdated();
                }
            }
        }
        public string MemberCardId { 
            get{
                return _nemberCardId ;
            }
            set
            {
                if (_nemberCardId  != value)
                {
                    _nemberCardId = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime ChargeTime { 
            get{
                return _chargeTime ;
            }
            set
            {
                // DateTime equality compares ticks only. A value differing only in Kind is treated
                // as unchanged.
                if (_chargeTime  != value)
                {
                    _chargeTime = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal ReceivedTotal { 
            get{
                return _receivedTotal ;
            }
            set
            {
                if (_receivedTotal  != value)
                {
                    _receivedTotal = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Tracked separately from LastedTotal; both can hold different values at once.
        /// </summary>
        public decimal LastedTotalMoney { 
            get{
                return _lastedTotalMoney ;
            }
            set
            {
                if (_lastedTotalMoney  != value)
                {
                    _lastedTotalMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Decimal compares ignore scale, so 3.50m replacing 3.5m does not mark the record. The
        /// same holds for the other decimal setters below.
        /// </summary>
        public decimal DiscountMoney { 
            get{
                return _discountMoney ;
            }
            set
            {
                if (_discountMoney  != value)
                {
                    _discountMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal CashMoney { 
            get{
                return _cashMoney ;
            }
            set
            {
                if (_cashMoney  != value)
                {
                    _cashMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal ChargeMoney { 
            get{
                return _chargeMoney ;
            }
            set
            {
                if (_chargeMoney  != value)
                {
                    _chargeMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal FreeMoney { 
            get{
                return _freeMoney ;
            }
            set
            {
                if (_freeMoney  != value)
                {
                    _freeMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal DepositMoney { 
            get{
                return _depositMoney ;
            }
            set
            {
                if (_depositMoney  != value)
                {
                    _depositMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal CouponMoney { 
            get{
                return _couponMoney ;
            }
            set
            {
                if (_couponMoney  != value)
                {
                    _couponMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal BankMoney { 
            get{
                return _bankMoney ;
            }
            set
            {
                if (_bankMoney  != value)
                {
                    _bankMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal PointsMoney { 
            get{
                return _pointsMoney ;
            }
            set
            {
                if (_pointsMoney  != value)
                {
                    _pointsMoney = value;
                    this.MarkUpdated();
                }
            }
        }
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
        /// Independent of LastedTotalMoney; the class neither copies nor checks one against the
        /// other.
        /// </summary>
        public decimal LastedTotal { 
            get{
                return _lastedTotal ;
            }
            set
            {
                if (_lastedTotal  != value)
                {
                    _lastedTotal = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Store id as an int. VirtualChargeStoreName is not derived from it.
        /// </summary>
        public int ChargeStoreId { 
            get{
                return _chargeStoreId ;
            }
            set
            {
                if (_chargeStoreId  != value)
                {
                    _chargeStoreId = value;
                    this.MarkUpdated();
                }
            }
        }
        public int OperateId { 
            get{
                return _operateId ;
            }
            set
            {
                if (_operateId  != value)
                {
                    _operateId = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Free-form string with no validation. Its values are not tied to ChargeType.
        /// </summary>
        public string ConsumeType { 
            get{
                return _consumeType ;
            }
            set
            {
                if (_consumeType  != value)
                {
                    _consumeType = value;
                    this.MarkUpdated();
                }
            }
        }
        #endregion

        #region virtual property
        /// <summary>
        /// 储值消费类型显示名（虚）
        /// </summary>
        public virtual string VirtualChargeTypeName { get; set; }
        /// <summary>
        /// 储值门店名称（虚）
        /// </summary>
        public virtual string VirtualChargeStoreName { get; set; }
        /// <summary>
        ///虚拟门店(原ID为Account.usebookid)
        /// </summary>
        public virtual int VirtualWarehouseId { get; set; }
        /// <summary>
        ///虚拟会员名称
        /// </summary>
        public virtual string VirtualCustomerName { get; set; }
        #endregion
    }
}
