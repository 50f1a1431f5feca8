/*
 * Shows each goods row of the selected warehouse, filtered by goods name, with its current stock
 * and how much of it moved per bill type in the bill lines from Lines(). Bill types and lines are
 * read once per BindReport call. Each fetched page then gets its eight movement columns filled in
 * memory before BindPage displays it.
 */
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.GoodsManage;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 库存变动统计表：仓库中各商品的现有库存，和期间内按单据类型分的变动数量
    /// </summary>
    public class FrmStoreChange : FrmGoodsReport
    {
        public FrmStoreChange()
        {
            Text = "库存变动统计表";
        }

        protected override List<GridColumnEntity> Columns => new List<GridColumnEntity>
        {
            new GridColumnEntity("编号", "VirtualGoodsArtNo"),
            new GridColumnEntity("名称", "VirtualGoodsName"),
            new GridColumnEntity("规格", "VirtualGoodsSpecification"),
            new GridColumnEntity("单位", "VirtualGoodsUnit"),
            new GridColumnEntity("要货入库", "VirtualStoreQuantity"),
            new GridColumnEntity("销售出库", "VirtualSaleQuantity"),
            new GridColumnEntity("顾客退货", "VirtualReturnQuantity"),
            new GridColumnEntity("领用出库", "VirtualReceiveQuantity"),
            new GridColumnEntity("领用退库", "VirtualReceiveBackQuantity"),
            new GridColumnEntity("调配出库", "VirtualDeploymentOutQuantity"),
            new GridColumnEntity("调配入库", "VirtualDeploymentInQuantity"),
            new GridColumnEntity("报废出库", "VirtualScrapQuantity"),
            new GridColumnEntity("现有库存", "Quantity")
        };

        protected override void BindReport()
        {
            IList<InvChuRuKuDanType> types = ServiceManager.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType());
            // Moved sums ChuRuKuShu over the lines whose GoodsId matches the row and whose type
            // name belongs to the type with the given mark; two receive-out lines of 3 and 2 give
            // 5. First throws if no type has that mark.
            IList<InvChuRuKuDanGoods> lines = Lines();
            // 该商品期间内某类（标记）单据的数量
            int Moved(InvWarehouseGoods row, string mark) => lines
                .Where(l => l.GoodsId == row.GoodsId && l.VirtualChuRuKuTypeName == types.First(t => t.Mark == mark).ChuRuKuDanTypeName)
                .Sum(l => l.ChuRuKuShu);
            var condition = new InvWarehouseGoods { WarehouseId = Warehouse.WarehouseId, VirtualGoodsName = GoodsName };
            BindPage(() => ServiceManager.InvWarehouseGoodsService.GetAllInfoCount(condition), (begin, end) =>
            {
                IList<InvWarehouseGoods> rows = ServiceManager.InvWarehouseGoodsService.FindAllInfo(Paged(condition, begin, end));
                foreach (InvWarehouseGoods row in rows)
                {
                    // Each mark matches an editor's Mark, e.g. 8 receive-out, 9 receive-return, 7
                    // customer return and 12 scrap; every row scans all lines once per mark.
                    row.VirtualStoreQuantity = Moved(row, "13");
                    row.VirtualSaleQuantity = Moved(row, "6");
                    row.VirtualReturnQuantity = Moved(row, "7");
                    row.VirtualReceiveQuantity = Moved(row, "8");
                    row.VirtualReceiveBackQuantity = Moved(row, "9");
                    row.VirtualDeploymentOutQuantity = Moved(row, "10");
                    row.VirtualDeploymentInQuantity = Moved(row, "11");
                    row.VirtualScrapQuantity = Moved(row, "12");
                }
                return rows;
            });
        }
    }
}
