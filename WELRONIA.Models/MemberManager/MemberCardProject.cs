/*
 * Models one project line on a member card as a serializable ModelBase. It records how many times
 * the project was bought and how many remain, plus its price, deadline, gift flag and the combo it
 * came from. Persisted setters store a value and call MarkUpdated only when it differs from the
 * current one. Related project and combo records sit in VirtualProjectInfo and VirtualCombosInfo,
 * and several Virtual properties derive display text from the first entry of those lists,
 * returning an empty string when none is loaded. ProjectCode, ProjectName and ProjectTypeName copy
 * from the first loaded project at assignment time, so that list has to be filled before they are
 * set.
 */
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// "会员卡项目消费" - 会员卡项目消费
    /// </summary>
    [System.Serializable]
    public class MemberCardProject : ModelBase
    {
        #region construct function
        #endregion

        #region properties......
        private int _memberCardProjectId;
        private int _memberCardId;
        private int _projectId;
        private decimal _price;
        private int _operatorId;
        private System.DateTime _insertDateTime;
        private int _times;
        private int _leavingTimes;
        private System.DateTime _lastedTime;
        private System.DateTime _deadline;
        private int _combosId;
        private int _isGift;
        private int _memberCombosId;
        /// <summary>
        /// These three fields are written only by their setters and never through MarkUpdated, so
        /// changing a code, name or type name does not mark the line as updated.
        /// </summary>
        private string _projectCode;
        private string _projectName;
        private string _projectTypeName;

        /// <summary>
        /// Model对象Id(自增)
        /// </summary>
        public int MemberCardProjectId
        {
            get
            {
                return _memberCardProjectId;
            }
            set
            {
                // Assigning the same id again skips MarkUpdated; any different value, including 0,
                // is stored and marks the model.
                if (!_memberCardProjectId.Equals(value))
                {
                    _memberCardProjectId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 会员卡表中的会员卡Id
        /// </summary>
        public int MemberCardId
        {
            get
            {
                return _memberCardId;
            }
            set
            {
                // This card id links the line to a MemberCardInfo.MemberCardId; no check here ties
                // the two together, so a mismatched id is stored as given.
                if (!_memberCardId.Equals(value))
                {
                    _memberCardId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 工艺项目ID
        /// </summary>
        public int ProjectId
        {
            get
            {
                return _projectId;
            }
            set
            {
                if (!_projectId.Equals(value))
                {
                    _projectId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 项目价格
        /// </summary>
        public decimal Price
        {
            get
            {
                return _price;
            }
            set
            {
                if (!_price.Equals(value))
                {
                    _price = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 操作员ID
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
        /// 插入数据时的时间
        /// </summary>
        public DateTime InsertDateTime
        {
            get
            {
                return _insertDateTime;
            }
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
        /// 项目次数
        /// </summary>
        public int Times
        {
            get
            {
                return _times;
            }
            set
            {
                // Times uses != instead of Equals; for an int both give the same result, so the
                // change rule matches the other setters.
                if (_times != value)
                {
                    _times = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 项目剩余次数
        /// </summary>
        public int LeavingTimes
        {
            get
            {
                return _leavingTimes;
            }
            set
            {
                // LeavingTimes is stored independently of Times with no lower bound, so a value of
                // -1, or one above Times, is accepted and marked as a change.
                if (!_leavingTimes.Equals(value))
                {
                    _leavingTimes = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 项目的最后一次消费时间
        /// </summary>
        public DateTime LastedTime
        {
            get
            {
                return _lastedTime;
            }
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
        /// 次数有效期
        /// </summary>
        public System.DateTime Deadline
        {
            get
            {
                return _deadline;
            }
            set
            {
                // Until assigned, Deadline holds DateTime.MinValue, the default for the field, and
                // assigning MinValue explicitly is therefore not a change.
                if (!_deadline.Equals(value))
                {
                    _deadline = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 套餐ID
        /// </summary>
        public int CombosId
        {
            get
            {
                return _combosId;
            }
            set
            {
                if (!_combosId.Equals(value))
                {
                    _combosId = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 是否增送项目
        /// </summary>
        public int IsGift
        {
            get { return _isGift; }
            set
            {
                // IsGift is a plain int with no range check, so any value, not just 0 or 1, is
                // stored.
                if (!_isGift.Equals(value))
                {
                    _isGift = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 会员套餐编码
        /// </summary>
        public int MemberCombosId
        {
            get { return _memberCombosId; }
            set
            {
                if (!_memberCombosId.Equals(value))
                {
                    _memberCombosId = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 项目类集合(虚拟字段)
        /// </summary>
        public virtual IList<WELRONIA.Models.ProjectManage.ProjectInfo> VirtualProjectInfo { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string VirtualProjectInfoProjectCode
        {
            get
            {
                // Read-only: yields the first loaded project's code, or an empty string when the
                // list is null or empty; with no setter it cannot hold a value of its own.
                if (VirtualProjectInfo != null && VirtualProjectInfo.Count > 0)
                {
                    return VirtualProjectInfo[0].ProjectCode;
                }
                return "";
            }
        }

        /// <summary>
        /// 项目编码
        /// </summary>
        public virtual string ProjectCode
        {
            get { return _projectCode; }
            set
            {
                // The assigned value is stored first and then replaced by the first loaded
                // project's code, so with a project loaded any assignment, even null, ends up as
                // that project's code.
                _projectCode = value;
                if (VirtualProjectInfo != null && VirtualProjectInfo.Count > 0)
                {
                    // If VirtualProjectInfo is assigned after this setter ran, the getter keeps
                    // returning the earlier value until ProjectCode is set again.
                    _projectCode = VirtualProjectInfo[0].ProjectCode;
                }
            }
        }

        /// <summary>
        /// 项目名
        /// </summary>
        public virtual string ProjectName
        {
            get { return _projectName; }
            set
            {
                // Same rule as ProjectCode: a loaded project's name replaces whatever was
                // assigned, and without one the assigned value, including null, is kept.
                _projectName = value;
                if (VirtualProjectInfo != null && VirtualProjectInfo.Count > 0)
                {
                    _projectName = VirtualProjectInfo[0].ProjectName;
                }
            }
        }

        /// <summary>
        /// 项目类型
        /// </summary>
        public virtual string ProjectTypeName
        {
            get { return _projectTypeName; }

            set
            {
                _projectTypeName = value;
                if (VirtualProjectInfo != null && VirtualProjectInfo.Count > 0)
                {
                    // The type name is taken from the project's VirtualProjecTypeName as it stands
                    // when this setter runs; later changes on the project are not picked up.
                    _projectTypeName = VirtualProjectInfo[0].VirtualProjecTypeName;
                }
            }
        }

        /// <summary>
        /// 项目类型
        /// </summary>
        public virtual string VirtualProjectTypeName
        {
            get
            {
                // Computed on every read from the first project entry rather than stored, so it
                // tracks VirtualProjectInfo live; the empty setter discards any assignment.
                if (VirtualProjectInfo != null && VirtualProjectInfo.Count > 0)
                {
                    return VirtualProjectInfo[0].VirtualProjecTypeName;
                }
                return string.Empty;
            }
            set { }
        }

        /// <summary>
        /// 项目名
        /// </summary>
        public virtual string VirtualProjectName
        {
            get
            {
                if (VirtualProjectInfo != null && VirtualProjectInfo.Count > 0)
                {
                    // Unlike ProjectName, nothing is cached: clearing VirtualProjectInfo makes
                    // this return an empty string on the next read.
                    return VirtualProjectInfo[0].ProjectName;
                }
                return string.Empty;
            }
            set { }
        }

        /// <summary>
        /// 会员卡套餐项目(虚拟字段)
        /// </summary>
        public virtual IList<WELRONIA.Models.ProjectManage.Combos> VirtualCombosInfo { get; set; }

        /// <summary>
        /// 会员卡套餐项目名称(虚拟字段)
        /// </summary>
        public virtual string VirtualCombosName
        {
            get
            {
                if (VirtualCombosInfo != null && VirtualCombosInfo.Count > 0)
                {
                    // Only the first combo in VirtualCombosInfo is used; assigning this property
                    // has no effect because its setter is empty.
                    return VirtualCombosInfo[0].CombosName;
                }
                return string.Empty;
            }
            set { }
        }

        /// <summary>
        /// 会员卡套餐项目价格(虚拟字段)
        /// </summary>
        public virtual string VirtualCombosPrice
        {
            get
            {
                if (VirtualCombosInfo != null && VirtualCombosInfo.Count > 0)
                {
                    // The combo's UnitPrice is converted with its own ToString, so the text
                    // follows that type's default formatting; with no combo loaded the result is
                    // an empty string, never null.
                    return VirtualCombosInfo[0].UnitPrice.ToString();
                }
                return string.Empty;
            }
            set { }
        }
        /// <summary>
        /// 项目编码
        /// </summary>
        public virtual string VirtualProjectCode { get; set; }
        /// <summary>
        /// 项目类型key
        /// </summary>
        public virtual string VirtualProjectTypeKey { get; set; }
        /// <summary>
        /// 会员卡编码
        /// </summary>
        public virtual string VirtualMemberCardNo { get; set; }

        /// <summary>
        /// 该项目总共消费次数
        /// </summary>
        public virtual int VirtualSynthesizeTimes { get; set; }
        /// <summary>
        /// 项目显示顺序
        /// </summary>
        public virtual int VirtualShowOrder { get; set; }
        /// <summary>
        /// 增送项目集合
        /// </summary>
        public virtual IList<GiftInfo> VirtualGiftInfo { get; set; }
        /// <summary>
        /// 项目增送的Name拼凑集合
        /// </summary>
        public virtual string VirtualGiftNames { get; set; }
        /// <summary>
        /// 项目转账的有效的总次数
        /// </summary>
        public virtual int VirtualTransferTime { get; set; }
        /// <summary>
        /// 项目充值的有效的总次数
        /// </summary>
        public virtual int VirtualChargeTime { get; set; }
        /// <summary>
        /// 会员原始卡号项目价格
        /// </summary>
        public virtual decimal VirtualOriginalPrice { get; set; }
        #endregion

        #region Method

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
