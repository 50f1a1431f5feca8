/*
 * Shows one settled bill's service lines next to the times the customer's card still holds. Load
 * queries bills with the condition passed to the constructor and uses the first match to fill the
 * header labels. When the bill has a card, it also shows the card balance and adds up the
 * remaining times for each project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 疗程：已结账单据的服务项目，及卡上剩余的次数和余额
    /// </summary>
    public partial class FrmCashProcess : BaseForm
    {
        private readonly CashManageSerialTable _condition;

        public FrmCashProcess(CashManageSerialTable cashManageSerialTable)
        {
            InitializeComponent();
            _condition = cashManageSerialTable;
        }

        private void FrmCashProcess_Load(object sender, EventArgs e)
        {
            IList<CashManageSerialTable> bills = ServiceManager.CashManageSerialTableService.FindAll(_condition);
            if (bills.Count == 0)
            {
                MessageBox.Show("单据不存在！", "提示");
                // No bill matches, so the form closes at once and none of the labels or the grid
                // are filled.
                Close();
                return;
            }
            CashManageSerialTable bill = bills[0];
            lblSerial.Text = "单号：" + bill.CashManageSerialID;
            lblCustomer.Text = "顾客：" + bill.CustomerName;
            lblCardNo.Text = "卡号：" + bill.MemberNo;
            lblTime.Text = "结账时间：" + bill.InsertTime;
            lblTotal.Text = "消费金额：" + bill.TotalPrice;
            // Keeps only lines tied to a service project; lines with a SaleProjectId of zero or
            // less are left out.
            List<SerivesInfoTable> lines = bill.VirtualSerivesInfoTables.Where(s => s.SaleProjectId > 0).ToList();
            if (bill.MemberCardInfos != null && bill.MemberCardInfos.Count > 0)
            {
                MemberCardInfo card = bill.MemberCardInfos[0];
                lblBalance.Text = "卡内余额：" + card.Balance;
                IList<MemberCardProject> cardProjects = ServiceManager.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = card.MemberCardId });
                // Sums LeavingTimes over every card project with the same project id. A project
                // held in two combos with 3 and 2 times left shows 5. Without a card, SurplusTimes
                // is not set here and the balance label stays empty.
                lines.ForEach(s => s.SurplusTimes = cardProjects.Where(p => p.ProjectId == s.SaleProjectId).Sum(p => p.LeavingTimes));
            }
            List<GridColumnEntity> columns = FrmCashCardPayHistory.SaleLineColumns();
            // Reuses the shared line columns but drops the goods name, since only project lines
            // are listed, and adds the remaining times column.
            columns.RemoveAll(c => c.DisplayColumnValue == "VirtualSaleGoodsName");
            columns.Add(new GridColumnEntity("卡上剩余次数", "SurplusTimes"));
            MyGridView.InitGridView(gvLines, columns);
            GridBind<SerivesInfoTable>.BindGridView(gvLines, lines);
        }
    }
}
