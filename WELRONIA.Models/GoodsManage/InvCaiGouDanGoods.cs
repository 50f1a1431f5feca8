/*
 * Holds one goods line of a purchase order: the order id, the line id, the goods id and two
 * quantities, each set through a setter that calls MarkUpdated only when the value changes. The
 * remaining members are untracked display holders for goods details and received and sent counts
 * that callers fill in.
 */
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// <para>表名：InvCaiGouDanGoods</para>
    /// <para>表说明：采购单商品</para>
    /// </summary>
    [Serializable]
    public class InvCaiGouDanGoods : ModelBase
    {
        #region Field

        private Int32 _caiGouDanId;

        private Int32 _caiGouDanGoodsId;

        private Int32 _goodsId;

        /// <summary>
        /// CaiGouShu and QueRenShu are independent Int32 values; the setters do not relate one to
        /// the other, and any integer, including a negative one, is stored.
        /// </summary>
        private Int32 _caiGouShu;

        private Int32 _queRenShu;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the InvCaiGouDanGoods class.
        /// </summary>
        public InvCaiGouDanGoods()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// CaiGouDanId
        /// </summary>
        public Int32 CaiGouDanId
        {
            get { return _caiGouDanId; }
            set
            {
                // InvCaiGouDan keeps lines of this type in its VirtualInvCaiGouDanGoods list; this
                // setter stores the id without checking that such an order exists.
                if (!_caiGouDanId.Equals(value))
                {
                    _caiGouDanId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// CaiGouDanGoodsId
        /// </summary>
        public Int32 CaiGouDanGoodsId
        {
            get { return _caiGouDanGoodsId; }
            set
            {
                if (!_caiGouDanGoodsId.Equals(value))
                {
                    _caiGouDanGoodsId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// GoodsId
        /// </summary>
        public Int32 GoodsId
        {
            get { return _goodsId; }
            set
            {
                if (!_goodsId.Equals(value))
                {
                    _goodsId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 采购数量
        /// </summary>
        public Int32 CaiGouShu
        {
            get { return _caiGouShu; }
            set
            {
                if (!_caiGouShu.Equals(value))
                {
                    _caiGouShu = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 有货数量
        /// </summary>
        public Int32 QueRenShu
        {
            get { return _queRenShu; }
            set
            {
                if (!_queRenShu.Equals(value))
                {
                    _queRenShu = value;
                    MarkUpdated();
                }
            }
        }


        #endregion


        /// <summary>
        /// Goods details loaded alongside the line; ArtNo, GoodsName, Specification, Unit and
        /// SeriesName below are separate plain strings and are not derived from this list.
        /// </summary>
        public virtual IList<InvGoods> VirtualGoods { get; set; }

        public virtual string ArtNo
        {
            get;
            set;
        }
        public virtual string GoodsName
        {
            get;
            set;
        }
        public virtual string Specification
        {
            get;
            set;
        }
        public virtual string Unit
        {
            get;
            set;
        }

        public virtual string SeriesName
        {
            get;
            set;
        }
		
        // 已收货数量
        public virtual int VirtualGetGoodsNum
        {
            // Received and sent counts live only in memory, are not tracked, and are not compared
            // with CaiGouShu or QueRenShu here.
            get;
            set;
        }

        // 已发货数量
        public virtual int VirtualSendGoodsNum
        {
            get;
            set;
        }

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
