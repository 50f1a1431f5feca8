/*
 * Represents one project row: name, codes, type and unit keys, prices, status, owner, timestamps
 * and points. It also carries unmapped values that callers attach for commissions, combos, gifts
 * and participating staff. Every mapped setter compares before storing and calls MarkUpdated only
 * on a real change. Every string setter except Status also ignores null and rejects text over a
 * fixed length with ArgumentOutOfRangeException. ProjectCombos reads ProjectName, UnitPrice and
 * VirtualProjecTypeName from instances held in its list, and VirtualEmployeeNames joins the names
 * of attached Employee objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.ProjectManage
{
    /// <summary>
    /// POCO class mapped to table 'ProjectInfo'
    /// </summary>
    [Serializable]
    public class ProjectInfo : ModelBase
    {
        #region Member Variables

        private int _projectid;
        private string _projectname;
        private string _projectcode;
        private string _projectsn;
        private string _projecttypekey;
        private string _unitkey;
        private decimal _unitprice;
        private decimal _costprice;
        private string _status;
        private int _userid;
        private DateTime _insertdatetime;
        private DateTime? _lastedtime;
        private int _points;
        #endregion

        #region Constructors

        /// <summary>
        /// MarkNew runs first, so values set in an object initializer afterwards go through the
        /// change-checking setters.
        /// </summary>
        public ProjectInfo()
        {
            MarkNew();
        }

        #endregion

        #region Public Properties

        public int ProjectId
        {
            get { return _projectid; }
            set
            {
                // An int compared with Equals: re-assigning the same id does not call MarkUpdated.
                if(!_projectid.Equals(value))
                {
                    _projectid = value;
                    MarkUpdated();
                }
            }
        }

        public string ProjectName
        {
            get { return _projectname; }
            set
            {
                // A null assignment returns early, so once set the name cannot be cleared back to
                // null through this property. Assigning string.Empty does store the value and mark
                // the change.
                if(value == null)
                {
                    return;
                }
                // The limit is 50 characters. A 51-character name throws before the field changes,
                // leaving the old value in place.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ProjectName", value, value);
                }
                // string.Equals is ordinal and case-sensitive, so changing only the case of one
                // letter counts as a change and calls MarkUpdated.
                if (_projectname == null || !_projectname.Equals(value))
                {
                    _projectname = value;
                    MarkUpdated();
                }
            }
        }

        public string ProjectCode
        {
            get { return _projectcode; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // The code shares the 50-character cap with ProjectName, and the same null rule
                // applies.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ProjectCode", value, value);
                }
                if (_projectcode == null || !_projectcode.Equals(value))
                {
                    _projectcode = value;
                    MarkUpdated();
                }
            }
        }

        public string Projectsn
        {
            get { return _projectsn; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // This setter has a shorter 20-character cap, the same as ProjectTypeKey and
                // UnitKey. A 21-character value throws.
                if(value.Length > 20)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Projectsn", value, value);
                }
                if (_projectsn == null || !_projectsn.Equals(value))
                {
                    _projectsn = value;
                    MarkUpdated();
                }
            }
        }

        public string ProjectTypeKey
        {
            get { return _projecttypekey; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // VirtualProjecTypeName does not read this key. It takes its text from the first
                // entry of VirtualProjectType instead, so the two can differ.
                if(value.Length > 20)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ProjectTypeKey", value, value);
                }
                if (_projecttypekey == null || !_projecttypekey.Equals(value))
                {
                    _projecttypekey = value;
                    MarkUpdated();
                }
            }
        }

        public string UnitKey
        {
            get { return _unitkey; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Unit keys over 20 characters throw, and null is ignored like the other keyed
                // strings.
                if(value.Length > 20)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for UnitKey", value, value);
                }
                if (_unitkey == null || !_unitkey.Equals(value))
                {
                    _unitkey = value;
                    MarkUpdated();
                }
            }
        }

        public decimal UnitPrice
        {
            get { return _unitprice; }
            set
            {
                // decimal.Equals compares value and not scale, so 30.0 over 30.00 is treated as
                // unchanged.
                if(!_unitprice.Equals(value))
                {
                    _unitprice = value;
                    MarkUpdated();
                }
            }
        }

        public decimal CostPrice
        {
            get { return _costprice; }
            set
            {
                // The same value-based comparison applies to the cost price. No relation to
                // UnitPrice is enforced.
                if(!_costprice.Equals(value))
                {
                    _costprice = value;
                    MarkUpdated();
                }
            }
        }

        public string Status
        {
            get { return _status; }
            set
            {            
                // Status has no null or length checks, unlike the other strings. Null is stored as
                // given. The string != operator compares by value, so assigning null over null, or
                // an equal string, leaves it unmarked.
                if (_status != value)
                {
                    _status = value;
                    MarkUpdated();
                }
            }
        }

        public int UserId
        {
            get { return _userid; }
            set
            {
                if(!_userid.Equals(value))
                {
                    _userid = value;
                    MarkUpdated();
                }
            }
        }

        public DateTime InsertDateTime
        {
            get { return _insertdatetime; }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so the same tick count with a
                // different Kind is treated as unchanged and the stored Kind stays.
                if(!_insertdatetime.Equals(value))
                {
                    _insertdatetime = value;
                    MarkUpdated();
                }
            }
        }

        public DateTime? LastedTime
        {
            get { return _lastedtime; }
            set
            {
                // Nullable equality: null over null is no change, while null over a date, or a
                // date over null, counts as a change and calls MarkUpdated.
                if(!_lastedtime.Equals(value))
                {
                    _lastedtime = value;
                    MarkUpdated();
                }
            }
        }

        public int Points
        {
            get { return _points; }
            set
            {
                // Points takes any int, including negatives. The only check is whether the value
                // changed.
                if(!_points.Equals(value))
                {
                    _points = value;
                    MarkUpdated();
                }
            }
        }
        #endregion

        #region  Virtual Properties
        /// <summary>
        /// 项目类别关联数据
        /// </summary>
        public virtual IList<Enumeration> VirtualProjectType { get; set; }
        /// <summary>
        /// 项目类别
        /// </summary>
        public virtual string VirtualProjecTypeName
        {
            get
            {
                // Returns EnumKey of the first type entry, not EnumValue. It returns null when the
                // list is null or empty, and ProjectCombos.VirtualProjectTypeName then passes that
                // null on.
                if (VirtualProjectType != null && VirtualProjectType.Count > 0)
                {
                    return VirtualProjectType[0].EnumKey;
                }
                return null;
            }
            // The empty setter discards assignments, so the name always comes from
            // VirtualProjectType.
            set { }
        }
        /// <summary>
        /// 项目类别完整名称
        /// </summary>
        public virtual string VirtualProjecTypeRealName { get; set; }

        /// <summary>
        /// 提成相关关联数据
        /// </summary>
        public virtual IList<DefaultCommission> VirtualDefaultCommissions { get; set; }
        /// <summary>
        /// 项目的提成数据（一个项目如果有多条，然后以最小的为准）
        /// </summary>
        public virtual DefaultCommission VirtualDefaultCommission { get; set; }

        /// <summary>
        /// 项目所属套餐ID
        /// </summary>
        public virtual int VirtualCombosId { get; set; }

        /// <summary>
        /// 项目套餐名称
        /// </summary>
        public virtual string VirtualCombosName { get; set; }

        /// <summary>
        /// 套餐折扣
        /// </summary>
        public virtual double VirtualDiscount { get; set; }

        /// <summary>
        /// 项目的次数
        /// </summary>
        public virtual int VirtualTimes { get; set; }

        /// <summary>
        /// 项目 综合次数
        /// </summary>
        public virtual int VirtualSynthesizeTimes { get; set; }

        /// <summary>
        /// 员工参与项目的百分比扩展属性（返回的集合中只有一个对象）（新建时使用）
        /// </summary>
        public virtual IList<StaffPercentageTable> VirtualStaffPercentageTables { get; set; }

        /// <summary>
        /// 员工参与项目的扩展属性（新建时选择员工使用）
        /// </summary>
        public virtual IList<Employee> VirtualEmployees { get; set; }

        /// <summary>
        /// 员工姓名（显示用）
        /// </summary>
        public virtual string VirtualEmployeeNames
        {
            get
            {
                // Computed on every read and has no setter. Example: employees named A and B give
                // "A；B；" with a trailing separator, an employee whose EName is null adds only the
                // separator, and no employees give string.Empty.
                if (VirtualEmployees != null && VirtualEmployees.Count>0)
                {
                    return VirtualEmployees.Aggregate(string.Empty, (current, item) => current + item.EName + "；");//用；隔开
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 剩余次数（用于减掉的次数）
        /// </summary>
        public virtual int VirtualLeavingTimes { get; set; }

        /// <summary>
        /// 是否是赠送项目
        /// </summary>
        public virtual int VirtualIsGift { get; set; }

        /// <summary>
        /// 会员使用的套餐ID
        /// </summary>
        public virtual int VirtualMemberCombosId { get; set; }

        /// <summary>
        /// 赠送的礼券ID
        /// </summary>
        public virtual int VirtualGiftInfoId { get; set; }
        /// <summary>
        /// This List-typed property is separate from VirtualStaffPercentageTables above. Setting
        /// one leaves the other unchanged.
        /// </summary>
        public virtual List<StaffPercentageTable> VirtualStaffPercentageTable { get; set; }
        #endregion

        #region Abstract ModelBase Methods
        /// <summary>
        /// The empty override means calling CancelEdit keeps all current field values.
        /// </summary>
        public override void CancelEdit()
        {
        }
        #endregion
    }
}
