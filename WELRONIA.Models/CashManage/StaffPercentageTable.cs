/*
 * Holds one staff percentage row of the mapped 'StaffPercentageTable' table: the staff member, a
 * charge id, optional links to a cash bill, a service entry or an off-credit record, a rate, two
 * amounts and several flags. The constructor calls MarkNew, and each mapped setter calls
 * MarkUpdated only on a real change. Three of the link ids are nullable, so an absent link is null
 * rather than 0, and PercentageType ignores null and rejects more than 20 characters. Virtual
 * properties carry employee, bill and customer details for listings. VirtualIsLabour derives a
 * flag from the linked employee's first position code.
 */
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.CashManage
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// StaffPercentageTable object for NHibernate mapped table 'StaffPercentageTable'.
    /// </summary>
    [Serializable]    
    public class StaffPercentageTable : ModelBase
    {
        #region Member Variables

        private int _percentageid;
        private int _staffid;
        /// <summary>
        /// This field, _sericetableid and _offCreditRecordTableID are int?, so null, not 0, marks a
        /// missing link. The other ids are plain int and default to 0.
        /// </summary>
        private int? _cashmanageid;
        private int _chargeid;
        private double _percentagerate;
        private decimal _expendPrice;
        private decimal _percentageprice;
        private int? _sericetableid;
        private String _percentagetype;
        private int _isfixed;
        private Boolean _isAppoint;
        private Boolean _isHelper;
        private Int32? _offCreditRecordTableID;

        #endregion

        #region Constructors

        /// <summary>
        /// MarkNew runs at construction, before any setter can call MarkUpdated.
        /// </summary>
        public StaffPercentageTable()
        {
            MarkNew();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// 美容院(必须): Nullable property PercentageId for column 'percentageId'.
        /// </summary>
        public Int32 PercentageId
        {
            get
            {
                return _percentageid;
            }
            set 
            {
                if ( ! _percentageid.Equals( value ) )
                {
                    _percentageid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property StaffId for column 'staffId'.
        /// </summary>
        public Int32 StaffId
        {
            get
            {
                return _staffid;
            }
            set 
            {
                // The staff id is stored as given. The VirtualEmployee object is a separate
                // property, and setting it does not update this id.
                if ( ! _staffid.Equals( value ) )
                {
                    _staffid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property CashManageId for column 'cashManageId'.
        /// </summary>
        public Int32? CashManageId
        {
            get
            {
                return _cashmanageid;
            }
            set 
            {
                // Nullable Equals treats null as equal to null, so null over null does nothing.
                // Null over 5, or 5 over null, counts as a change; only 5 over 5 is skipped.
                if ( !_cashmanageid.Equals( value ) )
                {
                    _cashmanageid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property ChargeId for column 'ChargeId'.
        /// </summary>
        public Int32 ChargeId
        {
            get
            {
                return _chargeid;
            }
            set 
            {
                if ( ! _chargeid.Equals( value ) )
                {
                    _chargeid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property PercentageRate for column 'percentageRate'.
        /// </summary>
        public Double PercentageRate
        {
            get
            {
                return _percentagerate;
            }
            set 
            {
                // The rate and the amounts are stored independently. For example, a rate of 0.1
                // with an ExpendPrice of 200 leaves PercentagePrice unchanged; nothing here
                // computes 20.
                if ( ! _percentagerate.Equals( value ) )
                {
                    _percentagerate = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property ExpendPrice for column 'expendPrice'.
        /// </summary>
        public Decimal ExpendPrice
        {
            get
            {
                return _expendPrice;
            }
            set 
            {
                if ( ! _expendPrice.Equals( value ) )
                {
                    _expendPrice = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property PercentagePrice for column 'percentagePrice'.
        /// </summary>
        public Decimal PercentagePrice
        {
            get
            {
                return _percentageprice;
            }
            set 
            {
                // This amount is stored as given, with no sign or range check.
                if ( ! _percentageprice.Equals( value ) )
                {
                    _percentageprice = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property SericeTableId for column 'sericeTableId'.
        /// </summary>
        public Int32? SericeTableId
        {
            get
            {
                return _sericetableid;
            }
            set 
            {
                // This link works like CashManageId: null and a value are distinct, and null over
                // null is not a change.
                if ( !_sericetableid.Equals( value ) )
                {
                    _sericetableid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property PercentageType for column 'PercentageType'.
        /// </summary>
        public String PercentageType
        {
            get
            {
                return _percentagetype;
            }
            set 
            {
                // A null assignment returns without storing, so PercentageType keeps its previous
                // value and cannot go back to null.
                if ( value == null )
                {
                    return;
                }
                // The limit here is 20 characters: 20 pass, and 21 throw before the field changes.
                if ( value.Length > 20)
                {
                    throw new ArgumentOutOfRangeException( "Invalid value for PercentageType", value, value);
                }
                
                // When the field is still null, any non-null value is stored and marked; otherwise
                // only a different value is stored.
                if (!(_percentagetype != null && _percentagetype.Equals(value) ) )
                {
                    _percentagetype = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property IsFixed for column 'isFixed'.
        /// </summary>
        public Int32 IsFixed
        {
            get
            {
                return _isfixed;
            }
            set 
            {
                // The flag is an Int32, not a bool, so any integer is accepted and stored.
                if ( ! _isfixed.Equals( value ) )
                {
                    _isfixed = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Property IsAppoint for column 'isAppoint'.
        /// </summary>
        public Boolean IsAppoint
        {
            get
            {
                return _isAppoint;
            }
            set 
            {
                // Bool equality means that assigning the current flag again does not mark the
                // record.
                if ( ! _isAppoint.Equals( value ) )
                {
                    _isAppoint = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(必须): Property IsHelper for column 'isHelper'.
        /// </summary>
        public Boolean IsHelper
        {
            get
            {
                return _isHelper;
            }
            set 
            {
                if ( ! _isHelper.Equals( value ) )
                {
                    _isHelper = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 美容院(可为空): Nullable property OffCreditRecordTableID for column 'OffCreditRecordTableID'.
        /// </summary>
        public Int32? OffCreditRecordTableID
        {
            get
            {
                return _offCreditRecordTableID;
            }
            set 
            {
                // This nullable link follows the same null-equals-null rule as the other two
                // nullable ids.
                if ( !_offCreditRecordTableID.Equals( value ) )
                {
                    _offCreditRecordTableID = value;
                    MarkUpdated();
                }
            }
        }

        #endregion


        /// <summary>
        /// Fiex的工资
        /// </summary>
        public virtual decimal VirtualFiexMoney { get; set; }
        /// <summary>
        /// Employee对象,用于列表关联
        /// </summary>
        public virtual string VirtualEmployeeName { get; set; }
        /// <summary>
        /// Employee对象,用于列表关联
        /// </summary>
        public virtual string VirtualEmployeePost { get; set; }
        /// <summary>
        ///虚拟出来的数据,项目的默认提成方式
        /// </summary>
        public virtual IList<DefaultCommission> VirtualDefaultCommissions { get; set; }

        /// <summary>
        /// 开出来的单号
        /// </summary>
        public virtual string VirtualCashManageSerialID { get; set; }
       

        /// <summary>
        /// 消费的会员卡号
        /// </summary>
        public virtual string VirtualMemberCardNo { get; set; }

        /// <summary>
        /// 是否指定技师
        /// </summary>
        public virtual string VirtualIsAppoint { get; set; }

        /// <summary>
        /// 消费的客户名称
        /// </summary>
        public virtual string VirtualCustomerName { get; set; }

        /// <summary>
        /// 开单时间
        /// </summary>
        public virtual DateTime VirttualInsertTime { get; set; }
        /// <summary>
        /// 美容院所属门店编号
        /// </summary>
        public virtual int VirtualSaleStoreId { get; set; }

        /// <summary>
        /// 提成绩效（消费绩效）  
        /// </summary>
        public virtual int VirtualPoint { get; set; }

        /// <summary>
        /// 厅率员工的工位编码
        /// </summary>
        public virtual string VirtualPositionCode { get; set; }
        /// <summary>
        /// 厅率员工在消费时是否计提成
        /// </summary>
        public virtual bool VirtualIsCommsion { get; set; }

        /// <summary>
        /// 该提成对应的员工：用于协助时拿到协助员工
        /// </summary>
        public virtual Employee VirtualEmployee { get; set; }

        /// <summary>
        /// 该项目跟踪：用于换卡时替换员工信息
        /// </summary>
        public virtual IList<Employee> VirtualTheEmployee { get; set; }

        /// <summary>
        /// 美容师会显示是否计小费
        /// </summary>
        public virtual bool VirtualIsLabour
        {
            get
            {
                // Without a linked employee the flag defaults to true.
                if (VirtualEmployee != null)
                {
                    // Only the first entry of VirtualSysPositionInfo is read, so that collection
                    // must hold at least one entry whenever VirtualEmployee is set. The codes are
                    // compared as exact, case-sensitive strings: "1031", "1030", "1029" or "1021"
                    // give true, and "1032" gives false.
                    if (VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1031" || VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1030" || VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1029" || VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1021")
                        return true;
                    else
                        return false;
                }
                else
                    return true;
            }
           
        }


        /// <summary>
        /// 缴款状态为待结款时，排班对象
        /// </summary>
        public virtual int VirtualLossesRecordTableId { get; set; }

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
