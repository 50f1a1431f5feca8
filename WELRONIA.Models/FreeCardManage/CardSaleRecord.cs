/*
 * Maps one 'CardSaleRecord' row recording a sale: a change history id, a customer id, a user
 * number, a sale date, a remark, an integer come-back flag, and a one-sale time and price. The
 * constructor calls MarkNew, and every setter calls MarkUpdated only when the incoming value
 * differs from the stored one. UserNo and Remark also ignore null and throw
 * ArgumentOutOfRangeException beyond 50 and 500 characters.
 */
namespace WELRONIA.Models.FreeCardManage
{
    using System;
    /// <summary>
    /// CardSaleRecord object for NHibernate mapped table 'CardSaleRecord'.
    /// </summary>
    [Serializable]    
    public class CardSaleRecord : ModelBase
    {
        /// <summary>
        /// The value fields start at 0 or DateTime.MinValue and the two strings at null until
        /// assigned.
        /// </summary>
        private int _cardsalerecordid;
        private int _changehistoryid;
        private int _customerid;
        private String _userno;
        private DateTime _saledate;
        private String _remark;
        private int _iscomeback;
        private DateTime _oneSaleTime;
        private Decimal _oneSalePrice;

        public CardSaleRecord()
        {
            // MarkNew runs once at construction, before any MarkUpdated call.
            MarkNew();
        }
        /// <summary>
        /// 美容院(必须): Nullable property CardSaleRecordId for column 'cardSaleRecordId'.
        /// </summary>
        public Int32 CardSaleRecordId
        {
            get
            {
                return _cardsalerecordid;
            }
            set 
            {
                if ( ! _cardsalerecordid.Equals( value ) )
                {
                    _cardsalerecordid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property ChangeHistoryId for column 'changeHistoryId'.
        /// </summary>
        public Int32 ChangeHistoryId
        {
            get
            {
                return _changehistoryid;
            }
            set 
            {
                if ( ! _changehistoryid.Equals( value ) )
                {
                    _changehistoryid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property CustomerId for column 'customerId'.
        /// </summary>
        public Int32 CustomerId
        {
            get
            {
                return _customerid;
            }
            set 
            {
                // The customer id is stored as given; no customer object is linked in this class.
                if ( ! _customerid.Equals( value ) )
                {
                    _customerid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property UserNo for column 'userNo'.
        /// </summary>
        public String UserNo
        {
            get
            {
                return _userno;
            }
            set 
            {
                // A null user number is ignored, so the property cannot be cleared to null once it
                // has been set.
                if ( value == null )
                {
                    return;
                }
                // 50 characters pass and 51 throw, leaving the stored value unchanged.
                if ( value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for UserNo", value, value);
                }
                
                // When nothing is stored yet, any non-null value, including "", is written and
                // marked.
                if (!(_userno != null && _userno.Equals(value) ) )
                {
                    _userno = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property SaleDate for column 'saleDate'.
        /// </summary>
        public DateTime SaleDate
        {
            get
            {
                return _saledate;
            }
            set 
            {
                // DateTime.Equals compares ticks and ignores Kind, so the same instant with
                // another Kind is not stored.
                if ( ! _saledate.Equals( value ) )
                {
                    _saledate = value;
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
                // The same null rule as UserNo applies: a null remark is dropped without marking.
                if ( value == null )
                {
                    return;
                }
                // The remark limit is 500 characters, ten times the UserNo limit.
                if ( value.Length > 500)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for Remark", value, value);
                }
                
                // A remark is written only when it differs from the stored text or nothing is
                // stored yet.
                if (!(_remark != null && _remark.Equals(value) ) )
                {
                    _remark = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property IsComeBack for column 'isComeBack'.
        /// </summary>
        public Int32 IsComeBack
        {
            get
            {
                return _iscomeback;
            }
            set 
            {
                // IsComeBack is an Int32, so any integer is accepted; the setter gives no value a
                // special meaning.
                if ( ! _iscomeback.Equals( value ) )
                {
                    _iscomeback = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property OneSaleTime for column 'oneSaleTime'.
        /// </summary>
        public DateTime OneSaleTime
        {
            get
            {
                return _oneSaleTime;
            }
            set 
            {
                // OneSaleTime and SaleDate are separate fields, and setting one never changes the
                // other.
                if ( ! _oneSaleTime.Equals( value ) )
                {
                    _oneSaleTime = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property OneSalePrice for column 'oneSalePrice'.
        /// </summary>
        public Decimal OneSalePrice
        {
            get
            {
                return _oneSalePrice;
            }
            set 
            {
                // The price is stored as given; decimal equality ignores scale, so 30.0m over
                // 30.00m does not mark.
                if ( ! _oneSalePrice.Equals( value ) )
                {
                    _oneSalePrice = value;
                    MarkUpdated();
                }
            }
        }




        /// <summary>
        /// Implement Cancel Edit method
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
   }
}
