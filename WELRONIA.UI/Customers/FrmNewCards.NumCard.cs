/*
 * Issues a count-based card, where each project carries a number of uses, and charges for it in
 * one step. The method first validates the project input and the total, then opens a checkout
 * dialog whose result supplies the paid amounts. From that it builds a charge record, one charge
 * detail per grid project, commission rows for the bound staff, a card record and a readable
 * history remark, and sends them together as a NewCardSet to the member card service. Walk-in
 * customers (_customerType 0) first get a new member record copied from their non-member data.
 * Existing members (1) have the card tied to _customerId.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.UI.CashManage;
using WELRONIA.UIProcess;
using WELRONIA.UIProcess.SerialNumMaker;

namespace WELRONIA.UI.Customers
{
    public partial class FrmNewCards : BaseForm
    {
        /// <summary>
        /// Returns false on the early exits: failed combo validation, a declined empty-project
        /// prompt, a zero total, or an unfinished checkout. It also returns false when the walk-in
        /// save fails. A successful save sets DialogResult.OK, puts the new id in Tag and closes
        /// the form. Reaching the end returns true, including after a member-branch save error or a
        /// customer type other than 0 or 1.
        /// </summary>
        private bool NewCardForNumCard()
        {
            if (CheckInputForNumCombos() == false) return false;
            // An empty project list is allowed; it only needs the user to confirm with OK.
            if (_memberCardProjectList.Count == 0 && MessageBox.Show("该次卡中没有任何项目，您确定要继续办理吗？", @"警告", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return false;
            }
            double money = Convert.ToDouble(labTotalMoney.Text.Trim());
            if (money==0)
            {
               MessageBox.Show("总金额不能为零，请仔细核对后重新输入金额！","提示");
                return false;
            }
            // The discount field is a percentage. For example, a total of 500 with a discount of
            // 80 gives 500 * 80 / 100 = 400 as the discounted amount shown in checkout.
            double discountMoney = money * discount / 100;
            var frmCheckOut = new FrmCheckOut(money, discountMoney, "ADDNEWCARD");
            frmCheckOut.ShowDialog();
            // The dialog returns its result through Tag. A null Tag or an uncompleted checkout
            // aborts without saving anything.
            var checkout = (CheckoutType)frmCheckOut.Tag;
            if (checkout == null || checkout.IsCheckOuted == false)
                return false;
            // Net amount received is bank plus cash minus change. For example, bank 100, cash 350
            // and change 50 give 400. This text is later parsed as every staff member's commission
            // base.
            textBox_MoneyOfQuotiety.Text = ((checkout.Bank + checkout.ReceiveCash) - checkout.Charge).ToString();

            // The charge price is the undiscounted form total. Each paid amount comes from
            // checkout, with null amounts stored as 0, and deposit and points are fixed at 0.
            var currentCharge = new ChargeHistoryTable();
            currentCharge.ChargeSerialNo = Label_SerialNum.Text;
            currentCharge.ChargePrice = Convert.ToDecimal(labTotalMoney.Text);
            currentCharge.ChargeType = "ADDNEWCARD";
            currentCharge.ChargeTime = DateTime.Now;
            // ReceivedTotal and CashMoney both take checkout.Cash.
            currentCharge.ReceivedTotal = checkout.Cash == null ? 0 : (decimal)checkout.Cash;
            currentCharge.LastedTotalMoney = checkout.LastedTotalMoney == null ? 0 : (decimal)checkout.LastedTotalMoney;
            currentCharge.DiscountMoney = checkout.DiscountMoney == null ? 0 : (decimal)checkout.DiscountMoney;
            currentCharge.CashMoney = checkout.Cash == null ? 0 : Convert.ToDecimal(checkout.Cash);
            currentCharge.BankMoney = checkout.Bank == null ? 0 : Convert.ToDecimal(checkout.Bank);
            currentCharge.CouponMoney = checkout.Coupon == null ? 0 : Convert.ToDecimal(checkout.Coupon);
            currentCharge.DepositMoney = 0;
            currentCharge.FreeMoney = checkout.Free == null ? 0 : Convert.ToDecimal(checkout.Free);
            // The credit part of the payment is recorded here as ChargeMoney and later becomes the
            // card's Arrearage.
            currentCharge.ChargeMoney = checkout.Credit == null ? 0 : Convert.ToDecimal(checkout.Credit);
            currentCharge.PointsMoney = 0;
            currentCharge.OperateId = CurrentUser.Userid;
            currentCharge.ChargeStoreId = CurrentUser.Department;
            currentCharge.ConsumeType = ChooseConsumeType();
            List<ChargeDetailsTable> Chargedetail = new List<ChargeDetailsTable>();
            // Details come from the grid's DataSource, not from _memberCardProjectList. A null
            // DataSource makes the foreach throw NullReferenceException.
            var listProject = (List<MemberCardProject>)GvCardProject.DataSource;
            foreach (var model in listProject)
            {

                //花费情况添加
                var consumeModel = new ChargeDetailsTable();
                // Remaining uses start equal to the purchased count.
                consumeModel.SericeID = model.ProjectId;
                consumeModel.Surplus = model.Times;
                consumeModel.ChargeNum = model.Times;
                // Line price is unit price times uses. For example, 30 * 10 gives 300.
                consumeModel.ChargePrice = model.Price * model.Times;
                consumeModel.CombosId = 0;
                Chargedetail.Add(consumeModel);
            }

            //提成人
            _staffPercentageList.Clear();
            for (int i = 0; i < stafflistbinding.Count; i++)
            {
                var staffmodel = new StaffPercentageTable();
                staffmodel.StaffId = stafflistbinding[i].ChargeStaffNo;
                staffmodel.CashManageId = null;
                staffmodel.SericeTableId = null;
                staffmodel.PercentageType = "P__card";
                staffmodel.PercentageRate = stafflistbinding[i].ChargeRate;
                // Every staff row shares the same base amount; only PercentageRate differs per
                // staff member.
                staffmodel.PercentagePrice = Convert.ToDecimal(textBox_MoneyOfQuotiety.Text);
                _staffPercentageList.Add(staffmodel);
            }

            // A walk-in customer is promoted to a member before the card is created.
            if (_customerType == 0)  //散客
            {
                // The result is dereferenced below without a null check, so an unknown id throws.
                var notMemberInfo = ServiceManager.MemberNotInfoService.FindById(_customerId);
                var memberModel = new MemberInfo();
                var serialNum = new SerialNumMaker();

                // The member number comes from the SerialNumMaker pattern evaluated for the
                // current user.
                memberModel.MemberNo = serialNum.SerialNumMakerFunction(@"[ST&VIP]%[YY]%[MM]%[DD]%[HH]%[mm]%[ss]%[NO&4&2]", CurrentUser);
                memberModel.MemberName = notMemberInfo.MemberNotName;
                memberModel.MemberOccupation = notMemberInfo.MemberNotOccupation;
                memberModel.Address = notMemberInfo.Address;
                memberModel.IdCard = notMemberInfo.IdCard;
                memberModel.MemberBirthday = notMemberInfo.MemberNotBirthday;
                memberModel.Phone = notMemberInfo.Phone;
                memberModel.TellPhone = notMemberInfo.TellPhone;
                memberModel.Sex = notMemberInfo.Sex;
                memberModel.QICQ = notMemberInfo.QICQ;
                memberModel.Email = notMemberInfo.Email;
                memberModel.Remark = notMemberInfo.Remark;
                memberModel.Colour = notMemberInfo.Colour;
                memberModel.Height = notMemberInfo.Height;
                memberModel.Weight = notMemberInfo.Weight;
                memberModel.RegisterDeptId = CurrentUser.Department;
                memberModel.UserId = CurrentUser.Userid;
                memberModel.InsertDateTime = DateTime.Now;
                memberModel.State = "USABLE";
                memberModel.Recommend = notMemberInfo.Recommend;
                memberModel.RecommenderId = notMemberInfo.RecommenderId;
                // Keeps a link from the new member back to the non-member record it was copied
                // from.
                memberModel.MemberNotId = notMemberInfo.MemberNotId;

                var memberCardModel = new MemberCardInfo();
                memberCardModel.MemberCardSaleTypeId = _saleTypeId;
                memberCardModel.MemberCardTypeId = Convert.ToInt32(combox_CardType.SelectedValue);
                memberCardModel.MemberCardNo = textBox_CardNo.Text;
                // The card's stored discount is parsed from the text box, while checkout used the
                // discount field.
                memberCardModel.Discount = (float)Convert.ToDouble(textBox_Discount.Text.Trim());
                memberCardModel.PassWord = textBox_inputPwd.Text;
                // Balance holds the full undiscounted total.
                memberCardModel.Balance = Convert.ToDecimal(labTotalMoney.Text.Trim());
                memberCardModel.CreditLimit = Convert.ToDecimal(textBox_CreditLimit.Text.Trim());
                memberCardModel.Points = Convert.ToInt32(textBox_CardPoints.Text.Trim());
                memberCardModel.State = "RUNNING";
                memberCardModel.Remark = textBox_RemarkOfCard.Text;
                // Convert.ToDecimal turns a null Credit into 0, so no arrears are recorded when
                // checkout has no credit.
                memberCardModel.Arrearage = Convert.ToDecimal(checkout.Credit);
                memberCardModel.Department = CurrentUser.Department;
                memberCardModel.OperatorId = CurrentUser.Userid;
                memberCardModel.InsertDateTime = DateTime.Now;


                #region 添加办卡历史记录
                var operationHistoryModel = new MemberOperationHistory();
                operationHistoryModel.Operation = "NEWCARD";
                // The remark opens with card type, discount, initial points, credit limit and card
                // remark, followed by one line per project.
                operationHistoryModel.Remark = "【卡信息】\r\n" + combox_CardType.Text + @"，次卡，折扣：" + textBox_Discount.Text.Trim() + @"初始积分：" + textBox_CardPoints.Text.Trim() + @"信用额度：" + textBox_CreditLimit.Text.Trim() + @"元，备注：" + textBox_RemarkOfCard.Text.Trim() + "" +
                              "";
                operationHistoryModel.Remark += "\r\n【添加项目】\r\n";
                foreach (MemberCardProject model in _memberCardProjectList)
                {
                    // Gift projects get a prefix so they can be told apart from paid ones in the
                    // history.
                    if (model.IsGift == 1)
                    {
                        operationHistoryModel.Remark += @"[送]" + model.ProjectName + model.Times + "次\r\n";
                    }
                    else
                    {
                        operationHistoryModel.Remark += model.ProjectName + model.Times + "次\r\n";
                    }
                }
                operationHistoryModel.OperatorId = CurrentUser.Userid;
                operationHistoryModel.Time = DateTime.Now;

                #endregion

                // The commission list has one row per bound staff member, so names are appended
                // exactly when staff exist.
                if (_staffPercentageList.Count != 0)
                {
                    operationHistoryModel.Remark += "【提成员工】\r\n";
                    foreach (ChargeStaff consumer in stafflistbinding)
                    {
                        operationHistoryModel.Remark = operationHistoryModel.Remark + " " + consumer.ChargeStaffname;
                    }
                }
                // Only a positive arrears amount adds a line to the remark.
                if (memberCardModel.Arrearage > 0)
                {
                    operationHistoryModel.Remark = operationHistoryModel.Remark + "\r\n欠款了" + memberCardModel.Arrearage + @"元";
                }
                // The walk-in set carries both the non-member record and the new member with
                // isMember false. VirtualWarehouseId reads the first virtual department, so an
                // empty department list throws.
                var newcardSet = new NewCardSet
                {
                    isMember = false,
                    memberNotInfo = notMemberInfo,
                    cardSaleType = _saleType,
                    memberCardInfo = memberCardModel,
                    memberInfo = memberModel,
                    memberCardProjectList = _memberCardProjectList,
                    staffPercentageTable = _staffPercentageList,
                    historyTable = currentCharge,
                    chargeDetailsTable = Chargedetail,
                    operationHistory = operationHistoryModel,
                    VirtualWarehouseId =this.CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId,
                    VirtualCardSaleRecord = _cardSaleRecord
                };
                // The service saves the member, card, projects, charge, details, commissions and
                // history from this one set.
                var result = ServiceManager.MemberCardInfoService.NewCard(newcardSet);
                if (result.IsOk)
                {
                    MessageBox.Show(@"卡号为" + memberCardModel.MemberCardNo + @"的会员卡新建成功！", @"提示");
                    this.DialogResult = DialogResult.OK;
                    // The caller reads the new record's id from Tag after DialogResult.OK.
                    Tag = result.Id;
                    Close();
                }
                else
                {
                    // The error text is read from the result's Errors under a fixed key. The form
                    // stays open with its inputs, so the user can retry.
                    MessageBox.Show((result.Errors["MemberCardInfoExecSqlError"]).ToString(), @"提示");
                    return false;
                }
            }
            else if (_customerType == 1)
            {
                // For an existing member, the card links to _customerId and no member record is
                // copied.
                var memberCardModel = new MemberCardInfo();
                memberCardModel.MemberCardSaleTypeId = _saleTypeId;
                memberCardModel.MemberCardTypeId = Convert.ToInt32(combox_CardType.SelectedValue);
                memberCardModel.MemberCardNo = textBox_CardNo.Text;
                memberCardModel.MemberId = _customerId;
                memberCardModel.Discount = (float)Convert.ToDouble(textBox_Discount.Text.Trim());
                memberCardModel.Points = Convert.ToInt32(textBox_CardPoints.Text.Trim());
                memberCardModel.PassWord = textBox_inputPwd.Text;
                memberCardModel.Balance = Convert.ToDecimal(labTotalMoney.Text.Trim());
                memberCardModel.CreditLimit = Convert.ToDecimal(textBox_CreditLimit.Text.Trim());
                memberCardModel.Arrearage = Convert.ToDecimal(checkout.Credit);
                // PassWord is assigned a second time with the same value, which has no further
                // effect.
                memberCardModel.PassWord = textBox_inputPwd.Text;
                memberCardModel.State = "RUNNING";
                memberCardModel.Remark = textBox_RemarkOfCard.Text;
                memberCardModel.Department = CurrentUser.Department;
                memberCardModel.OperatorId = CurrentUser.Userid;
                memberCardModel.InsertDateTime = DateTime.Now;
   
                #region 添加办卡历史记录
                var operationHistoryModel = new MemberOperationHistory();
                operationHistoryModel.Operation = "NEWCARD";
                operationHistoryModel.Remark = "【卡信息】\r\n" + combox_CardType.Text + @"，次卡，折扣：" + textBox_Discount.Text.Trim() + @"初始积分：" + textBox_CardPoints.Text.Trim() + @"信用额度：" + textBox_CreditLimit.Text.Trim() + @"元，备注：" + textBox_RemarkOfCard.Text.Trim() + "" +
                              "";
                operationHistoryModel.Remark += "\r\n【添加项目】\r\n";
                foreach (MemberCardProject model in _memberCardProjectList)
                {
                    if (model.IsGift == 1)
                    {
                        operationHistoryModel.Remark += @"[送]" + model.ProjectName + model.Times + "次\r\n";
                    }
                    else
                    {
                        operationHistoryModel.Remark += model.ProjectName +model.Times+ "次\r\n";
                    }
                }
                operationHistoryModel.OperatorId = CurrentUser.Userid;
                operationHistoryModel.Time = DateTime.Now;

                #endregion

                if (_staffPercentageList.Count != 0)
                {
                    operationHistoryModel.Remark += "【提成员工】\r\n";
                    foreach (ChargeStaff consumer in stafflistbinding)
                    {
                        operationHistoryModel.Remark = operationHistoryModel.Remark + " " + consumer.ChargeStaffname;
                    }
                }
                if (memberCardModel.Arrearage > 0)
                {
                    operationHistoryModel.Remark = operationHistoryModel.Remark + "\r\n欠款了" + memberCardModel.Arrearage + @"元";
                }
                var newcardSet = new NewCardSet
                {
                    isMember = true,
                    cardSaleType = _saleType,
                    memberCardInfo = memberCardModel,
                    memberCardProjectList = _memberCardProjectList,
                    staffPercentageTable = _staffPercentageList,
                    historyTable = currentCharge,
                    chargeDetailsTable = Chargedetail,
                    operationHistory = operationHistoryModel,
                    VirtualWarehouseId = this.CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId,
                };
                // memberInfo is not set in the initializer, so this branch always runs. It
                // supplies a MemberInfo carrying only the name typed on the form.
                if (newcardSet.memberInfo == null)
                {
                    newcardSet.memberInfo = new MemberInfo() { MemberName=textBox_CustomerName.Text.Trim()};
                }
                // The sale record is attached after construction but before the service call,
                // matching the walk-in set.
                newcardSet.VirtualCardSaleRecord = _cardSaleRecord;
                var result = ServiceManager.MemberCardInfoService.NewCard(newcardSet);
                if (result.IsOk)
                {
                    MessageBox.Show(@"卡号为" + memberCardModel.MemberCardNo + @"的会员卡新建成功！", @"提示");
                    this.DialogResult = DialogResult.OK;
                    Tag = result.Id;
                    Close();
                }
                else
                {
                    // After the message the method does not return false here and continues to
                    // return true below.
                    MessageBox.Show((result.Errors["MemberCardInfoExecSqlError"]).ToString(), @"提示");
                }
            }
            // Reached after a successful save, after a member-branch failure, or when the customer
            // type is neither 0 nor 1.
            return true;
        }
    }
}
