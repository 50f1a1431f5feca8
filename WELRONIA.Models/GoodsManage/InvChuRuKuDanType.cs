/*
 * Defines one kind of in/out document with a name, description, creator, display order, two
 * integer flags and a mark. Each setter calls MarkUpdated only when the stored value changes. The
 * four string setters skip null and throw ArgumentOutOfRangeException for values over 50
 * characters. InvChuRuKuDan refers to a type of this kind through ChuRuKuDanTypeId.
 */
using System;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// <para>表名：InvChuRuKuDanType</para>
    /// <para>表说明：出入库单类型 </para>
    /// </summary>
    [Serializable]
    public class InvChuRuKuDanType : ModelBase
    {
        #region Field

        private Int32 _chuRuKuDanTypeId;

        private String _chuRuKuDanTypeName;

        /// <summary>
        /// Backs the Description property despite the different spelling, so code that reads the
        /// field directly must use _dscription.
        /// </summary>
        private String _dscription;

        private DateTime _creatTime;

        private Int32 _creator;

        private Int32 _showOrder;

        private Int32 _isZongBu;

        private Int32 _isChuKu;

        private string _mark;

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the InvChuRuKuDanType class.
        /// </summary>
        public InvChuRuKuDanType()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// ChuRuKuDanTypeId
        /// </summary>
        public Int32 ChuRuKuDanTypeId
        {
            get { return _chuRuKuDanTypeId; }
            set
            {
                if (!_chuRuKuDanTypeId.Equals(value))
                {
                    _chuRuKuDanTypeId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public String ChuRuKuDanTypeName
        {
            get { return _chuRuKuDanTypeName; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ChuRuKuDanTypeName", value, value);
                }
                // The field check lets the first non-null name be stored while the field is still
                // null; a 51-character name throws and the old name stays.
                if (_chuRuKuDanTypeName == null || !_chuRuKuDanTypeName.Equals(value))
                {
                    _chuRuKuDanTypeName = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public String Description
        {
            get { return _dscription; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Description", value, value);
                }
                // Same rules as the name: null is skipped, more than 50 characters throws, and
                // only a changed value calls MarkUpdated.
                if (_dscription == null || !_dscription.Equals(value))
                {
                    _dscription = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatTime
        {
            get { return _creatTime; }
            set
            {
                if (!_creatTime.Equals(value))
                {
                    _creatTime = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public Int32 Creator
        {
            get { return _creator; }
            set
            {
                if (!_creator.Equals(value))
                {
                    _creator = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 显示顺序
        /// </summary>
        public Int32 ShowOrder
        {
            get { return _showOrder; }
            set
            {
                // ShowOrder accepts any Int32; this class does not enforce uniqueness across
                // types.
                if (!_showOrder.Equals(value))
                {
                    _showOrder = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 是否调配总部
        /// </summary>
        public Int32 IsZongBu
        {
            get { return _isZongBu; }
            set
            {
                // IsZongBu and IsChuKu are Int32 values rather than bools; the setters store any
                // integer, not only 0 and 1.
                if (!_isZongBu.Equals(value))
                {
                    _isZongBu = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 是否出库
        /// </summary>
        public Int32 IsChuKu
        {
            get { return _isChuKu; }
            set
            {
                if (!_isChuKu.Equals(value))
                {
                    _isChuKu = value;
                    MarkUpdated();
                }
            }
        }

        public String Mark
        {
            get { return _mark; }
            set
            {
                // Mark follows the same null-skip and 50-character rules as the name and
                // description.
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Mark", value, value);
                }
                if (_mark == null || !_mark.Equals(value))
                {
                    _mark = value;
                    MarkUpdated();
                }
            }
        }

        #endregion

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
