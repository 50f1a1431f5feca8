/*
 * Settles a sale on the main cash form and loads the member card that the sale is charged to.
 * CheckPayOut reads the totals and grid rows, then picks a path by SaleTypeCode (set by
 * BindMemberInfo) and by _freeCard. Count, combo and time cards are checked against their
 * remaining counts. PRICECARDS and other sales go through the FrmCheckOut payment dialog, and an
 * experience card deducts its remaining uses. Each path builds the slip with
 * BuildCashManageSerialTable, which pulls rows through GetSaleInfo and attaches payment, member,
 * arrears, history and commission data, then passes it to SaveCash to store, print and start a new
 * order. QueryMemberInfo and its helpers find a card and fill the labels that the builder later
 * reads back, and form fields such as _checkoutType, _memberCardInfo and _result carry state
 * between these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using log4net;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Common.Log;
using WELRONIA.UI.Customers;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.UIProcess;
using WELRONIA.Common.Parameter;

namespace WELRONIA.UI.CashManage
{
    public partial class FrmMainCash : BaseForm
    {
        #region Methods
        /// <summary>
        /// 收银结账验证
        /// </summary>
        private void CheckPayOut()
        {
            double fSaleMoney = 0;
            double fTotalMoney = 0;
            CashManageSerialTable cashManageSerialTable = null;
            #region 消费金额转换处理
            // Both labels must parse as numbers before anything else runs; either failure aborts
            // with a message and nothing is built or saved.
            if (!double.TryParse(FrmCashLBfilesaleprice.Text, out fSaleMoney) || !double.TryParse(FrmCashLBfiletotalprice.Text, out fTotalMoney))
            {
                MessageBox.Show("消费金额转换出错！");
                return;
            }
            #endregion


            #region 校验是否绑定商品或项目 若没绑定则提示用户选择商品或项目


            // The service grid keeps only rows with a project id and the goods grid only rows with
            // a goods id. A grid with no data source gives null rather than an empty list.
            var serives = FrmCashdataGridfile.DataSource != null
                              ? ((List<SerivesInfoTable>)FrmCashdataGridfile.DataSource).Where(
                                  serive => serive.SaleProjectId != 0).ToList()
                              : null;
            var goods = FrmCashdataGridGoodsale.DataSource != null
                            ? ((List<SerivesInfoTable>)
                                FrmCashdataGridGoodsale.DataSource).Where(good => good.SaleGoodsId != 0).ToList()
                            : null;
            // Checkout stops only when both grids lack a data source. A bound grid whose rows are
            // all filtered out gives an empty list, which is not null, so it passes this check.
            if (serives == null && goods == null)
            {
                MessageBox.Show("请先选择商品或服务项目");
                return;
            }

            #endregion
            // Count-based cards take no payment dialog: the slip is built from a bare CheckoutType
            // whose only value is the settle status, so every payment amount on it becomes 0.
            if (SaleTypeCode == "NUMCARDS" || SaleTypeCode == "COMBOSCARDS" || SaleTypeCode == "TIMECARDS")
            {
                // FileStatu is read here and used after the count checks to decide whether combo
                // counts are reloaded.
                var fileStatu = FileStatu;
                var checkoutType = new CheckoutType() { SaveStatu = "SETTLEACCOUNTS" };//结账的状态
                cashManageSerialTable = BuildCashManageSerialTable(checkoutType);
                // The remaining-count checks run only while saveFile is 0.
                if (saveFile == 0)
                {
                    // The card's project balances are loaded once by the id of the card that the
                    // builder just looked up, then matched against every slip line.
                    var memberCardProjects = ServiceManager.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = cashManageSerialTable.VirtualMemberCardInfo.MemberCardId });
                    //验证会员消费项目剩余次数是否足够(非赠送项目)
                    foreach (var serivesInfoTable in cashManageSerialTable.VirtualSerivesInfoTables)
                    {
                        foreach (var memberCardProject in memberCardProjects)
                        {
                            // A paid line matches a card project on project, combo and member
                            // combo, and only lines with GiftInfoId 0 count. For example,
                            // LeavingTimes 2 and Num 3 give -1, so the message shows and nothing
                            // is saved. Each line is compared on its own, so two lines for one
                            // project are not added together.
                            if (serivesInfoTable.SaleProjectId == memberCardProject.ProjectId && serivesInfoTable.VirtualSaleProjectCombosId == memberCardProject.CombosId && serivesInfoTable.MemberCombosId == memberCardProject.MemberCombosId && serivesInfoTable.GiftInfoId == 0
                                && memberCardProject.LeavingTimes - serivesInfoTable.Num < 0)
                            {
                                MessageBox.Show("项目 " + memberCardProject.ProjectName + " 次数不足！");
                                return;
                            }
                        }
                    }
                    //验证会员消费项目剩余次数是否足够（赠送项目）
                    foreach (var serivesInfoTable in cashManageSerialTable.VirtualSerivesInfoTables)
                    {
                        // Gift lines are checked against their own VirtualGiftLastedNum rather
                        // than the card projects; for example, 1 left and Num 2 aborts.
                        if (serivesInfoTable.GiftInfoId > 0 && serivesInfoTable.VirtualGiftLastedNum - serivesInfoTable.Num < 0)
                        {
                            MessageBox.Show("项目 " + serivesInfoTable.VirtualSaleProjectName + " 次数不足！");
                            return;
                        }
                    }
                }
                if (fileStatu == "SAVEDACCOUNTS")
                {
                    //这里处理套餐的实次数
                    foreach (var serivesInfoTable in cashManageSerialTable.VirtualSerivesInfoTables)
                    {
                        // For a slip that was saved earlier, each line's combo is looked up among
                        // the card's unfinished combos.
                        var memberCombos = ServiceManager.MemberCombosService.FindAll(new MemberCombos
                        {
                            CombosId = serivesInfoTable.CombosId,
                            MemberCardId = cashManageSerialTable.VirtualMemberCardInfo.MemberCardId,
                            IsFinished = "0"
                        });
                        // SynthesizeTimes is copied only when exactly one combo matches; zero or
                        // several matches leave the line's value as it was.
                        if (memberCombos.Count == 1)
                        {
                            serivesInfoTable.VirtualSynthesizeTimes = memberCombos[0].SynthesizeTimes;
                        }
                    }
                }
            }
            else if (SaleTypeCode == "PRICECARDS")
            {
                // Stored-value cards open the payment dialog with the card, so the dialog can work
                // with the member's balance.
                var frmCheckOut = new FrmCheckOut(fSaleMoney, fTotalMoney, CurrentMemberCardInfo, "SerivceGoods");
                frmCheckOut.ShowDialog();
                // A null Tag means the dialog gave no payment; cashManageSerialTable then stays
                // null and the final save is skipped.
                if (frmCheckOut.Tag != null)
                {
                    // The payment is also kept in _checkoutType, because SaveCash reads its
                    // IsPrinted flag after saving.
                    var li = _checkoutType = (CheckoutType)frmCheckOut.Tag;
                    if (li == null)
                    {
                        return;
                    }
                    li.SaveStatu = "SETTLEACCOUNTS";
                    cashManageSerialTable = BuildCashManageSerialTable(li);
                    // This overrides the sale type code the builder copied from the current card.
                    cashManageSerialTable.VirtualMemberCardSaleTypeCode = "PRICECARDS";
                }
            }
            else
            {
                // An experience card skips the payment dialog. The builder sees _freeCard and
                // writes 0 for both totals.
                if (_freeCard != null)
                {
                    var checkoutType = new CheckoutType();
                    checkoutType.SaveStatu = "SETTLEACCOUNTS";//结账的状态
                    cashManageSerialTable = BuildCashManageSerialTable(checkoutType);
                    // Replaces the customer id the builder set from MemberNotId with the id from
                    // _memberNotInfo.
                    cashManageSerialTable.CustomerID = _memberNotInfo.MemberNotId;
                    cashManageSerialTable.VirtualFreeCard = _freeCard;
                    // Only project lines use up experience counts; goods lines are ignored. For
                    // example, 5 left with project lines of 2 and 2 and a goods line of 3 leaves
                    // 1, while project lines of 3 and 3 give -1 and abort.
                    int totalTime = _freeCard.LastedExperienceTime;
                    foreach (var table in cashManageSerialTable.VirtualSerivesInfoTables)
                    {
                        //只对项目进行次数判定
                        if (table.SaleProjectId > 0)
                        {
                            totalTime -= table.Num;
                        }
                    }
                    if (totalTime < 0)
                    {
                        MessageBox.Show("体验卡项目次数不足！");
                        return;
                    }
                    // The remaining count is written onto the card attached to the slip before
                    // saving.
                    cashManageSerialTable.VirtualFreeCard.LastedExperienceTime = totalTime;
                }
                else
                {
                    // Other sales open the payment dialog with the two totals only, without a
                    // card.
                    var frmCheckOut = new FrmCheckOut(fSaleMoney, fTotalMoney);
                    frmCheckOut.ShowDialog();
                    if (frmCheckOut.Tag != null)
                    {
                        var li = _checkoutType = (CheckoutType)frmCheckOut.Tag;
                        if (li == null)
                        {
                            return;
                        }
                        li.SaveStatu = "SETTLEACCOUNTS";//结账的状态
                        cashManageSerialTable = BuildCashManageSerialTable(li);
                        cashManageSerialTable.CustomerID = _memberNotInfo.MemberNotId;
                        // Attaches the form's current card sale record to the slip.
                        cashManageSerialTable.VirtualCardSaleRecord = _cardSaleRecord;
                    }
                }
            }
            // Still null when the payment dialog was closed without a result, and then nothing is
            // saved.
            if (cashManageSerialTable != null)
            {
                // The consume type is set last, after whichever path built the slip.
                cashManageSerialTable.ConsumeType = ChooseConsumeType();
                //保存消费记录
                SaveCash(cashManageSerialTable);
            }
        }
        /// <summary>
        /// 构造单据
        /// </summary>
        /// <param name="cashMoney"></param>
        /// <returns></returns>
        private CashManageSerialTable BuildCashManageSerialTable(CheckoutType cashMoney)
        {
            // Builds a new slip from the form's labels, grids, current user and the given payment.
            // The caller's SaveStatu becomes the final FileStatus.
            var cashManageSerialTable = new CashManageSerialTable();
            // Only the remark is copied from the form's working slip.
            cashManageSerialTable.Remark = _cashManageSerialTable.Remark;
            cashManageSerialTable.CashManageID = CashManageId;
            // Both warehouse ids come from the user's first department's default warehouse; a user
            // with no department throws here.
            cashManageSerialTable.VirtualWarehouseId = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
            // Tab 0 is the member tab, which records name and card number; any other tab records
            // the non-member id and the typed name.
            if (tabMainCustomerInfo.SelectedTabIndex == 0)
            {
                cashManageSerialTable.CustomerName = lbMemberNameInfo.Text;
                cashManageSerialTable.MemberNo = lbmemberNoInfo.Text;
            }
            else
            {
                cashManageSerialTable.CustomerID = MemberNotId;
                cashManageSerialTable.CustomerName = txtCustomerName.Text;
            }
            if (_freeCard != null)
            {
                // The slip number is the order label with its first three characters removed; a
                // label shorter than three characters throws ArgumentOutOfRangeException.
                cashManageSerialTable.CashManageSerialID = lbOrderNo.Text.Substring(3);//单据号
                cashManageSerialTable.FileStatus = "SAVEDACCOUNTS";
                cashManageSerialTable.InsertTime = DateTime.Now;
                cashManageSerialTable.CustomerType = comboBoxCustomerType.SelectedValue.ToString();
                cashManageSerialTable.VirtualCurrentWarehouseId = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
                // Experience-card slips carry 0 for both totals, whatever the labels show.
                cashManageSerialTable.TotalPrice = 0;
                cashManageSerialTable.DiscountTotal = 0;
            }
            else
            {
                cashManageSerialTable.CashManageSerialID = lbOrderNo.Text.Substring(3);//单据号
                cashManageSerialTable.FileStatus = "SAVEDACCOUNTS";
                cashManageSerialTable.InsertTime = DateTime.Now;
                cashManageSerialTable.CustomerType = comboBoxCustomerType.SelectedValue.ToString();
                cashManageSerialTable.VirtualCurrentWarehouseId = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
                // Convert.ToDecimal throws FormatException on label text it cannot parse.
                cashManageSerialTable.TotalPrice = Convert.ToDecimal(FrmCashLBfiletotalprice.Text.Trim().ToString());
                cashManageSerialTable.DiscountTotal = Convert.ToDecimal(FrmCashLBfilesaleprice.Text.Trim().ToString());
            }
            // Each payment amount left null by the dialog becomes 0. Cash fills both ReceivedTotal
            // and CashMoney.
            cashManageSerialTable.DiscountMoney = !cashMoney.DiscountMoney.HasValue ? 0 : cashMoney.DiscountMoney.Value;
            cashManageSerialTable.ReceivedTotal = !cashMoney.Cash.HasValue ? 0 : cashMoney.Cash.Value;
            cashManageSerialTable.LastedTotalMoney = !cashMoney.LastedTotalMoney.HasValue ? 0 : cashMoney.LastedTotalMoney.Value;
            cashManageSerialTable.CashMoney = !cashMoney.Cash.HasValue ? 0 : cashMoney.Cash.Value;
            cashManageSerialTable.BankMoney = !cashMoney.Bank.HasValue ? 0 : cashMoney.Bank.Value;
            cashManageSerialTable.CouponMoney = !cashMoney.Coupon.HasValue ? 0 : cashMoney.Coupon.Value;
            cashManageSerialTable.DepositMoney = !cashMoney.SaveCash.HasValue ? 0 : cashMoney.SaveCash.Value;
            cashManageSerialTable.FreeMoney = !cashMoney.Free.HasValue ? 0 : cashMoney.Free.Value;
            cashManageSerialTable.ChargeMoney = !cashMoney.Credit.HasValue ? 0 : cashMoney.Credit.Value;
            cashManageSerialTable.PointsMoney = !cashMoney.PiontCash.HasValue ? 0 : cashMoney.PiontCash.Value;
            if (_servicenum > 0)//说明还有待接项
            {
                cashManageSerialTable.TodoNo = Convert.ToInt32(cboxChooseHome.ComboBoxEx.SelectedValue);
            }
            cashManageSerialTable.SaleStoreId = CurrentUser.Department;
            cashManageSerialTable.OperateId = CurrentUser.Userid;
            // Value 3 makes GetSaleInfo merge the service and goods grids into one list.
            cashManageSerialTable.VirtualSerivesInfoTables = GetSaleInfo(3);
            // SalePrice is the line total after discount; commission is paid on the unit price.
            foreach (var line in cashManageSerialTable.VirtualSerivesInfoTables)
            {
                // Example: SalePrice 90 over Num 3 gives a unit price of 30.
                line.VirtualSalePriceAfterCheck = line.SalePrice / line.Num;
            }
            // Settling a sale with goods creates a 销售出库 slip, numbered like the stock-document screens' slips.
            if (cashMoney.SaveStatu == "SETTLEACCOUNTS" && cashManageSerialTable.VirtualSerivesInfoTables.Any(line => line.SaleGoodsId > 0))
            {
                // Saving without settling, or a sale with services only, leaves VirtualChuKuDanNo
                // unset.
                cashManageSerialTable.VirtualChuKuDanNo = new WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker().SerialNumMakerFunction("[ST&XSCK]%[YY]%[MM]%[DD]%[NO&4&2]", CurrentUser);
            }
            if (CurrentMemberCardInfo != null && CurrentMemberCardInfo.MemberCardId != 0)
            {
                // The code comes from the card's first sale-type entry and applies only when a
                // card with a nonzero id is current.
                cashManageSerialTable.VirtualMemberCardSaleTypeCode = CurrentMemberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo;
            }

            // The member data is attached only when the member number label is filled and the
            // member tab is selected.
            if (!string.IsNullOrEmpty(lbmemberNoInfo.Text) && tabMainCustomerInfo.SelectedTabIndex == 0)//会员
            {
                // The card is fetched again by number and the first hit is used; an empty result
                // throws. The result also stays in _memberCardInfo for the count checks in
                // CheckPayOut.
                _memberCardInfo =
                    ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo() { MemberCardNo = lbmemberNoInfo.Text.Trim() })[0];
                // A positive credit amount opens an arrears record whose total and outstanding
                // amounts both start at the full credit.
                if (cashMoney.Credit != null && cashMoney.Credit > 0)//记录欠款询问
                {
                    _lossesRecordTable.CardID = _memberCardInfo.MemberCardId;
                    _lossesRecordTable.ChargeID = null;
                    _lossesRecordTable.Time = DateTime.Now;
                    _lossesRecordTable.LossesPrice = cashMoney.Credit.Value;
                    _lossesRecordTable.LeftLossesPrice = cashMoney.Credit.Value;
                    cashManageSerialTable.VirtualLossesRecordTable = _lossesRecordTable;
                }
                else
                {
                    // Any other case clears the arrears record, so an earlier one is not carried
                    // onto this slip.
                    cashManageSerialTable.VirtualLossesRecordTable = null;
                }
                cashManageSerialTable.VirtualMemberCardInfo = _memberCardInfo;

                // Each member settlement records a CONSUME history entry that names the user's
                // first department.
                _memberOperationHistory.Remark = "消费刷卡。地点：" + CurrentUser.VirtualDepartment[0].Depname;
                _memberOperationHistory.MemberCardId = _memberCardInfo.MemberCardId;
                _memberOperationHistory.Operation = "CONSUME";
                _memberOperationHistory.Time = DateTime.Now;
                _memberOperationHistory.OperatorId = CurrentUser.Userid;
                cashManageSerialTable.VirtualMemberOperationHistory = _memberOperationHistory;
            }
            //此处计算提成
            foreach (var serivesInfoTable in cashManageSerialTable.VirtualSerivesInfoTables)
            {
                // Skips a line without a staff list; lines after it still get their
                // commission rates set.
                if (serivesInfoTable.VirtualStaffPercentageTables == null)
                    continue;
                // Staff without the commission flag get rate 0. Everyone else gets the Point of
                // their employee's first position.
                foreach (var staffPercentageTable in serivesInfoTable.VirtualStaffPercentageTables)
                {
                    if (!staffPercentageTable.VirtualIsCommsion)
                    {
                        staffPercentageTable.PercentageRate = 0;
                        continue;
                    }
                    staffPercentageTable.PercentageRate = staffPercentageTable.VirtualEmployee.VirtualSysPositionInfo[0].Point;
                }
            }
            // The default status set above is replaced here by the caller's SaveStatu.
            cashManageSerialTable.FileStatus = cashMoney.SaveStatu;
            return cashManageSerialTable;
        }
        /// <summary>
        /// 保存消费记录
        /// </summary>
        /// <param name="cashManageSerialTable">单据实体类</param>
        private void SaveCash(CashManageSerialTable cashManageSerialTable)
        {
            string operateType = null;
            try
            {
                #region cashManageSerialTable不为空则调用指定的方法进行保存相应数据【单据保存或者结账】

                if (cashManageSerialTable != null)
                {

                    // SAVEDACCOUNTS reads as a save and any other status as a settlement; the word
                    // is used in the result message and the log text.
                    operateType = cashManageSerialTable.FileStatus == "SAVEDACCOUNTS" ? "保存" : "结账";
                    //开始保存消费记录
                    _result = ServiceManager.CashManageSerialTableService.SaveCash(cashManageSerialTable);

                }
                #endregion

                #region  操作执行结果解析
                // The result is read from _result, which the service call just set; a null slip
                // would leave the previous result here.
                if (_result.IsOk)//OK
                {
                    //保存成功
                    MessageBox.Show(string.Format("单据{0}成功！", operateType));
                    #region 判断是否打印消费单
                    try
                    {
                        // Printing runs when the dialog asked for it or the form's Printed flag is
                        // set. Any exception here, including a null _checkoutType, is caught by
                        // the inner handler.
                        if (_checkoutType.IsPrinted || Printed)
                        {
                            print(_checkoutType);//执行打印
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message); //打印失败
                    }
                    #endregion

                    // Runs even when printing failed, because the print error is caught
                    // separately.
                    OpenNewOrder();//创建新的订单|开始新的收银流程
                }
                else
                {
                    // On failure the result is reset to a new ResultMessage, so the next save does
                    // not reuse the failed one.
                    MessageBox.Show(string.Format("单据{0}失败！", operateType));
                    _result = new ResultMessage();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Service or other exceptions are shown and logged at Debug level with the user's
                // IP, id and name, and the form keeps its current order.
                MessageBox.Show(ex.Message);
                LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Debug(new LogMessage()
                {
                    Message = string.Format(string.Format("收银异常，收银结账[{0}]时出错！", operateType)),
                    IP = IpUtil.GetUserIp(),
                    UserId = CurrentUser.Userid.ToString(),
                    UserName = CurrentUser.Username,
                    Exception = ex.Message
                });
            }
        }
        /// <summary>
        /// Collects sale rows by kind: ServicesOrGoodsType.Services, ServicesOrGoodsType.Goods, or
        /// 3 for both. Any other value returns an empty list.
        /// </summary>
        private List<SerivesInfoTable> GetSaleInfo(int saletype)
        {
            var serivesInfoTables = new List<SerivesInfoTable>();
            try
            {
                switch (saletype)
                {
                    case ServicesOrGoodsType.Services:
                        // Rows without a project id are dropped; a grid with no data source keeps
                        // the empty list.
                        serivesInfoTables = FrmCashdataGridfile.DataSource != null
                                                    ? ((List<SerivesInfoTable>)FrmCashdataGridfile.DataSource).Where(
                                                        serives => serives.SaleProjectId != 0).ToList()
                                                    : serivesInfoTables;
                        break;
                    case ServicesOrGoodsType.Goods:
                        // Rows without a goods id are dropped; an unbound goods grid returns the
                        // empty list.
                        serivesInfoTables = FrmCashdataGridGoodsale.DataSource != null
                                                    ? ((List<SerivesInfoTable>)FrmCashdataGridGoodsale.DataSource).Where(
                                                        goods => goods.SaleGoodsId != 0).ToList()
                                                    : serivesInfoTables;
                        break;
                    case 3:
                        var serives = FrmCashdataGridfile.DataSource != null
                                     ? ((List<SerivesInfoTable>)FrmCashdataGridfile.DataSource).Where(
                                         serive => serive.SaleProjectId != 0).ToList()
                                     : null;
                        var goods = FrmCashdataGridGoodsale.DataSource != null
                                        ? ((List<SerivesInfoTable>)
                                           FrmCashdataGridGoodsale.DataSource).Where(
                                               good => good.SaleGoodsId != 0).ToList()
                                        : null;
                        if (serives != null && goods != null)
                        {
                            // Union puts services first and then goods, and drops entries that
                            // compare equal under SerivesInfoTable's equality.
                            serivesInfoTables = serives.Union(goods).ToList();
                        }
                        else if (serives != null)
                        {
                            serivesInfoTables = serives;
                        }
                        else if (goods != null)
                        {
                            serivesInfoTables = goods;
                        }
                        // When neither grid is bound, the empty list made at the start is
                        // returned.
                        break;

                }
            }
            catch (Exception ex)
            {
                // Errors are logged at Debug level and not shown; the caller gets the list as it
                // stood, usually the empty starting list.
                LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Debug(new LogMessage()
                {
                    Message = string.Format(string.Format("收银异常，获取所有消费信息处出现错误！")),
                    IP = IpUtil.GetUserIp(),
                    UserId = CurrentUser.Userid.ToString(),
                    UserName = CurrentUser.Username,
                    Exception = ex.Message
                });
            }
            // The method returns a list in every case.
            return serivesInfoTables;
        }
        /// <summary>
        /// 调出本店存在的会员
        /// </summary>
        private void QueryMemberInfo()
        {
            IList<MemberCardInfo> memberCardInfos;
            // A typed card number does a direct lookup; an empty box opens the manual picker
            // instead.
            if (!String.IsNullOrEmpty(txtMemberNo.Text.Trim()))
            {
                #region 扫描会员卡号进入判断是否存在会员及判断卡的状态是否正常
                memberCardInfos = ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo() { MemberCardNo = txtMemberNo.Text.Trim() });
                // With no matching card the method returns at once, so the gift display is not
                // refreshed and focus does not move.
                if (memberCardInfos == null || memberCardInfos.Count == 0)
                {
                    return;
                }

                // The looked-up card becomes current only when its state is running.
                var memberCardInfo = memberCardInfos[0];
                if (memberCardInfo.State == "RUNNING")//正常状态方可调用会员
                {
                    CurrentMemberCardInfo = memberCardInfo;//选择会员并绑定会员详细信息
                    SelectedMemberAndBindInfo(memberCardInfo);
                    tabMemberInfo.Visible = true;
                    tabCoustomerInfo.Visible = false;
                }
                else if (memberCardInfo.State == "LOST" && FileStatu == "NEWFILE")//卡丢失
                {
                    // Lost and blocked cards are only reported while the order is new; in any
                    // other file status, or for other states, the lookup is ignored without a
                    // message.
                    MessageBox.Show("此卡已丢失！");
                    txtMemberNo.Text = "";
                }
                else if (memberCardInfo.State == "BLOCK" && FileStatu == "NEWFILE")//卡停用
                {
                    MessageBox.Show("此卡已停用！");
                    txtMemberNo.Text = "";
                }
                #endregion
            }
            else
            {
                #region 选择会员卡号进入普通手动查询模式
                var frmChooseMemberCard = new FrmChooseMemberCard();
                var dialogResult = frmChooseMemberCard.ShowDialog();
                // A card is taken only when the picker returns OK with a Tag.
                if (dialogResult == DialogResult.OK && frmChooseMemberCard.Tag != null)
                {
                    var memberCardInfo = (MemberCardInfo)frmChooseMemberCard.Tag;
                    CurrentMemberCardInfo = memberCardInfo;
                    SelectedMemberAndBindInfo(memberCardInfo);//选择会员并绑定会员详细信息
                    tabMemberInfo.Visible = true;
                    tabCoustomerInfo.Visible = false;
                    // Only the manual path locks the customer type combo.
                    comboBoxCustomerType.Enabled = false;


                }
                #endregion
            }
            // Refreshes the gift display and returns focus to the number box for the next scan.
            ChooseGiftItemDisplay();
            txtMemberNo.Focus();
        }
        /// <summary>
        /// 选择色会员并绑定会员详细信息
        /// </summary>
        /// <param name="memberCardInfo">会员卡</param>
        private void SelectedMemberAndBindInfo(MemberCardInfo memberCardInfo)
        {
            // Switches to the member tab, which BuildCashManageSerialTable checks before it
            // records member name and number.
            tabMainCustomerInfo.SelectedTabIndex = 0;
            txtMemberNo.Text = memberCardInfo.MemberCardNo;
            var memberCardSaleTypeInfo = memberCardInfo.VirtualMemberCardSaleTypeInfo[0];
            // Count and combo cards hide the product tab; time cards and all other types keep it
            // shown.
            if (memberCardSaleTypeInfo.MemberCardSaleTypeNo == "NUMCARDS" || memberCardSaleTypeInfo.MemberCardSaleTypeNo == "COMBOSCARDS")
            {
                tabProductInfo.Visible = false;
            }
            else
            {
                tabProductInfo.Visible = true;
            }
            BindMemberInfo(memberCardInfo);//绑定会员详细信息
        }
        /// <summary>
        /// 绑定会员详细信息
        /// </summary>
        /// <param name="memberCardInfo">会员实体类</param>
        private void BindMemberInfo(MemberCardInfo memberCardInfo)
        {
            // Clears the old member's labels first so no value from an earlier card remains.
            CleanMember();//显示前先清空
            // SaleTypeCode decides which checkout path CheckPayOut takes, so a loaded card sets
            // the path for the next settlement.
            SaleTypeCode = memberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo;
            // Name, sex and phone come from the card's first member record; a card without one
            // throws here.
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
            // Forces the customer type to the member value, which the builder later stores as
            // CustomerType.
            comboBoxCustomerType.SelectedValue = "MEMBERTYPE";


        }

        #endregion
    }
}
