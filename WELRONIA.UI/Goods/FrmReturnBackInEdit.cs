/*
 * Sets up the shared stock-bill editor for customer returns: an inbound bill of type mark 7 whose
 * customer field is required and whose relabelled remark box holds the phone.
 */
namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 顾客退货：顾客退回的商品入本人仓库；顾客电话记在备注里（报表按此显示）
    /// </summary>
    public class FrmReturnBackInEdit : FrmStockBillEdit
    {
        public FrmReturnBackInEdit()
        {
            Text = "顾客退货";
            labFromWho.Text = "顾客：";
            labRemark.Text = "电话：";
            labFromWho.Visible = txtFromWho.Visible = true;
        }

        protected override string SerialPrefix => "THRK";
        protected override string Mark => "7";
        protected override string DanType => "顾客退货单据";
    }
}
