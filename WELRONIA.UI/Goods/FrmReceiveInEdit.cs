/*
 * Sets up the shared stock-bill editor for returning received goods: an inbound bill of type mark
 * 9 whose now-visible returner field must be filled before saving.
 */
namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 领用退库：领用的商品退回本人仓库
    /// </summary>
    public class FrmReceiveInEdit : FrmStockBillEdit
    {
        public FrmReceiveInEdit()
        {
            Text = "领用退库";
            labFromWho.Text = "退库人：";
            labFromWho.Visible = txtFromWho.Visible = true;
        }

        protected override string SerialPrefix => "LYTK";
        protected override string Mark => "9";
        protected override string DanType => "领用退货单据";
    }
}
