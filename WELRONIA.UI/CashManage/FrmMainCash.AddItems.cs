/*
 * Adds the services or goods a cashier picks in a dialog to the checkout grids on the cash form.
 * Each method builds a list of what is already on sale and opens a chooser dialog. It then turns
 * the picks into sale rows priced by a discount rate and drops picks that match rows already in
 * the grid. Existing rows and new ones are merged, a blank row is appended, and the grid is
 * rebound. Totals are then recomputed from both services and goods, and InitGvNum runs last. When
 * a guide list `_guide` is set, its first entry replaces any staff with position code "1017" or
 * "1033" on every row, old rows included.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using WELRONIA.Common.Parameter;
using WELRONIA.Models;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Goods;
using WELRONIA.UI.Project;
using WELRONIA.UIProcess;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using grproLib;
using System.Collections;

namespace WELRONIA.UI.CashManage
{
    public partial class FrmMainCash : BaseForm
    {
        /// <summary>
        /// 添加服务项目
        /// </summary>
        private void ChooseAddService()
        {
            #region 免费卡
            // A loaded free card takes precedence over member handling: items chosen from the card
            // are added at zero price.
            if (_freeCard != null)
            {
                List<SerivesInfoTable> fileSerivceInfolist = new List<SerivesInfoTable>();
                List<ProjectInfo> _list = null;
                List<ProjectInfo> backList = new List<ProjectInfo>();
                // The current service rows are converted to ProjectInfo here, but this branch
                // never passes `backList` on; the chooser below is given only the card number.
                backList.AddRange(GetSaleInfo(ServicesOrGoodsType.Services).Select(proInfo => new ProjectInfo()
                {
                    ProjectId = (int)proInfo.SaleProjectId,
                    ProjectCode = proInfo.VirtualSaleProjectCode,
                    ProjectName = proInfo.VirtualSaleProjectName,
                    UnitPrice = proInfo.Price,
                    VirtualDiscount = proInfo.SaleRate,
                    VirtualTimes = proInfo.Num,
                    VirtualStaffPercentageTables = proInfo.VirtualStaffPercentageTables,
                    VirtualEmployees = proInfo.VirtualEmployees,
                    VirtualCombosId = proInfo.VirtualSaleProjectCombosId,
                    VirtualCombosName = proInfo.VirtualSaleProjectCombosName,
                    VirtualSynthesizeTimes = proInfo.VirtualSynthesizeTimes,
                    VirtualMemberCombosId = proInfo.MemberCombosId
                }).ToList());

                FrmChooseFreeCardProject frmChoose = new FrmChooseFreeCardProject(_freeCard.FreeCardNo);
                frmChoose.ShowDialog();
                // The Tag is cast before the dialog result is checked. When the dialog is not
                // confirmed, `_list` stays null and the block below is skipped, but this branch
                // does not return early, so InitGvNum still runs.
                var list = (List<FreeCardSaleProject>)frmChoose.Tag;
                if (frmChoose.DialogResult == DialogResult.OK)
                {
                    // Free-card items are forced to UnitPrice 0, discount 100 and one use.
                    // VirtualDefaultCommissions is read from the first entry of each item's
                    // VirtualProject list, so that list must not be empty.
                    _list = list.Select(fcp => new ProjectInfo()
                    {
                        ProjectId = fcp.ProjectId,
                        ProjectCode = fcp.VirtualProjectCode,
                        ProjectName = fcp.VirtualProjectName,
                        UnitPrice = 0,
                        VirtualDiscount = 100,
                        VirtualTimes = 1,
                        VirtualStaffPercentageTables = fcp.VirtualStaffPercentageTables,
                        VirtualEmployees = fcp.VirtualEmployees,
                        VirtualCombosId = 0,
                        VirtualCombosName = "",
                        VirtualSynthesizeTimes = 0,
                        VirtualMemberCombosId = 0,
                        VirtualDefaultCommissions=fcp.VirtualProject[0].VirtualDefaultCommissions
                    }).ToList();
                }

                if (_list != null && _list.Count > 0)
                {
                    List<SerivesInfoTable> serInfolist = new List<SerivesInfoTable>();
                    // When the grid has no DataSource yet, a new empty list is used. Otherwise the
                    // bound list itself is edited in place.
                    if (FrmCashdataGridfile.DataSource != null)
                    {
                        serInfolist = (List<SerivesInfoTable>)FrmCashdataGridfile.DataSource;
                    }
                    // SalePrice works out to 1 × 0 × 100 / 100 = 0, because UnitPrice was set to 0
                    // above.
                    fileSerivceInfolist.AddRange(_list.Select(serivce => new SerivesInfoTable()
                    {
                        SaleProjectId = serivce.ProjectId,
                        VirtualSaleProjectCode = serivce.ProjectCode,
                        VirtualSaleProjectName = serivce.ProjectName,
                        Price = serivce.UnitPrice,
                        Num = 1,
                        SaleRate = 100,
                        SalePrice = (decimal)(1 * (double)serivce.UnitPrice * 100 / 100),
                        VirtualStaffPercentageTables = serivce.VirtualStaffPercentageTables,
                        VirtualEmployees = serivce.VirtualEmployees,
                        VirtualDefaultCommissions = serivce.VirtualDefaultCommissions,
                        VirtualSaleProjectCombosId = serivce.VirtualCombosId,
                        VirtualSynthesizeTimes = serivce.VirtualSynthesizeTimes,
                        SurplusTimes = serivce.VirtualLeavingTimes,
                        VirtualSaleProjectCombosName = serivce.VirtualCombosName,
                        CombosId = serivce.VirtualCombosId,
                        MemberCombosId = serivce.VirtualMemberCombosId,
                        GiftInfoId = 0
                    }));
                    // A new pick is dropped if any existing row has the same SaleProjectId and
                    // MemberCombosId. That existing row, with whatever was already set on it, is
                    // kept unchanged.
                    serInfolist.ForEach(s => fileSerivceInfolist.RemoveAll(f => f.SaleProjectId == s.SaleProjectId && f.MemberCombosId == s.MemberCombosId));
                    // Rows with SaleProjectId 0 are removed before the new rows are added, and a
                    // fresh empty row is appended afterwards. Calling this again therefore leaves
                    // only one trailing row with SaleProjectId 0.
                    serInfolist.RemoveAll(f => f.SaleProjectId == 0);
                    serInfolist.AddRange(fileSerivceInfolist);
                    serInfolist.Insert(serInfolist.Count, new SerivesInfoTable());
                    // The grid is rebound first, then totals for services and goods are recomputed
                    // together.
                    BindGridView_Gridfile(serInfolist);
                    BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
                }
            }
            #endregion
            #region 处理会员
            else
            {
                // A rate of 100 means full price. It changes only when a member card is loaded and
                // the first customer tab is selected.
                double rate = 100;
                List<SerivesInfoTable> fileSerivceInfolist = new List<SerivesInfoTable>();
                List<ProjectInfo> tempList = new List<ProjectInfo>();
                List<ProjectInfo> mychooseServices = new List<ProjectInfo>();
                tempList.AddRange(GetSaleInfo(ServicesOrGoodsType.Services).Select(proInfo => new ProjectInfo()
                {
                    ProjectId = (int)proInfo.SaleProjectId,
                    ProjectCode = proInfo.VirtualSaleProjectCode,
                    ProjectName = proInfo.VirtualSaleProjectName,
                    UnitPrice = proInfo.Price,
                    VirtualDiscount = proInfo.SaleRate,
                    VirtualTimes = proInfo.Num,
                    VirtualStaffPercentageTables = proInfo.VirtualStaffPercentageTables,
                    VirtualEmployees = proInfo.VirtualEmployees,
                    VirtualCombosId = proInfo.VirtualSaleProjectCombosId,
                    VirtualCombosName = proInfo.VirtualSaleProjectCombosName,
                    VirtualSynthesizeTimes = proInfo.VirtualSynthesizeTimes,
                    VirtualMemberCombosId = proInfo.MemberCombosId
                }).ToList());
                // Both conditions are required: a loaded card while another tab is selected still
                // prices at 100.
                if (CurrentMemberCardInfo != null && tabMainCustomerInfo.SelectedTabIndex == 0)//是会员情况下折扣为会员折扣
                {
                    rate = CurrentMemberCardInfo.Discount;
                    // Only the first sale-type entry of the card is consulted, so the card must
                    // have at least one.
                    var type = CurrentMemberCardInfo.VirtualMemberCardSaleTypeInfo[0];
                    // Cards of type "NUMCARDS" or "COMBOSCARDS" get the card-aware chooser, which
                    // is passed the card. Every other case uses the plain project chooser.
                    if (type.MemberCardSaleTypeNo == "NUMCARDS" || type.MemberCardSaleTypeNo == "COMBOSCARDS")//按次卡与综合按次卡才能做
                    {
                        FrmCashChooseProjects frmChoose = new FrmCashChooseProjects(tempList, CurrentMemberCardInfo);
                        // A cancelled chooser returns at once, so InitGvNum is not called on this
                        // path.
                        if (frmChoose.ShowDialog() != DialogResult.OK)
                            return;
                        mychooseServices = (List<ProjectInfo>)frmChoose.Tag;
                    }
                    else
                    {
                        var tempFrmChoose = new FrmChooseProjects(tempList);
                        if (tempFrmChoose.ShowDialog() != DialogResult.OK)
                            return;
                        mychooseServices = (List<ProjectInfo>)tempFrmChoose.Tag;
                    }
                }
                else
                {
                    var tempFrmChoose = new FrmChooseProjects(tempList);
                    if (tempFrmChoose.ShowDialog() != DialogResult.OK)
                        return;
                    mychooseServices = (List<ProjectInfo>)tempFrmChoose.Tag;
                }
                if (mychooseServices != null && mychooseServices.Count > 0)
                {
                    List<SerivesInfoTable> serInfolist = new List<SerivesInfoTable>();
                    if (FrmCashdataGridfile.DataSource != null)
                    {
                        serInfolist = (List<SerivesInfoTable>)FrmCashdataGridfile.DataSource;
                    }
                    // The rate is stored two ways. For a price of 200 at rate 85, SaleRate is 8.5
                    // (85 / 10) and SalePrice is 200 × 85 / 100 = 170. Num is always 1 for a new
                    // row.
                    fileSerivceInfolist.AddRange(mychooseServices.Select(serivce => new SerivesInfoTable()
                    {
                        SaleProjectId = serivce.ProjectId,
                        VirtualSaleProjectCode = serivce.ProjectCode,
                        VirtualSaleProjectName = serivce.ProjectName,
                        Price = serivce.UnitPrice,
                        Num = 1,
                        SaleRate = rate / 10,
                        SalePrice = (decimal)(1 * (double)serivce.UnitPrice * rate / 100),
                        VirtualStaffPercentageTables = serivce.VirtualStaffPercentageTables,
                        VirtualEmployees = serivce.VirtualEmployees,
                        VirtualDefaultCommissions = serivce.VirtualDefaultCommissions,
                        VirtualSaleProjectCombosId = serivce.VirtualCombosId,
                        VirtualSynthesizeTimes = serivce.VirtualSynthesizeTimes,

                        SurplusTimes = serivce.VirtualLeavingTimes,

                        VirtualSaleProjectCombosName = serivce.VirtualCombosName,
                        CombosId = serivce.VirtualCombosId,
                        MemberCombosId = serivce.VirtualMemberCombosId,
                        GiftInfoId = 0
                    }));
                    // This uses the same duplicate rule as the free-card branch: matching
                    // SaleProjectId and MemberCombosId keep the existing row and discard the pick.
                    serInfolist.ForEach(s => fileSerivceInfolist.RemoveAll(f => f.SaleProjectId == s.SaleProjectId && f.MemberCombosId == s.MemberCombosId));
                    serInfolist.RemoveAll(f => f.SaleProjectId == 0);
                    serInfolist.AddRange(fileSerivceInfolist);

                    // The guide assignment runs over every row in the list, including rows that
                    // were in the grid before this call.
                    if (_guide != null && _guide.Count > 0)
                    {
                        foreach (SerivesInfoTable item in serInfolist)
                        {
                            // A staff entry is built for every guide, but only the first is
                            // attached below. Each guide needs at least one VirtualSysPositionInfo
                            // entry. The commission default is copied from the row being
                            // processed.
                            List<StaffPercentageTable> guideStaff = _guide.Select(gui => new StaffPercentageTable()
                            {
                                StaffId = gui.Id,
                                VirtualEmployeeName = gui.EName,
                                VirtualEmployeePost = gui.VirtualSysPositionInfo[0].PositionName,
                                VirtualDefaultCommissions = item.VirtualDefaultCommissions,
                                PercentageRate = gui.VirtualSysPositionInfo[0].Point,
                                VirtualPositionCode = gui.VirtualSysPositionInfo[0].PositionCode,
                                VirtualIsCommsion = true,
                                VirtualEmployee = gui
                            }).ToList();
                            // Both lists are created only when the staff table list is null. A row
                            // with a staff list but a null employee list reaches the filter below
                            // unchanged.
                            if (item.VirtualStaffPercentageTables == null)
                            {
                                item.VirtualStaffPercentageTables = new List<StaffPercentageTable>();
                                item.VirtualEmployees = new List<Employee>();
                            }

                            // Staff and employees with position code "1017" or "1033" are removed
                            // from the row. This keeps repeated calls from stacking guide entries,
                            // as long as the guide holds one of those codes.
                            item.VirtualStaffPercentageTables = item.VirtualStaffPercentageTables.Where(sta => sta.VirtualPositionCode != "1017" && sta.VirtualPositionCode != "1033").ToList();
                            item.VirtualEmployees = item.VirtualEmployees.Where(ep => ep.VirtualSysPositionInfo[0].PositionCode != "1017" && ep.VirtualSysPositionInfo[0].PositionCode != "1033").ToList();

                            // The first guide is added to both lists, keeping the staff and
                            // employee lists in step.
                            item.VirtualStaffPercentageTables.Add(guideStaff[0]);
                            item.VirtualEmployees.Add(_guide[0]);
                        }
                    }

                    // An empty row is appended at the end before binding.
                    serInfolist.Insert(serInfolist.Count, new SerivesInfoTable());
                    BindGridView_Gridfile(serInfolist);
                    BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
                }

            }
            #endregion
            // Runs after both branches, except when a member-branch dialog was cancelled.
            InitGvNum();
        }
        /// <summary>
        /// 添加商品
        /// </summary>
        private void ChooseAddGoods()
        {
            // The goods discount comes from a lookup by card number, not from
            // CurrentMemberCardInfo or the selected tab.
            double rate = 100;
            List<SerivesInfoTable> fileGoodsInfolist = new List<SerivesInfoTable>();
            List<InvGoods> _list = new List<InvGoods>();
            _list.AddRange(GetSaleInfo(ServicesOrGoodsType.Goods).Select(goods => new InvGoods()
            {
                GoodsId = goods.SaleGoodsId,
                ArtNo = goods.VirtualSaleGoodsCode,
                GoodsName = goods.VirtualSaleGoodsName,
                PriceCurrentRetail = goods.Price,
                VirtualPurchaseGoodsNum = goods.Num
            }).ToList());

            // The card number is taken from the label text on the form. All cards matching that
            // number are fetched.
            IList<MemberCardInfo> memberCard = base.ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo()
            {
                MemberCardNo = lbmemberNoInfo.Text
            });
            // The member rate applies only when exactly one card matches. Zero or several matches
            // leave the rate at 100.
            if (memberCard.Count == 1)
            {
                rate = memberCard[0].Discount;
            }

            // The chooser receives the goods already on sale, with ArtNo, price and purchase count
            // taken from the current rows.
            FrmChooseGoods frmChoose = new FrmChooseGoods(_list, 0, 0);
            if (frmChoose.ShowDialog() != DialogResult.OK)
                return;
            // Cancelling the dialog returns before InitGvNum runs.
            var mychooseServices = (List<InvGoods>)frmChoose.Tag;
            if (mychooseServices != null && mychooseServices.Count > 0)
            {
                List<SerivesInfoTable> serInfolist = new List<SerivesInfoTable>();
                if (FrmCashdataGridGoodsale.DataSource != null)
                {
                    serInfolist = (List<SerivesInfoTable>)FrmCashdataGridGoodsale.DataSource;
                }
                // Rows are priced the same way as services: at rate 90 and a retail price of 50,
                // SaleRate is 9 and SalePrice is 45. VirtualGoodsNum comes from the chosen item's
                // GoodsNum.
                fileGoodsInfolist.AddRange(mychooseServices.Select(goods => new SerivesInfoTable()
                {
                    SaleGoodsId = goods.GoodsId,
                    VirtualSaleGoodsCode = goods.ArtNo,
                    VirtualSaleGoodsName = goods.GoodsName,
                    VirtualGoodsNum = goods.GoodsNum,
                    Price = goods.PriceCurrentRetail,
                    Num = 1,
                    SaleRate = rate / 10,
                    SalePrice = (decimal)(1 * (double)goods.PriceCurrentRetail * rate / 100)
                }));
                // Goods are matched on SaleGoodsId alone. Picking an item already in the grid
                // leaves the existing row as it is.
                serInfolist.ForEach(s => fileGoodsInfolist.RemoveAll(f => f.SaleGoodsId == s.SaleGoodsId));
                // Rows with SaleGoodsId 0 are removed so that only one empty row sits at the end
                // after the insert below.
                serInfolist.RemoveAll(f => f.SaleGoodsId == 0);
                serInfolist.AddRange(fileGoodsInfolist);
                // This uses the same guide replacement as for services, applied to every goods row
                // including earlier ones.
                if (_guide != null && _guide.Count > 0)
                {
                    foreach (SerivesInfoTable item in serInfolist)
                    {
                        List<StaffPercentageTable> guideStaff = _guide.Select(gui => new StaffPercentageTable()
                        {
                            StaffId = gui.Id,
                            VirtualEmployeeName = gui.EName,
                            VirtualEmployeePost = gui.VirtualSysPositionInfo[0].PositionName,
                            VirtualDefaultCommissions = item.VirtualDefaultCommissions,
                            PercentageRate = gui.VirtualSysPositionInfo[0].Point,
                            VirtualPositionCode = gui.VirtualSysPositionInfo[0].PositionCode,
                            VirtualIsCommsion = true,
                            VirtualEmployee = gui
                        }).ToList();
                        if (item.VirtualStaffPercentageTables == null)
                        {
                            item.VirtualStaffPercentageTables = new List<StaffPercentageTable>();
                            item.VirtualEmployees = new List<Employee>();
                        }

                        // Staff with position code "1017" or "1033" are filtered out before the
                        // first guide is attached, so repeated adds replace the guide entry rather
                        // than add another.
                        item.VirtualStaffPercentageTables = item.VirtualStaffPercentageTables.Where(sta => sta.VirtualPositionCode != "1017" && sta.VirtualPositionCode != "1033").ToList();
                        item.VirtualEmployees = item.VirtualEmployees.Where(ep => ep.VirtualSysPositionInfo[0].PositionCode != "1017" && ep.VirtualSysPositionInfo[0].PositionCode != "1033").ToList();

                        item.VirtualStaffPercentageTables.Add(guideStaff[0]);
                        item.VirtualEmployees.Add(_guide[0]);
                    }
                }
                // The empty trailing row goes into the list that is bound to the goods grid.
                serInfolist.Insert(serInfolist.Count, new SerivesInfoTable());
                // The selection list gets an empty entry too, after its rows have already been
                // copied into `serInfolist`.
                fileGoodsInfolist.Insert(fileGoodsInfolist.Count, new SerivesInfoTable());
                // The goods grid is rebound, then totals for services and goods are recomputed
                // together.
                BindGridView_GridGoodsale(serInfolist);
                BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
            }
            // Runs only when the goods dialog was confirmed, whether or not any items were picked.
            InitGvNum();
        }
    }
}
