/*
 * Shows the settled bills paid with one member card and, on demand, the lines of a chosen bill.
 * The card number text box drives everything. A search looks up the card holder's name, then
 * BindGridView reloads the bill grid and empties the line grid. Clicking a bill row fills the line
 * grid from that bill's own line list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 会员卡消费流水：用这张卡结账的单据及其明细
    /// </summary>
    public partial class FrmCashCardPayHistory : BaseForm
    {
        public FrmCashCardPayHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 单据明细（服务项目和商品）的列，消费历史和疗程也用
        /// </summary>
        internal static List<GridColumnEntity> SaleLineColumns()
        {
            // Builds a new list on each call, so a caller can remove or add columns without
            // changing the grid of this form.
            return new List<GridColumnEntity>
                {
                    new GridColumnEntity("项目编号", "VirtualSaleProjectCode"),
                    new GridColumnEntity("项目名称", "VirtualSaleProjectName"),
                    new GridColumnEntity("商品名称", "VirtualSaleGoodsName"),
                    new GridColumnEntity("数量", "Num"),
                    new GridColumnEntity("单价", "Price"),
                    new GridColumnEntity("金额", "SalePrice"),
                };
        }

        private void FrmCashCardPayHistory_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(gvBills, new List<GridColumnEntity>
                {
                    new GridColumnEntity("单号", "CashManageSerialID"),
                    new GridColumnEntity("结账时间", "InsertTime"),
                    new GridColumnEntity("顾客", "CustomerName"),
                    new GridColumnEntity("消费金额", "TotalPrice"),
                    new GridColumnEntity("折后金额", "DiscountTotal"),
                    new GridColumnEntity("卡内扣款", "DepositMoney"),
                    new GridColumnEntity("现金", "CashMoney"),
                    new GridColumnEntity("欠款", "ChargeMoney"),
                    new GridColumnEntity("备注", "Remark"),
                });
            MyGridView.InitGridView(gvLines, SaleLineColumns());
            // Bills load at once only when the card number box already holds text as the form
            // loads; otherwise both grids stay empty until a search.
            if (textBoxCardNum.Text.Trim() != string.Empty)
            {
                BindGridView();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (textBoxCardNum.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入会员卡号！", "提示");
                return;
            }
            IList<MemberCardInfo> cards = ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = textBoxCardNum.Text.Trim() });
            // When no card matches the number, the name box is cleared, but the bill search still
            // runs with that number.
            textBoxName.Text = cards.Count > 0 ? cards[0].VirtualMemberInfoName : string.Empty;
            BindGridView();
        }

        private void BindGridView()
        {
            // Only bills with status SETTLEACCOUNTS are listed. The line grid is reset so it never
            // shows lines of a bill from an earlier search.
            GridBind<CashManageSerialTable>.BindGridView(gvBills, ServiceManager.CashManageSerialTableService.FindAll(
                new CashManageSerialTable { MemberNo = textBoxCardNum.Text.Trim(), FileStatus = "SETTLEACCOUNTS" }));
            GridBind<SerivesInfoTable>.BindGridView(gvLines, new List<SerivesInfoTable>());
        }

        private void gvBills_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives row index -1, which has no bound bill.
            if (e.RowIndex < 0)
            {
                return;
            }
            var bill = (CashManageSerialTable)gvBills.Rows[e.RowIndex].DataBoundItem;
            // A bill without a line list shows an empty grid instead of keeping the previous
            // bill's lines.
            GridBind<SerivesInfoTable>.BindGridView(gvLines, bill.VirtualSerivesInfoTables ?? new List<SerivesInfoTable>());
        }
    }
}
