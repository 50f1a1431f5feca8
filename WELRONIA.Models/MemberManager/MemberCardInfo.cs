/*
 * Holds one member card record as a serializable ModelBase. It carries the card number, balance,
 * credit limit, discount, points, arrearage and state, plus the ids that tie the card to a sale
 * type, card type, member, department and operator. Every persisted setter compares the incoming
 * value with the stored one and calls MarkUpdated only on a real change, so assigning the same
 * value again leaves the model's change mark alone. The Virtual lists carry related records loaded
 * alongside the card. The Virtual...Name properties read a display name from the first loaded
 * record and otherwise fall back to a name assigned directly.
 */
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// "会员卡列表" - 会员卡信息
    /// </summary>
    [System.Serializable]
    public class MemberCardInfo : ModelBase
    {
        #region construct function

        #endregion

        #region properties......

        /// <summary>
        /// Backing fields for the persisted properties; in this class each is written only inside
        /// its own setter, which is what keeps MarkUpdated in step with every change.
        /// </summary>
        private int _memberCardId;
        private int _memberCardSaleTypeId;
        private int _memberCardTypeId;
        private int _memberId;
        private string _memberCardNo;
        private decimal _balance;
        private decimal _creditLimit;
        private string _passWord;
        private string _remark;
        private int _department;
        private int _operatorId;
        private System.DateTime _insertDateTime;
        private string _state;
        private int _points;
        private decimal _arrearage;
        private System.DateTime _lastedTime;
        private double _discount;
        /// <summary>
        /// Fallback display names returned by the Virtual...Name getters when no usable related
        /// record is loaded; their setters write these without calling MarkUpdated, so setting a
        /// display name never marks the card as changed.
        /// </summary>
        private string _virtualDepartmentName;
        private string _virtualMemberInfoName;
        private string _virtualMemberCardTypeName;
        private string _virtualSaleCardTypeName;
        private string _virtualSysUserName;
        private string _virtualStateName;

        /// <summary>
        /// Model对象Id(自增)
        /// </summary>
        public int MemberCardId
        {
            get
            {
                return _memberCardId;
            }
            set
            {
                // Equals on the stored int skips MarkUpdated when the same id is assigned again,
                // e.g. setting 5 over 5 does nothing, while 5 over 6 stores and marks.
                if (!_memberCardId.Equals(value))
                {
                    _memberCardId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 会员卡销售类型(会员卡)
        /// </summary>
        public int MemberCardSaleTypeId
        {
            get
            {
                return _memberCardSaleTypeId;
            }
            set
            {
                if (!_memberCardSaleTypeId.Equals(value))
                {
                    _memberCardSaleTypeId = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 会员
        /// </summary>
        public int MemberId
        {
            get
            {
                return _memberId;
            }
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
        /// 卡号
        /// </summary>
        public string MemberCardNo
        {
            get
            {
                return _memberCardNo;
            }
            set
            {
                // A null assignment returns early instead of clearing the number, so once set,
                // MemberCardNo cannot be reset to null through this setter.
                if (value == null)
                {
                    return;
                }
                // The length check runs before anything is stored, so a 51-character number throws
                // ArgumentOutOfRangeException and leaves the previous number in place and
                // MarkUpdated uncalled.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for MemberCardNo", value, value.ToString());
                }
                // The stored field is tested for null first because calling Equals on a null field
                // would throw on the very first assignment.
                if (_memberCardNo == null ||
                    !_memberCardNo.Equals(value))
                {
                    _memberCardNo = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 会员卡类别：基本
        /// </summary>       
        public int MemberCardTypeId
        {
            get
            {
                return _memberCardTypeId;
            }
            set
            {
                if (!_memberCardTypeId.Equals(value))
                {
                    _memberCardTypeId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 余额
        /// </summary>
        public decimal Balance
        {
            get
            {
                return _balance;
            }
            set
            {
                // decimal.Equals compares numeric value and ignores scale, so changing a balance
                // of 1.0m to 1.00m does not call MarkUpdated even though the stored representation
                // differs.
                if (!_balance.Equals(value))
                {
                    _balance = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 折扣
        /// </summary>
        public double Discount
        {
            get { return _discount; }
            set
            {
                // double.Equals compares exact values, so a discount computed as 0.9000000001
                // counts as a change from 0.9 and marks the card updated.
                if (!_discount.Equals(value))
                {
                    _discount = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 信用额度
        /// </summary>
        public decimal CreditLimit
        {
            get
            {
                return _creditLimit;
            }
            set
            {
                if (!_creditLimit.Equals(value))
                {
                    _creditLimit = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 卡密码
        /// </summary>
        public string PassWord
        {
            get
            {
                return _passWord;
            }
            set
            {
                // Same rule as the card number: null is ignored, over 50 characters throws, and an
                // identical value is not re-stored.
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for PassWord", value, value.ToString());
                }
                if (_passWord == null ||
                    !_passWord.Equals(value))
                {
                    _passWord = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Remark allows up to 300 characters, six times the limit of the other strings
                // here; a 301-character remark throws and the old remark stays.
                if (value.Length > 300)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value.ToString());
                }
                if (_remark == null ||
                    !_remark.Equals(value))
                {
                    _remark = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 园区
        /// </summary>
        public int Department
        {
            get
            {
                return _department;
            }
            set
            {
                if (!_department.Equals(value))
                {
                    _department = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public int OperatorId
        {
            get
            {
                return _operatorId;
            }
            set
            {
                if (!_operatorId.Equals(value))
                {
                    _operatorId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string State
        {
            get
            {
                return _state;
            }
            set
            {
                // State is compared with string inequality and has no null guard or length limit,
                // so assigning null clears a stored state and marks the card updated, and text of
                // any length is accepted.
                if (_state != value)
                {
                    _state = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 记录生成时间
        /// </summary>
        public DateTime InsertDateTime
        {
            get
            {
                return _insertDateTime;
            }
            set
            {
                // DateTime.Equals compares ticks only, so assigning the same tick value with a
                // different DateTimeKind is not treated as a change and the stored Kind is kept.
                if (!_insertDateTime.Equals(value))
                {
                    _insertDateTime = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 当前积分
        /// </summary>
        public int Points
        {
            get { return _points; }
            set
            {
                // Points has no range check; negative values are stored and marked like any other
                // change.
                if (!_points.Equals(value))
                {
                    _points = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 欠款额
        /// </summary>
        public decimal Arrearage
        {
            get { return _arrearage; }
            set
            {
                if (!_arrearage.Equals(value))
                {
                    _arrearage = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 最近消费时间
        /// </summary>
        public System.DateTime LastedTime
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
        /// 操作人类集合
        /// </summary>
        public virtual IList<WELRONIA.Models.SysManager.SysUser> VirtualSysUser { get; set; }
        /// <summary>
        /// 推荐人
        /// </summary>
        public virtual WELRONIA.Models.SysManager.SysUser VirtualRecommender { get; set; }
        /// <summary>
        /// 会员卡销售类型类集合
        /// </summary>
        public virtual IList<MemberCardSaleTypeInfo> VirtualMemberCardSaleTypeInfo { get; set; }
        /// <summary>
        /// 会员集合
        /// </summary>
        public virtual IList<MemberInfo> VirtualMemberInfo { get; set; }
        /// <summary>
        /// 所属部门(单位)集合
        /// </summary>
        public virtual IList<WELRONIA.Models.SysManager.SysDepartment> VirtualDepartment { get; set; }
        /// <summary>
        /// 会员卡类型集合
        /// </summary>
        public virtual IList<MemberCardTypeInfo> VirtualMemberCardTypeInfo { get; set; }

        /// <summary>
        /// 所属部门(单位)
        /// </summary>
        public virtual string VirtualDepartmentName
        {
            get
            {
                // The fallback is used when the list is null, empty, or its first entry has Id 0;
                // only the first entry is ever consulted, so further departments in the list never
                // affect the name.
                if (VirtualDepartment == null || VirtualDepartment.Count == 0 || VirtualDepartment[0].Id == 0)
                {
                    return _virtualDepartmentName;
                }
                // A loaded department bypasses the assigned name without overwriting it, so the
                // assigned name comes back if the list is later cleared or replaced with an empty
                // one.
                return VirtualDepartment[0].Depname;
            }
            set { _virtualDepartmentName = value; }
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public virtual string VirtualMemberInfoName
        {
            get
            {
                // Count < 1 is the same test as Count == 0 in the sibling getters; a first member
                // with MemberId 0 also falls back to the stored name.
                if (VirtualMemberInfo == null || VirtualMemberInfo.Count < 1 || VirtualMemberInfo[0].MemberId == 0)
                {
                    return _virtualMemberInfoName;
                }
                return VirtualMemberInfo[0].MemberName;
            }
            set { _virtualMemberInfoName = value; }
        }

        /// <summary>
        /// 会员卡类型
        /// </summary>
        public virtual string VirtualMemberCardTypeName
        {
            get
            {
                if (VirtualMemberCardTypeInfo == null || VirtualMemberCardTypeInfo.Count == 0 || VirtualMemberCardTypeInfo[0].MemberCardTypeId == 0)
                {
                    return _virtualMemberCardTypeName;
                }
                // Example: with a first card type whose MemberCardTypeId is 3, this returns that
                // type's MemberCardTypeName whatever was assigned through the setter; with id 0
                // the assigned value is returned instead.
                return VirtualMemberCardTypeInfo[0].MemberCardTypeName;
            }
            set { _virtualMemberCardTypeName = value; }
        }

        /// <summary>
        /// 销售卡种
        /// </summary>
        public virtual string VirtualSaleCardTypeName
        {
            get
            {
                if (VirtualMemberCardSaleTypeInfo == null || VirtualMemberCardSaleTypeInfo.Count == 0 || VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeId == 0)
                {
                    return _virtualSaleCardTypeName;
                }
                // The sale type name follows the same first-entry rule, keyed on
                // MemberCardSaleTypeId being non-zero.
                return VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeName;
            }
            set { _virtualSaleCardTypeName = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public virtual string VirtualSysUserName
        {
            get
            {
                // Without a loaded operator the name set earlier is returned.
                if (VirtualSysUser == null || VirtualSysUser.Count == 0 || VirtualSysUser[0].Userid == 0)
                {
                    return _virtualSysUserName;
                }

                // A loaded operator's name replaces the stored one.
                _virtualSysUserName = VirtualSysUser[0].Truename;
                // Unlike the department, member and card type names, reading this getter caches
                // the operator's name, so that name is still returned after VirtualSysUser is
                // later set to null or emptied.
                return _virtualSysUserName;
            }
            set
            {
                // An assigned name only shows while no operator with a non-zero Userid is loaded;
                // the next read with one loaded replaces it.
                _virtualSysUserName = value;
            }
        }

        /// <summary>
        /// 状态集合
        /// </summary>
        public virtual IList<WELRONIA.Models.SysManager.Enumeration> VirtualState { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public virtual string VirtualStateName
        {
            get
            {
                if (VirtualState == null || VirtualState.Count == 0 || VirtualState[0].EnumId == 0)
                {
                    return _virtualStateName;
                }
                // Reading with a loaded enumeration whose EnumId is non-zero overwrites the stored
                // name with that entry's EnumKey, so the key persists after VirtualState is
                // cleared.
                _virtualStateName = VirtualState[0].EnumKey;
                return _virtualStateName;
            }
            set { _virtualStateName = value; }
        }

        /// <summary>
        /// 会员电话
        /// </summary>
        public virtual string VirtualMemberTellPhone { get; set; }
        /// <summary>
        /// 是否允许取款
        /// </summary>
        public virtual string VirtualAllowGetMoney { get; set; }
        /// <summary>
        /// 所属会员姓名
        /// </summary>
        public virtual string VirtualMemberName { get; set; }
        /// <summary>
        /// 所属会员No.
        /// </summary>
        public virtual string VirtualMemberNO { get; set; }
        /// <summary>
        /// 虚拟字段:会员卡的升级成会员卡的那个项目套餐
        /// </summary>
        public virtual MemberCombos VirtualMemberCombos { get; set; }
        /// <summary>
        /// 虚拟字段:会员卡的升级成会员卡的那个原有卡
        /// </summary>
        public virtual MemberCardInfo VirtualOriginalCard { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public virtual int VirtualOperatorId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string VirtualRemark { get; set; }     

        #endregion

        #region Method

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
