/*
 * Holds one record of the mapped 'OffCreditRecordTable' table as a ModelBase entity: a card id, a
 * time, counters, store and operator ids, several text fields and a group of decimal money
 * amounts. The constructor calls MarkNew, and each mapped setter compares the incoming value with
 * the stored one and calls MarkUpdated only when they differ, so assigning an equal value again
 * leaves change tracking alone. Remark is the one mapped field with input checks: null is ignored
 * and more than 200 characters throws. The virtual properties at the end carry display and
 * related-row data and call no marking method.
 */
namespace WELRONIA.Models.CashManage
{
    using System;



    /// <summary>
    /// OffCreditRecordTable object for NHibernate mapped table 'OffCreditRecordTable'.
    /// </summary>
    [Serializable]    
    public class OffCreditRecordTable : ModelBase
    {
        /// <summary>
        /// The backing fields match the mapped columns one to one. Value-type fields start at 0 or
        /// DateTime.MinValue and string fields at null until something assigns them, so an unset id
        /// cannot be told apart from id 0.
        /// </summary>
        private int _offcreditrecordtableid;
        private int _cardid;
        private decimal _offcreditprice;
        private DateTime _time;
        private int _misnum;
        private int _lossesrecordtableid;
        private String _offSerialNo;
        private String _chargeType;
        private int _giftPoints;
        private String _remark;
        private decimal _receivedTotal;
        private decimal _lastedTotalMoney;
        private decimal _discountMoney;
        private decimal _cashMoney;
        private decimal _freeMoney;
        private decimal _depositMoney;
        private decimal _couponMoney;
        private decimal _bankMoney;
        private decimal _pointsMoney;
        private decimal _chargePrice;
        private decimal _lastedTotal;
        private int _saleStoreId;
        private int _operateId;
        private String _consumeType;
        /// <summary>
        /// MarkNew runs once, before any setter can run, so any MarkUpdated call always comes after
        /// it.
        /// </summary>
        public OffCreditRecordTable()
        {
            MarkNew();
        }
        /// <summary>
        /// 美容院(必须): Nullable property OffCreditRecordTableId for column 'OffCreditRecordTableID'.
        /// </summary>
        public Int32 OffCreditRecordTableID
        {
            get
            {
                return _offcreditrecordtableid;
            }
            set 
            {
                // Int32.Equals compares by value, so assigning 7 while 7 is stored skips both the
                // store and MarkUpdated, and an unchanged id never marks the record.
                if ( ! _offcreditrecordtableid.Equals( value ) )
                {
                    _offcreditrecordtableid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property Cardid for column 'cardId'.
        /// </summary>
        public Int32 Cardid
        {
            get
            {
                return _cardid;
            }
            set 
            {
                // There is no range check, so 0 and negative card ids are stored like any other
                // value.
                if ( ! _cardid.Equals( value ) )
                {
                    _cardid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property OffCreditPrice for column 'offCreditPrice'.
        /// </summary>
        public Decimal OffCreditPrice
        {
            get
            {
                return _offcreditprice;
            }
            set 
            {
                // Decimal equality ignores scale: assigning 10.0m while 10.00m is stored counts as
                // equal, so the field keeps 10.00 and MarkUpdated is not called.
                if ( ! _offcreditprice.Equals( value ) )
                {
                    _offcreditprice = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property Time for column 'Time'.
        /// </summary>
        public DateTime Time
        {
            get
            {
                return _time;
            }
            set 
            {
                // DateTime.Equals compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind counts as no change and the old Kind is kept.
                if ( ! _time.Equals( value ) )
                {
                    _time = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property MisNum for column 'misNum'.
        /// </summary>
        public Int32 MisNum
        {
            get
            {
                return _misnum;
            }
            set 
            {
                // The comparison uses Equals and the setter checks no range, so any Int32 is
                // accepted.
                if ( ! _misnum.Equals( value ) )
                {
                    _misnum = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property LossesRecordTableId for column 'lossesRecordTableId'.
        /// </summary>
        public Int32 LossesRecordTableId
        {
            get
            {
                return _lossesrecordtableid;
            }
            set 
            {
                // This id is stored as given; nothing here checks that it refers to an existing
                // row.
                if ( ! _lossesrecordtableid.Equals( value ) )
                {
                    _lossesrecordtableid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property OffSerialNo for column 'offSerialNo'.
        /// </summary>
        public String OffSerialNo
        {
            get
            {
                return _offSerialNo;
            }
            set 
            {
                // String != compares content ordinally. Unlike Remark, this setter accepts null:
                // assigning null over a stored value clears it and marks the record.
                if ( _offSerialNo != value )
                {
                    _offSerialNo = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property ChargeType for column 'chargeType'.
        /// </summary>
        public String ChargeType
        {
            get
            {
                return _chargeType;
            }
            set 
            {
                // The comparison is case-sensitive, so "a" over "A" counts as a change and marks
                // the record. There is no length limit here.
                if ( _chargeType != value )
                {
                    _chargeType = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property GiftPoints for column 'giftPoints'.
        /// </summary>
        public Int32 GiftPoints
        {
            get
            {
                return _giftPoints;
            }
            set 
            {
                // For Int32, != and Equals give the same result, so this setter behaves exactly
                // like the Equals-based ones.
                if ( _giftPoints != value )
                {
                    _giftPoints = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property Remark for column 'remark'.
        /// </summary>
        public String Remark
        {
            get
            {
                return _remark;
            }
            set 
            {
                // A null assignment returns at once without touching the field or calling
                // MarkUpdated. Once Remark holds text it cannot be set back to null through this
                // property, though an empty string is accepted.
                if ( value == null )
                {
                    return;
                }
                // Length counts UTF-16 characters: 200 passes and 201 throws before the field is
                // touched, so the previous remark stays in place.
                if ( value.Length > 200)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for Remark", value, value);
                }
                
                // When nothing is stored yet, any non-null value, even "", is stored and marked.
                // Otherwise only text that differs from the stored text is written.
                if (!(_remark != null && _remark.Equals(value) ) )
                {
                    _remark = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property ReceivedTotal for column 'receivedTotal'.
        /// </summary>
        public Decimal ReceivedTotal
        {
            get
            {
                return _receivedTotal;
            }
            set 
            {
                // Like every money setter here, this one stores its own value only; it neither
                // reads nor recomputes any of the other amounts.
                if ( _receivedTotal != value )
                {
                    _receivedTotal = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property LastedTotalMoney for column 'lastedTotalMoney'.
        /// </summary>
        public Decimal LastedTotalMoney
        {
            get
            {
                return _lastedTotalMoney;
            }
            set 
            {
                // There is no sign check, so a negative amount is stored and marked like a
                // positive one.
                if ( _lastedTotalMoney != value )
                {
                    _lastedTotalMoney = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property DiscountMoney for column 'discountMoney'.
        /// </summary>
        public Decimal DiscountMoney
        {
            get
            {
                return _discountMoney;
            }
            set 
            {
                if ( _discountMoney != value )
                {
                    _discountMoney = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property CashMoney for column 'cashMoney'.
        /// </summary>
        public Decimal CashMoney
        {
            get
            {
                return _cashMoney;
            }
            set 
            {
                // CashMoney, BankMoney, CouponMoney, PointsMoney and the other amounts are
                // independent fields. Nothing in this class adds them up or checks them against
                // ReceivedTotal.
                if ( _cashMoney != value )
                {
                    _cashMoney = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property FreeMoney for column 'freeMoney'.
        /// </summary>
        public Decimal FreeMoney
        {
            get
            {
                return _freeMoney;
            }
            set 
            {
                if ( _freeMoney != value )
                {
                    _freeMoney = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property DepositMoney for column 'depositMoney'.
        /// </summary>
        public Decimal DepositMoney
        {
            get
            {
                return _depositMoney;
            }
            set 
            {
                if ( _depositMoney != value )
                {
                    _depositMoney = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property CouponMoney for column 'couponMoney'.
        /// </summary>
        public Decimal CouponMoney
        {
            get
            {
                return _couponMoney;
            }
            set 
            {
                if ( _couponMoney != value )
                {
                    _couponMoney = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property BankMoney for column 'bankMoney'.
        /// </summary>
        public Decimal BankMoney
        {
            get
            {
                return _bankMoney;
            }
            set 
            {
                if ( _bankMoney != value )
                {
                    _bankMoney = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property PointsMoney for column 'pointsMoney'.
        /// </summary>
        public Decimal PointsMoney
        {
            get
            {
                return _pointsMoney;
            }
            set 
            {
                if ( _pointsMoney != value )
                {
                    _pointsMoney = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property ChargePrice for column 'chargePrice'.
        /// </summary>
        public Decimal ChargePrice
        {
            get
            {
                return _chargePrice;
            }
            set 
            {
                // ChargePrice and OffCreditPrice are separate columns, and setting one never
                // changes the other.
                if ( _chargePrice != value )
                {
                    _chargePrice = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property LastedTotal for column 'lastedTotal'.
        /// </summary>
        public Decimal LastedTotal
        {
            get
            {
                return _lastedTotal;
            }
            set 
            {
                if ( _lastedTotal != value )
                {
                    _lastedTotal = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property SaleStoreId for column 'SaleStoreId'.
        /// </summary>
        public Int32 SaleStoreId
        {
            get
            {
                return _saleStoreId;
            }
            set 
            {
                // There is no validation of the store id; 0 is stored as an ordinary value.
                if ( _saleStoreId != value )
                {
                    _saleStoreId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property OperateId for column 'operateId'.
        /// </summary>
        public Int32 OperateId
        {
            get
            {
                return _operateId;
            }
            set 
            {
                // The operator id is stored as given and is not linked to any object in this
                // class.
                if ( _operateId != value )
                {
                    _operateId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property ConsumeType for column 'consumeType'.
        /// </summary>
        public String ConsumeType
        {
            get
            {
                return _consumeType;
            }
            set 
            {
                // Null is accepted and clears the value, and no length limit applies, unlike
                // Remark.
                if ( _consumeType != value )
                {
                    _consumeType = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
         public virtual string VirtualCustomerName { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
         public virtual string VirtualMemberCardNo { get; set; }


         /// <summary>
         /// 小费
         /// </summary>
         public virtual System.Collections.Generic.IList<StaffPercentageTable> VirtualStaffPercentageTable { get; set; }



        /// <summary>
        /// Implement Cancel Edit method
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
   }
}
