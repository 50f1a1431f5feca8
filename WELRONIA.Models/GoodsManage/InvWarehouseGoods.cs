/*
 * Links a goods id to a warehouse id with a quantity. WarehouseId, WarehouseGoodsId, GoodsId and
 * Quantity are ints, so there are no null or length checks, and each setter calls MarkUpdated only
 * when int.Equals reports a change. The many Virtual-prefixed properties are plain
 * auto-properties: setting them never marks the record updated, and this class neither reads nor
 * computes any of them, so whatever code fills them decides their values.
 */
using System;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// 商品仓库
    /// </summary>
    [Serializable]
    public class InvWarehouseGoods : ModelBase
    {
        /// <summary>
        /// Defaults to 0; the class has no constructor.
        /// </summary>
        private int _warehouseId;
        /// <summary>
        /// WarehouseGoodsId is a separate key from WarehouseId and GoodsId, and no setter checks
        /// any of the three against the others.
        /// </summary>
        private int _warehouseGoodsId;
        private int _goodsId;
        /// <summary>
        /// No range check, so a negative quantity is stored as given.
        /// </summary>
        private int _quantity;
        public int WarehouseId
        {
            get { return _warehouseId; }
            set
            {
                if (!_warehouseId.Equals(value))
                {
                    this._warehouseId = value;
                    this.MarkUpdated();
                }
            }
        }
        public int WarehouseGoodsId
        {
            get { return _warehouseGoodsId; }
            set
            {
                // Reassigning the current id marks nothing.
                if (!_warehouseGoodsId.Equals(value))
                {
                    this._warehouseGoodsId = value;
                    this.MarkUpdated();
                }
            }
        }
        public int GoodsId
        {
            get { return _goodsId; }
            set
            {
                if (!_goodsId.Equals(value))
                {
                    this._goodsId = value;
                    this.MarkUpdated();
                }
            }
        }
        public int Quantity
        {
            get { return _quantity; }
            set
            {
                // Example: with 3 stored, assigning 3 does nothing; assigning -2 stores -2 and
                // calls MarkUpdated.
                if (!_quantity.Equals(value))
                {
                    this._quantity = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 减量
        /// </summary>
        public virtual int VirtualMinusQuantity { get; set; }

        /// <summary>
        /// 虚拟商品货号
        /// </summary>
        public virtual string VirtualGoodsArtNo { get; set; }

        /// <summary>
        /// 虚拟商品名称
        /// </summary>
        public virtual string VirtualGoodsName { get; set; }

        /// <summary>
        /// 虚拟商品类型名称
        /// </summary>
        public virtual string VirtualGoodsTypeName { get; set; }

        /// <summary>
        /// 虚拟商品系列名称
        /// </summary>
        public virtual string VirtualGoodsSeriesName { get; set; }

        /// <summary>
        /// 虚拟商品规格
        /// </summary>
        public virtual string VirtualGoodsSpecification { get; set; }

        /// <summary>
        /// 虚拟商品型号
        /// </summary>
        public virtual string VirtualGoodsModel { get; set; }

        /// <summary>
        /// 虚拟商品单位
        /// </summary>
        public virtual string VirtualGoodsUnit { get; set; }

        /// <summary>
        /// 虚拟商品单位名称
        /// </summary>
        public virtual string VirtualGoodsUnitName { get; set; }

        /// <summary>
        /// 虚拟商品零售价
        /// </summary>
        public virtual decimal VirtualGoodsPriceCurrentRetail { get; set; }

        /// <summary>
        /// 大于
        /// </summary>
        public virtual int VirtualQuantityGreater { get; set; }

        /// <summary>
        /// 小于
        /// </summary>
        public virtual int VirtualQuantityLess { get; set; }

        /// <summary>
        /// 大于等于
        /// </summary>
        public virtual int VirtualQuantityNotLess { get; set; }

        /// <summary>
        /// 小于等于
        /// </summary>
        public virtual int VirtualQuantityNotGreater { get; set; }

        /// <summary>
        /// 等于
        /// </summary>
        public virtual int VirtualQuantityEqual { get; set; }

        /// <summary>
        /// 不等于
        /// </summary>
        public virtual int VirtualQuantityNotEqual { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public virtual int VirtualSaleQuantity { get; set; }

        /// <summary>
        /// 退货数量
        /// </summary>
        public virtual int VirtualReturnQuantity { get; set; }


        /// <summary>
        /// 入库数量
        /// </summary>
        public virtual int VirtualStoreQuantity { get; set; }

        /// <summary>
        /// 领用数量
        /// </summary>
        public virtual int VirtualReceiveQuantity { get; set; }

        /// <summary>
        /// 领用归还数量
        /// </summary>
        public virtual int VirtualReceiveBackQuantity { get; set; }

        /// <summary>
        /// 调拨入库数量
        /// </summary>
        public virtual int VirtualDeploymentInQuantity { get; set; }

        /// <summary>
        /// 调拨出库数量
        /// </summary>
        public virtual int VirtualDeploymentOutQuantity { get; set; }

        /// <summary>
        /// 报废数量
        /// </summary>
        public virtual int VirtualScrapQuantity { get; set; }

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
