/*
 * Represents a combo package attached to a member card as a serializable ModelBase. It records
 * which combo, which card, whether the package is finished, and how many times it has been used in
 * total. It is the only class among these models whose constructor calls MarkNew. Setters store a
 * value and call MarkUpdated only when it differs, and IsFinished also ignores null and rejects
 * text over 50 characters.
 */
using System;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// 会员套餐头表
    /// </summary>
    [System.Serializable]
    public class MemberCombos : ModelBase
    {
        #region construct function
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberCombos()
        {
            // MarkNew runs once at construction, before any property assignment, so setters called
            // later, e.g. by a loader, still call MarkUpdated for each value that changes.
            this.MarkNew();
        }
        #endregion

        #region properties......

        private int _membercombosid;
        private int _combosid;
        private int _membercardid;
        private string _isFinished;
        private int _synthesizeTimes;
        /// <summary>
        /// Model对象Id(自增)
        /// </summary>
        public int MemberCombosId
        {
            get
            {
                return _membercombosid;
            }
            set
            {
                // Re-assigning the same id skips MarkUpdated; a new id is stored and marks the
                // combo.
                if (!_membercombosid.Equals(value))
                {
                    _membercombosid = value;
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
                return _combosid;
            }
            set
            {
                if (!_combosid.Equals(value))
                {
                    _combosid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 会员卡ID
        /// </summary>
        public int MemberCardId
        {
            get
            {
                return _membercardid;
            }
            set
            {
                // The card id ties this combo to a MemberCardInfo; it is stored without any lookup
                // or check.
                if (!_membercardid.Equals(value))
                {
                    _membercardid = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 套餐是否结束
        /// </summary>
        public string IsFinished
        {
            get
            {
                return _isFinished;
            }
            set
            {
                // IsFinished is a string, not a bool; a null assignment is ignored and leaves the
                // previous value.
                if (value == null)
                {
                    return;
                }
                // A finished marker longer than 50 characters throws before the field changes.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for IsFinished", value, value.ToString());
                }
                if (_isFinished == null ||
                    !_isFinished.Equals(value))
                {
                    _isFinished = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 该套餐总计消费次数
        /// </summary>
        public int SynthesizeTimes
        {
            get
            {
                return _synthesizeTimes;
            }
            set
            {
                // SynthesizeTimes has no bound; a running total that goes down or below zero is
                // stored like any other change.
                if (!_synthesizeTimes.Equals(value))
                {
                    _synthesizeTimes = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 会员卡编码(虚拟字段)
        /// </summary>
        public virtual string VirtualMemberCardNo { get; set; }
        /// <summary>
        /// 项目套餐名
        /// </summary>
        public virtual string VirtualcombsName { get; set; }
        /// <summary>
        /// 项目显示顺序
        /// </summary>
        public virtual int VirtualShowOrder { get; set; }
        #endregion

        #region Method

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
        #endregion
        /// <summary>
        /// 原会员套餐编号（虚）
        /// </summary>
        public virtual int VirtualOldMemberCombosId { get; set; }
    }
}
