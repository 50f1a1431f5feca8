/*
 * Maps one 'FreeCard' row: its category, card and owner numbers, enter and sale prices, a remark,
 * an integer change flag, a parent card id, a state string and a count of remaining experience
 * uses. The constructor calls MarkNew, and every mapped setter calls MarkUpdated only on a real
 * change. The four string setters ignore null and reject text over 50 or 500 characters. Read-only
 * virtual properties turn State, LastedExperienceTime and IsChange into display text and expose
 * the linked employee's name, while others carry sale records and a cashier name.
 */
namespace WELRONIA.Models.FreeCardManage
{
    using System;
    using System.Collections.Generic;
    using WELRONIA.Models.SysManager;

    /// <summary>
    /// FreeCard object for NHibernate mapped table 'FreeCard'.
    /// </summary>
    [Serializable]    
    public class FreeCard : ModelBase
    {
        #region Member Variables

        /// <summary>
        /// Value fields default to 0, and _freecardno, _ownerno, _remark and _state default to null
        /// until assigned.
        /// </summary>
        private int _freecardid;
        private int _freecardcategoryid;
        private String _freecardno;
        private String _ownerno;
        private decimal _enterprice;
        private decimal _saleprice;
        private String _remark;
        private int _ischange;
        private int _parentfreecardid;
        private String _state;
        private int _lastedExperienceTime;
        #endregion

        #region Constructors

