/*
 * Sets up the shared stock-bill editor for receiving goods out: an outbound bill of type mark 8,
 * so quantities are capped by stock, with a required receiver field.
 */
namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 领用出库：领用人从本人仓库领走商品
    /// </summary>
    public class FrmReceiveOutEdit : FrmStockBillEdit
    {
        public FrmReceiveOutEdit()
        {
            Text = "领用出库";
            labFromWho.Text = "领用人：";
            labFromWho.Visible = txtFromWho.Visible = true;
        }

        protected override string SerialPrefix => "LYCK";
        protected override string Mark => "8";
        protected override string DanType => "领用出库单据";
        protected override bool IsOut => true;
    }
}
