/*
 * Sends goods from the current warehouse to another one. LoadSource offers every warehouse except
 * WarehouseId, FillDan stores the chosen destination in FromWhich, and Save submits through
 * DischargeAllocation with AllocationOut.
 */
using System.Linq;
using WELRONIA.Common;
using WELRONIA.Common.Enum;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 调配出库：本人仓库（ExWarehouseId）的商品调往另一仓库（FromWhich），由那边调配入库
    /// </summary>
    public class FrmAllocationOutEdit : FrmStockBillEdit
    {
        public FrmAllocationOutEdit()
        {
            Text = "调配出库";
            labSource.Text = "调入仓库：";
            labSource.Visible = cboSource.Visible = true;
        }

        protected override string SerialPrefix => "DPCK";
        protected override string Mark => "10";
        protected override string DanType => "调货出库单据";
        protected override bool IsOut => true;

        protected override void LoadSource()
        {
            // Leaving out the current warehouse keeps a bill from being sent to its own source.
            BindSource(Warehouses.Where(w => w.WarehouseId != WarehouseId).ToList(), "WarehouseName");
        }

        protected override void FillDan(InvChuRuKuDan dan)
        {
            // FromWhich holds the destination warehouse here, while the in form sets FromWhich to
            // its own warehouse.
            dan.FromWhich = ((InvWarehouse)cboSource.SelectedItem).WarehouseId;
        }

        protected override ResultMessage Save(InvChuRuKuDan dan)
        {
            return ServiceManager.InvChuRuKuDanService.DischargeAllocation(dan, (int)AllocationEnum.AllocationOut);
        }
    }
}