        public FreeCard()
        {
            // MarkNew is called before any setter can run.
            MarkNew();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// 美容院(必须): Nullable property FreeCardId for column 'freeCardId'.
        /// </summary>
        public Int32 FreeCardId
        {
            get
            {
                return _freecardid;
            }
            set 
            {
                if ( ! _freecardid.Equals( value ) )
                {
                    _freecardid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property FreecardcategoryId for column 'freeCardCategoryId'.
        /// </summary>
        public Int32 FreeCardCategoryId
        {
            get
            {
                return _freecardcategoryid;
            }
            set 
            {
                // The category id is not checked against FreeCardCategory here.
                if ( ! _freecardcategoryid.Equals( value ) )
                {
                    _freecardcategoryid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property FreeCardNo for column 'freeCardNo'.
        /// </summary>
        public String FreeCardNo
        {
            get
            {
                return _freecardno;
            }
            set 
            {
                // A null card number is ignored, so the field keeps its previous value.
                if ( value == null )
                {
                    return;
                }
                // 50 characters pass and 51 throw before anything is stored.
                if ( value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for FreeCardNo", value, value);
                }
                
                // When nothing is stored yet, any non-null value, even "", is written and marked.
                if (!(_freecardno != null && _freecardno.Equals(value) ) )
                {
                    _freecardno = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property OwnerNo for column 'ownerNo'.
        /// </summary>
        public String OwnerNo
        {
            get
            {
                return _ownerno;
            }
            set 
            {
                if ( value == null )
                {
                    return;
                }
                // OwnerNo has the same rules as FreeCardNo: null is ignored and the limit is 50
                // characters.
                if ( value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for OwnerNo", value, value);
                }
                
                if (!(_ownerno != null && _ownerno.Equals(value) ) )
                {
                    _ownerno = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property EnterPrice for column 'enterPrice'.
        /// </summary>
        public Decimal EnterPrice
        {
            get
            {
                return _enterprice;
            }
            set 
            {
                // EnterPrice and SalePrice are independent, and neither setter reads the other.
                if ( ! _enterprice.Equals( value ) )
                {
                    _enterprice = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property SalePrice for column 'salePrice'.
        /// </summary>
        public Decimal SalePrice
        {
            get
            {
                return _saleprice;
            }
            set 
            {
                if ( ! _saleprice.Equals( value ) )
                {
                    _saleprice = value;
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
                // The remark limit is 500 characters: 500 pass and 501 throw.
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
        /// 美容院(必须): Nullable property IsChange for column 'isChange'.
        /// </summary>
        public Int32 IsChange
        {
            get
            {
                return _ischange;
            }
            set 
            {
                // Any integer is stored. VirtualIsChangeName names only 0, 1 and 2; other values
                // show as "未知".
                if ( ! _ischange.Equals( value ) )
                {
                    _ischange = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Nullable property ParentFreeCardId for column 'parentfreeCardId'.
        /// </summary>
        public Int32 ParentFreeCardId
        {
            get
            {
                return _parentfreecardid;
            }
            set 
            {
                // This is a plain Int32, so "no parent" can only be a value such as 0. The setter
                // does not check that the parent card exists or differs from FreeCardId.
                if ( ! _parentfreecardid.Equals( value ) )
                {
                    _parentfreecardid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property State for column 'state'.
        /// </summary>
        public String State
        {
            get
            {
                return _state;
            }
            set 
            {
                // A null state is ignored, so State can stay null only until it is first assigned.
                if ( value == null )
                {
                    return;
                }
                // State accepts up to 500 characters, but VirtualStateName recognises only
                // "USABLE" and "DISABLED".
                if ( value.Length > 500)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for State", value, value);
                }
                
                if (!(_state != null && _state.Equals(value) ) )
                {
                    _state = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Nullable property LastedExperienceTime for column 'lastedExperienceTime'.
        /// </summary>
        public Int32 LastedExperienceTime
        {
            get
            {
                return _lastedExperienceTime;
            }
            set 
            {
                // The count is stored as given, negatives included; VirtualStateName treats
                // anything at or below 0 as used up.
                if ( ! _lastedExperienceTime.Equals( value ) )
                {
                    _lastedExperienceTime = value;
                    MarkUpdated();
                }
            }
        }
        #endregion


        /// <summary>
        /// 售卖体验卡的记录
        /// </summary>
        public virtual IList<CardSaleRecord> VirtualCardSaleRecord { get; set; }
         

        /// <summary>
        /// 卡的状态名称
        /// </summary>
        public virtual string VirtualStateName
        {
            get
            {
                // The comparison is exact and case-sensitive, so "usable" or a null State falls
                // through to "未知".
                if (State == "USABLE")
                {
                    // With State "USABLE", a count of 0 returns "已用完" and a count of 3 returns
                    // "启用"; negative counts behave like 0.
                    if (LastedExperienceTime <= 0)
                    {
                        return "已用完";
                    }
                    return "启用";
                }
                // "DISABLED" returns "禁用" whatever LastedExperienceTime holds.
                if (State == "DISABLED")
                {
                    return "禁用";
                }

                // Any other State, including null, gives "未知".
                return "未知";
            }
        }



        /// <summary>
        /// 卡是否交换的名称
        /// </summary>
        public virtual string VirtualIsChangeName
        {
            get
            {
                // The checks run in order 0, 1, 2. Each value maps to a single label, and any
                // other integer, such as 3 or -1, gives "未知".
                if (IsChange == 0)
                {
                    return "买进";
                }
                if (IsChange == 1)
                {
                    return "卖出";
                }
                if (IsChange == 2)
                {
                    return "售出";
                }

                return "未知";
            }
        }



        /// <summary>
        /// Employee对象,用于列表关联操作人
        /// </summary>
        public virtual Employee VirtualEmployee { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public virtual string VirtualEmployeeName
        {
            get
            {
                // Both conditions are needed: a missing employee and an employee whose Id is 0
                // both return an empty string instead of EName.
                if (VirtualEmployee != null && VirtualEmployee.Id != 0)
                {
                    return VirtualEmployee.EName;
                }

                // The fallback is string.Empty, not null, so callers can show the result without a
                // null check.
                return string.Empty;
            }
        }

        /// <summary>
        /// 收银员
        /// </summary>
        public virtual string  VirtualUserName { get; set; }
        #region Implement Abstract Class ModelBase's members

        /// <summary>
        /// Implement Cancel Edit method
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }

        #endregion Implement Abstract Class ModelBase's members
    }
}
