/*
 * Shows the current stock of each goods item in the selected warehouse, optionally filtered by
 * goods name, with no date range. The row count and the page rows both come from the warehouse
 * goods service and are built from the same condition, so the page count and the page contents use
 * one filter.
 */
using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 库存统计表：仓库中各商品的现有库存（与日期无关）
    /// </summary>
    public class FrmWarehouseGoodsStatistics : FrmGoodsReport
    {
        public FrmWarehouseGoodsStatistics()
        {
            Text = "库存统计表";
            // The date pickers are hidden because BindReport never reads dates.
            labDate.Visible = dtiFrom.Visible = labTo.Visible = dtiTo.Visible = false;
        }

        protected override List<GridColumnEntity> Columns => new List<GridColumnEntity>
        {
            new GridColumnEntity("编号", "VirtualGoodsArtNo"),
            new GridColumnEntity("名称", "VirtualGoodsName"),
            new GridColumnEntity("系列", "VirtualGoodsSeriesName"),
            new GridColumnEntity("规格", "VirtualGoodsSpecification"),
            new GridColumnEntity("型号", "VirtualGoodsModel"),
            new GridColumnEntity("单位", "VirtualGoodsUnit"),
            new GridColumnEntity("零售价", "VirtualGoodsPriceCurrentRetail"),
            new GridColumnEntity("库存", "Quantity")
        };

        protected override void BindReport()
        {
            // Warehouse and GoodsName come from the base report form's current selections.
            var condition = new InvWarehouseGoods { WarehouseId = Warehouse.WarehouseId, VirtualGoodsName = GoodsName };
            // The first callback gives the total for paging, and the second fetches only the
            // begin..end range, wrapping the same condition.
            BindPage(() => ServiceManager.InvWarehouseGoodsService.GetAllInfoCount(condition),
                (begin, end) => ServiceManager.InvWarehouseGoodsService.FindAllInfo(Paged(condition, begin, end)));
        }
    }
}
