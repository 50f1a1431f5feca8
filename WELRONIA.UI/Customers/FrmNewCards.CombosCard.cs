/*
 * Opens a combo card for the selected customer in FrmNewCards by checking the input, taking
 * payment through a FrmCheckOut dialog, and then building one NewCardSet that
 * MemberCardInfoService.NewCard saves. The charge record, its per-item details and the staff
 * commission rows are built once and shared by both customer branches. If the customer is a
 * non-member, a new member record is first filled from the stored non-member data; if a member,
 * the card is tied to the existing member id. On success the form closes with DialogResult.OK and
 * its Tag set to the id returned by the service.
 */
using System.Resources;
namespace WELRONIA.UI.Customers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using WELRONIA.BLL.Interfaces;
    using WELRONIA.Common;
    using WELRONIA.Models.CashManage;
    using WELRONIA.Models.FreeCardManage;
    using WELRONIA.Models.MemberManager;
    using WELRONIA.Models.NotMemberManager;
    using WELRONIA.Models.ProjectManage;
    using WELRONIA.UI.CashManage;
    using WELRONIA.UIProcess;
    using WELRONIA.UIProcess.SerialNumMaker;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public partial class FrmNewCards : WELRONIA.UIProcess.BaseForm
    {
        /// <summary>
        /// 办套餐卡
        /// </summary>
        /// <returns></returns>
        private bool NewCardForCombosCard()
        {
            // Validation comes first, so no dialog opens and nothing is built while any input
            // check fails.
            if (!CheckInputForNumCombos())
            {
                return false;
            }
            // An empty combo list is allowed, but only if the operator confirms with OK; any other
            // answer stops the card.
            if (_projectCombosList.Count == 0)
            {
                if (System.Windows.Forms.MessageBox.Show("该套餐卡中没有任何套餐，您确定要继续办理吗？", "警告", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }
            }
           
            // The total comes from the label text, so a non-numeric label throws here. An exact
            // 0.0 total is rejected before checkout opens.
            double num2 = Convert.ToDouble(this.labTotalMoney.Text.Trim());
            if (num2 == 0.0)
            {
                System.Windows.Forms.MessageBox.Show("总金额不能为零，请仔细核对后重新输入金额！", "提示");
                return false;
            }
            //打折之后的值用来结账
            double discountMoney = num2 * this.discount / 100.0;
            FrmCheckOut out2 = new FrmCheckOut(num2, discountMoney , "ADDNEWCARD");
            out2.ShowDialog();
            // The checkout dialog returns its result through its Tag. A null result or an
            // unfinished checkout counts as cancelled and stops with false.
            CheckoutType type1 = (CheckoutType)out2.Tag;
            if ((type1 == null) || !type1.IsCheckOuted)
            {
                return false;
            }
            // The commission base is bank plus received cash minus charge, e.g. 100 + 200 - 50
            // gives "250". It is kept as text and read back for every staff row below.
            this.textBox_MoneyOfQuotiety.Text = (type1.Bank + type1.ReceiveCash - type1.Charge).ToString();
            // The charge record uses the undiscounted label total as its price. ReceivedTotal and
            // CashMoney both take the checkout cash, and any missing nullable amount is stored as
            // 0.
            ChargeHistoryTable history = new ChargeHistoryTable();
            history.ChargeSerialNo = this.Label_SerialNum.Text;
            history.ChargePrice = Convert.ToDecimal(this.labTotalMoney.Text);
            history.ChargeType = "ADDNEWCARD";
            history.ChargeTime = DateTime.Now;
            history.ReceivedTotal = type1.Cash.HasValue ? type1.Cash.Value : 0M;
            history.LastedTotalMoney = type1.LastedTotalMoney.HasValue ? type1.LastedTotalMoney.Value : 0M;
            history.DiscountMoney = type1.DiscountMoney.HasValue ? Convert.ToDecimal(type1.DiscountMoney) : 0M;
            history.CashMoney = type1.Cash.HasValue ? Convert.ToDecimal(type1.Cash) : 0M;
            history.BankMoney = type1.Bank.HasValue ? Convert.ToDecimal(type1.Bank) : 0M;
            history.CouponMoney =  type1.Coupon.HasValue ? Convert.ToDecimal(type1.Coupon): 0M;
            history.DepositMoney = 0M;
            history.FreeMoney = type1.Free.HasValue ? Convert.ToDecimal(type1.Free) : 0M;
            history.ChargeMoney = type1.Credit.HasValue ? Convert.ToDecimal(type1.Credit) : 0M;
            history.PointsMoney = 0M;
            history.OperateId = base.CurrentUser.Userid;
            history.ChargeStoreId = base.CurrentUser.Department;
            history.ConsumeType = ChooseConsumeType();
            IList<ChargeDetailsTable> list = new List<ChargeDetailsTable>();
            // The charge details are built from the grid's data source, which must be a
            // List<ProjectCombos>. The remark text and projectCombosList below read
            // _projectCombosList instead.
            IList<ProjectCombos> data = (List<ProjectCombos>)this.GvCardCombos.DataSource;
            foreach (ProjectCombos combos in data)
            {
                ChargeDetailsTable item = new ChargeDetailsTable();
                item.SericeID = combos.ProjectId;
                item.Surplus = combos.VirtualProjectTimes;
                item.ChargeNum = combos.VirtualProjectTimes;
                // A line's price is unit price times times, e.g. 30 per time for 10 times gives
                // 300, and Surplus starts equal to ChargeNum.
                item.ChargePrice = combos.VirtualProjectPrice * combos.VirtualProjectTimes;
                item.CombosId = combos.CombosId;
                // MemberCombosId takes the entry's VirtualShowOrder value.
                item.MemberCombosId = combos.VirtualShowOrder;
                list.Add(item);
            }
            // The commission list is cleared first, so a repeated attempt on the same form does
            // not keep rows from an earlier try.
            this._staffPercentageList.Clear();
            for (int i = 0; i < this.stafflistbinding.Count; i++)
            {
                StaffPercentageTable table2 = new StaffPercentageTable();
                table2.StaffId = this.stafflistbinding[i].ChargeStaffNo;
                table2.CashManageId = null;
                table2.SericeTableId = null;
                table2.PercentageType = "P__card";
                table2.PercentageRate = this.stafflistbinding[i].ChargeRate;
                // Each bound staff member gets the whole commission base as PercentagePrice, with
                // only PercentageRate differing per person. The cash and service ids stay null
                // here.
                table2.PercentagePrice = Convert.ToDecimal(this.textBox_MoneyOfQuotiety.Text);
                this._staffPercentageList.Add(table2);
            }
            // Customer type 0 is handled as a non-member, who is turned into a member in the same
            // save.
            if (this._customerType == 0)
            {
                // The non-member is loaded by _customerId, and its fields are copied one by one
                // into a new MemberInfo.
                MemberNotInfo memberNotInfo = base.ServiceManager.MemberNotInfoService.FindById(this._customerId);
                MemberInfo info2 = new MemberInfo();
                SerialNumMaker maker = new SerialNumMaker();
                // The member number is produced by SerialNumMaker from a pattern string and the
                // current user, so each new member gets a generated number, not one typed in.
                info2.MemberNo = maker.SerialNumMakerFunction("[ST&VIP]%[YY]%[MM]%[DD]%[HH]%[mm]%[ss]%[NO&4&2]", base.CurrentUser);
                info2.MemberName = memberNotInfo.MemberNotName;
                info2.MemberOccupation = memberNotInfo.MemberNotOccupation;
                info2.Address = memberNotInfo.Address;
                info2.IdCard = memberNotInfo.IdCard;
                info2.MemberBirthday = memberNotInfo.MemberNotBirthday;
                info2.Phone = memberNotInfo.Phone;
                info2.TellPhone = memberNotInfo.TellPhone;
                info2.Sex = memberNotInfo.Sex;
                info2.QICQ = memberNotInfo.QICQ;
                info2.Email = memberNotInfo.Email;
                info2.Remark = memberNotInfo.Remark;
                info2.Colour = memberNotInfo.Colour;
                info2.Height=memberNotInfo.Height;
                info2.Weight = memberNotInfo.Weight;
                info2.RegisterDeptId = base.CurrentUser.Department;
                info2.UserId = base.CurrentUser.Userid;
                info2.InsertDateTime = DateTime.Now;
                info2.State = "USABLE";
                info2.Recommend = memberNotInfo.Recommend;
                info2.RecommenderId = memberNotInfo.RecommenderId;
                // info3 refers to the same object as info2, so setting MemberNotId here also sets
                // it on the MemberInfo sent to the service.
                MemberInfo info3 = info2;
                info3.MemberNotId=memberNotInfo.MemberNotId;
                MemberCardInfo memberCardInfo = new MemberCardInfo();
                memberCardInfo.MemberCardSaleTypeId = this._saleTypeId;
                memberCardInfo.MemberCardTypeId = Convert.ToInt32(this.combox_CardType.SelectedValue);
                memberCardInfo.MemberCardNo = this.textBox_CardNo.Text;
                memberCardInfo.Discount = (float)Convert.ToDouble(this.textBox_Discount.Text.Trim());
                memberCardInfo.PassWord = this.textBox_inputPwd.Text;
                memberCardInfo.Balance = Convert.ToDecimal(this.labTotalMoney.Text.Trim());
                // The checkout credit becomes the card's arrearage. Convert.ToDecimal turns a null
                // credit into 0.
                memberCardInfo.Arrearage = Convert.ToDecimal(type1.Credit);
                memberCardInfo.CreditLimit = Convert.ToDecimal(this.textBox_CreditLimit.Text.Trim());
                memberCardInfo.Points = Convert.ToInt32(this.textBox_CardPoints.Text.Trim());
                memberCardInfo.State = "RUNNING";
                memberCardInfo.Remark = this.textBox_RemarkOfCard.Text;
                memberCardInfo.Department = base.CurrentUser.Department;
                memberCardInfo.OperatorId = base.CurrentUser.Userid;
                memberCardInfo.InsertDateTime = DateTime.Now;
                MemberOperationHistory history2 = new MemberOperationHistory();
                history2.Operation = "NEWCARD";
                history2.OperatorId = base.CurrentUser.Userid;
                history2.Time = DateTime.Now;
                history2.Remark = "【卡信息】\r\n" + this.combox_CardType.Text + "，套餐卡，折扣：" + this.textBox_Discount.Text.Trim() + "初始积分：" + this.textBox_CardPoints.Text.Trim() + "信用额度：" + this.textBox_CreditLimit.Text.Trim() + "元，备注：" + this.textBox_RemarkOfCard.Text.Trim();
                history2.Remark = history2.Remark + "\r\n【添加套餐】\r\n";
                int num4 = 0;
                // A combo's name is written only when CombosId changes from the previous entry, so
                // consecutive rows of one combo print once. Ids 3, 3, 5 give two names. Because
                // num4 starts at 0, a leading run with CombosId 0 writes nothing.
                foreach (ProjectCombos combos2 in this._projectCombosList)
                {
                    if (combos2.CombosId != num4)
                    {
                        num4 = combos2.CombosId;
                        history2.Remark = history2.Remark + combos2.VirtualCombosName;
                        // Reads the first element of VirtualCombosInfo, so each listed combo needs
                        // at least one. A positive total count is appended with a line break;
                        // otherwise only a space is added.
                        if (combos2.VirtualCombosInfo[0].SynthesizeTimes > 0)
                        {
                            history2.Remark = history2.Remark + combos2.VirtualCombosInfo[0].SynthesizeTimes + "次\r\n";
                        }
                        else
                        {
                            history2.Remark = history2.Remark + " ";
                        }
                    }
                }
                // Staff names are listed only if commission rows were built. The names come from
                // stafflistbinding, the same source as those rows.
                if (this._staffPercentageList.Count != 0)
                {
                    history2.Remark = history2.Remark + "\r\n【提成员工】\r\n";
                    foreach (ChargeStaff staff in this.stafflistbinding)
                    {
                        history2.Remark = history2.Remark + " " + staff.ChargeStaffname;
                    }
                }
                // A debt line is added only when the arrearage is above zero.
                if (memberCardInfo.Arrearage > 0.0M)
                {
                    history2.Remark = history2.Remark + "\r\n欠款了" + memberCardInfo.Arrearage + "元";
                }
                NewCardSet parameter = new NewCardSet();
                // isMember false tells the service that both the non-member and the new member
                // record go with this card.
                parameter.isMember = false;
                parameter.memberNotInfo = memberNotInfo;
                parameter.cardSaleType = this._saleType;
                parameter.memberCardInfo = memberCardInfo;
                parameter.memberInfo = info2;
                parameter.projectCombosList = this._projectCombosList;
                parameter.staffPercentageTable = this._staffPercentageList;
                parameter.historyTable = history;
                parameter.chargeDetailsTable = list;
                parameter.VirtualCombos = this.CurrentCombos;
                parameter.operationHistory = history2;
                // The warehouse is the default inventory warehouse of the current user's first
                // virtual department, so that list must not be empty.
                parameter.VirtualWarehouseId = base.CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
                parameter.VirtualCardSaleRecord = this._cardSaleRecord;
                // The service does the save. The form only reports its result.
                ResultMessage message = base.ServiceManager.MemberCardInfoService.NewCard(parameter);
                //把非会员转为会员
                if (message.IsOk)
                {
                    MessageBox.Show("卡号为" + memberCardInfo.MemberCardNo + "的会员卡新建成功！", "提示");
                    DialogResult = DialogResult.OK;
                    // The new record's id goes into Tag for the caller, and Close ends the dialog.
                    // The method then reaches the final return true.
                    this.Tag = message.Id;
                    this.Close();
                }
                else
                {
                    // On failure the message is read under the key "MemberCardInfoExecSqlError",
                    // and false keeps the form open.
                    MessageBox.Show(message.Errors["MemberCardInfoExecSqlError"].ToString(), "提示");
                    return false;
                }
            }
            // Customer type 1 is an existing member, so no member record is built and the card is
            // linked by MemberId.
            if (this._customerType == 1)
            {
                MemberCardInfo memberCardInfo = new MemberCardInfo();
                memberCardInfo.MemberCardSaleTypeId = this._saleTypeId;
                memberCardInfo.MemberCardTypeId = Convert.ToInt32(this.combox_CardType.SelectedValue);
                memberCardInfo.MemberCardNo = this.textBox_CardNo.Text;
                memberCardInfo.MemberId = this._customerId;
                memberCardInfo.Discount = (float)Convert.ToDouble(this.textBox_Discount.Text.Trim());
                memberCardInfo.PassWord = this.textBox_inputPwd.Text;
                memberCardInfo.Balance = Convert.ToDecimal(this.labTotalMoney.Text.Trim());
                memberCardInfo.CreditLimit = Convert.ToDecimal(this.textBox_CreditLimit.Text.Trim());
                // As in the non-member branch, a null checkout credit becomes an arrearage of 0.
                memberCardInfo.Arrearage = Convert.ToDecimal(type1.Credit);
                memberCardInfo.PassWord = this.textBox_inputPwd.Text;
                memberCardInfo.Points = Convert.ToInt32(this.textBox_CardPoints.Text.Trim());
                memberCardInfo.State = "RUNNING";
                memberCardInfo.Remark = this.textBox_RemarkOfCard.Text;
                memberCardInfo.Department = base.CurrentUser.Department;
                memberCardInfo.OperatorId = base.CurrentUser.Userid;
                memberCardInfo.InsertDateTime = DateTime.Now;
                MemberOperationHistory history3 = new MemberOperationHistory();
                history3.Operation = "NEWCARD";
                history3.OperatorId = base.CurrentUser.Userid;
                history3.Time = DateTime.Now;
                history3.Remark = "【卡信息】\r\n" + this.combox_CardType.Text + "，套餐卡，折扣：" + this.textBox_Discount.Text.Trim() + "初始积分：" + this.textBox_CardPoints.Text.Trim() + "信用额度：" + this.textBox_CreditLimit.Text.Trim() + "元，备注：" + this.textBox_RemarkOfCard.Text.Trim();
                history3.Remark = history3.Remark + "\r\n【添加套餐】\r\n";
                // The combo summary uses the same change-of-CombosId grouping as the non-member
                // branch, with num6 starting at 0.
                int num6 = 0;
                foreach (ProjectCombos combos3 in this._projectCombosList)
                {
                    if (combos3.CombosId != num6)
                    {
                        num6 = combos3.CombosId;
                        history3.Remark = history3.Remark + combos3.VirtualCombosName;
                        if (combos3.VirtualCombosInfo[0].SynthesizeTimes > 0)
                        {
                            history3.Remark = history3.Remark + combos3.VirtualCombosInfo[0].SynthesizeTimes + "次\r\n";
                        }
                        else
                        {
                            history3.Remark = history3.Remark + " ";
                        }
                    }
                }
                if (this._staffPercentageList.Count != 0)
                {
                    history3.Remark = history3.Remark + "【提成员工】\r\n";
                    foreach (ChargeStaff staff2 in this.stafflistbinding)
                    {
                        history3.Remark = history3.Remark + " " + staff2.ChargeStaffname;
                    }
                }
                if (memberCardInfo.Arrearage > 0.0M)
                {
                    history3.Remark = history3.Remark + "\r\n欠款了" + memberCardInfo.Arrearage + "元";
                }
                NewCardSet set2 = new NewCardSet();
                // isMember true means no non-member data is attached to this set.
                set2.isMember = true;
                set2.cardSaleType = this._saleType;
                set2.memberCardInfo = memberCardInfo;
                set2.projectCombosList = this._projectCombosList;
                set2.staffPercentageTable = this._staffPercentageList;
                set2.historyTable = history;
                set2.chargeDetailsTable = list;
                set2.operationHistory = history3;
                set2.VirtualCombos = this.CurrentCombos;
                set2.VirtualWarehouseId = base.CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
                //会员信息为空时只填写会员名称，不再加载会员信息
                if (set2.memberInfo == null)
                { 
                    set2.memberInfo  = new MemberInfo();                    
                    set2.memberInfo.MemberName = textBox_CustomerName.Text.Trim();
                }
                set2.VirtualCardSaleRecord = this._cardSaleRecord;
                // The member card is saved through the same NewCard call as the non-member case.
                // Only the contents of the set differ.
                ResultMessage message2 = base.ServiceManager.MemberCardInfoService.NewCard(set2);
                if (message2.IsOk)
                {
                    MessageBox.Show("卡号为" + memberCardInfo.MemberCardNo + "的会员卡新建成功！", "提示");
                    DialogResult = DialogResult.OK;
                    this.Tag = message2.Id;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(message2.Errors["MemberCardInfoExecSqlError"].ToString(), "提示");
                    return false;
               }
            }
            // True is also returned when _customerType is neither 0 nor 1. In that case checkout
            // has run but nothing is saved.
            return true;
        }
    }
}
