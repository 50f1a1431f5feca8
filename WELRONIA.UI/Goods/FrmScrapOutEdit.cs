/*
 * Sets up the shared stock-bill editor for scrapping goods: an outbound bill of type mark 12, with
 * quantities capped by stock and no person field.
 */
namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 报废出库：本人仓库的商品报废
    /// </summary>
    public class FrmScrapOutEdit : FrmStockBillEdit
    {
        public FrmScrapOutEdit()
        {
            Text = "报废出库";
        }

        protected override string SerialPrefix => "BFCK";
        protected override string Mark => "12";
        protected override string DanType => "报废出库单据";
        protected override bool IsOut => true;
    }
}
