/*
 * Lists the quantity and amount sold for each goods. It covers bills with FileStatus
 * SETTLEACCOUNTS whose sale store is the selected warehouse's LiShuYuDept, between StartTime and
 * EndTime. The base report supplies the warehouse, the times and the paging, and this class
 * supplies only the columns and the query.
 */
using System.Collections.Generic;
using WELRONIA.Models.CashManage;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 商品销售统计表：仓库所属门店已结账单据中卖出的各商品的数量和金额
    /// </summary>
    public class FrmSaleStatistics : FrmGoodsReport
    {
        public FrmSaleStatistics()
        {
            Text = "商品销售统计表";
            // The goods-name filter is hidden because the query below never uses GoodsName.
            labGoodsName.Visible = txtGoodsName.Visible = false;
        }

        protected override List<GridColumnEntity> Columns => new List<GridColumnEntity>
        {
            new GridColumnEntity("编号", "VirtualGoodsArtNo"),
            new GridColumnEntity("名称", "VirtualGoodsName"),
            new GridColumnEntity("系列", "VirtualGoodsSeriesName"),
            new GridColumnEntity("规格", "VirtualGoodsSpecification"),
            new GridColumnEntity("型号", "VirtualGoodsModel"),
            new GridColumnEntity("单位", "VirtualGoodsUnitName"),
            new GridColumnEntity("零售价", "VirtualGoodsPriceCurrentRetail"),
            new GridColumnEntity("销售数量", "VirtualSaleGoodsNum"),
            new GridColumnEntity("销售金额", "VirtualSaleGoodsPrice")
        };

        protected override void BindReport()
        {
            var condition = new CashManageSerialTable { SaleStoreId = Warehouse.LiShuYuDept, FileStatus = "SETTLEACCOUNTS", StartTime = StartTime, EndTime = EndTime };
            // The count uses the unpaged condition, while each page fetch passes it through Paged
            // with the begin and end bounds that BindPage supplies.
            BindPage(() => ServiceManager.CashManageSerialTableService.GetStatisticsCount(condition),
                (begin, end) => ServiceManager.CashManageSerialTableService.FindSaleGoodsStatisticsInfo(Paged(condition, begin, end)));
        }
    }
}
