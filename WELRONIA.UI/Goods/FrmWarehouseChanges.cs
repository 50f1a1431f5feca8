/*
 * Builds a per-goods in/out quantity summary from the report lines supplied by the base report
 * form, then hands the finished rows to the base paging. The lines from Lines() are grouped by
 * GoodsId. A line counts as outgoing when its type name belongs to a document type flagged IsChuKu
 * == 1, and as incoming otherwise. Every row is computed up front, and each page is sliced from
 * that in-memory list.
 */
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.GoodsManage;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 出入库统计：期间内各商品在仓库的入库数量（VirtualGetGoodsNum）和出库数量（VirtualSendGoodsNum），出入按单据类型的 IsChuKu 分
    /// </summary>
    public class FrmWarehouseChanges : FrmGoodsReport
    {
        public FrmWarehouseChanges()
        {
            Text = "出入库统计";
        }

        protected override List<GridColumnEntity> Columns => new List<GridColumnEntity>
        {
            new GridColumnEntity("编号", "ArtNo"),
            new GridColumnEntity("名称", "GoodsName"),
            new GridColumnEntity("系列", "VirtualGoodsSeries"),
            new GridColumnEntity("规格", "Specification"),
            new GridColumnEntity("单位", "VirtualGoodsUnitName"),
            new GridColumnEntity("入库数量", "VirtualGetGoodsNum"),
            new GridColumnEntity("出库数量", "VirtualSendGoodsNum")
        };

        protected override void BindReport()
        {
            // Names of the outgoing document types; a line whose type name is missing from this
            // list, including an unknown or empty name, falls into the incoming sum.
            List<string> outTypes = ServiceManager.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType())
                .Where(t => t.IsChuKu == 1).Select(t => t.ChuRuKuDanTypeName).ToList();
            // Descriptive fields come from the group's first line; for example, lines of 5
            // (incoming type) and 3 (outgoing type) for one goods give 5 in and 3 out.
            List<InvGoods> rows = Lines().GroupBy(l => l.GoodsId).Select(g => new InvGoods
            {
                GoodsId = g.Key,
                ArtNo = g.First().VirtualGoodsArtNo,
                GoodsName = g.First().VirtualGoodsName,
                VirtualGoodsSeries = g.First().VirtualGoodsSeries,
                Specification = g.First().VirtualGoodsSpecification,
                VirtualGoodsUnitName = g.First().VirtualGoodsUnit,
                VirtualGetGoodsNum = g.Where(l => !outTypes.Contains(l.VirtualChuRuKuTypeName)).Sum(l => l.ChuRuKuShu),
                VirtualSendGoodsNum = g.Where(l => outTypes.Contains(l.VirtualChuRuKuTypeName)).Sum(l => l.ChuRuKuShu)
            }).ToList();
            // begin and end are treated as 1-based and inclusive: begin 11, end 20 skips 10 rows
            // and takes 10.
            BindPage(() => rows.Count, (begin, end) => rows.Skip(begin - 1).Take(end - begin + 1).ToList());
        }
    }
}
