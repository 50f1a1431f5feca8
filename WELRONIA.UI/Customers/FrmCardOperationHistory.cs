/*
 * Shows a paged, filterable list of membership card operations. Each search first counts the
 * matching records for the pager, then fetches only the current page's range with the same
 * condition. The static operation table fills the filter combo, and it also turns each record's
 * stored code into a display name. Both the search button and page changes rebind through
 * BindHistory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员卡历史操作记录：按卡号、操作和日期分页查询
    /// </summary>
    public partial class FrmCardOperationHistory : BaseForm
    {
        /// <summary>
        /// 程序记下的操作代码和名称；第一项“全部”不按操作查询
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Operations =
        {
            new KeyValuePair<string, string>(string.Empty, "全部"),
            new KeyValuePair<string, string>("NEWCARD", "办卡"),
            new KeyValuePair<string, string>("CHARGECARD", "充值"),
            new KeyValuePair<string, string>("CONSUME", "消费"),
            new KeyValuePair<string, string>("MODIFYPOINTS", "修改积分"),
            new KeyValuePair<string, string>("MODIFYBALANCE", "修改余额"),
            new KeyValuePair<string, string>("BACKFUND", "还款"),
            new KeyValuePair<string, string>("LEVELUP", "升级"),
            new KeyValuePair<string, string>("LOST", "挂失"),
            new KeyValuePair<string, string>("UNLOST", "解除挂失"),
            new KeyValuePair<string, string>("BLOCK", "停用"),
            new KeyValuePair<string, string>("UNBLOCK", "启用"),
            new KeyValuePair<string, string>("RESETPWD", "重置密码"),
            new KeyValuePair<string, string>("EDITPWD", "修改密码")
        };

        public FrmCardOperationHistory()
        {
            InitializeComponent();
        }

        private void FrmCardOperationHistory_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(gvHistory, new List<GridColumnEntity>
            {
                new GridColumnEntity("卡号", "VirtualMemberCardNo"),
                new GridColumnEntity("操作", "VirtualOperationName"),
                new GridColumnEntity("说明", "Remark"),
                new GridColumnEntity("时间", "Time"),
                new GridColumnEntity("操作人", "VirtualOperatorName")
            });
            cbOperation.DisplayMember = "Value";
            cbOperation.ValueMember = "Key";
            // DataSource is set after DisplayMember and ValueMember, so SelectedValue returns the
            // code and not the pair. Binding selects the first entry, so the first query runs
            // unfiltered by operation.
            cbOperation.DataSource = Operations;
            BindHistory();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Going back to page 1 stops a new search from asking for a page past its new total.
            pager.CurrentPage = 1;
            BindHistory();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindHistory();
        }

        private void BindHistory()
        {
            // 日期为空时是 DateTime.MinValue，不参与查询
            var condition = new MemberOperationHistory
            {
                VirtualMemberCardNo = txtCardNo.Text.Trim(),
                Operation = (string)cbOperation.SelectedValue,
                StartTime = dtiFrom.Value,
                EndTime = dtiTo.Value
            };
            // The count runs before the paging fields are set, so it counts every match and not
            // just one page. SetPagerCounter must follow it before the page bounds are read below.
            pager.TotalCount = ServiceManager.MemberOperationHistoryService.GetAllCount(condition);
            pager.SetPagerCounter();
            condition.IsStartPager = true;
            condition.StartRecordIndex = pager.BeginRecordNumber;
            condition.EndRecordIndex = pager.EndRecordNumber;
            IList<MemberOperationHistory> history = ServiceManager.MemberOperationHistoryService.FindAll(condition);
            foreach (MemberOperationHistory item in history)
            {
                // Looks up the stored code in Operations, for example "LOST" becomes "挂失". A code
                // missing from the table gives null from FirstOrDefault and is shown as the raw
                // code.
                item.VirtualOperationName = Operations.Where(o => o.Key == item.Operation).Select(o => o.Value).FirstOrDefault() ?? item.Operation;
            }
            GridBind<MemberOperationHistory>.BindGridView(gvHistory, history);
        }
    }
}
