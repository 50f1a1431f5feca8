/*
 * Maps one 'FreeCardCategory' row: a name, a price, two integer counts, a remark, an enable flag
 * kept as a string, a creator id and a creation date. The constructor calls MarkNew, and each
 * setter calls MarkUpdated only when its value actually changes. The three string setters ignore
 * null, and they throw ArgumentOutOfRangeException beyond 50 characters for the name and IsEnable
 * and beyond 500 for the remark.
 */
namespace WELRONIA.Models.FreeCardManage
{
    using System;



    /// <summary>
    /// FreeCardCategory object for NHibernate mapped table 'FreeCardCategory'.
    /// </summary>
    [Serializable]    
    public class FreeCardCategory : ModelBase
    {
        /// <summary>
        /// Numeric fields start at 0, _createdate at DateTime.MinValue and the strings at null
        /// until assigned.
        /// </summary>
        private int _freecardcategoryid;
        private String _freecardcategoryname;
        private decimal _price;
        private int _freedonum;
        private int _choosenum;
        private String _remark;
        private String _isenable;
        private int _creatorid;
        private DateTime _createdate;
        
        public FreeCardCategory()
        {
            // MarkNew runs once, before any setter call.
            MarkNew();
        }

        /// <summary>
        /// 美容院(必须): Nullable property FreeCardCategoryId for column 'freeCardCategoryId'.
        /// </summary>
        public Int32 FreeCardCategoryId
        {
            get
            {
                return _freecardcategoryid;
            }
            set 
            {
                if ( ! _freecardcategoryid.Equals( value ) )
                {
                    _freecardcategoryid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property FreeCardCategoryName for column 'freeCardCategoryName'.
        /// </summary>
        public String FreeCardCategoryName
        {
            get
            {
                return _freecardcategoryname;
            }
            set 
            {
                // A null name is dropped without marking, so once a name is stored it cannot be
                // reset to null.
                if ( value == null )
                {
                    return;
                }
                // 50 characters pass and 51 throw, leaving the old name in place.
                if ( value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for FreeCardCategoryName", value, value);
                }
                
                // When nothing is stored yet, any non-null name, even "", is written and marked.
                if (!(_freecardcategoryname != null && _freecardcategoryname.Equals(value) ) )
                {
                    _freecardcategoryname = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property Price for column 'price'.
        /// </summary>
        public Decimal Price
        {
            get
            {
                return _price;
            }
            set 
            {
                // Decimal equality ignores scale, so 99.0m over 99.00m is not a change, and the
                // price is not checked for sign.
                if ( ! _price.Equals( value ) )
                {
                    _price = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property FreeDoNum for column 'freeDoNum'.
        /// </summary>
        public Int32 FreeDoNum
        {
            get
            {
                return _freedonum;
            }
            set 
            {
                // FreeDoNum and ChooseNum are independent integers; neither setter compares them
                // or limits their range.
                if ( ! _freedonum.Equals( value ) )
                {
                    _freedonum = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property ChooseNum for column 'chooseNum'.
        /// </summary>
        public Int32 ChooseNum
        {
            get
            {
                return _choosenum;
            }
            set 
            {
                if ( ! _choosenum.Equals( value ) )
                {
                    _choosenum = value;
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
                if ( value == null )
                {
                    return;
                }
                // The remark allows 500 characters, ten times the name limit.
                if ( value.Length > 500)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for Remark", value, value);
                }
                
                if (!(_remark != null && _remark.Equals(value) ) )
                {
                    _remark = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property IsEnable for column 'isEnable'.
        /// </summary>
        public String IsEnable
        {
            get
            {
                return _isenable;
            }
            set 
            {
                // IsEnable is a string, not a bool. A null is ignored, and any text up to 50
                // characters is accepted without checking against a fixed set.
                if ( value == null )
                {
                    return;
                }
                if ( value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for IsEnable", value, value);
                }
                
                // Comparison is ordinal and case-sensitive, so changing only the letter case
                // counts as a change and marks the record.
                if (!(_isenable != null && _isenable.Equals(value) ) )
                {
                    _isenable = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property CreatorId for column 'creatorId'.
        /// </summary>
        public Int32 CreatorId
        {
            get
            {
                return _creatorid;
            }
            set 
            {
                // The creator id is stored as given and is not linked to any employee object here.
                if ( ! _creatorid.Equals( value ) )
                {
                    _creatorid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property CreateDate for column 'createDate'.
        /// </summary>
        public DateTime CreateDate
        {
            get
            {
                return _createdate;
            }
            set 
            {
                // DateTime.Equals ignores Kind, so the same instant with a different Kind keeps
                // the old value and does not mark.
                if ( ! _createdate.Equals( value ) )
                {
                    _createdate = value;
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
