/*
 * Records a loss tied to a member card and to either a checkout or a stored-value charge, with the
 * loss time, the amount lost and the amount still left. Stored properties follow the
 * compare-then-MarkUpdated pattern. CashManageId and ChargeID are nullable, so either link can be
 * left empty. VirtualSerialNo returns whichever serial number is filled, preferring the checkout
 * one; the other Virtual-prefixed properties carry repayment and staff display data.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.CashManage;

namespace WELRONIA.Models.CashManage
{
    /// <summary>
    /// 损耗记录表
    /// </summary>
    [Serializable]
    public class LossesRecordTable : ModelBase
    {
        #region const
        private int _lossesRecordTableID;
        /// <summary>
        /// Nullable links. A null here means no checkout or charge is referenced, which is
        /// different from an id of 0.
        /// </summary>
        private int? _cashManageId;
        private int? _chargeID;
        private int _cardID;
        private decimal _lossesPrice;
        private DateTime _time;
        /// <summary>
        /// Not derived from _lossesPrice. Nothing in this class reduces it when repayments happen.
        /// </summary>
        private decimal _leftLossesPrice;
        #endregion

        #region property
        /// <summary>
        /// 损耗记录ID
        /// </summary>
        public int LossesRecordTableID { 
            get{
                return _lossesRecordTableID ;
            }
            set
            {
                if (! _lossesRecordTableID .Equals ( value))
                {
                    _lossesRecordTableID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 收银ID，用于跟踪收银明细表的所有关联表，设置外键
        /// </summary>
        public int? CashManageId { 
            get{
                return _cashManageId ;
            }
            set
            {
                // Lifted != on int?: null versus 0 counts as different. Assigning 0 to an empty
                // link stores 0 rather than null and marks the record.
                if (_cashManageId != value)
                {
                    _cashManageId = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 储值消费ID，用于跟踪储值消费明细表的所有关联表，设置外键
        /// </summary>
        public int? ChargeID { 
            get{
                return _chargeID ;
            }
            set
            {
                if (_chargeID != value)
                {
                    _chargeID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 会员ID
        /// </summary>
        public int CardID { 
            get{
                return _cardID ;
            }
            set
            {
                if (! _cardID .Equals ( value))
                {
                    _cardID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 流失金额
        /// </summary>
        public decimal LossesPrice { 
            get{
                return _lossesPrice ;
            }
            set
            {
                // decimal.Equals compares value, so 10.0m replacing 10m does not mark the record.
                if (! _lossesPrice .Equals ( value))
                {
                    _lossesPrice = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 损耗时间
        /// </summary>
        public DateTime Time { 
            get{
                return _time ;
            }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind.
                if (! _time .Equals ( value))
                {
                    _time = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 剩余损耗金额
        /// </summary>
        public decimal LeftLossesPrice { 
            get{
                return _leftLossesPrice ;
            }
            set
            {
                if (! _leftLossesPrice .Equals ( value))
                {
                    _leftLossesPrice = value;
                    this.MarkUpdated();
                }
            }
        }
        #endregion
        #region virtual property
        /// <summary>
        /// 收银单流水号（虚）
        /// </summary>
        public virtual string VirtualCashManageSerialID { get; set; }
        /// <summary>
        /// 会员卡号（虚）
        /// </summary>
        public virtual string VirtualMemberCardNo { get; set; }
        /// <summary>
        /// 储值单流水号（虚）
        /// </summary>
        public virtual string VirtualChargeSerialNo { get; set; }
        /// <summary>
        /// 流水号（虚）
        /// </summary>
        public virtual string VirtualSerialNo { get 
        {
            // Both null and "" fall through to the charge serial. Example: checkout serial "" and
            // charge serial "C1" gives "C1". If both are null the result is null.
            if (String.IsNullOrEmpty(this.VirtualCashManageSerialID))
            {
                return this.VirtualChargeSerialNo;
            }
            else
            {
                return this.VirtualCashManageSerialID;
            }
        }
            // Assignments are discarded; the value is always taken from the two serial properties.
            set{}
        }
        /// <summary>
        /// 还款金额
        /// </summary>
        public virtual decimal VirtualPayDebt { get; set; }
        /// <summary>
        /// 还款次数
        /// </summary>
        public virtual int VirtualOffCreditCount { get; set; }
        /// <summary>
        /// 还款单
        /// </summary>
        public virtual string VirtualOffSerialNo { get; set; }
        /// <summary>
        /// 虚拟员工列表
        /// </summary>
        public virtual IList<StaffPercentageTable> VirtualStaffPercentageTable { get; set; }
        /// <summary>
        /// 虚拟员工名字列表
        /// </summary>
        public virtual string VirtualStaffNames { get; set; }
        #endregion

        /// <summary>
        /// Leaves both links null, the ids and amounts at 0 and Time at DateTime.MinValue.
        /// </summary>
        public LossesRecordTable()
        {
        }
    }
}
