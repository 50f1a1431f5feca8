/*
 * Lists the goods lines of stock bills that match the base report's line condition, one grid row
 * per line with its bill number, date, type, goods, quantity, creator and remark.
 */
using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 出入库明细表：仓库各出入库单的商品行
    /// </summary>
    public class FrmStoreDetail : FrmGoodsReport
    {
        public FrmStoreDetail()
        {
            Text = "出入库明细表";
        }

        protected override List<GridColumnEntity> Columns => new List<GridColumnEntity>
        {
            new GridColumnEntity("单号", "VirtualChuRuKuDanNo"),
            new GridColumnEntity("日期", "VirtualDate"),
            new GridColumnEntity("类型", "VirtualChuRuKuTypeName"),
            new GridColumnEntity("编号", "VirtualGoodsArtNo"),
            new GridColumnEntity("名称", "VirtualGoodsName"),
            new GridColumnEntity("系列", "VirtualGoodsSeries"),
            new GridColumnEntity("规格", "VirtualGoodsSpecification"),
            new GridColumnEntity("单位", "VirtualGoodsUnit"),
            new GridColumnEntity("数量", "ChuRuKuShu"),
            new GridColumnEntity("经办人", "VirtualChuRuKuCreator"),
            new GridColumnEntity("说明", "VirtualChuRuKuRemark")
        };

        protected override void BindReport()
        {
            // LinesCondition comes from the base report, and the same condition serves the total
            // count and, through Paged with BindPage's begin and end bounds, each page.
            InvChuRuKuDanGoods condition = LinesCondition();
            BindPage(() => ServiceManager.InvChuRuKuDanGoodsService.GetInfoCount(condition),
                (begin, end) => ServiceManager.InvChuRuKuDanGoodsService.FindAllInfo(Paged(condition, begin, end)));
        }
    }
}
