/*
 * Defines a member card type as a serializable ModelBase, with name, number, image, integer
 * discount, display order, operator and timestamps. Setters call MarkUpdated only when the value
 * changes. The three string setters ignore null and throw ArgumentOutOfRangeException above 50
 * characters.
 */
using System;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// "会员卡类型" - 会员卡类型
    /// </summary>
    [System.Serializable]
    public class MemberCardTypeInfo : ModelBase
    {
        #region construct function
        #endregion

        #region properties......
        private int _memberCardTypeId;
        private string _memberCardTypeName;
        private string _memberCardTypeNo;
        private string _memberCardTypeImg;
        /// <summary>
        /// The discount is an int here, while MemberCardInfo keeps a double discount, so moving a
        /// value between the two needs an explicit conversion.
        /// </summary>
        private int _discount;
        private int _operatorId;
        private System.DateTime _insertDateTime;
        private System.DateTime _lastedTime;
        private int _showOrder;

        /// <summary>
        /// 会员卡类型ID
        /// </summary>
        public int MemberCardTypeId
        {
            get
            {
                return _memberCardTypeId;
            }
            set
            {
                // Assigning the current id again does nothing, keeping the change mark as it was.
                if (!_memberCardTypeId.Equals(value))
                {
                    _memberCardTypeId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 会员卡类型
        /// </summary>
        public string MemberCardTypeName
        {
            get
            {
                return _memberCardTypeName;
            }
            set
            {
                // A null name is ignored, so the stored name cannot be cleared through this
                // setter.
                if (value == null)
                {
                    return;
                }
                // Names longer than 50 characters throw before anything is stored.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for _memberCardTypeName", value, value.ToString());
                }
                if (_memberCardTypeName == null ||
                    !_memberCardTypeName.Equals(value))
                {
                    _memberCardTypeName = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 会员卡类型编号
        /// </summary>
        public string MemberCardTypeNo
        {
            get
            {
                return _memberCardTypeNo;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The type number shares the name's rules: null ignored, over 50 characters
                // throws.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for _memberCardTypeName", value, value.ToString());
                }
                if (_memberCardTypeNo == null ||
                    !_memberCardTypeNo.Equals(value))
                {
                    _memberCardTypeNo = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 会员卡图片
        /// </summary>
        public string MemberCardTypeImg
        {
            get { return _memberCardTypeImg; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The image value is also limited to 50 characters, so a longer path or file name
                // throws instead of being stored.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for _memberCardTypeName", value, value.ToString());
                }
                // Here string != replaces Equals; for strings both compare contents, so the change
                // rule is the same as in the other setters.
                if (_memberCardTypeImg == null
                    || _memberCardTypeImg != value)
                {
                    _memberCardTypeImg = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 折扣
        /// </summary>
        public int Discount
        {
            get { return _discount; }
            set
            {
                // Any integer discount is accepted; no range is enforced here.
                if (!_discount.Equals(value))
                {
                    _discount = value;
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
        /// 显示的顺序
        /// </summary>
        public int ShowOrder
        {
            get { return _showOrder; }
            set
            {
                // ShowOrder is not checked for duplicates, so two types can share a position.
                if (!_showOrder.Equals(value))
                {
                    _showOrder = value;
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
        /// 时间
        /// </summary>
        public DateTime LastedTime
        {
            get
            {
                return _lastedTime;
            }
            set
            {
                // LastedTime changes only when the ticks differ, like the other DateTime setters.
                if (!_lastedTime.Equals(value))
                {
                    _lastedTime = value;
                    MarkUpdated();
                }
            }
        }
        #endregion

        #region Method

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
