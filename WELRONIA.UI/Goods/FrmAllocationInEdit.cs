/*
 * Receives an allocation-out bill into the current warehouse. LoadSource lists bills found with
 * FromWhich = WarehouseId. SourceChanged turns the chosen bill's goods into fixed lines. FillDan
 * links the new bill to that bill, and Save submits it as AllocatingIn.
 */
using System.Linq;
using WELRONIA.Common;
using WELRONIA.Common.Enum;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 调配入库：选一张调往本人仓库、尚未入库的调配出库单，把它的商品收入本人仓库（FromWhich）
    /// </summary>
    public class FrmAllocationInEdit : FrmStockBillEdit
    {
        public FrmAllocationInEdit()
        {
            Text = "调配入库";
            labSource.Text = "调配单：";
            labSource.Visible = cboSource.Visible = true;
        }

        protected override string SerialPrefix => "DPRK";
        protected override string Mark => "11";
        protected override string DanType => "调货入库单据";
        protected override bool FixedLines => true;

        /// <summary>
        /// SourceChanged and FillDan both read the chosen out bill through this cast of the combo
        /// selection.
        /// </summary>
        private InvChuRuKuDan AllocationOut => (InvChuRuKuDan)cboSource.SelectedItem;

        protected override void LoadSource()
        {
            // The query condition carries only FromWhich set to this warehouse. The combo displays
            // each bill's DanNo.
            BindSource(ServiceManager.InvChuRuKuDanService.FindChooseAllocationInfo(new InvChuRuKuDan { FromWhich = WarehouseId }), "DanNo");
        }

        protected override void SourceChanged()
        {
            // Each out-bill line becomes an InvGoods carrying the shipped quantity ChuRuKuShu as
            // VirtualPurchaseGoodsNum. For example, a line that shipped 5 appears with quantity 5.
            SetLines(AllocationOut.VirtualInvChuRuKuDanGoods.Select(l => new InvGoods
            {
                GoodsId = l.GoodsId,
                ArtNo = l.VirtualGoodsArtNo,
                GoodsName = l.VirtualGoodsName,
                Specification = l.VirtualGoodsSpecification,
                VirtualGoodsUnitName = l.VirtualGoodsUnit,
                VirtualSerieName = l.VirtualGoodsSeries,
                VirtualPurchaseGoodsNum = l.ChuRuKuShu
            }));
        }

        protected override void FillDan(InvChuRuKuDan dan)
        {
            dan.FromWhich = WarehouseId;
            // ExWarehouseId is copied from the out bill, while FromWhich stays this warehouse.
            // Both bills therefore name the same pair of warehouses.
            dan.ExWarehouseId = AllocationOut.ExWarehouseId;
            // ParentChuRuKuDanId ties this receipt to the out bill it fulfils.
            dan.ParentChuRuKuDanId = AllocationOut.ChuRuKuDanId;
        }

        protected override ResultMessage Save(InvChuRuKuDan dan)
        {
            // Uses the same service call as allocation out. Only the AllocatingIn value tells the
            // two apart.
            return ServiceManager.InvChuRuKuDanService.DischargeAllocation(dan, (int)AllocationEnum.AllocatingIn);
        }
    }
}
