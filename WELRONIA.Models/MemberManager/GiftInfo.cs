/*
 * Holds one gift entry tied to a member card project, with combo, project and product ids, counts,
 * a price and two dates. All eleven stored fields are value types, so the setters skip the null
 * and length checks that string properties use; each calls MarkUpdated only when Equals reports a
 * change. Display values such as names, codes and units are untracked Virtual properties.
 * MemberCombosId, although it has no Virtual prefix, is also a plain auto-property with no change
 * tracking.
 */
using WELRONIA.Models.ProjectManage;
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// Serializable like the other models; there is no constructor, so the fields start at 0 and
    /// DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class GiftInfo : ModelBase
    {
        private int _giftInfoId;
        private int _memberCardProjectId;
        private int _combosId;
        private int _projectId;
        private int _productId;
        /// <summary>
        /// _num and _lastedNum are set independently; no setter checks one against the other or
        /// rejects negatives.
        /// </summary>
        private int _num;
        private int _lastedNum;
        /// <summary>
        /// _price is a decimal and accepts any sign.
        /// </summary>
        private decimal _price;
        /// <summary>
        /// The two DateTime fields are not checked against each other, so TimeOut may be set
        /// earlier than EffectTime.
        /// </summary>
        private DateTime _timeOut;
        private DateTime _effectTime;
        private int _detailsID;
        public int GiftInfoId
        {
            get { return _giftInfoId; }
            set
            {
                // int.Equals means assigning the current id marks nothing.
                if (!_giftInfoId.Equals(value))
                {
                    this._giftInfoId = value;
                    this.MarkUpdated();
                }
            }
        }
        public int MemberCardProjectId
        {
            get { return _memberCardProjectId; }
            set
            {
                if (!_memberCardProjectId.Equals(value))
                {
                    this._memberCardProjectId = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 套餐Id
        /// </summary>
        public int CombosId
        {
            get { return _combosId; }
            set
            {
                if (!_combosId.Equals(value))
                {
                    this._combosId = value;
                    this.MarkUpdated();
                }
            }
        }
        public int ProjectId
        {
            get { return _projectId; }
            set
            {
                if (!_projectId.Equals(value))
                {
                    this._projectId = value;
                    this.MarkUpdated();
                }
            }
        }
        public int ProductId
        {
            get { return _productId; }
            set
            {
                if (!_productId.Equals(value))
                {
                    this._productId = value;
                    this.MarkUpdated();
                }
            }
        }
        public int Num
        {
            get { return _num; }
            set
            {
                // Example: with Num at 4, assigning 4 does nothing; assigning 5 stores 5 and calls
                // MarkUpdated.
                if (!_num.Equals(value))
                {
                    this._num = value;
                    this.MarkUpdated();
                }
            }
        }
        public int LastedNum
        {
            get { return _lastedNum; }
            set
            {
                if (!_lastedNum.Equals(value))
                {
                    this._lastedNum = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal Price
        {
            get { return _price; }
            set
            {
                // decimal.Equals ignores scale: assigning 8.0m when 8.00m is stored counts as
                // equal, so 8.00m stays and nothing is marked.
                if (!_price.Equals(value))
                {
                    this._price = value;
                    this.MarkUpdated();
                }
            }
        }
        public DateTime TimeOut
        {
            get { return _timeOut; }
            set
            {
                // Compares ticks only, so a value that differs only in Kind leaves the old one and
                // its Kind in place.
                if (!_timeOut.Equals(value))
                {
                    this._timeOut = value;
                    this.MarkUpdated();
                }
            }
        }
        public DateTime EffectTime
        {
            get { return _effectTime; }
            set
            {
                // EffectTime uses the same tick-only comparison as TimeOut.
                if (!_effectTime.Equals(value))
                {
                    this._effectTime = value;
                    this.MarkUpdated();
                }
            }
        }
        public int DetailsID
        {
            get { return _detailsID; }
            set
            {
                // DetailsID is an int tracked like the other ids.
                if (!_detailsID.Equals(value))
                {
                    this._detailsID = value;
                    this.MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 默认提成信息
        /// </summary>
        public virtual IList<DefaultCommission> VirtualDefaultCommissions { get; set; }

        /// <summary>
        /// 产品、项目、套餐名称
        /// </summary>
        public virtual string VirtualGiftName { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public virtual string VirtualGiftCode { get; set; }

        /// <summary>
        /// 产品类型名称
        /// </summary>
        public virtual string VirtualGiftTypeKey { get; set; }

        /// <summary>
        /// 产品、项目单位名称
        /// </summary>
        public virtual string VirtualGiftUnit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public virtual int VirtualGiftNum { get; set; }

        /// <summary>
        /// An untracked display string alongside VirtualGiftName; the class fills neither of them.
        /// </summary>
        public virtual string VirtualGiftCombosName { get; set; }

        /// <summary>
        /// 赠送信息Id
        /// </summary>
        public virtual int VirtualGiftInfoId { get; set; }

        /// <summary>
        /// An untracked int that is separate from CombosId; nothing copies one into the other.
        /// </summary>
        public virtual int VirtualCombosIdCode { get; set; }

        /// <summary>
        /// An untracked count that is independent of Num and LastedNum.
        /// </summary>
        public virtual int VirtualWarehouseProductNum { get; set; }

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// 会员套餐编号
        /// </summary>
        public int MemberCombosId { get; set; }
    }
}
