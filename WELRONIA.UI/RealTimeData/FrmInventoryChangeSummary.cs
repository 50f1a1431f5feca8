/*
 * Builds a per-goods movement summary for the default warehouse of the current user's first
 * department. Load sets the range from the first of this month to today, defines the grid columns
 * and runs Query. The query button reruns Query. Query calls Summarize, writes the totals into
 * labTotal and binds the rows. Summarize loads the warehouse's stock rows. For every slip in the
 * range, it adds each slip line's quantity to the matching goods row, and AddQuantity picks the
 * column from the slip type's Mark.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.GoodsManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.RealTimeData
{
    /// <summary>
    /// 库存变更汇总表：本店仓库每种商品在期间内各类出入库单的数量合计，以及现有库存
    /// </summary>
    public partial class FrmInventoryChangeSummary : BaseForm
    {
        public FrmInventoryChangeSummary()
        {
            InitializeComponent();
        }

        private void FrmInventoryChangeSummary_Load(object sender, EventArgs e)
        {
            // Going back Day - 1 days lands on the first of the month: on the 17th, 1 - 17 gives
            // -16 days, which is the 1st.
            dtiFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtiTo.Value = DateTime.Today;
            MyGridView.InitGridView(GvSummary, new List<GridColumnEntity>
            {
                new GridColumnEntity("货号", "VirtualGoodsArtNo"),
                new GridColumnEntity("名称", "VirtualGoodsName"),
                new GridColumnEntity("规格", "VirtualGoodsSpecification"),
                new GridColumnEntity("单位", "VirtualGoodsUnit"),
                new GridColumnEntity("要货入库", "VirtualStoreQuantity"),
                new GridColumnEntity("调配入库", "VirtualDeploymentInQuantity"),
                new GridColumnEntity("领用退库", "VirtualReceiveBackQuantity"),
                new GridColumnEntity("顾客退货", "VirtualReturnQuantity"),
                new GridColumnEntity("销售出库", "VirtualSaleQuantity"),
                new GridColumnEntity("领用出库", "VirtualReceiveQuantity"),
                new GridColumnEntity("调配出库", "VirtualDeploymentOutQuantity"),
                new GridColumnEntity("报废出库", "VirtualScrapQuantity"),
                new GridColumnEntity("现有库存", "Quantity")
            });
            Query();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void Query()
        {
            IList<InvWarehouseGoods> rows = Summarize(CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId, dtiFrom.Value, dtiTo.Value);
            // The inbound total adds the four inbound columns and the outbound total adds the four
            // outbound ones, each summed over all rows. Current stock is the sum of Quantity.
            labTotal.Text = string.Format("共 {0} 种商品　入库：{1}　出库：{2}　现有库存：{3}", rows.Count,
                rows.Sum(r => r.VirtualStoreQuantity + r.VirtualDeploymentInQuantity + r.VirtualReceiveBackQuantity + r.VirtualReturnQuantity),
                rows.Sum(r => r.VirtualSaleQuantity + r.VirtualReceiveQuantity + r.VirtualDeploymentOutQuantity + r.VirtualScrapQuantity),
                rows.Sum(r => r.Quantity));
            GridBind<InvWarehouseGoods>.BindGridView(GvSummary, rows);
        }

        /// <summary>
        /// 仓库的库存商品，各自带上 from 至 to（含当天）该仓库出入库单的数量，按单据类型（Mark）归类
        /// </summary>
        internal IList<InvWarehouseGoods> Summarize(int warehouseId, DateTime from, DateTime to)
        {
            IList<InvWarehouseGoods> rows = ServiceManager.InvWarehouseGoodsService.FindAllInfo(new InvWarehouseGoods { WarehouseId = warehouseId });
            // The type-id-to-Mark lookup is built once, so the slip loop needs no per-slip type
            // query. ToDictionary throws if two types share an id.
            Dictionary<int, string> marks = ServiceManager.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType()).ToDictionary(t => t.ChuRuKuDanTypeId, t => t.Mark);
            IList<InvChuRuKuDan> slips = ServiceManager.InvChuRuKuDanService.FindAll(new InvChuRuKuDan
            {
                WarehouseId = warehouseId,
                StartTime = from.Date,
                EndTime = to.Date.AddDays(1).AddTicks(-10)
            });
            foreach (InvChuRuKuDan slip in slips)
            {
                foreach (InvChuRuKuDanGoods line in ServiceManager.InvChuRuKuDanGoodsService.FindAllInfo(new InvChuRuKuDanGoods { ChuRuKuDanId = slip.ChuRuKuDanId }))
                {
                    // Lines for goods that have no stock row in this warehouse are skipped and
                    // appear in no column.
                    InvWarehouseGoods row = rows.FirstOrDefault(r => r.GoodsId == line.GoodsId);
                    if (row != null)
                    {
                        // A slip whose type id is missing from marks makes this lookup throw.
                        AddQuantity(row, marks[slip.ChuRuKuDanTypeId], line.ChuRuKuShu);
                    }
                }
            }
            return rows;
        }

        private static void AddQuantity(InvWarehouseGoods row, string mark, int quantity)
        {
            // Only the marks "6" to "13" map to a column, and any other Mark adds nothing. For
            // example, a slip of Mark "13" with 5 units raises VirtualStoreQuantity by 5.
            switch (mark)
            {
                case "6": row.VirtualSaleQuantity += quantity; break;
                case "7": row.VirtualReturnQuantity += quantity; break;
                case "8": row.VirtualReceiveQuantity += quantity; break;
                case "9": row.VirtualReceiveBackQuantity += quantity; break;
                case "10": row.VirtualDeploymentOutQuantity += quantity; break;
                case "11": row.VirtualDeploymentInQuantity += quantity; break;
                case "12": row.VirtualScrapQuantity += quantity; break;
                case "13": row.VirtualStoreQuantity += quantity; break;
            }
        }
    }
}
