/*
 * Describes a member card sale type as a serializable ModelBase: its name, number, display order,
 * remark, status, whether cash withdrawal is allowed, and a percentage. Each setter stores a new
 * value and calls MarkUpdated only when it differs from the current one. The name, number and
 * remark setters also ignore null and throw ArgumentOutOfRangeException above 50 characters. Two
 * Virtual properties carry the related card type and project for callers that load them.
 */
using System;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// "会员卡种" - 会员卡种类
    /// </summary>
    [System.Serializable]
    public class MemberCardSaleTypeInfo : ModelBase
    {
        #region construct function
        #endregion

        #region properties......

        private int _memberCardSaleTypeId;
        private string _memberCardSaleTypeName;
        private string _memberCardSaleTypeNo;
        private int _allowGetMoney;
        private int _order;
        private string _remark;
        private string _status;
        private int _operatorId;
        private System.DateTime _insertDateTime;
        private int _percent;
        /// <summary>
        /// Model对象Id(自增)
        /// </summary>
        public int MemberCardSaleTypeId
        {
            get
            {
                return _memberCardSaleTypeId;
            }
            set
            {
                // Assigning the current id again skips MarkUpdated, so reloading the same record
                // does not mark it changed.
                if (!_memberCardSaleTypeId.Equals(value))
                {
                    _memberCardSaleTypeId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 销售卡种Name
        /// </summary>
        public string MemberCardSaleTypeName
        {
            get
            {
                return _memberCardSaleTypeName;
            }
            set
            {
                // Null is ignored rather than clearing the name, so the previous name stays in
                // place.
                if (value == null)
                {
                    return;
                }
                // A 51-character name throws before anything is stored.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for _memberCardTypeName", value, value.ToString());
                }
                if (_memberCardSaleTypeName == null ||
                    !_memberCardSaleTypeName.Equals(value))
                {
                    _memberCardSaleTypeName = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 销售卡种编号
        /// </summary>
        public string MemberCardSaleTypeNo
        {
            get
            {
                return _memberCardSaleTypeNo;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for MemberCardSaleTypeNo", value, value.ToString());
                }
                // The null test on the stored number comes first so the first assignment does not
                // call Equals on null.
                if (_memberCardSaleTypeNo == null ||
                    !_memberCardSaleTypeNo.Equals(value))
                {
                    _memberCardSaleTypeNo = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 是否允许套现
        /// </summary>
        public int AllowGetMoney
        {
            get
            {
                return _allowGetMoney;
            }
            set
            {
                // AllowGetMoney is an int flag with no range check; any integer is stored as
                // given.
                if (!_allowGetMoney.Equals(value))
                {
                    _allowGetMoney = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 显示order
        /// </summary>
        public int Order
        {
            get
            {
                return _order;
            }
            set
            {
                // Order is a plain int; duplicates across sale types are not checked here.
                if (!_order.Equals(value))
                {
                    _order = value;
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
                // This remark is capped at 50 characters, far below the 300 allowed on
                // MemberCardInfo.Remark, so copying a long card remark here throws.
                if (value.Length > 50)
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
        /// 状态
        /// </summary>
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                // Status uses string inequality with no null guard or length limit, so null clears
                // it and is marked as a change when a value was set.
                if (_status != value)
                {
                    _status = value;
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
                if (!_insertDateTime.Equals(value))
                {
                    _insertDateTime = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 充值的时候需要充值的金额的百分比
        /// </summary>
        public int Percent
        {
            get { return _percent; }
            set
            {
                // Percent is a whole number with no range check, so values such as 150 or -10 are
                // stored unchanged.
                if (!_percent.Equals(value))
                {
                    _percent = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 会员卡类型
        /// </summary>
        public virtual MemberCardTypeInfo VirtualMemberCardTypeInfo { get; set; }

        /// <summary>
        /// 会员卡关联的项目
        /// </summary>
        public virtual WELRONIA.Models.ProjectManage.ProjectInfo VirtualProjectInfo { get; set; }
        #endregion

        #region Method

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }

        #endregion

    }
}
