/*
 * Fills the member detail form's history grids and totals from service lookups, and checks the
 * editable fields before a save. Expense history and arrears both look up the member by the number
 * in textBox_No. They then go through each of that member's cards, gathering cashier records and
 * charge records, or loss records, for each card. Cashier and charge records are merged into one
 * IncomeAggregateTable list and bound to GvExpenseHistory. CountSaleInfo then reads that grid
 * back, so it must run after the grid is bound. The card project grid relies on _memberCardId
 * being set first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using WELRONIA.BLL;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.Models;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Utility;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;


namespace WELRONIA.UI.Customers
{
    public partial class FrmMemberDetail : BaseForm
    {

        /// <summary>
        /// 绑定消费记录
        /// </summary>
        private void BindGvExpenseHistory()
        {
            // These lists collect records across every card of the member, so a single grid bind
            // shows them all together.
            List<CashManageSerialTable> listCashSerial = new List<CashManageSerialTable>();
            List<ChargeHistoryTable> listCharge = new List<ChargeHistoryTable>();

            IList<MemberInfo> memberInfoList =
                    ServiceManager.MemberInfoService.FindAll(new MemberInfo() { MemberNo = textBox_No.Text });

            // Only an exact single match goes on. With zero or several members under this number
            // the grid is not rebound, though the sale totals are still recounted from whatever
            // rows the grid already holds.
            if (memberInfoList.Count == 1)
            {
                IList<MemberCardInfo> memberCardInfoList = ServiceManager.MemberCardInfoService.FindAll(
                    new MemberCardInfo()
                    {
                        MemberId = memberInfoList[0].MemberId
                    });

                // Cashier records are matched by the card number through MemberNo, and charge
                // records by the same card number through MemberCardId. A member with two cards
                // therefore causes two queries of each kind.
                foreach (var item in memberCardInfoList)
                {
                    //查询消费记录

                    List<CashManageSerialTable> cashSerial =
                        (List<CashManageSerialTable>)
                        ServiceManager.CashManageSerialTableService
                            .FindAll(new CashManageSerialTable() { MemberNo = item.MemberCardNo });

                    listCashSerial.AddRange(cashSerial);

                    //查询充值记录

                    List<ChargeHistoryTable> charge =
                        (List<ChargeHistoryTable>)
                        ServiceManager.ChargeHistoryTableService
                            .FindAll(new ChargeHistoryTable() { MemberCardId = item.MemberCardNo });

                    listCharge.AddRange(charge);
                }

                // Cashier rows come first in the merged list, followed by charge rows, each in the
                // order its service returned them.
                List<IncomeAggregateTable> incomeList = CombineManage(listCashSerial, listCharge);
                GridViewUtil.GridBind<IncomeAggregateTable>.BindGridView(GvExpenseHistory, incomeList);
            }
            // Runs whether or not the member was found, recounting from the rows currently in
            // GvExpenseHistory.
            CountSaleInfo();
        }

        /// <summary>
        /// 绑定会员购卡项目
        /// </summary>
        private void BindGvCardProject()
        {
            MemberCardProject t = new MemberCardProject();

            // An id of zero or less means no card is selected, and the grid is left as it was.
            if (_memberCardId>0)
            {
                t.MemberCardId = _memberCardId;
                IList<MemberCardProject> list = ServiceManager.MemberCardProjectService.FindAll(t);
                GridViewUtil.GridBind<MemberCardProject>.BindGridView(GvCardProject, list);
            }
        }

        private void BindGVMemberArrears()
        {
            // Running sum of Arrearage over the member's cards, for example 30 and 20 give 50. It
            // is written to txtArrearsMoney even when no member matched, and then shows 0.
            decimal logo = 0;

            List<LossesRecordTable> list = new List<LossesRecordTable>();

            IList<MemberInfo> memberInfoList =
                ServiceManager.MemberInfoService.FindAll(new MemberInfo() { MemberNo = textBox_No.Text });

            if (memberInfoList.Count == 1)
            {
                IList<MemberCardInfo> memberCardInfoList = ServiceManager.MemberCardInfoService.FindAll(
                    new MemberCardInfo()
                    {
                        MemberId = memberInfoList[0].MemberId
                    });

                // Unlike expense history, loss records are matched by the numeric MemberCardId
                // through CardID, not by the card number.
                foreach (var item in memberCardInfoList)
                {
                    //计算欠款总额
                    logo = logo + item.Arrearage;

                    //查询欠款记录
                    List<LossesRecordTable> lost =
                        (List<LossesRecordTable>)
                        ServiceManager.LossesRecordTableService
                            .FindAll(new LossesRecordTable() { CardID = item.MemberCardId });

                    //区分消费和充值欠款
                    foreach (var i in lost)
                    {
                        // A loss row with no charge serial number takes the cashier serial id into
                        // that field. One column then carries the serial for both charge and
                        // consumption arrears.
                        if (i.VirtualChargeSerialNo == null)
                        {
                            i.VirtualChargeSerialNo = i.VirtualCashManageSerialID;
                        }
                        list.Add(i);
                    }
                }

                GridViewUtil.GridBind<LossesRecordTable>.BindGridView(GVMemberArrears, list);
            }
            txtArrearsMoney.Text = logo.ToString();
        }

        /// <summary>
        /// Sums project and goods quantities and amounts over the sales found through
        /// GvExpenseHistory rows, then writes four labels.
        /// </summary>
        private void CountSaleInfo()
        {
            //项目统计
            int ItemNumber = 0;
            decimal ItemTotal = 0;
            //产品统计
            int GoodsNumber = 0;
            decimal GoodsTotal = 0;

            IList<CashManageSerialTable> cashSerial;

            IList<SerivesInfoTable> list;

            foreach (DataGridViewRow dr in GvExpenseHistory.Rows)
            {
                // Cell 4 is read as the cashier serial number. The loop ends at the first row
                // where that cell is null, so later rows are not counted. A value that matches
                // zero or several cashier records adds nothing.
                if (dr.Cells[4].Value == null)
                {
                    break;
                }

                //获取收银流水号
                cashSerial =
                    ServiceManager.CashManageSerialTableService
                        .FindAll(new CashManageSerialTable() { CashManageSerialID = dr.Cells[4].Value.ToString() });

                //确认一个流水号
                if (cashSerial.Count == 1)
                {
                    //查询项目详细
                    list =
                        ServiceManager.SerivesInfoTableService.FindAll(new SerivesInfoTable()
                        {
                            CashManageId = cashSerial[0].CashManageID
                        });

                    //统计计算
                    if (list.Count > 0)
                    {
                        // A line with SaleProjectId above 0 counts as a project. Otherwise a line
                        // with SaleGoodsId above 0 counts as goods, and a line with neither is
                        // ignored. Example: Price 25 and Num 2 add 2 to the count and 50 to the
                        // total.
                        foreach (SerivesInfoTable ser in list)
                        {
                            //区分是项目还是产品
                            if (ser
                                .SaleProjectId > 0)
                            {
                                ItemNumber = ItemNumber + ser.Num;
                                ItemTotal = ItemTotal + (ser.Price * ser.Num);
                            }
                            else if (ser
                                .SaleGoodsId > 0)
                            {
                                GoodsNumber = GoodsNumber + ser.Num;
                                GoodsTotal = GoodsTotal + (ser.Price * ser.Num);
                            }
                        }
                    }
                }
            }

            //显示计算结果
            lbSaleProjectTotalNum.Text = ItemNumber + " 次";
            // Amounts are shown with the yuan unit, while project counts are in times and goods
            // counts in pieces or boxes.
            lbSaleProjectTotalPrice.Text = ItemTotal + " 元";
            lbSaleGoodsTotalNum.Text = GoodsNumber + " (个/盒)";
            lbSaleGoodsTotalPrice.Text = GoodsTotal + " 元";
        }

        /// <summary>
        /// 组合两张表为消费记录
        /// </summary>
        /// <param name="cashManage"></param>
        /// <param name="chargeHistory"></param>
        /// <returns></returns>
        private List<IncomeAggregateTable> CombineManage
            (List<CashManageSerialTable> cashManage, List<ChargeHistoryTable> chargeHistory)
        {
            // Maps cashier and charge records onto one row shape, so both kinds can share a single
            // grid.
            List<IncomeAggregateTable> incomeList = new List<IncomeAggregateTable>();

            foreach (CashManageSerialTable t in cashManage)
            {
                IncomeAggregateTable i = new IncomeAggregateTable();
                i.SerialNo = t.CashManageSerialID;
                i.CreateDate = t.InsertTime;
                i.CustomerName = t.CustomerName;
                i.CustomerType = t.VirtualCustomerType;
                i.MembercardNo = t.MemberNo;
                // Cashier rows get the same fixed income text in both IncomeItem and its display
                // field. Charge rows instead take their own charge type and its name.
                i.IncomeItem = "收银消费";
                i.VirtualIncomeItem = "收银消费";
                i.TotalPrice = t.TotalPrice;
                i.DiscountTotal = t.DiscountTotal;
                i.LastedTotalMoney = t.LastedTotalMoney;
                i.ReceivedTotal = t.ReceivedTotal;
                i.CashMoney = t.CashMoney;
                i.BankMoney = t.BankMoney;
                i.DiscountMoney = t.DiscountMoney;
                i.ChargeMoney = t.ChargeMoney;
                i.DepositMoney = t.DepositMoney;
                i.CouponMoney = t.CouponMoney;
                i.FreeMoney = t.FreeMoney;
                i.Remark = t.Remark;
                // Only cashier rows carry the list of service lines. Charge rows carry their
                // ChargeID instead.
                i.VirtualSerivesInfoTable = t.VirtualSerivesInfoTables;
                incomeList.Add(i);
            }
            foreach (ChargeHistoryTable c in chargeHistory)
            {
                IncomeAggregateTable i = new IncomeAggregateTable();
                i.SerialNo = c.ChargeSerialNo;
                i.CreateDate = c.ChargeTime;
                i.CustomerName = c.VirtualCustomerName;
                // Charge rows are always labelled as member rows, whatever the customer is.
                i.CustomerType = "会员";
                i.MembercardNo = c.MemberCardId;
                i.IncomeItem = c.ChargeType;
                i.VirtualIncomeItem = c.VirtualChargeTypeName;
                i.TotalPrice = c.ChargePrice;
                // For charge rows DiscountTotal is set to ChargePrice, so the discounted total
                // equals the full price.
                i.DiscountTotal = c.ChargePrice;
                i.LastedTotalMoney = c.LastedTotalMoney;
                i.ReceivedTotal = c.ReceivedTotal;
                i.CashMoney = c.CashMoney;
                i.BankMoney = c.BankMoney;
                i.DiscountMoney = c.DiscountMoney;
                i.ChargeMoney = c.ChargeMoney;
                i.DepositMoney = c.DepositMoney;
                i.CouponMoney = c.CouponMoney;
                i.FreeMoney = c.FreeMoney;
                i.Remark = c.Remark;
                i.VirtualChargeId = c.ChargeID;
                incomeList.Add(i);
            }
            return incomeList;
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool checkValidate()
        {
            // Checks run in order and stop at the first failure, each showing one message box. The
            // method returns true only when every check passes.
            if (textBox_No.Text.Equals(string.Empty))
            {
                MessageBox.Show("没有选中任何会员记录，无法进行修改!", "提示");
                return false;
            }
            if (txtBox_Name.Text.Equals(string.Empty))
            {
                MessageBox.Show("请填入姓名！", "提示");
                return false;
            }

            // The ID number is first checked for emptiness on the raw text. Its format is checked
            // further down on the trimmed text.
            if (txtBox_IdCard.Text.Equals(string.Empty))
            {
                MessageBox.Show("请填入身份证号码！", "提示");
                return false;
            }


            if (datetime_Birthday.Text.Equals(string.Empty))
            {
                MessageBox.Show("出生日期", "提示");
                return false;
            }

            if (!RegUtil.IsIdCard(txtBox_IdCard.Text.Trim()))
            {
                MessageBox.Show("‘身份证’输入错误，请仔细检查！", "错误");
                return false;
            }
            

            // Email is optional. A blank value passes, and only non-blank text must satisfy
            // IsEmail.
            if (!string.IsNullOrEmpty(txtBox_Email.Text.Trim()) && !RegUtil.IsEmail(txtBox_Email.Text.Trim()))
            {
                MessageBox.Show("“邮箱”格式错误，请仔细检查！", "错误");
                return false;
            }
            // Address is compared after Trim, so whitespace-only input is rejected. Name and ID
            // are compared on the raw text, so whitespace passes there.
            if (txtBox_Address.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请填地址！", "提示");
                return false;
            }


            return true;
        }

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, when disposing is true,
        /// and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
