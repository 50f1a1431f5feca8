/*
 * Opens a stored-value membership card for the customer the form was opened for, taking payment
 * through the checkout dialog and saving everything through MemberCardInfoService.NewCard in one
 * call. NewCardForPriceCard validates the input, runs checkout, then builds a charge-history row,
 * one staff commission row per bound staff member, a card record and an operation-history remark,
 * and packs them into a NewCardSet. The form fields _customerType and _customerId pick the branch:
 * 0 upgrades a non-member into a new member, and 1 adds a card to an existing member.
 * ChooseConsumeType classifies the sale. DefaultStaff can pre-bind one staff member and sets
 * _cardSaleRecord, which the card set later carries. CheckInputForNumCombos and
 * CheckInputForPriceCard validate the two entry pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.NotMemberManager;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 客户信息-新会员卡
    /// </summary>
    public partial class FrmNewCards : WELRONIA.UIProcess.BaseForm
    {
        #region 新卡
        /// <summary>
        /// Returns false when validation fails, the amount is empty or zero, or checkout is not
        /// completed, so the caller can keep the form open; on a successful save the form closes
        /// itself with DialogResult.OK and the new id in Tag.
        /// </summary>
        private Boolean NewCardForPriceCard()
        {
            //------------检查输入
            if (!CheckInputForPriceCard())
            {
                // CheckInputForPriceCard has already shown its own message, so this returns
                // without another prompt.
                return false;
            }

            //如果总金额为空时，提示至少输入金额
            if (txtPriceCards.Text.Trim() == string.Empty)
            {
                // The amount is checked only after the general validation, because
                // CheckInputForPriceCard does not look at txtPriceCards.
                MessageBox.Show("总金额不能为空，请输入金额！", "提示");
                return false;
            }

            Double _totalOldMoney = Convert.ToDouble(txtPriceCards.Text.Trim());

            //如果总金额为零时，提示至少输入金额
            if (_totalOldMoney == 0)
            {
                // A value such as "0" or "0.00" parses to exactly zero and is rejected here.
                MessageBox.Show("总金额不能为零，请仔细核对后重新输入金额！", "提示");
                return false;
            }
            //调用收银界面
            WELRONIA.UI.CashManage.FrmCheckOut frmCheck =
                new WELRONIA.UI.CashManage.FrmCheckOut(_totalOldMoney, _totalOldMoney,
                "ADDNEWCARD");
            // Both the amount due and the original amount are the entered total, so the checkout
            // starts with no markup. The "ADDNEWCARD" tag is the same charge type written to the
            // history row below.
            frmCheck.ShowDialog();
            // The checkout dialog returns its result through Tag. The cast yields null when the
            // dialog set nothing, and that case is handled just below.
            WELRONIA.Models.CashManage.CheckoutType chioutResult = (WELRONIA.Models.CashManage.CheckoutType)frmCheck.Tag;
            //未结账时不开卡
            if (chioutResult == null || !chioutResult.IsCheckOuted)
            {
                // A cancelled or unpaid checkout leaves nothing saved and no card created.
                return false;
            }

            // Net money actually taken equals bank plus cash received minus change given. For
            // example, bank 200, cash received 500 and change 100 give 600. This text is later the
            // commission base for every staff row.
            this.textBox_MoneyOfQuotiety.Text = (chioutResult.Bank + chioutResult.ReceiveCash - chioutResult.Charge).ToString();

            // The charge-history row records the payment split that the checkout reports. It is
            // built once and passed to the service in both branches.
            WELRONIA.Models.CashManage.ChargeHistoryTable temp_ChargeHistoryTable = new WELRONIA.Models.CashManage.ChargeHistoryTable();
            temp_ChargeHistoryTable.ChargeSerialNo = Label_SerialNum.Text;
            // ChargePrice is the entered total, not the net received, so a 1000 card paid with a
            // discount still records 1000 here.
            temp_ChargeHistoryTable.ChargePrice = Convert.ToDecimal(txtPriceCards.Text.Trim());
            temp_ChargeHistoryTable.ChargeType = "ADDNEWCARD";
            temp_ChargeHistoryTable.ChargeTime = DateTime.Now;
            // ReceivedTotal and CashMoney both come from Cash, and a missing value is stored as 0.
            temp_ChargeHistoryTable.ReceivedTotal = chioutResult.Cash ?? 0;
            temp_ChargeHistoryTable.LastedTotalMoney = chioutResult.LastedTotalMoney ?? 0;
            temp_ChargeHistoryTable.DiscountMoney = (chioutResult.DiscountMoney != null ? Convert.ToDecimal(chioutResult.DiscountMoney) : 0);
            temp_ChargeHistoryTable.CashMoney = chioutResult.Cash != null ? Convert.ToDecimal(chioutResult.Cash) : 0;
            temp_ChargeHistoryTable.BankMoney = chioutResult.Bank != null ? Convert.ToDecimal(chioutResult.Bank) : 0;
            temp_ChargeHistoryTable.CouponMoney = chioutResult.Coupon != null ? Convert.ToDecimal(chioutResult.Coupon) : 0;
            // Deposit and points are never used in opening a card, so they are fixed at 0.
            temp_ChargeHistoryTable.DepositMoney = 0;
            temp_ChargeHistoryTable.FreeMoney = chioutResult.Free != null ? Convert.ToDecimal(chioutResult.Free) : 0;
            // Credit, the unpaid part of the checkout, goes into ChargeMoney here and also becomes
            // the card's Arrearage.
            temp_ChargeHistoryTable.ChargeMoney = chioutResult.Credit != null ? Convert.ToDecimal(chioutResult.Credit) : 0;
            temp_ChargeHistoryTable.PointsMoney = 0;
            // The operator and store come from the logged-in user, so the record is tied to
            // whoever ran the checkout.
            temp_ChargeHistoryTable.OperateId = CurrentUser.Userid;
            temp_ChargeHistoryTable.ChargeStoreId = CurrentUser.Department;
            //根据客户类型，得出消费类型赋值
            temp_ChargeHistoryTable.ConsumeType = ChooseConsumeType();//“CONSUMETYPE_PRESALES” 代表售前客，“CONSUMETYPE_AFTERSALE” 代表售后客，“CONSUMETYPE_HONOREDGUEST” 代表贵宾

            //员工提成表-------------------------------------
            _staffPercentageList.Clear();
            // Builds one commission row per staff member in stafflistbinding. The list is cleared
            // first so repeated attempts on the same form do not pile up rows. When no staff is
            // bound, the list stays empty.
            for (int i = 0; i < stafflistbinding.Count; i++)
            {
                WELRONIA.Models.CashManage.StaffPercentageTable StfList = new WELRONIA.Models.CashManage.StaffPercentageTable();
                StfList.StaffId = stafflistbinding[i].ChargeStaffNo;
                // The cash-management and service ids are left null because this charge is a card
                // sale, not a service bill.
                StfList.CashManageId = null;
                StfList.SericeTableId = null;
                StfList.PercentageType = "P__card";
                StfList.PercentageRate = stafflistbinding[i].ChargeRate;
                // Every staff member gets the same base, the net received amount, and only
                // ChargeRate differs between rows. For example, 600 received with rates 5 and 10
                // gives two rows on base 600.
                StfList.PercentagePrice = Convert.ToDecimal(this.textBox_MoneyOfQuotiety.Text);
                _staffPercentageList.Add(StfList);
            }

            //通过类型，客户和主键，进行非会员升级会员之后的新卡
            if (_customerType == 0)
            {
                // Non-member upgrade: the stored non-member record is loaded and copied field by
                // field into a new MemberInfo. MemberNotId is kept so the new member links back to
                // it.
                WELRONIA.Models.NotMemberManager.MemberNotInfo VirtualMemberNotInfo = ServiceManager.MemberNotInfoService.FindById(_customerId);
                WELRONIA.Models.MemberManager.MemberInfo VirtualMemberInfo = new WELRONIA.Models.MemberManager.MemberInfo();
                WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker myserialnum_code = new WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker();
                // The member number is generated from the current user and the given pattern
                // string, so it is created at save time and not typed in by the operator.
                VirtualMemberInfo.MemberNo = myserialnum_code.SerialNumMakerFunction("[ST&VIP]%[YY]%[MM]%[DD]%[HH]%[mm]%[ss]%[NO&4&2]", CurrentUser);
                VirtualMemberInfo.MemberName = VirtualMemberNotInfo.MemberNotName;
                VirtualMemberInfo.MemberOccupation = VirtualMemberNotInfo.MemberNotOccupation;
                VirtualMemberInfo.Address = VirtualMemberNotInfo.Address;
                VirtualMemberInfo.IdCard = VirtualMemberNotInfo.IdCard;
                VirtualMemberInfo.MemberBirthday = VirtualMemberNotInfo.MemberNotBirthday;
                VirtualMemberInfo.Phone = VirtualMemberNotInfo.Phone;
                VirtualMemberInfo.TellPhone = VirtualMemberNotInfo.TellPhone;
                VirtualMemberInfo.Sex = VirtualMemberNotInfo.Sex;
                VirtualMemberInfo.QICQ = VirtualMemberNotInfo.QICQ;
                VirtualMemberInfo.Email = VirtualMemberNotInfo.Email;
                VirtualMemberInfo.Remark = VirtualMemberNotInfo.Remark;
                VirtualMemberInfo.Colour = VirtualMemberNotInfo.Colour;
                VirtualMemberInfo.Height = VirtualMemberNotInfo.Height;
                VirtualMemberInfo.Weight = VirtualMemberNotInfo.Weight;
                VirtualMemberInfo.RegisterDeptId = CurrentUser.Department;
                VirtualMemberInfo.UserId = CurrentUser.Userid;
                VirtualMemberInfo.InsertDateTime = DateTime.Now;
                // New members start as "USABLE" and their cards as "RUNNING". These literal states
                // go to the service as they are.
                VirtualMemberInfo.State = "USABLE";
                VirtualMemberInfo.Recommend = VirtualMemberNotInfo.Recommend;
                VirtualMemberInfo.RecommenderId = VirtualMemberNotInfo.RecommenderId;
                VirtualMemberInfo.MemberNotId = VirtualMemberNotInfo.MemberNotId;

                // The card is built from the second (stored-value) page's controls. No MemberId is
                // set here, unlike the member branch, because the member record is new and is sent
                // in the same set.
                WELRONIA.Models.MemberManager.MemberCardInfo CardInfo = new WELRONIA.Models.MemberManager.MemberCardInfo();
                CardInfo.MemberCardSaleTypeId = _saleTypeId;
                CardInfo.MemberCardTypeId = Convert.ToInt32(combox2_CardType.SelectedValue);
                CardInfo.MemberCardNo = textBox2_CardNo.Text;
                // The discount text is parsed with Convert, so text that RegUtil.IsNumber accepted
                // but Convert cannot read would throw here.
                CardInfo.Discount = (float)Convert.ToDouble(textBox2_Discount.Text.Trim());
                CardInfo.PassWord = textBox2_inputPwd.Text;
                // The opening balance is the full entered total, whatever discount or credit the
                // checkout applied.
                CardInfo.Balance = Convert.ToDecimal(txtPriceCards.Text.Trim());
                CardInfo.CreditLimit = Convert.ToDecimal(textBox2_CreditLimit.Text.Trim());
                CardInfo.Points = Convert.ToInt32(textBox2_CardPoints.Text.Trim());
                CardInfo.State = "RUNNING";
                CardInfo.Remark = textBox2_RemarkOfCard.Text;
                // Credit is nullable, and Convert.ToDecimal turns a boxed null into 0, so a fully
                // paid checkout leaves no arrearage.
                CardInfo.Arrearage = Convert.ToDecimal(chioutResult.Credit);
                CardInfo.Department = CurrentUser.Department;
                CardInfo.OperatorId = CurrentUser.Userid;
                CardInfo.InsertDateTime = DateTime.Now;

                //对总的操作历史化的记录

                //增加操作时的备注(记录用途)
                WELRONIA.Models.MemberManager.MemberOperationHistory OperationHistoryTemp = new WELRONIA.Models.MemberManager.MemberOperationHistory();
                // The operation history stores a readable summary in Remark: card type, discount,
                // starting points, credit limit, remark, then the initial amount.
                OperationHistoryTemp.Operation = "NEWCARD";
                OperationHistoryTemp.OperatorId = CurrentUser.Userid;
                OperationHistoryTemp.Time = DateTime.Now;
                // The label "储值卡" (stored-value card) is fixed text, because this method only
                // opens stored-value cards.
                OperationHistoryTemp.Remark = "【卡信息】\r\n" + combox2_CardType.Text + "，储值卡，折扣：" + textBox2_Discount.Text.Trim() + "初始积分：" + textBox2_CardPoints.Text.Trim() + "信用额度：" + textBox2_CreditLimit.Text.Trim() + "元，备注：" + textBox2_RemarkOfCard.Text.Trim();
                OperationHistoryTemp.Remark += "\r\n【初始金额】\r\n" + txtPriceCards.Text.Trim();//总金额写入日志

                // The commission list was built from stafflistbinding, so the two have the same
                // count. A non-empty list means at least one name is appended, separated by
                // spaces.
                if (_staffPercentageList.Count != 0)
                {
                    OperationHistoryTemp.Remark += "\r\n【提成员工】";
                    foreach (var item in stafflistbinding)
                    {
                        OperationHistoryTemp.Remark = OperationHistoryTemp.Remark + " " + item.ChargeStaffname;
                    }
                }

                // isMember false tells NewCard that this set carries both the non-member record
                // and the new MemberInfo along with the card.
                WELRONIA.Models.MemberManager.NewCardSet cardSet = new WELRONIA.Models.MemberManager.NewCardSet();
                cardSet.isMember = false;
                cardSet.memberNotInfo = VirtualMemberNotInfo;
                cardSet.cardSaleType = _saleType;
                cardSet.memberCardInfo = CardInfo;
                cardSet.memberInfo = VirtualMemberInfo;
                cardSet.staffPercentageTable = _staffPercentageList;
                cardSet.historyTable = temp_ChargeHistoryTable;
                cardSet.operationHistory = OperationHistoryTemp;
                // _cardSaleRecord is whatever DefaultStaff found for this customer, or the field's
                // prior value when no default staff was bound.
                cardSet.VirtualCardSaleRecord = _cardSaleRecord;
                // All records go to the service in one call, so the card, member, history and
                // commission rows are handed over together and not saved piecemeal.
                WELRONIA.Common.ResultMessage result = ServiceManager.MemberCardInfoService.NewCard(cardSet);
                if (result.IsOk)
                {

                    // The success message quotes the card number as typed, not trimmed, which is
                    // the value stored in MemberCardNo.
                    MessageBox.Show("卡号为" + CardInfo.MemberCardNo + "的会员卡新建成功！", "提示");
                    //刷新原窗体的客户列表
                    DialogResult = DialogResult.OK;

                    // Tag carries the id returned by the service so the opening form can find the
                    // new card after DialogResult.OK.
                    this.Tag = result.Id;

                    // The form closes only on success. On failure it stays open so the operator
                    // can correct the input and retry.
                    Close();
                }
                else
                {

                    // Only the "MemberCardInfoExecSqlError" entry of Errors is shown. The indexer
                    // is read directly, so a result without that key would throw.
                    MessageBox.Show(result.Errors["MemberCardInfoExecSqlError"].ToString(), "提示");
                }

            }
            else if (_customerType == 1)
            {


                // Existing member: only the card is built, linked to the member through MemberId =
                // _customerId.
                WELRONIA.Models.MemberManager.MemberCardInfo CardInfo = new WELRONIA.Models.MemberManager.MemberCardInfo();

                CardInfo.MemberCardSaleTypeId = _saleTypeId;
                CardInfo.MemberCardTypeId = Convert.ToInt32(combox2_CardType.SelectedValue);
                CardInfo.MemberCardNo = textBox2_CardNo.Text;
                CardInfo.Discount = (float)Convert.ToDouble(textBox2_Discount.Text.Trim());
                CardInfo.PassWord = textBox2_inputPwd.Text;

                CardInfo.MemberId = _customerId;
                CardInfo.Balance = Convert.ToDecimal(txtPriceCards.Text.Trim());
                CardInfo.CreditLimit = Convert.ToDecimal(textBox2_CreditLimit.Text.Trim());
                CardInfo.Points = Convert.ToInt32(textBox2_CardPoints.Text.Trim());
                CardInfo.State = "RUNNING";
                CardInfo.Remark = textBox2_RemarkOfCard.Text;
                CardInfo.Arrearage = Convert.ToDecimal(chioutResult.Credit);
                CardInfo.Department = CurrentUser.Department;
                CardInfo.OperatorId = CurrentUser.Userid;
                CardInfo.InsertDateTime = DateTime.Now;

                //对总的操作历史化的记录

                //增加操作时的备注(记录用途)
                WELRONIA.Models.MemberManager.MemberOperationHistory OperationHistoryTemp = new WELRONIA.Models.MemberManager.MemberOperationHistory();
                OperationHistoryTemp.Operation = "NEWCARD";
                OperationHistoryTemp.OperatorId = CurrentUser.Userid;
                OperationHistoryTemp.Time = DateTime.Now;
                OperationHistoryTemp.Remark = "【卡信息】\r\n" + combox2_CardType.Text + "，储值卡，折扣：" + textBox2_Discount.Text.Trim() + "初始积分：" + textBox2_CardPoints.Text.Trim() + "信用额度：" + textBox2_CreditLimit.Text.Trim() + "元，备注：" + textBox2_RemarkOfCard.Text.Trim();
                OperationHistoryTemp.Remark += "\r\n【初始金额】\r\n" + txtPriceCards.Text.Trim();//总金额写入日志



                if (_staffPercentageList.Count != 0)
                {
                    OperationHistoryTemp.Remark += "\r\n【提成员工】";
                    foreach (var item in stafflistbinding)
                    {
                        OperationHistoryTemp.Remark = OperationHistoryTemp.Remark + " " + item.ChargeStaffname;
                    }
                }

                WELRONIA.Models.MemberManager.NewCardSet cardSet = new WELRONIA.Models.MemberManager.NewCardSet();
                // isMember true, and neither memberInfo nor memberNotInfo is set, so the service
                // gets just the card, its history and commissions.
                cardSet.isMember = true;
                cardSet.cardSaleType = _saleType;
                cardSet.memberCardInfo = CardInfo;
                cardSet.staffPercentageTable = _staffPercentageList;
                cardSet.historyTable = temp_ChargeHistoryTable;
                cardSet.operationHistory = OperationHistoryTemp;
                cardSet.VirtualCardSaleRecord = _cardSaleRecord;
                WELRONIA.Common.ResultMessage result = ServiceManager.MemberCardInfoService.NewCard(cardSet);
                if (result.IsOk)
                {
                    MessageBox.Show("卡号为" + CardInfo.MemberCardNo + "的会员卡新建成功！", "提示");
                    //刷新原窗体的客户列表
                    DialogResult = DialogResult.OK;
                    this.Tag = result.Id;
                    Close();
                }
                else
                {
                    MessageBox.Show(result.Errors["MemberCardInfoExecSqlError"].ToString(), "提示");
                    // This branch reports failure to the caller. The non-member branch instead
                    // falls through to the final return.
                    return false;
                }
                return true;
            }

            // Reached after the non-member branch, whatever the service returned, and also when
            // _customerType is neither 0 nor 1, in which case nothing is checked out into a card.
            return true;
        }

        /// <summary>
        /// Time cards are not handled. The method only shows a notice and returns true without
        /// opening a card or taking payment.
        /// </summary>
        private Boolean NewCardForTimeCard()
        {
            MessageBox.Show("时间卡功能未开放", "提示");
            return true;
        }

        //检查填写（次卡）界面的输入正确性
        private Boolean CheckInputForNumCombos()
        {
            //-------------检查会员卡卡号
            if (combox_CardType.Text.Equals(string.Empty))
            {
                // Checks the count-card page's controls (the ones without the 2 suffix), in order,
                // and stops at the first failure with a message. Empty text is caught here before
                // SelectedValue is read.
                MessageBox.Show("会员卡类型不能为空，请选择", "提示");
                return false;
            }

            if (textBox_CardNo.Text.Equals(string.Empty))
            {
                MessageBox.Show("会员卡卡号不能为空，请填写", "提示");
                return false;
            }
            else
            {
                // Card-number uniqueness is checked by querying FindAll with a probe object that
                // has only MemberCardNo set. Any match rejects the number.
                WELRONIA.Models.MemberManager.MemberCardInfo temp_MemberCardInfo = new WELRONIA.Models.MemberManager.MemberCardInfo();
                temp_MemberCardInfo.MemberCardNo = textBox_CardNo.Text.Trim();
                System.Collections.Generic.IList<WELRONIA.Models.MemberManager.MemberCardInfo> MemberCardInfolist = ServiceManager.MemberCardInfoService.FindAll(temp_MemberCardInfo);
                if (MemberCardInfolist.Count > 0)
                {
                    MessageBox.Show("已经存在卡号【" + temp_MemberCardInfo.MemberCardNo + "】！请重新输入卡号。", "提示");
                    return false;
                }
            }
            //-----------检查 会员卡类型
            if (Convert.ToInt32(combox_CardType.SelectedValue) == 0)
            {
                // Text can be non-empty while SelectedValue converts to 0, so this second type
                // check catches an unselected or unknown entry.
                MessageBox.Show("会员卡类型不能为空，请选择！", "提示");
                return false;
            }

            //------------检查 折扣是否为1-100之间
            if (this.textBox_Discount.Text.Trim().Equals(string.Empty) || !WELRONIA.Common.RegUtil.IsNumber(this.textBox_Discount.Text.Trim()))
            {
                // Accepts any text that is non-empty and passes RegUtil.IsNumber.
                MessageBox.Show("折扣不能为空且必须填写1到100之间的数字，请填写", "提示");
                return false;
            }

            //----------检查新密码：两次相等，且都不为空
            if (this.textBox_inputPwd.Text.Equals(string.Empty))
            {
                MessageBox.Show("密码不能为空，请填写", "提示");
                return false;
            }

            if (this.textBox_ConfirmPwd.Text.Equals(string.Empty))
            {
                MessageBox.Show("确认密码不能为空，请填写", "提示");
                return false;
            }

            // The passwords are compared exactly, without trimming, so a trailing space makes them
            // differ.
            if (!this.textBox_inputPwd.Text.Equals(this.textBox_ConfirmPwd.Text))
            {
                MessageBox.Show("两次密码输入值不一样，请核对", "提示");
                return false;
            }


            //--------------检查 信用额度
            if (this.textBox_CreditLimit.Text.Trim().Equals(string.Empty) || !WELRONIA.Common.RegUtil.IsNumber(this.textBox_CreditLimit.Text.Trim()))
            {
                MessageBox.Show("信用额度不能为空且必须为数字", "提示");
                return false;
            }
            //--------------检查 实收金额
            if (this.labTotalMoney.Text.Trim().Equals(string.Empty) || !WELRONIA.Common.RegUtil.IsNumber(this.labTotalMoney.Text.Trim()))
            {
                // labTotalMoney is shared by both pages, so both checkers read the same label
                // here.
                MessageBox.Show("实收金额不能为空且必须为数字", "提示");
                return false;
            }

            // The customer fields are checked last and belong to the shared customer section, not
            // to either card page. Both checkers repeat these four checks.
            if (textBox_CustomerNo.Text.Trim() == string.Empty)
            {
                MessageBox.Show("编号不能为空，请先完善客户信息", "提示");
                return false;
            }

            if (textBox_CustomerName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("姓名不能为空，请先完善客户信息", "提示");
                return false;
            }

            if (dateinput_birthday.Text.Trim() == string.Empty)
            {
                MessageBox.Show("出生日期不能为空，请先完善客户信息", "提示");
                return false;
            }

            if (textBox_cellphone.Text.Trim() == string.Empty)
            {
                MessageBox.Show("手机号码不能为空，请先完善客户信息", "提示");
                return false;
            }


            return true;
        }

        //检查填写（直接开卡）界面的输入正确性
        private Boolean CheckInputForPriceCard()
        {
            //-------------检查会员卡卡号
            if (combox2_CardType.Text.Equals(string.Empty))
            {
                // Same sequence as the count-card check, but on the stored-value page's "2"
                // controls. It does not look at txtPriceCards, which NewCardForPriceCard checks
                // itself.
                MessageBox.Show("会员卡类型不能为空，请选择！", "提示");
                return false;
            }
            if (textBox2_CardNo.Text.Equals(string.Empty))
            {
                MessageBox.Show("会员卡卡号不能为空，请填写", "提示");
                return false;
            }
            else
            {
                WELRONIA.Models.MemberManager.MemberCardInfo temp_MemberCardInfo = new WELRONIA.Models.MemberManager.MemberCardInfo();
                temp_MemberCardInfo.MemberCardNo = textBox2_CardNo.Text.Trim();
                // As above, the trimmed card number is looked up and any existing card rejects it.
                // The untrimmed text is what is later stored on the card.
                System.Collections.Generic.IList<WELRONIA.Models.MemberManager.MemberCardInfo> MemberCardInfolist = ServiceManager.MemberCardInfoService.FindAll(temp_MemberCardInfo);
                if (MemberCardInfolist.Count > 0)
                {
                    MessageBox.Show("已经存在卡号【" + temp_MemberCardInfo.MemberCardNo + "】！请重新输入卡号。", "提示");
                    return false;
                }
            }



            if (Convert.ToInt32(combox2_CardType.SelectedValue) == 0)
            {
                MessageBox.Show("会员卡类型不能为空，请选择！", "提示");
                return false;
            }

            //--------------检查折扣
            if (this.textBox2_Discount.Text.Trim().Equals(string.Empty) || !WELRONIA.Common.RegUtil.IsNumber(this.textBox2_Discount.Text.Trim()))
            {
                MessageBox.Show("折扣不能为空且必须填写1到100之间的数字，请填写", "提示");
                return false;
            }

            //--------------检查密码
            if (this.textBox2_inputPwd.Text.Equals(string.Empty) || this.textBox2_ConfirmPwd.Text.Equals(string.Empty))
            {
                MessageBox.Show("密码不能为空，请填写", "提示");
                return false;
            }
            if (!this.textBox2_inputPwd.Text.Equals(this.textBox2_ConfirmPwd.Text))
            {
                MessageBox.Show("两次密码输入值不一样，请核对", "提示");
                return false;
            }

            //--------------检查信用额度
            if (this.textBox2_CreditLimit.Text.Trim().Equals(string.Empty) || !WELRONIA.Common.RegUtil.IsNumber(this.textBox2_CreditLimit.Text.Trim()))
            {
                MessageBox.Show("信用额度不能为空且必须为数字", "提示");
                return false;
            }

            //-----------检查合计金额
            if (this.labTotalMoney.Text.Trim().Equals(string.Empty) || !WELRONIA.Common.RegUtil.IsNumber(this.labTotalMoney.Text.Trim()))
            {
                // The message wording differs from the count-card page, but the check on
                // labTotalMoney is the same.
                MessageBox.Show("合计金额不能为空且必须为数字", "提示");
                return false;
            }
            if (textBox_CustomerNo.Text.Trim() == string.Empty)
            {
                MessageBox.Show("编号不能为空，请先完善客户信息", "提示");
                return false;
            }

            if (textBox_CustomerName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("姓名不能为空，请先完善客户信息", "提示");
                return false;
            }

            if (dateinput_birthday.Text.Trim() == string.Empty)
            {
                MessageBox.Show("出生日期不能为空，请先完善客户信息", "提示");
                return false;
            }

            if (textBox_cellphone.Text.Trim() == string.Empty)
            {
                MessageBox.Show("手机号码不能为空，请先完善客户信息", "提示");
                return false;
            }

            return true;
        }
        //条件查询提成比例参数
        private void GetAdviserPercentage()
        {
            // Each rate is the Remarks of the first SysEnumerations entry whose EnumValue matches,
            // parsed as an int. A missing entry makes ToList()[0] throw
            // ArgumentOutOfRangeException, and non-numeric Remarks makes Convert throw
            // FormatException.
            Percentage_Senior =
                   Convert.ToInt32(SysEnumerations.Where(p => p.EnumValue == "Percentage_Senior").ToList()[0].Remarks);
            Percentage_Medium =
                   Convert.ToInt32(SysEnumerations.Where(p => p.EnumValue == "Percentage_Medium").ToList()[0].Remarks);
            Percentage_Junior =
                   Convert.ToInt32(SysEnumerations.Where(p => p.EnumValue == "Percentage_Junior").ToList()[0].Remarks);
        }

        #endregion
        /// <summary>
        /// 选择consumetype方法    2014-8-24
        /// </summary>
        /// <returns></returns>
        public string ChooseConsumeType()
        {
            // A customer created today counts as a new sale: "HONOREDGUEST" if a recommender is
            // set, otherwise "PRESALES". A customer created before today is "AFTERSALE". For
            // example, a member registered yesterday gives "CONSUMETYPE_AFTERSALE" whatever the
            // recommender.
            if (_customerType == 1)
            {
                WELRONIA.Models.MemberManager.MemberInfo ser = new WELRONIA.Models.MemberManager.MemberInfo() { MemberId = _customerId };
                IList<WELRONIA.Models.MemberManager.MemberInfo> ser1 = ServiceManager.MemberInfoService.FindAll(ser);
                // Members are looked up by MemberId through FindAll, and only an exact single
                // match is classified. Zero or several matches fall through to the default at the
                // end.
                if (ser1.Count == 1)
                {
                    DateTime times = ser1[0].InsertDateTime;
                    // Only the calendar date is compared, so the time of day of registration does
                    // not matter.
                    if (times.Date == DateTime.Now.Date)
                    {
                        if (ser1[0].RecommenderId > 0)
                        {
                            return "CONSUMETYPE_HONOREDGUEST";
                        }
                        else
                        {
                            return "CONSUMETYPE_PRESALES";
                        }
                    }
                    else
                    {
                        return "CONSUMETYPE_AFTERSALE";
                    }
                }
            }
            else if (_customerType == 0)
            {
                // Non-members are loaded by id. A null result or a non-positive MemberNotId skips
                // classification.
                WELRONIA.Models.NotMemberManager.MemberNotInfo ser2 = ServiceManager.MemberNotInfoService.FindById(_customerId);
                if (ser2 != null && ser2.MemberNotId > 0)
                {
                    DateTime times = ser2.InsertDateTime;
                    if (times.Date == DateTime.Now.Date)
                    {
                        if (ser2.RecommenderId > 0)
                        {
                            return "CONSUMETYPE_HONOREDGUEST";
                        }
                        else
                        {
                            return "CONSUMETYPE_PRESALES";
                        }
                    }
                    else
                    {
                        return "CONSUMETYPE_AFTERSALE";
                    }
                }
            }
            // Default for any customer type other than 0 or 1, or when the customer record could
            // not be resolved as above.
            return "CONSUMETYPE_PRESALES";
        }
        /// <summary>
        /// 绑定默认员工
        /// </summary>
        private void DefaultStaff()
        {
            //获取顾客信息默认绑定员工，只能添加一个员工

            if (_customerType == 0)
            {
                // Only non-members are considered, and only when exactly one card-sale record
                // exists for them with IsComeBack at most 1. Otherwise no staff is bound and
                // _cardSaleRecord is left unchanged.
                IList<WELRONIA.Models.FreeCardManage.CardSaleRecord> card = ServiceManager.CardSaleRecordService.FindAll(new WELRONIA.Models.FreeCardManage.CardSaleRecord { CustomerId = _customerId });
                if (card.Count == 1 && card[0].IsComeBack <= 1)
                {
                    // The employee is found by the sale record's UserNo matched against ENo.
                    // Exactly one match is required, and only its first position is checked
                    // against code "1017".
                    IList<WELRONIA.Models.SysManager.Employee> emps = ServiceManager.EmployeeService.FindAll(new WELRONIA.Models.SysManager.Employee { ENo = card[0].UserNo });
                    // VirtualSysPositionInfo[0] is indexed directly, so an employee with no
                    // position entries would throw here.
                    if (emps.Count == 1 && emps[0].VirtualSysPositionInfo[0].PositionCode == "1017")
                    {
                        // The commission rate comes from the position's Point, and ChargePrice
                        // starts at 0. NewCardForPriceCard later sets each commission base from
                        // the net received amount, not from this field.
                        WELRONIA.Models.CashManage.ChargeStaff defaultStaff =
                                                 new WELRONIA.Models.CashManage.ChargeStaff
                                                      {
                                                          ChargeStaffNo = emps[0].Id,
                                                          staffNumber = emps[0].ENo,
                                                          ChargeStaffname = emps[0].EName,
                                                          ChargeRate = emps[0].VirtualSysPositionInfo[0].Point,
                                                          ChargePrice = 0,
                                                          VirtualEmployee = emps[0]
                                                      };
                        // Adds the staff member only if the same ChargeStaffNo is not already
                        // bound, so calling this more than once never duplicates the row.
                        if (stafflistbinding.Where(slb => slb.ChargeStaffNo == defaultStaff.ChargeStaffNo).ToList().Count == 0)
                        {
                            stafflistbinding.Add(defaultStaff);
                        }
                        // The grid is rebuilt and rebound after the add so the bound list and the
                        // display stay in step.
                        InitGridViewstaff();
                        BindGridViewstaff();
                        // The matched sale record is kept so the new card set can carry it as
                        // VirtualCardSaleRecord.
                        _cardSaleRecord = card[0];//2014-9-2
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard WinForms dispose: designer components are released only on an explicit
            // dispose, then the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
