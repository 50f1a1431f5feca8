/*
 * Receives a shipped purchase request into the user's warehouse. The source list holds this
 * warehouse's requests in state 2, and choosing one replaces the bill lines with its goods, which
 * then stay fixed. Saving fills the bill with the request id, this warehouse as receiver and the
 * head-office warehouse as sender, then calls Discharge.
 */
using System.Linq;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 要货入库：选一张本人仓库的、总部已发货（State 2）的要货单，把它的商品从总部仓库收入本人仓库（FromWhich）
    /// </summary>
    public class FrmPurchaseIntoEdit : FrmStockBillEdit
    {
        public FrmPurchaseIntoEdit()
        {
            Text = "要货入库";
            labSource.Text = "要货单：";
            labSource.Visible = cboSource.Visible = true;
        }

        protected override string SerialPrefix => "YHRK";
        protected override string Mark => "13";
        protected override string DanType => "要货入库单据";
        protected override bool FixedLines => true;

        private InvCaiGouDan Purchase => (InvCaiGouDan)cboSource.SelectedItem;

        protected override void LoadSource()
        {
            BindSource(ServiceManager.InvCaiGouDanService.FindAllInfo(new InvCaiGouDan { WarehouseId = WarehouseId, State = "2" }), "CaiGouDanNo");
        }

        protected override void SourceChanged()
        {
            SetLines(Purchase.VirtualInvGoodsGoods);
        }

        protected override void FillDan(InvChuRuKuDan dan)
        {
            dan.CaiGouDanId = Purchase.CaiGouDanId;
            dan.FromWhich = WarehouseId;
            // The head-office warehouse is the first one whose IsZongBu is 1; First throws if none
            // is flagged.
            dan.ExWarehouseId = Warehouses.First(w => w.IsZongBu == 1).WarehouseId;
        }

        protected override ResultMessage Save(InvChuRuKuDan dan)
        {
            return ServiceManager.InvChuRuKuDanService.Discharge(dan);
        }
    }
}
