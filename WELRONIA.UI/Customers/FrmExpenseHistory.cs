/*
 * Shows one customer's settled bills and charge records merged into a single list, newest first,
 * and shows the lines of whichever row is clicked. The customer type chosen at construction
 * decides how records are looked up: by each of a member's cards, or by customer id. Bill rows
 * carry their sale lines with them, while charge rows carry only a charge id whose detail lines
 * are loaded on click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.UI.CashManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 消费历史：顾客的结账单据和充值记录，及其明细
    /// </summary>
    public partial class FrmExpenseHistory : BaseForm
    {
        /// <summary>
        /// Holds a member id when _customerType is 1 and a customer id otherwise; Load puts it in
        /// different filters.
        /// </summary>
        private readonly int _customerId;
        /// <summary>
        /// 1 会员 2 非会员
        /// </summary>
        private readonly int _customerType;

        public FrmExpenseHistory(int customerId, int customerType)
        {
            InitializeComponent();
            _customerId = customerId;
            _customerType = customerType;
        }

        private void FrmExpenseHistory_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(gvIncome, new List<GridColumnEntity>
                {
                    new GridColumnEntity("单号", "SerialNo"),
                    new GridColumnEntity("时间", "CreateDate"),
                    new GridColumnEntity("类别", "VirtualIncomeItem"),
                    new GridColumnEntity("会员卡号", "MembercardNo"),
                    new GridColumnEntity("金额", "TotalPrice"),
                    new GridColumnEntity("折后金额", "DiscountTotal"),
                    new GridColumnEntity("实收", "ReceivedTotal"),
                    new GridColumnEntity("备注", "Remark"),
                });
            var bills = new List<CashManageSerialTable>();
            var charges = new List<ChargeHistoryTable>();
            // Any type other than 1, not only 2, takes the non-member path, which gathers bills
            // only and no charge records.
            if (_customerType == 1)
            {
                // A member may hold several cards; bills and charges are gathered per card, both
                // keyed by the card number string, which the charge query matches against
                // MemberCardId.
                foreach (MemberCardInfo card in ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo { MemberId = _customerId }))
                {
                    bills.AddRange(ServiceManager.CashManageSerialTableService.FindAll(
                        new CashManageSerialTable { MemberNo = card.MemberCardNo, FileStatus = "SETTLEACCOUNTS" }));
                    charges.AddRange(ServiceManager.ChargeHistoryTableService.FindAll(new ChargeHistoryTable { MemberCardId = card.MemberCardNo }));
                }
            }
            else
            {
                bills.AddRange(ServiceManager.CashManageSerialTableService.FindAll(
                    new CashManageSerialTable { CustomerID = _customerId, FileStatus = "SETTLEACCOUNTS" }));
            }
            // Both kinds map into one row type: bill rows keep their sale lines and charge rows
            // keep their charge id. A charge has no discount, so its ChargePrice fills both amount
            // columns.
            IEnumerable<IncomeAggregateTable> income = bills.Select(t => new IncomeAggregateTable
                {
                    SerialNo = t.CashManageSerialID,
                    CreateDate = t.InsertTime,
                    VirtualIncomeItem = "收银消费",
                    MembercardNo = t.MemberNo,
                    TotalPrice = t.TotalPrice,
                    DiscountTotal = t.DiscountTotal,
                    ReceivedTotal = t.ReceivedTotal,
                    Remark = t.Remark,
                    VirtualSerivesInfoTable = t.VirtualSerivesInfoTables
                }).Concat(charges.Select(c => new IncomeAggregateTable
                {
                    SerialNo = c.ChargeSerialNo,
                    CreateDate = c.ChargeTime,
                    VirtualIncomeItem = c.VirtualChargeTypeName,
                    MembercardNo = c.MemberCardId,
                    TotalPrice = c.ChargePrice,
                    DiscountTotal = c.ChargePrice,
                    ReceivedTotal = c.ReceivedTotal,
                    Remark = c.Remark,
                    VirtualChargeId = c.ChargeID
                }));
            // Sorting after the merge interleaves records of all cards and both kinds; a charge
            // made between two bills lands between them.
            GridBind<IncomeAggregateTable>.BindGridView(gvIncome, income.OrderByDescending(i => i.CreateDate).ToList());
        }

        /// <summary>
        /// 单据显示服务项目和商品，充值显示充值明细
        /// </summary>
        private void gvIncome_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            var row = (IncomeAggregateTable)gvIncome.Rows[e.RowIndex].DataBoundItem;
            // Only charge rows set VirtualChargeId, so a positive value picks the charge-detail
            // view and any other value is treated as a bill.
            if (row.VirtualChargeId > 0)
            {
                // Columns are rebuilt on each click because the two row kinds use different column
                // sets in the same grid.
                MyGridView.InitGridView(gvDetail, new List<GridColumnEntity>
                    {
                        new GridColumnEntity("项目/商品", "VirtualSericeName"),
                        new GridColumnEntity("所属套餐", "VirtualCombosName"),
                        new GridColumnEntity("数量", "ChargeNum"),
                        new GridColumnEntity("金额", "ChargePrice"),
                    });
                IList<ChargeDetailsTable> details = ServiceManager.ChargeDetailsTableService.FindAll(new ChargeDetailsTable { ChargeID = row.VirtualChargeId });
                foreach (ChargeDetailsTable detail in details)
                {
                    // A project id is checked before a goods id, and with neither positive the
                    // name is empty; each name costs one service call per detail line.
                    detail.VirtualSericeName = detail.SericeID > 0
                        ? ServiceManager.ProjectInfoService.FindById(detail.SericeID).ProjectName
                        : detail.GoodsId > 0 ? ServiceManager.InvGoodsService.FindById(detail.GoodsId).GoodsName : string.Empty;
                    if (detail.CombosId > 0)
                    {
                        detail.VirtualCombosName = ServiceManager.CombosService.FindById(detail.CombosId).CombosName;
                    }
                }
                GridBind<ChargeDetailsTable>.BindGridView(gvDetail, details);
            }
            else
            {
                MyGridView.InitGridView(gvDetail, FrmCashCardPayHistory.SaleLineColumns());
                // A bill with no sale lines binds an empty list, so the previous row's lines are
                // cleared.
                GridBind<SerivesInfoTable>.BindGridView(gvDetail, row.VirtualSerivesInfoTable ?? new List<SerivesInfoTable>());
            }
        }
    }
}
