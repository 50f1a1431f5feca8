/*
 * Handles the recharge step of the card-charge form. It keeps the commission staff list
 * (stafflistbinding) and recomputes each person's commission from the base amount in
 * textBox_MoneyOfQuotiety. The charge button checks the amounts, opens a checkout dialog and turns
 * its result into charge history, detail, card-project, commission, debt, operation-history and
 * combo rows, which go to ChargeInsert in a single call. The collections shared with the rest of
 * the form are filled by that click and emptied again if the save fails. Key-up handlers on grid
 * edit boxes recompute line totals and commissions while the user types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WELRONIA.Utility;

using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using DevComponents.DotNetBar;
using WELRONIA.UIProcess.SmallTicketMaker;
using WELRONIA.UI.Sys;
using System.Linq;


namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 充次
    /// </summary>
    public partial class FrmCashCharges : BaseForm
    {

        /// <summary>
        /// Opens the staff chooser with the staff already in the grid, then adds the chosen
        /// employees as commission rows with a price of 0 until the commission recalculation at the
        /// end sets it.
        /// </summary>
        private void buttonItemAddStaff_Click(object sender, EventArgs e)
        {
            List<ChargeStaff> templist = new List<ChargeStaff>();
            if (dataGridStaff.DataSource != null)
            {
                templist = (List<ChargeStaff>)dataGridStaff.DataSource;
            }
            // Each existing ChargeStaff row is turned back into an Employee built from its
            // VirtualEmployee, so the chooser receives the current picks in the type it works
            // with.
            List<Employee> newlist = templist.Select(staff => new Employee
            {
                Id = staff.VirtualEmployee.Id,
                ENo = staff.VirtualEmployee.ENo,
                EName = staff.VirtualEmployee.EName,
                DeptId = staff.VirtualEmployee.DeptId,
                VirtualSysPositionInfo = staff.VirtualEmployee.VirtualSysPositionInfo
            }).ToList();
            var vf = templist != null ? new FrmChooseCurrentOrgStaff(newlist, 2) : new FrmChooseCurrentOrgStaff();
            var dr = vf.ShowDialog();
            if (dr != DialogResult.OK) return;
            // The chooser hands back its selection through Tag; a null Tag means there is nothing
            // to add, even when the dialog returned OK.
            if (vf.Tag == null)
                return;
            List<Employee> choosedList = new List<Employee>();

            if (vf.Tag != null)
            {
                choosedList = (List<Employee>)vf.Tag;
            }
            if (choosedList.Count > 0)
            {
                buttonItemRemoveStaff.Enabled = true;
                for (int i = 0; i < choosedList.Count; i++)
                {

                    ChargeStaff temp = new ChargeStaff();

                    temp.ChargeStaffNo = choosedList[i].Id;
                    temp.staffNumber = choosedList[i].ENo;
                    temp.ChargeStaffname = choosedList[i].EName;
                    // Needs at least one entry in VirtualSysPositionInfo. The first entry's Point
                    // becomes the commission rate, which is read as a percentage when the
                    // commission is computed.
                    temp.ChargeRate = choosedList[i].VirtualSysPositionInfo[0].Point;
                    temp.ChargePrice = 0M;
                    temp.VirtualEmployee = choosedList[i];
                    bool isexsit = false;
                    // Duplicates are detected by ChargeStaffNo (the employee Id). An employee who
                    // is already listed is skipped, so the existing row and any rate typed into it
                    // stay as they are.
                    for (int j = 0; j < stafflistbinding.Count; j++)
                    {
                        if (stafflistbinding[j].ChargeStaffNo == temp.ChargeStaffNo)
                        {
                            isexsit = true;
                            break;
                        }
                    }
                    if (!isexsit)
                    {
                        stafflistbinding.Add(temp);
                    }

                }
                // The grid is rebuilt and then the commission handler is run by hand, so newly
                // added staff get a ChargePrice from the current base amount instead of 0.
                this.InitGridViewstaff();
                this.BindGridViewstaff();
                this.textBox_MoneyOfQuotiety_TextChanged(sender, e);

            }
        }

        private void buttonItemRemoveStaff_Click(object sender, EventArgs e)
        {

            if (stafflistbinding.Count > 0)
            {
                // The row index of the first selected cell is used as the index into
                // stafflistbinding, so this relies on the grid rows being in the same order as
                // that list.
                stafflistbinding.RemoveAt(dataGridStaff.SelectedCells[0].RowIndex);
            }
            if (stafflistbinding.Count <= 0)
            {
                buttonItemRemoveStaff.Enabled = false;
            }
            this.BindGridViewstaff();
            // Once the last row is gone, the list is replaced and the grid is unbound before
            // Rows.Add. A DataGridView that has a DataSource does not accept Rows.Add, so one
            // blank row is shown this way.
            if (dataGridStaff.Rows.Count < 1)
            {
                stafflistbinding = new List<ChargeStaff>();
                dataGridStaff.DataSource = null;
                dataGridStaff.Rows.Add();
            }
        }

        private void textBox_RemarkOfCharge_TextChanged(object sender, EventArgs e)
        {

            // Keeps the remark on the pending charge history in step with the box. The charge
            // click also copies the box text again just before saving.
            this._chargehistory.Remark = textBox_RemarkOfCharge.Text;
        }

        private void dataGridStaff_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {


        }

        /// <summary>
        /// Recomputes every staff member's ChargePrice as ChargeRate / 100 × base amount. For
        /// example, a rate of 10 and a base of 500 give 50. The arithmetic is done in floating
        /// point and the result is converted to decimal.
        /// </summary>
        private void textBox_MoneyOfQuotiety_TextChanged(object sender, EventArgs e)
        {
            if (this.IsdecimalString(this.textBox_MoneyOfQuotiety.Text))
            {
                if (this.stafflistbinding.Count != 0)
                {
                    for (int i = 0; i < this.stafflistbinding.Count; i++)
                    {

                        this.stafflistbinding[i].ChargePrice = System.Convert.ToDecimal(this.stafflistbinding[i].ChargeRate / 100d * (float.Parse(this.textBox_MoneyOfQuotiety.Text)));
                    }
                    this.BindGridViewstaff();
                }
            }
            else
            {
                // Text that is not a decimal is wiped. Setting Text raises this handler again with
                // the new, empty value.
                this.textBox_MoneyOfQuotiety.Text = "";
            }
        }
        private void textBox_ChargeMoney_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Validates the input, runs the checkout dialog and, if the checkout completes, builds
        /// every row for the recharge and saves them in one ChargeInsert call. Work done here on
        /// CardInfo and the shared lists is undone in the failure branch at the end.
        /// </summary>
        private void FrmCashChargebtncharge_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBox_totalmoney.Text))
            {
                MessageBox.Show("充值合计为零，如果不需要充值请直接退出！", "错误");
                return;
            }
            if (Convert.ToDouble(this.textBox_totalmoney.Text) <= 0)
            {
                MessageBox.Show("充值合计为零，如果不需要充值请直接退出！", "错误");
                return;
            }
            if (this.CardInfo == null || this.CardInfo.MemberCardId <= 0)
            {
                MessageBox.Show("请先选择会员卡！");
                return;
            }
            // A new CheckoutType is created on every click. The save block further down runs only
            // when this click's checkout sets IsCheckOuted, so the result of an earlier attempt is
            // not reused.
            _checkoutType = new CheckoutType();
            // The gift box is parsed below, so text that is no amount (such as ".") is refused here.
            if (!this.IsdecimalString(this.textBoxCashForGift.Text))
            {
                System.Windows.Forms.MessageBox.Show("请正确输入！");
                return;
            }
            // The amount to pay is the total minus the gift amount, and an empty gift box counts
            // as 0. For example, a total of 1000 with a gift of 200 gives 800. A gift larger than
            // the total is refused.
            decimal payMoney = decimal.Parse(this.textBox_totalmoney.Text.Trim()) -
                decimal.Parse(this.textBoxCashForGift.Text.Trim() == string.Empty ? 0.ToString() : this.textBoxCashForGift.Text.Trim());
            if (payMoney < 0)
            {
                MessageBox.Show("赠送的金额大于了充值合计，请重新输入!", "错误");
                return;
            }

            // The total, charge, gift and commission-base boxes must all pass IsdecimalString. If
            // any fails, the dialog is skipped and only the error message at the else is shown.
            if (this.IsdecimalString(this.textBox_totalmoney.Text) && this.IsdecimalString(this.textBox_ChargeMoney.Text) && this.IsdecimalString(this.textBoxCashForGift.Text) && this.IsdecimalString(this.textBox_MoneyOfQuotiety.Text))
            {
                if (stafflistbinding.Count == 0)
                {
                    if (MessageBox.Show("尚未选择提成员工，是否继续操作？", "注意", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                }
                FrmCheckOut frmCheckitem =
                    new FrmCheckOut();
                // For NUMCARDS and COMBOSCARDS the amount due is payMoney × discount / 100, and
                // payMoney is passed as the original amount. For example, 800 at a discount of 90
                // gives 720. For PRICECARDS both amounts are payMoney. Any other type code keeps
                // the FrmCheckOut created with no arguments.
                if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS" ||
                    CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                {
                    frmCheckitem =
                       new FrmCheckOut(
                        ((double.Parse(payMoney.ToString()) * ((double)this.discount)) / 100),
                        double.Parse(payMoney.ToString()), CardInfo, "RECHARGE");
                }
                else if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "PRICECARDS")
                {
                    frmCheckitem =
                     new FrmCheckOut(
                      (double.Parse(payMoney.ToString())),
                      double.Parse(payMoney.ToString()), CardInfo, "RECHARGE");
                }
                frmCheckitem.ShowDialog();
                // The dialog returns its payment breakdown through Tag. Without a Tag,
                // _checkoutType stays the fresh object created at the start of the click.
                if (frmCheckitem.Tag != null)
                {
                    _checkoutType = (CheckoutType)frmCheckitem.Tag;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请正确输入！");
            }
            if (this._checkoutType.IsCheckOuted == true)
            {
                // The commission base becomes Bank + ReceiveCash − Charge from the checkout. For
                // example, 300 + 520 − 20 = 800. Setting this text recomputes every staff
                // ChargePrice, and the same text is used as PercentagePrice in the commission
                // rows.
                textBox_MoneyOfQuotiety.Text = (this._checkoutType.Bank + this._checkoutType.ReceiveCash - this._checkoutType.Charge).ToString();
                // The serial number is the serial label's text with its first three characters
                // dropped, the same value the ticket uses as saleID.
                _chargehistory.ChargeSerialNo = this.FrmRLBSerialNum.Text.Substring(3);

                this._chargehistory.ChargeTime = DateTime.Now;
                this._chargehistory.ChargePrice = decimal.Parse(this.textBox_totalmoney.Text);

                this._chargehistory.GiftPoints = this.PiontForGift;
                this._chargehistory.ChargeType = "RECHARGE";
                // These three checkout fields are treated as nullable and default to 0. The fields
                // cast directly below are not checked for null.
                this._chargehistory.LastedTotalMoney = this._checkoutType.LastedTotalMoney == null ? 0 : (decimal)this._checkoutType.LastedTotalMoney;
                this._chargehistory.DiscountMoney = this._checkoutType.DiscountMoney == null ? 0 : (decimal)this._checkoutType.DiscountMoney;
                this._chargehistory.ReceivedTotal = this._checkoutType.Cash == null ? 0 : (decimal)this._checkoutType.Cash;

                this._chargehistory.MemberCardId = CardInfo.MemberCardNo;
                this._chargehistory.ChargeStoreId = base.CurrentUser.VirtualDepartment[0].Id;
                this._chargehistory.OperateId = this.CurrentUser.Userid;
                this._chargehistory.Remark = this.textBox_RemarkOfCharge.Text;
                this._chargehistory.ConsumeType = this.ChooseConsumeType();
                this._chargehistory.CashMoney = (decimal)_checkoutType.Cash;
                this._chargehistory.ChargeMoney = (decimal)_checkoutType.Credit;
                // Any part paid on credit is added to the card's arrearage, and a debt record for
                // the same amount is created further down.
                if (this._chargehistory.ChargeMoney > 0)
                {
                    CardInfo.Arrearage += this._chargehistory.ChargeMoney;
                }
                this._chargehistory.FreeMoney = (decimal)_checkoutType.Free;

                this._chargehistory.DepositMoney = (decimal)_checkoutType.SaveCash;
                this._chargehistory.CouponMoney = (decimal)_checkoutType.Coupon;
                this._chargehistory.BankMoney = (decimal)_checkoutType.Bank;
                this._chargehistory.PointsMoney = (decimal)_checkoutType.PiontCash;
                MemberOperationHistory operationhistory = new MemberOperationHistory();
                // For NUMCARDS, each service with a charged count above 0 gets a detail row. Its
                // Surplus is the existing count plus the charged count, so 3 already on the card
                // plus 5 charged gives 8.
                if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
                {
                    operationhistory.Remark += "【充值项目】\r\n";
                    for (int i = 0; i < this.SeriveList.Count; i++)
                    {
                        if (SeriveList[i].ChargeNUM > 0)
                        {
                            ChargeDetailsTable t = new ChargeDetailsTable();
                            t.SericeID = SeriveList[i].SerivceID;
                            t.Surplus = SeriveList[i].Num + SeriveList[i].ChargeNUM;
                            t.ChargeNum = SeriveList[i].ChargeNUM;
                            t.ChargePrice = SeriveList[i].ChargeCash;
                            t.CombosId = 0;
                            t.MemberCombosId = SeriveList[i].VirtualShowOrder;//如果不选择套餐为null
                            _chargeDetiallist.Add(t);
                        }
                    }
                    // Services not yet on the card become new MemberCardProject rows with
                    // LeavingTimes = ChargeNUM + Num and Times = ChargeNUM. Services already on
                    // the card update the matching cardProjListExist entry instead. A row charged
                    // 0 is still handled when it carries gift info.
                    this.SeriveList.ForEach(S =>
                    {
                        if (S.ChargeNUM != 0 || S.VirtualGiftInfo != null)//充值项目大于0
                        {


                            if (!S.exsit)
                            {
                                MemberCardProject p = new MemberCardProject();
                                p.LeavingTimes = S.ChargeNUM + S.Num;
                                p.InsertDateTime = DateTime.Now;
                                p.Price = S.Price;
                                p.MemberCardId = this.CardInfo.MemberCardId;
                                p.Deadline = DateTime.MaxValue;
                                p.ProjectId = S.SerivceID;
                                p.Times = S.ChargeNUM;//初始次数
                                p.OperatorId = this.CurrentUser.Userid;
                                p.CombosId = 0;
                                p.ProjectName = S.SeriveName;
                                p.InsertDateTime = DateTime.Now;
                                p.VirtualGiftInfo = S.VirtualGiftInfo;
                                this.CardProjectlist.Add(p);
                                operationhistory.Remark += "[新增]" + S.SeriveName +
                                    p.LeavingTimes + "次\r\n";
                            }
                            else
                            {
                                for (int j = 0; j < cardProjListExist.Count; j++)
                                {
                                    if (cardProjListExist[j].ProjectId == S.SerivceID)
                                    {
                                        cardProjListExist[j].LeavingTimes = S.ChargeNUM + S.Num;
                                        cardProjListExist[j].VirtualGiftInfo = S.VirtualGiftInfo;
                                        operationhistory.Remark += cardProjListExist[j].ProjectName
                                            + S.ChargeNUM + "次\r\n";
                                    }
                                }
                            }
                        }
                    });
                    // The new project rows, with their gift info, are passed to
                    // BindCardProjectGift after the loop.
                    BindCardProjectGift(this.CardProjectlist);
                }
                else if (CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                {

                    // For COMBOSCARDS, only services not already on the card get detail rows, and
                    // each one carries its CombosId.
                    for (int i = 0; i < this.SeriveList.Count; i++)
                    {
                        if (!SeriveList[i].exsit)//以前存在的会员卡不操作重复
                        {
                            //新加项目
                            ChargeDetailsTable t = new ChargeDetailsTable();
                            t.SericeID = SeriveList[i].SerivceID;
                            t.Surplus = SeriveList[i].Num + SeriveList[i].ChargeNUM;
                            t.ChargeNum = SeriveList[i].ChargeNUM;
                            t.ChargePrice = SeriveList[i].ChargeCash;
                            t.CombosId = SeriveList[i].CombosId;
                            t.MemberCombosId = SeriveList[i].VirtualShowOrder;//如果不选择套餐为null
                            _chargeDetiallist.Add(t);
                        }
                    }
                    operationhistory.Remark += "【充值套餐】\r\n";
                    int comIdOp = 0;
                    // New combo services are added with LeavingTimes = ChargeNUM and Times = Num,
                    // which is the reverse of the NUMCARDS branch. The combo's name is looked up
                    // in GvCardCombos, with column 0 as the id and column 1 as the name.
                    SeriveList.ForEach(S =>
                    {
                        if (!S.exsit)
                        {
                            MemberCardProject p = new MemberCardProject();
                            p.LeavingTimes = S.ChargeNUM;
                            p.InsertDateTime = DateTime.Now;
                            p.Price = S.Price;
                            p.MemberCardId = this.CardInfo.MemberCardId;
                            p.Deadline = DateTime.MaxValue;
                            p.ProjectId = S.SerivceID;
                            p.OperatorId = this.CurrentUser.Userid;
                            p.CombosId = S.CombosId;
                            p.InsertDateTime = DateTime.Now;
                            p.Times = S.Num;
                            p.VirtualShowOrder = S.VirtualShowOrder;
                            p.VirtualGiftInfo = S.VirtualGiftInfo;
                            this.CardProjectlist.Add(p);
                            for (int i = 0; i < GvCardCombos.Rows.Count; i++)
                            {
                                // comIdOp holds the last combo id written to the remark, so
                                // several services of the same combo in a row add its name only
                                // once. A combo that comes back after a different one is written
                                // again.
                                if (int.Parse(this.GvCardCombos.Rows[i].Cells[0].Value.ToString()) == S.CombosId&&comIdOp!=S.CombosId)
                                {
                                    operationhistory.Remark += "[新增]" + GvCardCombos.Rows[i].Cells[1].Value.ToString() + "\r\n";
                                    comIdOp = S.CombosId;
                                    break;
                                }
                            }
                        }
                    });
                }
                else
                {
                    // For price cards the balance is raised here, before the save. The
                    // project and detail lists are emptied so ChargeInsert receives no count rows
                    // for this card type.
                    this.CardInfo.Balance += this._chargehistory.ChargePrice;
                    _chargeDetiallist.Clear();
                    cardProjListExist.Clear();
                    CardProjectlist.Clear();
                }
                #region 提成模块
                // One commission row is made per listed staff member. It stores that member's rate
                // and, as PercentagePrice, the whole commission base rather than the member's own
                // ChargePrice.
                for (int i = 0; i < stafflistbinding.Count; i++)
                {
                    StaffPercentageTable t = new StaffPercentageTable();
                    t.StaffId = stafflistbinding[i].ChargeStaffNo;
                    t.CashManageId = null;
                    t.SericeTableId = null;
                    t.PercentageType = "P__Charge";
                    t.PercentageRate = stafflistbinding[i].ChargeRate;
                    t.PercentagePrice = Convert.ToDecimal(textBox_MoneyOfQuotiety.Text);
                    StaffPercentage.Add(t);
                }
                #endregion
                // A debt record with the full credit amount still outstanding is made only when
                // part of the payment is on credit. Otherwise the field is set to null, so a
                // record left from an earlier failed attempt is not saved.
                if (_checkoutType.Credit > 0)
                {
                    _lossesRecordTable = new LossesRecordTable();
                    _lossesRecordTable.CardID = CardInfo.MemberCardId;
                    _lossesRecordTable.CashManageId = null;
                    _lossesRecordTable.Time = DateTime.Now;
                    _lossesRecordTable.LossesPrice = (decimal)_checkoutType.Credit;
                    _lossesRecordTable.LeftLossesPrice = (decimal)_checkoutType.Credit;


                }
                else
                {
                    _lossesRecordTable = null;
                }

                // Net points equal the gift points minus the points the checkout spent. For
                // example, a gift of 100 with 30 spent gives +70, and no gift with 30 spent gives
                // −30, which is recorded as a deduction of 30.
                this._chargehistory.GiftPoints -= (int)_checkoutType.SubPiont;
                if (this._chargehistory.GiftPoints > 0)
                {
                    _memberOperationHistory.Remark = "赠送积分" +
                                  this._chargehistory.GiftPoints;
                }
                else if (this._chargehistory.GiftPoints < 0)
                {
                    _memberOperationHistory.Remark = "减去积分" +
                                  -this._chargehistory.GiftPoints;
                }
                else if (this._chargehistory.GiftPoints == 0)
                {
                    _memberOperationHistory.Remark = null;
                }
                // Only a non-zero net change adjusts the card's Points and logs a MODIFYPOINTS
                // entry. That entry reuses the _memberOperationHistory field object.
                if (this._chargehistory.GiftPoints != 0)
                {
                    _memberOperationHistory.MemberCardId = CardInfo.MemberCardId;
                    _memberOperationHistory.Operation = "MODIFYPOINTS";
                    _memberOperationHistory.OperatorId = this.CurrentUser.Userid;
                    _memberOperationHistory.Time = DateTime.Now;
                    _memberOperationHistory.LastedTime = DateTime.MaxValue;
                    this.CardInfo.Points += _chargehistory.GiftPoints;
                    this._memberOperationHistorylist.Add(_memberOperationHistory);
                }
                // A balance-change entry is logged only for PRICECARDS with a stored-value amount
                // above 0. The balance was already raised in the price-card branch, so the remark
                // shows the new balance.
                if (_checkoutType.SaveCash > 0 && CardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "PRICECARDS")
                {
                    MemberOperationHistory x = new MemberOperationHistory();
                    x.MemberCardId = CardInfo.MemberCardId;
                    x.Operation = "MODIFYBALANCE";
                    x.OperatorId = CurrentUser.Userid;
                    x.Time = DateTime.Now;
                    x.Remark = "充值修改了余额 余额增加了" + this._chargehistory.ChargePrice.ToString()
                        + "元 余额变成" + this.CardInfo.Balance.ToString();
                    x.LastedTime = DateTime.MaxValue;
                    this._memberOperationHistorylist.Add(x);
                }
                operationhistory.MemberCardId = CardInfo.MemberCardId;
                operationhistory.Operation = "CHARGECARD";
                operationhistory.Time = DateTime.Now;
                operationhistory.LastedTime = DateTime.MaxValue;
                operationhistory.OperatorId = CurrentUser.Userid;
                // Appends the charged total and the amount actually received, which is Cash +
                // Bank, to the CHARGECARD entry that the project or combo branch started.
                operationhistory.Remark += "【金额】\r\n充值了金额" + textBox_totalmoney.Text + "元.实收金额"
                    + ((decimal)_checkoutType.Cash + (decimal)_checkoutType.Bank).ToString() + "元\r\n";
                if (StaffPercentage.Count != 0)
                {
                    operationhistory.Remark += "【提成员工】\r\n";
                    foreach (ChargeStaff staff in stafflistbinding)
                    {
                        operationhistory.Remark += " " + staff.ChargeStaffname;
                    }
                }
                this._memberOperationHistorylist.Add(operationhistory);

                // A copy of initializingCombos is kept because the loop below removes matched
                // entries from it. The failure branch puts this copy back.
                List<Combos> combosBeforeCharge = new List<Combos>(initializingCombos);
                #region
                // Each selected combo becomes a MemberCombos row unless it matches a combo that
                // was already on the card by both CombosId and VirtualShowOrder. Each match is
                // removed from both lists, so one existing combo cancels at most one selection.
                // For example, with A/1 existing and A/1 plus B/2 selected, only B/2 is saved.
                if (this.CurrentCombos.Count > 0)//select 套餐 
                {
                    foreach (Combos item in CurrentCombos)
                    {
                        MemberCombos temp = new MemberCombos();
                        temp.CombosId = item.CombosId;
                        temp.MemberCardId = CardInfo.MemberCardId;
                        temp.IsFinished = "0";
                        temp.SynthesizeTimes = item.SynthesizeTimes;
                        temp.VirtualShowOrder = item.VirtualShowOrder;
                        temp.VirtualcombsName = item.CombosName;
                        this._memberCombosList.Add(temp);
                        foreach (Combos c in initializingCombos)
                        {
                            if (item.CombosId == c.CombosId && item.VirtualShowOrder == c.VirtualShowOrder)
                            {
                                this._memberCombosList.Remove(temp);
                                initializingCombos.Remove(c);
                                break;
                            }
                        }
                    }

                }

                #endregion
                // A card with no member name takes the name from the customer box before saving.
                if (string.IsNullOrEmpty(CardInfo.VirtualMemberName))
                {
                    CardInfo.VirtualMemberName = this.textBox_CustomerName.Text.Trim();
                }
                // All rows built above go to the service together, along with the default
                // warehouse of the user's first department.
                this._result = this.ServiceManager.ChargeHistoryTableService.ChargeInsert(
                  this._chargehistory, this._chargeDetiallist, this.StaffPercentage, this.CardInfo,
                  this.CardProjectlist, this.cardProjListExist, this._lossesRecordTable,
                  this._memberOperationHistorylist, this._memberCombosList, this.CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId
                  );///事务
                if (this._result.IsOk)
                {
                    MessageBox.Show("充值成功！");
                    // The ticket is printed only when the checkout dialog asked for it, and only
                    // after a successful save.
                    if (_checkoutType.IsPrinted)
                    {
                        print(this._checkoutType, "RECHARGE");
                    }
                    close = true;
                    this.Close();
                }
                else
                {
                    // On failure the form stays open. Nothing was saved, so the card is read again
                    // and the rows built above are dropped; another click starts afresh.
                    MessageBox.Show("充值失败！");
                    CardInfo = ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = CardInfo.MemberCardNo })[0];
                    initializingCombos = combosBeforeCharge;
                    _chargeDetiallist.Clear();
                    CardProjectlist.Clear();
                    StaffPercentage.Clear();
                    _memberOperationHistorylist.Clear();
                    _memberCombosList.Clear();
                }
            }


        }
        /// <summary>
        /// Fills a small ticket from the form's current state and the checkout result, then prints
        /// it as a RECHARGE ticket.
        /// </summary>
        public void print(CheckoutType _CheckoutType, string type)
        {
            SmallTicketPrint SmallTicketPrint = new SmallTicketPrint();

            SmallTicketPrint._memberCombosList = _memberCombosList;
            SmallTicketPrint.ChargeProject = CardProjectlist;
            SmallTicketPrint.CashCardCharge = decimal.Parse(textBox_totalmoney.Text.ToString());
            // An empty gift box prints as 0, the same rule used when the amount to pay was
            // computed.
            SmallTicketPrint.CashCardChargefree = decimal.Parse(this.textBoxCashForGift.Text.Trim() == string.Empty ? 0.ToString() : this.textBoxCashForGift.Text.Trim());
            SmallTicketPrint.CashCardpiont = PiontForGift;

            SmallTicketPrint.department = "示例门店" + base.CurrentUser.VirtualDepartment[0].VirtualParentDepartmentName + base.CurrentUser.VirtualDepartment[0].Depname;
            SmallTicketPrint.address = this.CurrentUser.VirtualDepartment[0].DepAddress;
            SmallTicketPrint.saleID = FrmRLBSerialNum.Text.Substring(3);
            // The card is attached to the ticket only when one is selected, meaning its
            // MemberCardId is above 0.
            if (this.CardInfo != null && this.CardInfo.MemberCardId > 0)
            {
                SmallTicketPrint.CurrentMemberCardInfo = this.CardInfo;
            }
            SmallTicketPrint.OperatorNo = this.CurrentUser.Username;
            if (_CheckoutType != null)
            {
                SmallTicketPrint._CheckoutType = _CheckoutType;
            }
            SmallTicketPrint.Phone = base.CurrentUser.VirtualDepartment[0].Telephone;
            SmallTicketPrint.Print("RECHARGE");



        }
        /// <summary>
        /// 编辑数量时挂接按键事件,计算充值里当前行合计项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvCardProject_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid's edit-box validation helper is applied first.
            MyGridView.ValidateDataGirdViewEditTextBox(sender, e, 1);
            // The grid's text editing control derives from TextBox, so its base type name tells
            // whether the editor is a text box.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {

                TextBox tb = (TextBox)e.Control;
                // The handler is removed before it is added because the grid reuses its editing
                // control. Without this, every edit would add one more KeyUp subscription and the
                // recalculation would run several times per key.
                tb.KeyUp -= new KeyEventHandler(control_KeyUp);
                tb.KeyUp += new KeyEventHandler(control_KeyUp);

            }
        }
        /// <summary>
        /// Same hook-up as for the project grid. The shared key-up handler tells the two grids
        /// apart by their Name.
        /// </summary>
        private void dataGridStaff_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            MyGridView.ValidateDataGirdViewEditTextBox(sender, e, 1);
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {

                TextBox tb = (TextBox)e.Control;
                tb.KeyUp -= new KeyEventHandler(control_KeyUp);
                tb.KeyUp += new KeyEventHandler(control_KeyUp);

            }
        }
        /// <summary>
        /// Recomputes totals while a cell is being typed into. The sender is the grid's text
        /// editing control, and the owning grid is found through EditingControlDataGridView.
        /// </summary>
        private void control_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox text = (TextBox)sender;

            DataGridView dg = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView;
            if (dg.Name == "GvCardProject")
            {


                // In the project grid, column 5 holds the charge count. Text that is not an
                // integer resets the cell to 0.
                if (dg != null && dg.CurrentCell.RowIndex > -1 && dg.CurrentCell.ColumnIndex == 5)
                {
                    int num = 0;
                    try
                    {
                        num = Convert.ToInt32(((DataGridViewTextBoxEditingControl)sender).EditingControlFormattedValue); text.Focus();
                    }
                    catch
                    {
                        num = 0;
                        e.Handled = false;
                        text.Text = "0";
                        text.SelectAll();
                    }
                    // The line total is price × count, so 80 × 5 gives 400. The grand total leaves
                    // out gift rows and is written to both the total and the commission base,
                    // which in turn recomputes the staff commissions.
                    decimal chargeprice = SeriveList[dg.CurrentCell.RowIndex].Price * num;
                    SeriveList[dg.CurrentCell.RowIndex].ChargeCash = chargeprice;
                    decimal totalprice = 0;
                    for (int i = 0; i < SeriveList.Count; i++)
                    {
                        if (!SeriveList[i].IsGift)
                        {
                            totalprice += SeriveList[i].ChargeCash;
                        }
                    }
                    textBox_MoneyOfQuotiety.Text = textBox_totalmoney.Text = totalprice.ToString();

                }
            }
            else if (dg.Name == "dataGridStaff")
            {
                // In the staff grid, column 2 holds the rate. Empty or non-numeric text parses as
                // 0.
                if (dg != null && dg.CurrentCell.RowIndex > -1 && dg.CurrentCell.ColumnIndex == 2)
                {
                    // An emptied rate cell or commission base counts as 0 while typing.
                    int rate;
                    int.TryParse(Convert.ToString(((DataGridViewTextBoxEditingControl)sender).EditingControlFormattedValue), out rate);
                    decimal quotiety;
                    decimal.TryParse(this.textBox_MoneyOfQuotiety.Text, out quotiety);
                    decimal num = rate;
                    // The commission is rate / 100 × base, so a rate of 15 on a base of 800 gives
                    // 120.
                    decimal hour = (num / 100);
                    decimal total = hour * quotiety;
                    this.stafflistbinding[dg.CurrentCell.RowIndex].ChargePrice = total;
                    this.BindGridViewstaff();

                    // After the grid is rebound, the same rate cell is made current again and put
                    // back into edit mode. BeginEdit(false) does this without selecting the cell's
                    // text, so the user can keep typing.
                    this.dataGridStaff.CurrentCell = this.dataGridStaff.Rows[dg.CurrentCell.RowIndex].Cells[2];

                    dataGridStaff.BeginEdit(false);


                }



            }

        }

    }
}
