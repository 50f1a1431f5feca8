/*
 * Lists member cards page by page, filtered by card type, sale type and state. Load sets up the
 * grid columns, fills the three filter boxes, each led by a 全部 entry, and binds the first page.
 * BindCards reads the filters and asks the service for the total count, so the pager can work out
 * the record range. It then fetches just that range. Search, paging and the detail button all use
 * the current filter values and the selected row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员卡管理：按卡类型、卡种和状态分页查询会员卡，查看卡详情
    /// </summary>
    public partial class FrmMemberCardManager : BaseForm
    {
        public FrmMemberCardManager()
        {
            InitializeComponent();
        }

        private void FrmMemberCardManager_Load(object sender, EventArgs e)
        {
            // Each header is paired with the MemberCardInfo property its column reads, so these
            // names must match the model.
            MyGridView.InitGridView(gvCards, new List<GridColumnEntity>
            {
                new GridColumnEntity("卡号", "MemberCardNo"),
                new GridColumnEntity("姓名", "VirtualMemberInfoName"),
                new GridColumnEntity("卡种", "VirtualSaleCardTypeName"),
                new GridColumnEntity("卡类型", "VirtualMemberCardTypeName"),
                new GridColumnEntity("余额", "Balance"),
                new GridColumnEntity("欠款", "Arrearage"),
                new GridColumnEntity("积分", "Points"),
                new GridColumnEntity("折扣", "Discount"),
                new GridColumnEntity("状态", "VirtualStateName"),
                new GridColumnEntity("开卡门店", "VirtualDepartmentName"),
                new GridColumnEntity("开卡时间", "InsertDateTime")
            });
            // 每个条件的第一项“全部”：编号 0 或空值不参与查询
            IList<MemberCardTypeInfo> cardTypes = ServiceManager.MemberCardTypeInfoService.FindAll(new MemberCardTypeInfo());
            // The added entry keeps MemberCardTypeId at its default of 0, and that 0 is what
            // BindCards sends when 全部 is selected.
            cardTypes.Insert(0, new MemberCardTypeInfo { MemberCardTypeName = "全部" });
            cbCardType.DisplayMember = "MemberCardTypeName";
            cbCardType.ValueMember = "MemberCardTypeId";
            // DataSource is set after DisplayMember and ValueMember, so SelectedValue is the id
            // from the start, which BindCards casts to int.
            cbCardType.DataSource = cardTypes;
            IList<MemberCardSaleTypeInfo> saleTypes = ServiceManager.MemberCardSaleTypeInfoService.FindAll(new MemberCardSaleTypeInfo());
            saleTypes.Insert(0, new MemberCardSaleTypeInfo { MemberCardSaleTypeName = "全部" });
            cbSaleType.DisplayMember = "MemberCardSaleTypeName";
            cbSaleType.ValueMember = "MemberCardSaleTypeId";
            cbSaleType.DataSource = saleTypes;
            IList<Enumeration> states = GetEnumerationByTypeCode("CARDSTATE");
            states.Insert(0, new Enumeration { EnumKey = "全部", EnumValue = string.Empty });
            cbState.DisplayMember = "EnumKey";
            cbState.ValueMember = "EnumValue";
            cbState.DataSource = states;
            // Called last because BindCards reads all three combo boxes.
            BindCards();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Returns to page 1 so that a new filter with fewer results does not request a page
            // past its end.
            pager.CurrentPage = 1;
            BindCards();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindCards();
        }

        private void gvCards_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking the header opens nothing.
            if (e.RowIndex >= 0)
            {
                btnDetail_Click(sender, e);
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            var card = gvCards.SelectedRows.Count == 0 ? null : (MemberCardInfo)gvCards.SelectedRows[0].DataBoundItem;
            // A MemberCardId of 0 is also treated as no selection.
            if (card == null || card.MemberCardId == 0)
            {
                MessageBox.Show("请选择会员卡！", "提示");
                return;
            }
            // The detail form is shown modally, and the list is not rebound after it closes.
            new FrmMemberCardDetail(card.MemberCardId).ShowDialog();
        }

        private void BindCards()
        {
            var condition = new MemberCardInfo
            {
                MemberCardTypeId = (int)cbCardType.SelectedValue,
                MemberCardSaleTypeId = (int)cbSaleType.SelectedValue,
                State = (string)cbState.SelectedValue
            };
            // The count uses the same filter before the paging fields are set, so it covers every
            // matching card. SetPagerCounter then derives BeginRecordNumber and EndRecordNumber
            // from that count.
            pager.TotalCount = ServiceManager.MemberCardInfoService.GetFindAllCount(condition);
            pager.SetPagerCounter();
            condition.IsStartPager = true;
            condition.StartRecordIndex = pager.BeginRecordNumber;
            condition.EndRecordIndex = pager.EndRecordNumber;
            GridBind<MemberCardInfo>.BindGridView(gvCards, ServiceManager.MemberCardInfoService.FindInfoForSearch(condition));
        }
    }
}
