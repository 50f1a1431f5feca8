/*
 * Holds one member record as a serializable ModelBase object. Private fields back public
 * properties, and each setter calls MarkUpdated only when the new value actually differs from the
 * stored one. String setters ignore null and keep the previous value, and they reject anything
 * over a fixed length by throwing ArgumentOutOfRangeException before the field is touched.
 * Value-type setters compare with Equals and have no range checks. A second group of virtual
 * properties holds lookup lists for users, departments and sex enumerations, and derives display
 * names from the first entry of each list; CancelEdit is not supported.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// MemberInfo:  会员表的Model层
    /// (1.0.0.节点表示编辑，-0.0.ajax说明，0.1.0.页面修改，0.0.1.服务端修改)
    /// (版本可随便，但位置需固定，0.0.0.前缀表示基础框架部分...----只能数字，不能有字母)
    /// Version:    1.0.0
    /// UpdateDate: 2013-07-12
    /// </summary>
    [Serializable]
    public class MemberInfo : ModelBase
    {
        #region Member Variables

        /// <summary>
        /// Backing fields start at their type defaults: 0 for ids, null for strings and
        /// DateTime.MinValue for dates. A fresh instance therefore reports no change until a setter
        /// assigns a value different from these defaults.
        /// </summary>
        private int _memberId;
        private string _memberNo;
        private string _memberName;
        private DateTime _memberBirthday;
        private string _sex;
        private string _memberOccupation;
        private string _idCard;
        private string _tellPhone;
        private string _phone;
        private string _qICQ;
        private string _address;
        private string _email;
        private string _height;
        private string _weight;
        private string _colour;
        private string _remark;
        private int _registerDeptId;
        private DateTime _insertDateTime;
        private int _userId;
        private DateTime _lastedTime;
        private string _state;
        private int _recommenderId;
        private string _recommend;
        private int _memberNotId;
        #endregion Member Variables

        #region Public Properties

        /// <summary>
        /// Assigning the value already held, such as 0 on a new instance, skips MarkUpdated; only a
        /// differing id counts as a change.
        /// </summary>
        public int MemberId
        {
            get { return _memberId; }
            set
            {
                if (!_memberId.Equals(value))
                {
                    _memberId = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// This is the pattern every string property below follows: null returns at once and leaves
        /// the old value, a length over the limit throws, and only an ordinal-different value is
        /// stored and reported to MarkUpdated. With the limit of 50, a 51-character number throws
        /// and the field keeps its previous value.
        /// </summary>
        public string MemberNo
        {
            get { return _memberNo; }
            set
            {
                if (value == null)
                    return;
                // The three-argument ArgumentOutOfRangeException overload takes this text as
                // ParamName and the rejected value as both ActualValue and Message.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for MemberNo", value, value);

                // The field is tested for null first so Equals is never called on a null field;
                // the first non-null assignment, even an empty string, always counts as a change.
                if (_memberNo == null || !_memberNo.Equals(value))
                {
                    _memberNo = value;
                    MarkUpdated();
                }
            }
        }
        public string MemberName
        {
            get { return _memberName; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for MemberName", value, value);

                if (_memberName == null || !_memberName.Equals(value))
                {
                    _memberName = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// DateTime.Equals compares ticks only, so a value that differs just in Kind (local versus
        /// UTC) is treated as unchanged and is not stored.
        /// </summary>
        public DateTime MemberBirthday
        {
            get { return _memberBirthday; }
            set
            {
                if (!_memberBirthday.Equals(value))
                {
                    _memberBirthday = value;
                    MarkUpdated();
                }
            }
        }
        public string Sex
        {
            get { return _sex; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Sex", value, value);

                if (_sex == null || !_sex.Equals(value))
                {
                    _sex = value;
                    MarkUpdated();
                }
            }
        }
        public string MemberOccupation
        {
            get { return _memberOccupation; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for MemberOccupation", value, value);

                if (_memberOccupation == null || !_memberOccupation.Equals(value))
                {
                    _memberOccupation = value;
                    MarkUpdated();
                }
            }
        }
        public string IdCard
        {
            get { return _idCard; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for IdCard", value, value);

                if (_idCard == null || !_idCard.Equals(value))
                {
                    _idCard = value;
                    MarkUpdated();
                }
            }
        }
        public string TellPhone
        {
            get { return _tellPhone; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for TellPhone", value, value);

                if (_tellPhone == null || !_tellPhone.Equals(value))
                {
                    _tellPhone = value;
                    MarkUpdated();
                }
            }
        }
        public string Phone
        {
            get { return _phone; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Phone", value, value);

                if (_phone == null || !_phone.Equals(value))
                {
                    _phone = value;
                    MarkUpdated();
                }
            }
        }
        public string QICQ
        {
            get { return _qICQ; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for QICQ", value, value);

                if (_qICQ == null || !_qICQ.Equals(value))
                {
                    _qICQ = value;
                    MarkUpdated();
                }
            }
        }
        public string Address
        {
            get { return _address; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Address", value, value);

                if (_address == null || !_address.Equals(value))
                {
                    _address = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Email allows up to 100 characters, twice the 50 used by most string fields here.
        /// </summary>
        public string Email
        {
            get { return _email; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for Email", value, value);

                if (_email == null || !_email.Equals(value))
                {
                    _email = value;
                    MarkUpdated();
                }
            }
        }
        public string Height
        {
            get { return _height; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Height", value, value);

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
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Weight", value, value);

                if (_weight == null || !_weight.Equals(value))
                {
                    _weight = value;
                    MarkUpdated();
                }
            }
        }
        public string Colour
        {
            get { return _colour; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Colour", value, value);

                if (_colour == null || !_colour.Equals(value))
                {
                    _colour = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Remark allows up to 300 characters; 301 or more throws.
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 300)
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value);

                if (_remark == null || !_remark.Equals(value))
                {
                    _remark = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// The department id is not checked against VirtualDepartment; the two are set
        /// independently.
        /// </summary>
        public int RegisterDeptId
        {
            get { return _registerDeptId; }
            set
            {
                if (!_registerDeptId.Equals(value))
                {
                    _registerDeptId = value;
                    MarkUpdated();
                }
            }
        }
        public DateTime InsertDateTime
        {
            get { return _insertDateTime; }
            set
            {
                if (!_insertDateTime.Equals(value))
                {
                    _insertDateTime = value;
                    MarkUpdated();
                }
            }
        }
        public int UserId
        {
            get { return _userId; }
            set
            {
                if (!_userId.Equals(value))
                {
                    _userId = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// No setter here stamps LastedTime or InsertDateTime automatically; a caller has to assign
        /// them, and doing so counts as a change like any other field.
        /// </summary>
        public DateTime LastedTime
        {
            get { return _lastedTime; }
            set
            {
                if (!_lastedTime.Equals(value))
                {
                    _lastedTime = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 会员状态 0：初始化  1：已开卡 2：已退卡
        /// </summary>
        public string State
        {
            get { return _state; }
            set
            {
                // Unlike the other string properties, State has no null guard or length limit.
                // String inequality compares by value, so assigning null over a non-null state
                // stores null and calls MarkUpdated.
                if (_state != value)
                {
                    _state = value;
                    MarkUpdated();
                }
            }
        }
        public int RecommenderId
        {
            get { return _recommenderId; }
            set 
            { 
                if (_recommenderId != value)
                {
                    _recommenderId = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Follows the same rules as the other 50-character strings: null is ignored and longer
        /// text throws.
        /// </summary>
        public string Recommend
        {
            get { return _recommend; }
            set 
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for MemberNotName", value, value);

                if (_recommend == null || !_recommend.Equals(value))
                {
                    _recommend = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Like the other ints, there is no range check, so 0 and negative ids are accepted when
        /// they differ.
        /// </summary>
        public int MemberNotId
        {
            get { return _memberNotId; }
            set 
            { 
                if (_memberNotId != value)
                {
                    _memberNotId = value;
                    MarkUpdated();
                }
            }
        }        
        #endregion Public Properties

        #region VirtualProperty

        /// <summary>
        /// Auto-properties in this region have no validation and never call MarkUpdated, so filling
        /// them does not register as a change.
        /// </summary>
        public virtual string VirtualMemberCardNo { get; set; }
        public virtual IList<SysUser> VirtualSysUser { get; set; }
        /// <summary>
        /// Holds the last user name read from VirtualSysUser or assigned through the setter. It is
        /// the fallback when the list is null or empty.
        /// </summary>
        private string _virtualSysUserName = string.Empty;

        /// <summary>
        /// The setter only replaces the cached fallback; while VirtualSysUser holds an entry, the
        /// next read overwrites it again.
        /// </summary>
        public virtual string VirtualSysUserName 
        {
            get
            {
                // Reading has a side effect: a non-empty list overwrites the stored name with the
                // first user's Truename. For example, set the name to "A" with no list and the
                // getter returns "A". Attach a list whose first user is "B" and it returns "B",
                // and it still returns "B" after the list is cleared.
                _virtualSysUserName = (VirtualSysUser != null && VirtualSysUser.Count > 0)
                              ? VirtualSysUser[0].Truename : _virtualSysUserName;
                return _virtualSysUserName;
            }
            set
            {
                _virtualSysUserName = value;
            } 
        }

        public virtual IList<SysDepartment> VirtualDepartment { get; set; }
        private string _virtualDepartmentName = string.Empty;

        public virtual string VirtualDepartmentName 
        {
            get
            {
                // Uses the same caching pattern as VirtualSysUserName, taking the first
                // department's Depname; later entries in the list are never read.
                _virtualDepartmentName = (VirtualDepartment != null && VirtualDepartment.Count > 0)
                              ? VirtualDepartment[0].Depname : _virtualDepartmentName;
                return _virtualDepartmentName;
            }

            set
            {
                _virtualDepartmentName = value;
            }
        }

        public virtual int MemberCardSaleTypeId { get; set; }

        public virtual IList<Enumeration> VirtualSex { get; set; }
        private string _virtualSexName = string.Empty;

        public virtual string VirtualSexName
        {
            get 
            {
                // Takes EnumKey of the first enumeration entry as the sex name and caches it like
                // the other derived names. With no entries, the last stored name is returned,
                // which is initially empty.
                _virtualSexName = (VirtualSex != null && VirtualSex.Count > 0)
                                  ? VirtualSex[0].EnumKey : _virtualSexName;
                return _virtualSexName;
            }
            set
            {
                _virtualSexName = value;
            }
        }

        #endregion VirtualProperty

        #region Public Methods

        /// <summary>
        /// Edits on this model cannot be rolled back; every call throws NotSupportedException, so
        /// callers must not rely on the ModelBase CancelEdit path.
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotSupportedException();
        }

        #endregion Public Methods
    }
}
