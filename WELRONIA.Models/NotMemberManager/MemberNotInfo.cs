/*
 * Holds one non-member record using the same change-tracking scheme as the member model. Each
 * setter stores a value and calls MarkUpdated only when it differs. String setters ignore null and
 * throw ArgumentOutOfRangeException past a length limit, and value types are compared with Equals.
 * Every string limit here is 50 characters, including Email and Remark. Virtual lookup lists
 * supply a user, department and sex, whose display names come from the first list entry; those
 * getters read Count directly, so the lists must be assigned before the names are read. CancelEdit
 * is not supported.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.NotMemberManager
{
    /// <summary>
    /// MemberNotInfo:  非会员表的Model层
    /// (1.0.0.节点表示编辑，-0.0.ajax说明，0.1.0.页面修改，0.0.1.服务端修改)
    /// (版本可随便，但位置需固定，0.0.0.前缀表示基础框架部分...----只能数字，不能有字母)
    /// Version:    1.0.0
    /// UpdateDate: 2013-07-03
    /// </summary>
    [Serializable]
    public class MemberNotInfo : ModelBase
    {
        #region Member Variables

        /// <summary>
        /// Fields start at their type defaults (0, null, DateTime.MinValue), and a setter given the
        /// same default does not report a change.
        /// </summary>
        private int _memberNotId;
        private string _memberNotNo;
        private string _memberNotName;
        private string _memberNotType;
        private string _recommend;
        private int _recommenderId;
        private DateTime _memberNotBirthday;
        private string _sex;
        private string _memberNotOccupation;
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
        private int _operatorId;
        private DateTime _insertDateTime;
        private DateTime _lastedTime;
        #endregion Member Variables

        #region Public Properties

        /// <summary>
        /// Ids have no range check; any int, including 0 or a negative value, is stored when it
        /// differs.
        /// </summary>
        public int MemberNotId
        {
            get { return _memberNotId; }
            set
            {
                if (!_memberNotId.Equals(value))
                {
                    _memberNotId = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// This is the string setter pattern. Null leaves the old value untouched, so a string
        /// field cannot be cleared back to null through its property. Lengths up to 50 are
        /// accepted, and 51 or more throws before anything changes.
        /// </summary>
        public string MemberNotNo
        {
            get { return _memberNotNo; }
            set
            {
                if (value == null)
                    return;
                // The overload used fills ParamName with the text and puts the rejected string in
                // both ActualValue and Message.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for MemberNotNo", value, value);

                // Checking the field for null first keeps Equals from being called on null; the
                // first non-null value, even an empty string, counts as a change.
                if (_memberNotNo == null || !_memberNotNo.Equals(value))
                {
                    _memberNotNo = value;
                    MarkUpdated();
                }
            }
        }
        public string MemberNotName
        {
            get { return _memberNotName; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for MemberNotName", value, value);

                if (_memberNotName == null || !_memberNotName.Equals(value))
                {
                    _memberNotName = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// This record carries a type string as well, held under the same 50-character rule.
        /// </summary>
        public string MemberNotType
        {
            get { return _memberNotType; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for MemberNotName", value, value);

                if (_memberNotType == null || !_memberNotType.Equals(value))
                {
                    _memberNotType = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Recommend and RecommenderId are independent fields; setting one does not touch the
        /// other.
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
        public int RecommenderId
        {
            get { return _recommenderId; }
            set
            {
                if (!_recommenderId.Equals(value))
                {
                    _recommenderId = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks, so a birthday that differs only in Kind is not stored
        /// again.
        /// </summary>
        public DateTime MemberNotBirthday
        {
            get { return _memberNotBirthday; }
            set
            {
                if (!_memberNotBirthday.Equals(value))
                {
                    _memberNotBirthday = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// The raw Sex string and the VirtualSex lookup are independent; setting Sex does not
        /// change what VirtualSexName returns.
        /// </summary>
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
        public string MemberNotOccupation
        {
            get { return _memberNotOccupation; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for MemberNotOccupation", value, value);

                if (_memberNotOccupation == null || !_memberNotOccupation.Equals(value))
                {
                    _memberNotOccupation = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// IdCard, the phone fields, QICQ and Address all share the 50-character cap. None of them
        /// checks format, so any text within the limit is stored.
        /// </summary>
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
        /// Email is limited to 50 characters here, not the 100 the member model allows, so an
        /// address accepted for a member can throw when copied to a non-member.
        /// </summary>
        public string Email
        {
            get { return _email; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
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
        /// Remark is also capped at 50 characters, against 300 on the member model.
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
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
        public int OperatorId
        {
            get { return _operatorId; }
            set
            {
                if (!_operatorId.Equals(value))
                {
                    _operatorId = value;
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
        /// <summary>
        /// No setter in this class updates LastedTime or InsertDateTime on its own; callers assign
        /// them explicitly.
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
        #endregion Public Properties

        #region VirtualProperty
        /// <summary>
        /// Lists in this region are plain auto-properties outside change tracking; they start null
        /// and must be assigned by the loading code.
        /// </summary>
        public virtual IList<SysUser> VirtualSysUser { get; set; }
        /// <summary>
        /// 虚拟的用户名字
        /// </summary>
        public virtual string VirtualSysUserName 
        {
            get
            {
                // Count is read without a null check, so VirtualSysUser must be assigned before
                // this name is read. An empty list returns an empty string; otherwise the first
                // user's Truename is returned. Unlike the member model, there is no setter and no
                // caching.
                if (VirtualSysUser.Count>0)
                {
                    return VirtualSysUser[0].Truename;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Only element 0 of this list is ever read.
        /// </summary>
        public virtual IList<SysDepartment> VirtualDepartment { get; set; }
        /// <summary>
        /// 虚拟的部门名字
        /// </summary>
        public virtual string VirtualDepartmentName 
        {
            get 
            {
                // The same rule applies to VirtualDepartment: it must be non-null, and only the
                // first entry's Depname is used.
                if (VirtualDepartment.Count > 0)
                {
                    return VirtualDepartment[0].Depname;
                }
                else
                {
                    return string.Empty;
                }
            }
            // The setter ignores its value, so the name is always derived from VirtualDepartment.
            set { }
        }
        /// <summary>
        /// 虚拟的性别
        /// </summary>
        public virtual IList<Enumeration> VirtualSex { get; set; }
        /// <summary>
        /// 性别名称
        /// </summary>
        public virtual string VirtualSexName 
        {
            get 
            {
                // Requires VirtualSex to be assigned; returns the first enumeration's EnumKey, or
                // an empty string when the list is empty.
                if (VirtualSex.Count > 0)
                {
                    return VirtualSex[0].EnumKey;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// 登记部门名称
        /// </summary>
        public virtual string VirtualRegisterDeptName { get; set; }
        #endregion VirtualProperty

        #region Public Methods

        /// <summary>
        /// Always throws NotSupportedException; edits on a non-member record cannot be cancelled
        /// through ModelBase.
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotSupportedException();
        }

        #endregion Public Methods
    }
}
