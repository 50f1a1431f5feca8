/*
 * Represents one staff record: identity numbers, personal details, addresses, contacts, portrait
 * path, department and position codes, timestamps, display order and a deletion flag. It also
 * carries lists of departments, positions and enumeration entries that callers attach for display
 * and dropdown binding. The constructor calls MarkNew, and setters call MarkUpdated only when the
 * new value differs from the current one. Every string setter ignores null and throws
 * ArgumentOutOfRangeException above a per-column length before touching the field. The derived
 * name getters read only the first list element, and ProjectInfo.VirtualEmployeeNames joins EName
 * across several employees.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.CashManage;

namespace WELRONIA.Models.SysManager
{
    /// <summary>
    /// POCO class mapped to table 'Employee'
    /// </summary>
    [Serializable]
    public class Employee : ModelBase
    {
        #region Member Variables

        /// <summary>
        /// String fields start as null and DateTime fields as DateTime.MinValue until a setter
        /// runs. Null can only come back through a new instance, because the string setters ignore
        /// null.
        /// </summary>
        private int _id;
        private string _eno;
        private string _ename;
        private DateTime _birthbay;
        private string _height;
        private string _weight;
        private string _sex;
        private string _education;
        private string _politicsstatus;
        private string _maritalstatus;
        private string _healthy;
        private string _nativeplace;
        private string _nation;
        private string _phone;
        private string _homeaddress;
        private string _nowliveaddress;
        private string _scard;
        private string _sstate;
        private DateTime _entrydate;
        private string _qq;
        private string _email;
        private string _hometelephone;
        private string _contact;
        private string _contactrelation;
        private string _contactphone;
        private string _headportrait;
        private string _remark;
        private int _deptid;
        private int _postcode;
        private DateTime _createtime;
        private int _userid;
        private int _showorder;
        private int _deletestate;
        #endregion

        #region Constructors

        /// <summary>
        /// MarkNew runs before any property is assigned, so assignments in an object initializer go
        /// through the change checks afterwards.
        /// </summary>
        public Employee()
        {
            MarkNew();
        }

        #endregion

        #region Public Properties

        public int Id
        {
            get { return _id; }
            set
            {
                // The Equals guard skips MarkUpdated when the same id is assigned again.
                if(!_id.Equals(value))
                {
                    _id = value;
                    MarkUpdated();
                }
            }
        }

        public string ENo
        {
            get { return _eno; }
            set
            {
                // Null is ignored rather than stored, so ENo cannot be reset to null once
                // assigned.
                if(value == null)
                {
                    return;
                }
                // ENo allows at most 10 characters. An 11-character number throws and the previous
                // value stays.
                if(value.Length > 10)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ENo", value, value);
                }
                if (_eno == null || !_eno.Equals(value))
                {
                    _eno = value;
                    MarkUpdated();
                }
            }
        }

        public string EName
        {
            get { return _ename; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Names may be up to 50 characters. ProjectInfo.VirtualEmployeeNames appends a
                // separator to each one, so each employee adds up to 51 characters to the joined
                // text.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for EName", value, value);
                }
                if (_ename == null || !_ename.Equals(value))
                {
                    _ename = value;
                    MarkUpdated();
                }
            }
        }

        public DateTime BirthBay
        {
            get { return _birthbay; }
            set
            {
                // DateTime.Equals ignores Kind, so the same tick count with a different Kind
                // counts as unchanged and the stored Kind is kept.
                if(!_birthbay.Equals(value))
                {
                    _birthbay = value;
                    MarkUpdated();
                }
            }
        }

        public string Height
        {
            get { return _height; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Height is stored as text capped at 10 characters. Any unit written into the
                // string counts toward that limit; for example, "175cm" uses 5.
                if(value.Length > 10)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Height", value, value);
                }
                if (_height == null || !_height.Equals(value))
                {
                    _height = value;
                    MarkUpdated();
                }
            }
        }

        public string Weight
        {
            get { return _weight; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Weight has the same 10-character text cap as Height. A null assignment leaves
                // the old value.
                if(value.Length > 10)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Weight", value, value);
                }
                if (_weight == null || !_weight.Equals(value))
                {
                    _weight = value;
                    MarkUpdated();
                }
            }
        }

        public string Sex
        {
            get { return _sex; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Sex allows up to 20 characters. Longer text throws before anything is stored.
                if(value.Length > 20)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Sex", value, value);
                }
                if (_sex != null && _sex != value)
                {
                    MarkUpdated();
                }
                _sex = value;
            }
        }

        public string Education
        {
            get { return _education; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Education is capped at 50 characters. The dropdown entries in
                // VirtualEnumerationEducation are not checked against this value.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Education", value, value);
                }
                if (_education == null || !_education.Equals(value))
                {
                    _education = value;
                    MarkUpdated();
                }
            }
        }

        public string Politicsstatus
        {
            get { return _politicsstatus; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // The limit is 50 characters, and text of exactly 50 characters is still accepted.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Politicsstatus", value, value);
                }
                if (_politicsstatus == null || !_politicsstatus.Equals(value))
                {
                    _politicsstatus = value;
                    MarkUpdated();
                }
            }
        }

        public string Maritalstatus
        {
            get { return _maritalstatus; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // The same 50-character cap and null rule apply. VirtualEnumerationMarriage is
                // independent of this value.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Maritalstatus", value, value);
                }
                if (_maritalstatus == null || !_maritalstatus.Equals(value))
                {
                    _maritalstatus = value;
                    MarkUpdated();
                }
            }
        }

        public string Healthy
        {
            get { return _healthy; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Healthy is capped at 50 characters. Only the length is checked.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Healthy", value, value);
                }
                if (_healthy == null || !_healthy.Equals(value))
                {
                    _healthy = value;
                    MarkUpdated();
                }
            }
        }

        public string Nativeplace
        {
            get { return _nativeplace; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Native place text over 50 characters throws and leaves the previous value.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Nativeplace", value, value);
                }
                if (_nativeplace == null || !_nativeplace.Equals(value))
                {
                    _nativeplace = value;
                    MarkUpdated();
                }
            }
        }

        public string Nation
        {
            get { return _nation; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Nation has a tighter 10-character cap than most fields here, and
                // VirtualEnumerationNation does not constrain it.
                if(value.Length > 10)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Nation", value, value);
                }
                if (_nation == null || !_nation.Equals(value))
                {
                    _nation = value;
                    MarkUpdated();
                }
            }
        }

        public string Phone
        {
            get { return _phone; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // The phone number is kept as text up to 50 characters, so leading zeros and
                // separators are stored unchanged.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Phone", value, value);
                }
                if (_phone == null || !_phone.Equals(value))
                {
                    _phone = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 员工家庭地址
        /// </summary>
        public string Homeaddress
        {
            get { return _homeaddress; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Home address text is capped at 50 characters; longer addresses throw rather than
                // being cut short.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Homeaddress", value, value);
                }
                if (_homeaddress == null || !_homeaddress.Equals(value))
                {
                    _homeaddress = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 员工现居住地址
        /// </summary>
        public string NowLiveaddress
        {
            get { return _nowliveaddress; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // This setter uses the same 50-character cap as Homeaddress. The two addresses are
                // stored independently.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for NowLiveaddress", value, value);
                }
                if (_nowliveaddress == null || !_nowliveaddress.Equals(value))
                {
                    _nowliveaddress = value;
                    MarkUpdated();
                }
            }
        }

        public string Scard
        {
            get { return _scard; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Scard is capped at 18 characters. A 19-character value throws and nothing is
                // stored.
                if(value.Length > 18)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Scard", value, value);
                }
                if (_scard == null || !_scard.Equals(value))
                {
                    _scard = value;
                    MarkUpdated();
                }
            }
        }

        public string Sstate
        {
            get { return _sstate; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Sstate accepts up to 50 characters. No set of allowed values is enforced here.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Sstate", value, value);
                }
                if (_sstate == null || !_sstate.Equals(value))
                {
                    _sstate = value;
                    MarkUpdated();
                }
            }
        }

        public DateTime EntryDate
        {
            get { return _entrydate; }
            set
            {
                // EntryDate follows the same tick-based equality as BirthBay, and no order between
                // the two dates is checked.
                if(!_entrydate.Equals(value))
                {
                    _entrydate = value;
                    MarkUpdated();
                }
            }
        }

        public string Qq
        {
            get { return _qq; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // QQ text is capped at 50 characters and is otherwise stored as given.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Qq", value, value);
                }
                if (_qq == null || !_qq.Equals(value))
                {
                    _qq = value;
                    MarkUpdated();
                }
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Only the length is checked; the email text is stored as given, up to 50
                // characters.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Email", value, value);
                }
                if (_email == null || !_email.Equals(value))
                {
                    _email = value;
                    MarkUpdated();
                }
            }
        }

        public string Hometelephone
        {
            get { return _hometelephone; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // The home telephone is a separate 50-character text field from Phone and
                // ContactPhone.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Hometelephone", value, value);
                }
                if (_hometelephone == null || !_hometelephone.Equals(value))
                {
                    _hometelephone = value;
                    MarkUpdated();
                }
            }
        }

        public string Contact
        {
            get { return _contact; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Contact name text is capped at 50 characters, and null is ignored.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Contact", value, value);
                }
                if (_contact == null || !_contact.Equals(value))
                {
                    _contact = value;
                    MarkUpdated();
                }
            }
        }

        public string ContactRelation
        {
            get { return _contactrelation; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // The relation text follows the same 50-character cap. It is not tied to Contact
                // by any check.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ContactRelation", value, value);
                }
                if (_contactrelation == null || !_contactrelation.Equals(value))
                {
                    _contactrelation = value;
                    MarkUpdated();
                }
            }
        }

        public string ContactPhone
        {
            get { return _contactphone; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // The contact phone is text up to 50 characters, stored exactly as given.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ContactPhone", value, value);
                }
                if (_contactphone == null || !_contactphone.Equals(value))
                {
                    _contactphone = value;
                    MarkUpdated();
                }
            }
        }

        public string Headportrait
        {
            get { return _headportrait; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Headportrait allows up to 260 characters, the widest limit in this class; the
                // other strings range from 10 to 50.
                if(value.Length > 260)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Headportrait", value, value);
                }
                if (_headportrait == null || !_headportrait.Equals(value))
                {
                    _headportrait = value;
                    MarkUpdated();
                }
            }
        }

        public string Remark
        {
            get { return _remark; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Remark is capped at 50 characters, and longer notes throw.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value);
                }
                if (_remark == null || !_remark.Equals(value))
                {
                    _remark = value;
                    MarkUpdated();
                }
            }
        }

        public int DeptId
        {
            get { return _deptid; }
            set
            {
                // DeptId is a plain int set directly. VirtualDepartment and
                // VirtualCurrentUserDeptId are not updated by this setter.
                if(!_deptid.Equals(value))
                {
                    _deptid = value;
                    MarkUpdated();
                }
            }
        }

        public int PostCode
        {
            get { return _postcode; }
            set
            {
                // PostCode is an int here, while VirtualPostCode is a separate string; setting one
                // does not change the other.
                if(!_postcode.Equals(value))
                {
                    _postcode = value;
                    MarkUpdated();
                }
            }
        }

        public DateTime CreateTime
        {
            get { return _createtime; }
            set
            {
                // CreateTime uses the same tick-based DateTime equality as the other dates.
                if(!_createtime.Equals(value))
                {
                    _createtime = value;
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

        public int ShowOrder
        {
            get { return _showorder; }
            set
            {
                // ShowOrder accepts any int, and duplicates across employees are not prevented
                // here.
                if(!_showorder.Equals(value))
                {
                    _showorder = value;
                    MarkUpdated();
                }
            }
        }

        public int DeleteState
        {
            get { return _deletestate; }
            set
            {
                // DeleteState accepts any int, and the setter enforces no range.
                if(!_deletestate.Equals(value))
                {
                    _deletestate = value;
                    MarkUpdated();
                }
            }
        }
        #endregion

        /// <summary>
        /// 员工部门数据扩展属性
        /// </summary>
        public virtual IList<SysDepartment> VirtualDepartment { get; set; }
        /// <summary>
        /// 员工职位数据扩展属性
        /// </summary>
        public virtual IList<SysPositionInfo> VirtualSysPositionInfo { get; set; }
        #region  Virtual Properties
        /// <summary>
        /// 登陆的用户的部门ID
        /// </summary>
        public virtual int VirtualCurrentUserDeptId { get; set; }
        /// <summary>
        /// 当前登陆用户的状态
        /// </summary>
        public virtual string VirtualCurrentUserStates { get; set; }
        /// <summary>
        /// 员工性别扩展属性
        /// </summary>
        public virtual string VirtualEmployeeSex { get; set; }
        /// <summary>
        /// 员工学历（主要用于下拉菜单的绑定数据）
        /// </summary>
        public virtual IList<Enumeration> VirtualEnumerationEducation { get; set; }
        /// <summary>
        /// 员工政治面貌（主要用于下拉菜单的绑定数据）
        /// </summary>
        public virtual IList<Enumeration> VirtualEnumerationPoliticsStatus { get; set; }
        /// <summary>
        /// 员工婚姻（主要用于下拉菜单的绑定数据）
        /// </summary>
        public virtual IList<Enumeration> VirtualEnumerationMarriage { get; set; }
        /// <summary>
        /// 员工民族（主要用于下拉菜单的绑定数据）
        /// </summary>
        public virtual IList<Enumeration> VirtualEnumerationNation { get; set; }
        /// <summary>
        /// 员工体态（主要用于下拉菜单的绑定数据）
        /// </summary>
        public virtual IList<Enumeration> VirtualEnumerationBody { get; set; }
        /// <summary>
        /// 职位编码扩展属性
        /// </summary>
        public virtual string VirtualPostCode { get; set; }
        /// <summary>
        /// 员工职位名称
        /// </summary>
        public virtual string VirtualPositionName
        {
            get
            {
                // Takes PositionName from the first attached position only. A null or empty list
                // gives an empty string rather than an exception.
                if(VirtualSysPositionInfo!=null &&VirtualSysPositionInfo.Count>0)
                {
                    return VirtualSysPositionInfo[0].PositionName;
                }
                return "";
            }
        }
        /// <summary>
        /// 员工所在部门名称
        /// </summary>
        public virtual string VirtualDepartmentName
        {
            get
            {
                // The department name comes only from the first entry of VirtualDepartment, with
                // an empty string when none is attached.
                if (VirtualDepartment != null && VirtualDepartment.Count > 0)
                {
                    return VirtualDepartment[0].Depname;
                }
                return "";
            }
        }
        /// <summary>
        /// 所在部门的父部门名称
        /// </summary>
        public virtual string VirtualParentDepartmentName
        {
            get
            {
                if (VirtualDepartment != null && VirtualDepartment.Count > 0)
                {
                    // Returns the first department's own VirtualParentDepartmentName, or an empty
                    // string when no department is attached.
                    return VirtualDepartment[0].VirtualParentDepartmentName;
                }
                return "";
            }
        }
        #endregion

        #region Abstract ModelBase Methods

        /// <summary>
        /// The empty override means calling CancelEdit leaves all fields unchanged.
        /// </summary>
        public override void CancelEdit()
        {
        }

        #endregion
    }
}
