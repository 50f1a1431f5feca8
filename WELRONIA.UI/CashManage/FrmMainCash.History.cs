/*
 * Loads the cash-register history for a date range and splits it into two grids, sums the current
 * sale lines into the total labels, and refreshes or resets the member panel. BiudCashHistroy
 * turns the date pickers, cash-type dropdown and user's department into a filter, and
 * BindGridView_GridHistroy queries with it and binds one or both grids. UpdateNumberInfo reloads
 * the card shown in lbmemberNoInfo. If that card is not running on a new bill, it clears the form
 * through ClearNumberInfo, BindTotalInfo and BindGridView_GridHistroy(2). ClearNumberInfo writes
 * "无" into the member labels, and UpdateNumberInfo treats that text as "no member".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Models;
using WELRONIA.Common;
using DevComponents.Editors;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.CashManage;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace WELRONIA.UI.CashManage
{
    public partial class FrmMainCash : BaseForm
    {
        #region  私有方法
        //获得购物历史记录信息
        void BindGridView_GridHistroy(int getType)
        {
            //转载选中时间段的缴费历史
            CashManageSerialTable cashManageSerialTable = BiudCashHistroy();
            // Every row matching the date, status and store filter is loaded once and then split
            // in memory.
            IList<CashManageSerialTable> list = ServiceManager.CashManageSerialTableService.FindAll(cashManageSerialTable);
            // Because && binds tighter than ||, a row is kept when it is neither a combo nor a
            // count card with no free card, or when it has no member number and no free card. A
            // row with a combo code and an empty MemberNo can therefore appear in both lists.
            var queryListCash = (from chl in list
                                 where chl.VirtualMemberCardSaleTypeCode != "COMBOSCARDS" && chl.VirtualMemberCardSaleTypeCode != "NUMCARDS" && chl.FreeCardId<=0 || string.IsNullOrEmpty(chl.MemberNo) && chl.FreeCardId <= 0
                                 select chl).ToList();
            // Combo cards, count cards and any row tied to a free card (FreeCardId > 0) go to the
            // slot grid.
            var queryListShang = (from chl in list
                                 where chl.VirtualMemberCardSaleTypeCode == "COMBOSCARDS" || chl.VirtualMemberCardSaleTypeCode == "NUMCARDS" || chl.FreeCardId > 0
                                 select chl).ToList();
            // A getType of 0 binds only the cash grid, 1 only the slot grid, and 2 both. Any other
            // value runs the query but binds nothing.
            if (getType == 0)
            {
                for (int i = 0; i < queryListCash.Count; i++)
                {
                    // VirtualCash is the displayed total paid, cash plus bank. For example, 30
                    // cash and 70 bank show 100.
                    queryListCash[i].VirtualCash = queryListCash[i].CashMoney + queryListCash[i].BankMoney;
                }
                GridBind<CashManageSerialTable>.BindGridView(FrmCashdatagridhistroy, queryListCash);
                FrmCashdatagridhistroy.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                // Turning off the blank new row keeps the grid read-only in that respect.
                FrmCashdatagridhistroy.AllowUserToAddRows = false;
            }
            else if (getType == 1)
            {
                for (int i = 0; i < queryListShang.Count; i++)
                {
                    queryListShang[i].VirtualCash = queryListShang[i].CashMoney + queryListShang[i].BankMoney;
                }
                GridBind<CashManageSerialTable>.BindGridView(gvSlotHistroy, queryListShang);
                gvSlotHistroy.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                gvSlotHistroy.AllowUserToAddRows = false;
            }
            else if (getType == 2)
            {
                for (int i = 0; i < queryListCash.Count; i++)
                {
                    queryListCash[i].VirtualCash = queryListCash[i].CashMoney + queryListCash[i].BankMoney;
                }
                GridBind<CashManageSerialTable>.BindGridView(FrmCashdatagridhistroy, queryListCash);
                FrmCashdatagridhistroy.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                FrmCashdatagridhistroy.AllowUserToAddRows = false;

                for (int i = 0; i < queryListShang.Count; i++)
                {
                    queryListShang[i].VirtualCash = queryListShang[i].CashMoney + queryListShang[i].BankMoney;
                }
                GridBind<CashManageSerialTable>.BindGridView(gvSlotHistroy, queryListShang);
                gvSlotHistroy.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                gvSlotHistroy.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// Builds the query filter from the form controls. It also writes defaults back into empty
        /// date pickers.
        /// </summary>
        private CashManageSerialTable BiudCashHistroy()
        {
            CashManageSerialTable cashManageSerialTable = new CashManageSerialTable();
            if (string.IsNullOrEmpty(StartTime.Text))
            {
                // An empty start picker is set to 1900-01-01, so the range is effectively
                // unbounded at the start.
                StartTime.Value = Convert.ToDateTime(string.Format("1900-01-01 00:00:00"));
            }
            if (string.IsNullOrEmpty(EndTime.Text))
            {
                EndTime.Value = DateTime.Now;
            }
            // Only the date part is kept, so the range covers whole days. Picking the same day in
            // both pickers gives that day from 00:00:00 to 23:59:59.
            cashManageSerialTable.StartTime = Convert.ToDateTime(string.Format("{0} {1}", StartTime.Value.ToShortDateString(), "00:00:00"));
            cashManageSerialTable.EndTime = Convert.ToDateTime(string.Format("{0} {1}", EndTime.Value.ToShortDateString(), "23:59:59"));
            // Requires an item to be selected in ddlCashType. A null SelectedValue throws here.
            cashManageSerialTable.FileStatus = ddlCashType.SelectedValue.ToString();
            cashManageSerialTable.SaleStoreId = CurrentUser.Department;
            return cashManageSerialTable;
        }
        /// <summary>
        /// Fills the project, goods and grand-total labels from the current service and goods
        /// lines. Null lists count as empty.
        /// </summary>
        private void BindTotalInfo(List<SerivesInfoTable> serivesInfoTables, List<SerivesInfoTable> goodsInfoTables)
        {
            decimal totalServiceAmount = 0;
            decimal totalGoodAmount = 0;
            decimal totalPreferentialServiceAmount = 0;
            decimal totalPreferentialGoodAmount = 0;

            if (serivesInfoTables == null)
            {
                serivesInfoTables = new List<SerivesInfoTable>();
            }
            // List amount counts only rows with a SaleProjectId and is price times quantity. For
            // example, price 50 and Num 2 add 100.
            totalServiceAmount = serivesInfoTables.Where(serivesInfo => serivesInfo.SaleProjectId != 0).Sum(serivesInfo => serivesInfo.Price * serivesInfo.Num);
            // The discounted amount adds SalePrice as it stands, without multiplying by Num.
            totalPreferentialServiceAmount = serivesInfoTables.Where(serivesInfo => serivesInfo.SaleProjectId != 0).Sum(serivesInfo => serivesInfo.SalePrice);
            if (goodsInfoTables == null)
            {
                goodsInfoTables = new List<SerivesInfoTable>();
            }
            totalGoodAmount = goodsInfoTables.Where(goodsInfo => goodsInfo.SaleGoodsId != 0).Sum(goodsInfo => goodsInfo.Price * goodsInfo.Num);
            totalPreferentialGoodAmount = goodsInfoTables.Where(goodsInfo => goodsInfo.SaleGoodsId != 0).Sum(goodsInfo => goodsInfo.SalePrice);
            // The count shown includes every row, even those with a zero id that the sums skip.
            lb_totalprojectinfo.Text = serivesInfoTables.Count.ToString() + "个项目，合计：" + totalServiceAmount.ToString() + "元";
            // _servicenum keeps the number of service lines for use elsewhere in the form.
            _servicenum = serivesInfoTables.Count();
            lb_totalproductinfo.Text = goodsInfoTables.Count.ToString() + "个商品，合计：" + totalGoodAmount.ToString() + "元";
            // The grand total is the list amounts of services plus goods. The label below shows
            // the discounted sum.
            FrmCashLBfiletotalprice.Text = (totalServiceAmount + totalGoodAmount).ToString();
            FrmCashLBfilesaleprice.Text = (totalPreferentialServiceAmount + totalPreferentialGoodAmount).ToString();

        }
        /// <summary>
        /// Refreshes the member panel from the card number shown. It does nothing when the label is
        /// empty or shows the "无" placeholder.
        /// </summary>
        private void UpdateNumberInfo()
        {
            if (!string.IsNullOrEmpty(lbmemberNoInfo.Text) && lbmemberNoInfo.Text != "无")
            {
                IList<MemberCardInfo> memberlist = ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = lbmemberNoInfo.Text.Trim() });
                // Takes the first match, so the card number must exist. An empty result throws
                // here.
                MemberCardInfo memberCardInfo = memberlist[0];
                // A running card refreshes every label, including the sale type code from its
                // first sale type and name details from its first member record, then returns.
                if (memberCardInfo.State == "RUNNING")
                {
                    SaleTypeCode = memberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo;
                    lbMemberNameInfo.Text = memberCardInfo.VirtualMemberInfo[0].MemberName;
                    lbCashLBusersexVInfo.Text = memberCardInfo.VirtualMemberInfo[0].VirtualSexName;
                    lbCashLBuserphoneVInfo.Text = memberCardInfo.VirtualMemberInfo[0].TellPhone;
                    lbmemberNoInfo.Text = memberCardInfo.MemberCardNo;
                    lbCardTypeInfo.Text = memberCardInfo.VirtualMemberCardTypeName;
                    lblbsurplusInfo.Text = memberCardInfo.Balance.ToString();
                    lbowemoneyInfo.Text = memberCardInfo.Arrearage.ToString();
                    lbintegralInfo.Text = memberCardInfo.Points.ToString();
                    lbdiscountInfo.Text = memberCardInfo.Discount.ToString();
                    lbconsumeInfo.Text = memberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeName;
                    lbMemberStateInfo.Text = memberCardInfo.VirtualStateName;
                    return;
                }
                // A card that is not running resets the form only while a new bill is open.
                // Otherwise the labels are left as they are.
                if (FileStatu == "NEWFILE")
                {
                    MessageBox.Show("该卡已经停用或丢失，请重新选择顾客！");
                    ClearNumberInfo();
                    tabMainCustomerInfo.SelectedTabIndex = 1;
                    CashManageId = 0;
                    MemberNotId = 0;
                    InitControls();
                    FrmCashdataGridfile.DataSource = null;
                    FrmCashdataGridGoodsale.DataSource = null;
                    gvCommsion.DataSource = null;
                    // Totals are recomputed from GetSaleInfo after the grids are cleared.
                    BindTotalInfo(GetSaleInfo(GoodsSaleSubsidiaryType.SALEPROJECT), GetSaleInfo(GoodsSaleSubsidiaryType.SALEGOODS));
                    _cashManageSerialTable.FileStatus = "NEWFILE";
                    FileStatu = "NEWFILE";
                    SaleTypeCode = null;
                    // Both history grids are rebound so the reset form shows the current history.
                    BindGridView_GridHistroy(2);
                    CleanNotMember();
                    CleanMember();
                    // ReferenceEquals compares object identity, so this is true only when
                    // SelectedValue is the same string instance as the literal.
                    tabMemberInfo.Visible = ReferenceEquals(comboBoxCustomerType.SelectedValue, "MEMBERTYPE");
                    tabCoustomerInfo.Visible = !tabMemberInfo.Visible;
                }
            }
        }
        /// <summary>
        /// 清空会员基本信息
        /// </summary>
        private void ClearNumberInfo()
        {
            // Labels are reset only when a member card was loaded. "无" is the placeholder that
            // UpdateNumberInfo checks for.
            if (_memberCardInfo != null)
            {
                lbMemberNameInfo.Text = lbCashLBuserphoneVInfo.Text = lbmemberNoInfo.Text = lbCardTypeInfo.Text
                = lblbsurplusInfo.Text = lbowemoneyInfo.Text = lbintegralInfo.Text = lbdiscountInfo.Text
                = lbconsumeInfo.Text = lbMemberStateInfo.Text = "无";
                // The sex label gets "女" as its default instead of the placeholder.
                lbCashLBusersexVInfo.Text = "女";
            }
        }
        #endregion
    }
}
