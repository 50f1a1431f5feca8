/*
 * Represents one service or goods entry tied to a CashManageId in the mapped 'SericeInfoTable'
 * table: a price, a quantity, a sale rate and a sale price, plus ids that link it to a project,
 * goods, combos, a member combo or a gift. The mapped setters store a value and call MarkUpdated
 * only when it differs from the current one. UnitCode also ignores null and rejects more than 200
 * characters. Virtual properties carry related employees, commission settings, combo data, display
 * names and counts. Of these, VirtualEmployeeNames is the only one that is computed, by joining
 * the employee names into one text.
 */
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.CashManage
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// SerivesInfoTable object for NHibernate mapped table 'SericeInfoTable'.
    /// </summary>
    [Serializable]    
    public class SerivesInfoTable : ModelBase
    {
        /// <summary>
        /// All numeric fields default to 0 and _unitCode to null, because the constructor sets
        /// nothing.
        /// </summary>
        private int _sericeTableId;
        private int _cashManageId;
        private decimal _price;
        private int _num;
        private double _saleRate;
        private decimal _salePrice;
        private int _saleProjectId;
        private int _saleGoodsId;
        private String _unitCode;
        private int _combosId;
        private int _memberCombosId;
        private int _giftInfoId;

        /// <summary>
        /// Unlike the other models shown, construction calls neither MarkNew nor MarkUpdated, so
        /// the instance starts in whatever state ModelBase gives it.
        /// </summary>
        public SerivesInfoTable()
        {
        }

        #region propertys
        /// <summary>
        /// 非营销所(必须): Property SericeTableId for column 'sericeTableId'.
        /// </summary>
        public Int32 SericeTableId
        {
            get
            {
                return _sericeTableId;
            }
            set 
            {
                if ( ! _sericeTableId.Equals( value ) )
                {
                    _sericeTableId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 非营销所(必须): Property CashManageId for column 'cashManageId'.
        /// </summary>
        public Int32 CashManageId
        {
            get
            {
                return _cashManageId;
            }
            set 
            {
                // The link to the parent bill is a plain Int32 and is stored as given without any
                // existence check.
                if ( ! _cashManageId.Equals( value ) )
                {
                    _cashManageId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 非营销所(必须): Property Price for column 'price'.
        /// </summary>
        public Decimal Price
        {
            get
            {
                return _price;
            }
            set 
            {
                // Price, Num, SaleRate and SalePrice are stored independently. The setters never
                // derive SalePrice from the other three, so a price of 100, a num of 2 and a rate
                // of 0.8 leave SalePrice at whatever was last assigned.
                if ( ! _price.Equals( value ) )
                {
                    _price = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 非营销所(必须): Property Num for column 'num'.
        /// </summary>
        public Int32 Num
        {
            get
            {
                return _num;
            }
            set 
            {
                // There is no check that the quantity is positive; 0 and negative counts are
                // stored.
                if ( ! _num.Equals( value ) )
                {
                    _num = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property SaleRate for column 'saleRate'.
        /// </summary>
        public Double SaleRate
        {
            get
            {
                return _saleRate;
            }
            set 
            {
                // Double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so assigning
                // -0.0 over 0.0 neither stores the new value nor marks the record.
                if ( ! _saleRate.Equals( value ) )
                {
                    _saleRate = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property SalePrice for column 'salePrice'.
        /// </summary>
        public Decimal SalePrice
        {
            get
            {
                return _salePrice;
            }
            set 
            {
                if ( ! _salePrice.Equals( value ) )
                {
                    _salePrice = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property SaleProjectId for column 'SaleProjectId'.
        /// </summary>
        public Int32 SaleProjectId
        {
            get
            {
                return _saleProjectId;
            }
            set 
            {
                // Any Int32, including 0 and negatives, is accepted; the project and goods ids are
                // not checked against each other.
                if ( ! _saleProjectId.Equals( value ) )
                {
                    _saleProjectId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property SaleGoodsId for column 'SaleGoodsId'.
        /// </summary>
        public Int32 SaleGoodsId
        {
            get
            {
                return _saleGoodsId;
            }
            set 
            {
                if ( ! _saleGoodsId.Equals( value ) )
                {
                    _saleGoodsId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 非营销所(可为空): Property UnitCode for column 'unitCode'.
        /// </summary>
        public String UnitCode
        {
            get
            {
                return _unitCode;
            }
            set 
            {
                // A null assignment is dropped silently, so UnitCode cannot be cleared to null
                // through this setter.
                if ( value == null )
                {
                    return;
                }
                // 200 characters pass and 201 throw ArgumentOutOfRangeException, leaving the old
                // value in place.
                if ( value.Length > 200)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for UnitCode", value, value);
                }
                
                // When no unit code is stored yet, any non-null value is written and marked, even
                // an empty string.
                if (!(_unitCode != null && _unitCode.Equals(value) ) )
                {
                    _unitCode = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 非营销所(可为空): Property CombosId for column 'combosId'.
        /// </summary>
        public Int32 CombosId
        {
            get
            {
                return _combosId;
            }
            set 
            {
                if ( ! _combosId.Equals( value ) )
                {
                    _combosId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 非营销所(可为空): Property MemberCombosId for column 'memberCombosId'.
        /// </summary>
        public Int32 MemberCombosId
        {
            get
            {
                return _memberCombosId;
            }
            set 
            {
                // The member combo id and the combo id are separate columns; setting one does not
                // affect the other.
                if ( ! _memberCombosId.Equals( value ) )
                {
                    _memberCombosId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 非营销所(可为空): Property GiftInfoId for column 'giftInfoId'.
        /// </summary>
        public Int32 GiftInfoId
        {
            get
            {
                return _giftInfoId;
            }
            set 
            {
                if ( ! _giftInfoId.Equals( value ) )
                {
                    _giftInfoId = value;
                    MarkUpdated();
                }
            }
        }


        /// <summary>
        /// 使用产品的数量
        /// </summary>
        public virtual int VirtualGoodsNum { get; set; }
        /// <summary>
        /// 员工提成表
        /// </summary>
        public virtual IList<StaffPercentageTable> VirtualStaffPercentageTables { get; set; }
        /// <summary>
        /// 员工信息
        /// </summary>
        public virtual IList<Employee> VirtualEmployees { get; set; }

        /// <summary>
        /// 员工信息
        /// </summary>
        public virtual string VirtualEmployeeNames
        {
            get
            {
                // Both checks are needed: a null list returns an empty string instead of throwing,
                // and an empty list skips Aggregate.
                if (VirtualEmployees != null && VirtualEmployees.Count > 0)
                {
                    // Aggregate starts from string.Empty and appends each EName followed by a
                    // full-width semicolon, so names "A" and "B" give "A；B；" with a trailing
                    // separator. A null EName adds only the separator. The text is rebuilt on
                    // every read.
                    return VirtualEmployees.Aggregate(string.Empty, (current, item) => current + (item.EName + "；"));
                }

                // An empty string, never null, is returned when there are no employees.
                return string.Empty;
            }
        }

        /// <summary>
        /// 项目组信息
        /// </summary>
        public virtual IList<Combos> VirtualSaleProjectCombos { get; set; }

        /// <summary>
        /// 项目套餐剩余总数
        /// </summary>
        public virtual int SurplusTimes { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public virtual string VirtualSaleProjectCode { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public virtual string VirtualSaleProjectName { get; set; }
        /// <summary>
        /// 产品编号
        /// </summary>
        public virtual string VirtualSaleGoodsCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public virtual string VirtualSaleGoodsName { get; set; }
        /// <summary>
        /// 消费的套餐Id
        /// </summary>
        public virtual int VirtualSaleProjectCombosId { get; set; }
        /// <summary>
        /// 消费的套餐名称
        /// </summary>
        public virtual string VirtualSaleProjectCombosName { get; set; }
 
        /// <summary>
        /// 默认提成设置
        /// </summary>
        public virtual IList<DefaultCommission> VirtualDefaultCommissions { get; set; }

        /// <summary>
        /// 使用次数
        /// </summary>
        public virtual int VirtualSynthesizeTimes { get; set; }

        /// <summary>
        /// 赠送次数
        /// </summary>
        public virtual int VirtualGiftLastedNum { get; set; }

        /// <summary>
        /// 免费次数
        /// </summary>
        public virtual int VirtualFreeLastedNum { get; set; }

        #endregion propertys
     

        
        /// <summary>
        /// Implement Cancel Edit method
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// 会员卡服务项目编号
        /// </summary>
        public int MemberCardProjectId { get; set; }
        /// <summary>
        /// 项目来源（虚）
        /// </summary>
        public virtual int VirtualProjectFrom { get; set; }
        /// <summary>
        /// 折后售价（虚）
        /// </summary>
        public virtual decimal VirtualSalePriceAfterCheck { get; set; }
    }
}
