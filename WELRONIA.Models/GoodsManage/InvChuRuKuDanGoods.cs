/*
 * Holds one goods line of an in/out document: the line id, its document id, the goods id and the
 * quantity ChuRuKuShu. Each is set through a setter that calls MarkUpdated only on a real change.
 * The Virtual region below is a set of untracked display holders for goods, document and quantity
 * details that callers fill in.
 */
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// <para>表名：InvChuRuKuDanGoods</para>
    /// <para>表说明：出入库单商品</para>
    /// </summary>
    [Serializable]
    public class InvChuRuKuDanGoods : ModelBase
    {

        private Int32 _chuRuKuDanGoodsId;

        private Int32 _chuRuKuDanId;

        private Int32 _goodsId;

        /// <summary>
        /// ChuRuKuShu is a plain Int32; the setter accepts any value, including zero and negatives.
        /// </summary>
        private Int32 _chuRuKuShu;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the InvChuRuKuDanGoods class.
        /// </summary>
        public InvChuRuKuDanGoods()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// ChuRuKuDanGoodsId
        /// </summary>
        public Int32 ChuRuKuDanGoodsId
        {
            get { return _chuRuKuDanGoodsId; }
            set
            {
                if (!_chuRuKuDanGoodsId.Equals(value))
                {
                    _chuRuKuDanGoodsId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// ChuRuKuDanId
        /// </summary>
        public Int32 ChuRuKuDanId
        {
            get { return _chuRuKuDanId; }
            set
            {
                // InvChuRuKuDan keeps lines of this type in its VirtualInvChuRuKuDanGoods list;
                // this setter stores the id without checking it.
                if (!_chuRuKuDanId.Equals(value))
                {
                    _chuRuKuDanId = value;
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
        /// 出入库数
        /// </summary>
        public Int32 ChuRuKuShu
        {
            get { return _chuRuKuShu; }
            set
            {
                if (!_chuRuKuShu.Equals(value))
                {
                    _chuRuKuShu = value;
                    MarkUpdated();
                }
            }
        }

        #endregion

        #region 虚拟字段

        /// <summary>
        /// Virtual members from here on are plain holders: none is validated, and setting them
        /// neither calls MarkUpdated nor alters the tracked fields above.
        /// </summary>
        public virtual IList<InvGoods> VirtualGoods { get; set; }

        /// <summary>
        /// VirtualAmount is a string while the retail price below is a decimal, so any arithmetic
        /// on the amount needs a parse first.
        /// </summary>
        public virtual string VirtualAmount { get; set; }

        public virtual string VirtualChuRuKuDanNo { get; set; }

        /// <summary>
        /// Non-nullable: if never set, it reads as DateTime.MinValue.
        /// </summary>
        public virtual DateTime VirtualDate { get; set; }

        public virtual string VirtualChuRuKuTypeName { get; set; }

        public virtual string VirtualGoodsArtNo { get; set; }

        public virtual string VirtualGoodsName { get; set; }

        public virtual string VirtualGoodsTypeName { get; set; }

        public virtual string VirtualGoodsSeries { get; set; }

        public virtual string VirtualGoodsSpecification { get; set; }

        public virtual string VirtualGoodsModel { get; set; }

        public virtual string VirtualGoodsUnit { get; set; }

        public virtual string VirtualGoodsUnitName { get; set; }

        /// <summary>
        /// Reads as the decimal default 0 when not set.
        /// </summary>
        public virtual decimal VirtualGoodsPriceCurrentRetail { get; set; }


        public virtual string VirtualChuRuKuCreator { get; set; }

        public virtual string VirtualChuRuKuRemark { get; set; }


        /// <summary>
        /// 虚拟仓库
        /// </summary>
        public virtual int VirtualWarehouseId { get; set; }

        /// <summary>
        /// 虚拟展示出入库实际数量
        /// </summary>
        public virtual int VirtualRealChuRuKuShu { get; set; }


        /// <summary>
        /// 虚拟已完成出库数量
        /// </summary>
        public virtual int VirtualRealExWareHouseNum { get; set; }

        /// <summary>
        /// 虚拟创建仓库
        /// </summary>
        public virtual int VirtualCreatWarehouseId { get; set; }


        /// <summary>
        /// 虚拟原始数量
        /// </summary>
        public virtual int VirtualOriginalQty { get; set; }
        #endregion

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
