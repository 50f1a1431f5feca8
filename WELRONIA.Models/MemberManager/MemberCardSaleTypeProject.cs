/*
 * Links a card sale type to a project with a number of times and a price, as a serializable
 * ModelBase whose setters store a value and call MarkUpdated only when it actually changes.
 * VirtualProjectInfo can carry the related project record when a caller loads it.
 */
using System;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// "会员卡种项目" - 会员卡种项目
    /// </summary>
    [System.Serializable]
    public class MemberCardSaleTypeProject : ModelBase
    {
        #region construct function
        #endregion

        #region properties......

        /// <summary>
        /// Backing fields; each is changed only by its setter, so every real change passes through
        /// MarkUpdated.
        /// </summary>
        private int _saleTypeProjectId;
        private int _memberCardSaleTypeId;
        private int _projectId;
        private int _times;
        private decimal _price;
        private int _operatorId;
        private System.DateTime _insertDateTime;

        /// <summary>
        /// Model对象Id(自增)
        /// </summary>
        public int SaleTypeProjectId
        {
            get
            {
                return _saleTypeProjectId;
            }
            set
            {
                // Re-assigning the same id skips MarkUpdated; a different id is stored and marks
                // the record.
                if (!_saleTypeProjectId.Equals(value))
                {
                    _saleTypeProjectId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 销售卡种ID
        /// </summary>
        public int MemberCardSaleTypeId
        {
            get
            {
                return _memberCardSaleTypeId;
            }
            set
            {
                // The sale type id is stored as given; nothing here checks it against an existing
                // MemberCardSaleTypeInfo.
                if (!_memberCardSaleTypeId.Equals(value))
                {
                    _memberCardSaleTypeId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 项目ID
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
        /// 次数
        /// </summary>
        public int Times
        {
            get
            {
                return _times;
            }
            set
            {
                // Times has no lower bound, so 0 or a negative count is stored like any other
                // change.
                if (!_times.Equals(value))
                {
                    _times = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price
        {
            get
            {
                return _price;
            }
            set
            {
                // decimal.Equals compares value, not scale, so replacing a price of 10.0m with
                // 10.00m is not a change.
                if (!_price.Equals(value))
                {
                    _price = value;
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
                // The operator id follows the same compare-then-mark rule as the other ints.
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
                // Because DateTime.Equals compares ticks, re-assigning the same timestamp with
                // another DateTimeKind does not call MarkUpdated.
                if (!_insertDateTime.Equals(value))
                {
                    _insertDateTime = value;
                    MarkUpdated();
                }
            }
        }

        #region virtual properties...

        /// <summary>
        /// 会员卡关联的项目
        /// </summary>
        public virtual WELRONIA.Models.ProjectManage.ProjectInfo VirtualProjectInfo { get; set; }

        #endregion
        #endregion

        #region Method

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
