/*
 * Handles the cash-register form's toolbar, context-menu and customer-panel events: saving a slip,
 * settling it, voiding it, deleting it, adding a remark, printing a ticket, and picking or
 * creating a walk-in customer. Most actions first read the form's shared state: the FileStatu
 * status code, the two sale grids (each bound to a List<SerivesInfoTable>), the total and paid
 * labels, and the _cashManageSerialTable field. They then build or fill a CashManageSerialTable
 * and pass it to SaveCash, CheckPayOut or the CashManageSerialTableService. Status codes such as
 * SETTLEACCOUNTS and DISCARDACCOUNTS decide which actions are still allowed. Right-clicks on the
 * two history grids set SaleTypeCode and _memberCardInfo, which the CashProcess menu item then
 * uses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevComponents.DotNetBar;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.Common.Log;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Customers;
using WELRONIA.UI.Project;
using WELRONIA.UI.Sys;
using WELRONIA.Utility;
using log4net;
using DevComponents.DotNetBar.Controls;
using WELRONIA.UIProcess;
using WELRONIA.UIProcess.SmallTicketMaker;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.BLL;
using System.Data.SqlClient;
using WELRONIA.Common.Parameter;

namespace WELRONIA.UI.CashManage
{
    public partial class FrmMainCash : BaseForm
    {
        /// <summary>
        /// 保存单据信息
        /// </summary>
        private void Savefile()
        {
            // Only rows with a nonzero project id count as sold services, and only rows with a
            // nonzero goods id count as sold goods. A grid with no DataSource gives null, while a
            // bound but empty list gives an empty list.
            List<SerivesInfoTable> saleProject = ((List<SerivesInfoTable>)FrmCashdataGridfile.DataSource == null ?
                null :
                ((List<SerivesInfoTable>)FrmCashdataGridfile.DataSource).Where(serives => serives.SaleProjectId != 0).ToList());
            List<SerivesInfoTable> saleGoods = ((List<SerivesInfoTable>)FrmCashdataGridGoodsale.DataSource == null ?
                null :
                ((List<SerivesInfoTable>)FrmCashdataGridGoodsale.DataSource).Where(goods => goods.SaleGoodsId != 0).ToList());

            // This guard fires only when neither grid is bound. Two bound grids with no qualifying
            // rows still go on to the checks below.
            if (saleProject == null && saleGoods == null)
            {
                MessageBox.Show("请先选择商品或服务项目");
                return;
            }

            try
            {
                //判断导服
                if (!CheckForStaffInfo())
                    return;
                #region 结账方式实体构建
                // Both objects are replaced in either branch below. The initial instances only
                // give the variables a value before the branch.
                CheckoutType ct = new CheckoutType();

                CashManageSerialTable cashmanageserial = new CashManageSerialTable();

                if (_freeCard != null)
                {
                    // A free-card slip is saved with zero coupon, cash and remaining money, so no
                    // amounts are read from the labels.
                    ct = new CheckoutType { Coupon = 0, Cash = 0, LastedTotalMoney = 0, SaveStatu = "SAVEDACCOUNTS" };
                    cashmanageserial = BuildCashManageSerialTable(ct);
                }
                else
                {
                    // Without a free card, the amounts come from the paid and total labels. Coupon
                    // falls back to "0" when the paid label is empty, and Cash converts the same
                    // label directly.
                    ct = new CheckoutType
                    {
                        Coupon = Convert.ToDecimal(string.IsNullOrEmpty(FrmCashLBfilesaleprice.Text) ? "0" : FrmCashLBfilesaleprice.Text),
                        Cash = Convert.ToDecimal(FrmCashLBfilesaleprice.Text),
                        LastedTotalMoney = Convert.ToDecimal(FrmCashLBfiletotalprice.Text),
                        SaveStatu = "SAVEDACCOUNTS"
                    };
                    cashmanageserial = BuildCashManageSerialTable(ct);
                } 
                #endregion

                #region 会员是否还有足够的次数
                // Only member-type customers are checked against the prepaid project counts stored
                // on their card.
                if ((comboBoxCustomerType.SelectedValue as string) == "MEMBERTYPE")
                {
                    var memberInfo = ServiceManager.MemberCardProjectService.FindAll(new MemberCardProject
                    {
                        MemberCardId = cashmanageserial.VirtualMemberCardInfo.MemberCardId
                    });

                    foreach (var item in cashmanageserial.VirtualSerivesInfoTables)
                    {
                        foreach (var m in memberInfo)
                        {
                            // A sale line matches a card entry when the project, combo and
                            // member-combo ids are all equal and the line is not a gift. For
                            // example, LeavingTimes 2 and Num 3 gives -1, so the save stops here.
                            if (item.SaleProjectId == m.ProjectId && item.VirtualSaleProjectCombosId == m.CombosId && item.MemberCombosId == m.MemberCombosId && item.GiftInfoId == 0 && m.LeavingTimes - item.Num < 0)
                            {
                                MessageBox.Show("项目 " + m.ProjectName + " 次数不足！");
                                return;
                            }
                        }
                    }
                }
                #endregion

                #region 是否还有赠送次数
                // Gift lines are checked against their own remaining count, whatever the customer
                // type. With VirtualGiftLastedNum 1 and Num 2, the save is refused.
                foreach (var item in cashmanageserial.VirtualSerivesInfoTables)
                {
                    if (item.GiftInfoId > 0 && item.VirtualGiftLastedNum - item.Num < 0)
                    {
                        MessageBox.Show("项目 " + item.VirtualSaleProjectName + " 次数不足！");
                        return;
                    }
                }
                #endregion


                #region 收银台判断
                if (_servicenum > 0 && cashmanageserial.TodoNo == 0)
                {
                    MessageBox.Show("请选择操作台！");
                    return;
                }
                #endregion
                if (_freeCard != null)
                {
                    // The free card is attached only after every check has passed, just before the
                    // save.
                    cashmanageserial.VirtualFreeCard = _freeCard;
                }
                SaveCash(cashmanageserial);
            }
            catch (Exception ex)
            {
                // Any exception while building or saving is logged at Error level and the user
                // is told. The slip stays unsaved.
                LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Error(new LogMessage
                {
                    Message = string.Format("收银异常，收银结账保存构建实体对象时出错！"),
                    IP = IpUtil.GetUserIp(),
                    UserId = CurrentUser.Userid.ToString(),
                    UserName = CurrentUser.Username,
                    Exception = ex.Message
                });
                // Any exception while building or saving ends here, so the slip stays unsaved.
                MessageBox.Show("保存单据失败！" + ex.Message);
            }



        }

        #region FrmCashBtnRemark
        private void FrmCashBtnRemark_Click(object sender, EventArgs e)
        {
            // The remark goes in through the dialog's Tag and comes back through it. Whatever the
            // dialog leaves in Tag after closing becomes the slip's remark.
            var fremark = new FrmCashRemark(RemarkReadOnly);
            fremark.FrmCashRemarkrichTextBox.Text = _cashManageSerialTable.Remark;
            fremark.Tag = _cashManageSerialTable.Remark;
            fremark.ShowDialog();
            _cashManageSerialTable.Remark = (String)fremark.Tag;
            // Any non-null remark marks the button as annotated. An empty string then resets the
            // label, and a null remark leaves the label as it was.
            if (_cashManageSerialTable.Remark != null)
            {
                FrmCashBtnRemark.Text = "结账备注[已注]";
            }
            if (_cashManageSerialTable.Remark == "")
            {
                FrmCashBtnRemark.Text = "结账备注";
            }

        }

        /// <summary>
        /// 接收来自软件键盘的备注信息
        /// </summary>
        /// <param name="remark">备注信息</param>
        void Add_Remark(string remark)
        {
            // Takes the remark typed on the soft keyboard and uses the same labelling rule as the
            // remark dialog. Here both null and empty reset the label, once a null remark has left
            // it unchanged.
            _cashManageSerialTable.Remark = remark;
            if (_cashManageSerialTable.Remark != null)
            {
                FrmCashBtnRemark.Text = "结账备注[已注]";
            }
            if (string.IsNullOrEmpty(_cashManageSerialTable.Remark))
            {
                FrmCashBtnRemark.Text = "结账备注";
            }
        } 
        #endregion

        /// <summary>
        /// 浮动菜单保存
        /// </summary>
        private void FrmCashBtnChecked_Click(object sender, EventArgs e)
        {
            // Settled or voided slips are ignored silently.
            if (FileStatu == "SETTLEACCOUNTS" || FileStatu == "DISCARDACCOUNTS")
            {
                return;
            }
            List<SerivesInfoTable> saleProject = ((List<SerivesInfoTable>)FrmCashdataGridfile.DataSource == null ?
            null :
            ((List<SerivesInfoTable>)FrmCashdataGridfile.DataSource).Where(serives => serives.SaleProjectId != 0).ToList());
            List<SerivesInfoTable> saleGoods = ((List<SerivesInfoTable>)FrmCashdataGridGoodsale.DataSource == null ?
                null :
                ((List<SerivesInfoTable>)FrmCashdataGridGoodsale.DataSource).Where(goods => goods.SaleGoodsId != 0).ToList());
            if (saleProject == null && saleGoods == null)
            {
                MessageBox.Show("这是一个空单据！");
                return;
            }
            CheckoutType ct = new CheckoutType();

            // The slip is built from a blank CheckoutType only to run the workstation and staff
            // checks. The payment itself is left to CheckPayOut.
            var cashmanageserial = BuildCashManageSerialTable(ct);
            if (_servicenum > 0 && cashmanageserial.TodoNo == 0)
            {
                MessageBox.Show("请选择操作台！");
                return;
            }
            //判断导服
            if (!CheckForStaffInfo())
                return;

            // The question is asked at most once: Yes leaves the loop and goes on, and No aborts
            // the whole settlement.
            foreach (SerivesInfoTable item in cashmanageserial.VirtualSerivesInfoTables)
            {
                if (item.VirtualEmployees == null || item.VirtualEmployees.Count == 0)
                {
                    if (MessageBox.Show("有项目尚未选择提成员工，是否继续操作？", "注意", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        break;
                    }
                    return;
                }
            }
            // Count-card and combo-card sales need the card password before settling. The Yes and
            // No answers differ only in the Printed flag that CheckPayOut sees.
            if (SaleTypeCode == "NUMCARDS" || SaleTypeCode == "COMBOSCARDS")
            {
                DialogResult dr = MessageBox.Show("为次卡或套餐卡消费打印单据？ \n“是”：结账并打印；\n“否”：结账不打印?；\n“取消”：取消结账", "Confirm Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    var f = new FrmInputPassword(CurrentMemberCardInfo);
                    f.ShowDialog();
                    // The password dialog reports success through a bool in Tag. If the check
                    // fails, nothing is settled.
                    if ((bool)f.Tag)
                    {
                        Printed = true;
                        CheckPayOut();
                    }
                }
                else if (dr == DialogResult.No)
                {
                    var f = new FrmInputPassword(CurrentMemberCardInfo);
                    f.ShowDialog();
                    if ((bool)f.Tag)
                    {
                        Printed = false;
                        CheckPayOut();
                    }
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }

            }
            else
            {
                CheckPayOut();
            }

        }

        #region tabbarBtnPay

        private void tabPay_Click(object sender, EventArgs e)
        {
            if (FileStatu == "SETTLEACCOUNTS" || FileStatu == "DISCARDACCOUNTS")
            {
                return;
            }
            // A total of zero or less counts as an empty slip. Non-numeric label text would throw
            // from Convert.ToDecimal.
            if (Convert.ToDecimal(FrmCashLBfiletotalprice.Text.Trim()) <= 0)
            {
                MessageBox.Show("这是一个空单据！");
                return;
            }
            if (MessageBox.Show("确定结账?", "Confirm Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                CheckPayOut();
            }


        }

        /// <summary>
        /// Fills a ticket from both sale grids and the current user's first department, then prints
        /// it with the "SerivceGoods" layout.
        /// </summary>
        public void print(CheckoutType _CheckoutType)
        {
            // saleID drops the first three characters of the order-number label, so the label is
            // expected to start with a three-character prefix before the serial id.
            var st = new SmallTicketPrint
            {
                saleProjects = (List<SerivesInfoTable>)FrmCashdataGridfile.DataSource,
                saleGoods = (List<SerivesInfoTable>)FrmCashdataGridGoodsale.DataSource,
                department = "美好时光" + CurrentUser.VirtualDepartment[0].VirtualParentDepartmentName + CurrentUser.VirtualDepartment[0].Depname,
                address = CurrentUser.VirtualDepartment[0].DepAddress,
                saleID = lbOrderNo.Text.Substring(3)
            };
            // A member card is put on the ticket only when one is loaded with a positive id. A
            // null checkout type leaves the ticket's own default.
            if (CurrentMemberCardInfo != null && CurrentMemberCardInfo.MemberCardId > 0)
            {
                st.CurrentMemberCardInfo = CurrentMemberCardInfo;
            }
            st.OperatorNo = CurrentUser.Username;

            if (_CheckoutType != null)
            {
                st._CheckoutType = _CheckoutType;
            }

            st.Phone = CurrentUser.VirtualDepartment[0].Telephone;
            st.Print("SerivceGoods");

        }


        #endregion

        #region SlotHistroy

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindGridView_GridHistroy(2);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Finds the member card by the number shown in the label and opens the first match.
            // Afterwards UpdateNumberInfo refreshes the counts, which the detail form may have
            // changed.
            var l = ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo()
                                                                      {
                                                                          MemberCardNo =
                                                                              lbmemberNoInfo.Text
                                                                      });
            var f = new WELRONIA.UI.Customers.FrmMemberCardDetail(l[0].MemberCardId);
            f.ShowDialog();
            UpdateNumberInfo();
        }

        /// <summary>
        /// 历史记录点击
        /// </summary>
        private void gvSlotHistroy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both history grids share HistorySelected to load the clicked slip.
            HistorySelected();
        }

        /// <summary>
        /// 历史记录点击
        /// </summary>
        private void FrmCashdatagridhistroy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            HistorySelected();


        }

        #endregion

        #region 作废
        private void TabCancel_Click(object sender, EventArgs e)
        {
            // Settled slips cannot be voided, but a slip already voided can go through this path
            // again.
            if (FileStatu == "SETTLEACCOUNTS")
            {
                MessageBox.Show("已结账的单据不可作废！");
                return;
            }
            if (Convert.ToDecimal(FrmCashLBfiletotalprice.Text.Trim()) <= 0)
            {
                MessageBox.Show("这是一个空单据！");
                return;
            }
            if (MessageBox.Show("确定作废?", "Confirm Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Tab 0 of the customer panel holds the member, so the member name and number are
                // copied. Any other tab copies only the walk-in customer's name.
                if (tabMainCustomerInfo.SelectedTabIndex == 0)
                {
                    _cashManageSerialTable.CustomerName = lbMemberNameInfo.Text;
                    _cashManageSerialTable.MemberNo = lbmemberNoInfo.Text;
                }
                else
                {
                    _cashManageSerialTable.CustomerName = txtCustomerName.Text;
                }

                _cashManageSerialTable.CustomerType = comboBoxCustomerType.SelectedValue.ToString();

                _cashManageSerialTable.CashManageID = CashManageId;
                // The serial id is the order label without its three-character prefix, the same
                // slice the ticket uses.
                _cashManageSerialTable.CashManageSerialID = lbOrderNo.Text.Substring(3);

                _cashManageSerialTable.FileStatus = "DISCARDACCOUNTS";
                _cashManageSerialTable.InsertTime = DateTime.Now;
                _cashManageSerialTable.ReceivedTotal = Convert.ToDecimal(FrmCashLBfilesaleprice.Text);
                _cashManageSerialTable.LastedTotalMoney = Convert.ToDecimal(FrmCashLBfiletotalprice.Text);
                _cashManageSerialTable.TodoNo = Convert.ToInt32(cboxChooseHome.ComboBoxEx.SelectedValue);
                _cashManageSerialTable.SaleStoreId = CurrentUser.Department;
                _cashManageSerialTable.OperateId = CurrentUser.Userid;

                // GetSaleInfo collects both grids with argument 3 when both are bound, and only
                // one kind when only one is bound. With neither grid bound, _serivesInfoTable
                // keeps its previous value.
                if (FrmCashdataGridfile.DataSource != null && FrmCashdataGridGoodsale.DataSource != null)
                {
                    _serivesInfoTable = GetSaleInfo(3);
                }
                else if (FrmCashdataGridfile.DataSource == null && FrmCashdataGridGoodsale.DataSource != null)
                {
                    _serivesInfoTable = GetSaleInfo(ServicesOrGoodsType.Goods);
                }
                else if (FrmCashdataGridfile.DataSource != null && FrmCashdataGridGoodsale.DataSource == null)
                {
                    _serivesInfoTable = GetSaleInfo(ServicesOrGoodsType.Services);
                }
                _cashManageSerialTable.VirtualSerivesInfoTables = _serivesInfoTable;
                _result = ServiceManager.CashManageSerialTableService.SaveCash(_cashManageSerialTable, _serivesInfoTable);
                // Only a result Id of 1 counts as success: the status label changes and a new
                // order opens. Any other result shows no message.
                if (_result.Id == 1)
                {
                    FrmCashLBStutas.Text = "单据已作废";
                    OpenNewOrder();
                    MessageBox.Show(_result.Message);
                }
            }
        }

        #endregion

        #region 删除
        private void tabDelete_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(FrmCashLBfiletotalprice.Text.Trim()) <= 0)
            {
                MessageBox.Show("这是一个空单据！");
                return;
            }
            if (MessageBox.Show("确定删除?", "Confirm Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                _cashManageSerialTable.CashManageID = CashManageId;
                // The assignment inside the call replaces _cashManageSerialTable with a slip
                // rebuilt from the form, so the CashManageID set just before is discarded. That
                // rebuilt slip is the lookup criterion.
                IList<CashManageSerialTable> list = ServiceManager.CashManageSerialTableService.FindAll(_cashManageSerialTable = BuildCashManageSerialTable(new CheckoutType()));
                _cashManageSerialTable.FileStatus = FileStatu;
                // When the lookup does not return exactly one slip, the form reports success and
                // opens a new order without calling Update.
                if (list.Count != 1)
                {
                    MessageBox.Show("删除成功！");
                    OpenNewOrder();
                }
                else
                {
                    if (_cashManageSerialTable.FileStatus == "SETTLEACCOUNTS")
                    {
                        MessageBox.Show("已结账的单据不可删除！");
                        return;
                    }
                    else
                    {
                        // Deletion only sets the DELETEACCOUNTS status through Update. A result Id
                        // of zero or less counts as failure.
                        _cashManageSerialTable.FileStatus = "DELETEACCOUNTS";
                        ResultMessage rm = ServiceManager.CashManageSerialTableService.Update(_cashManageSerialTable);
                        if (rm.Id <= 0)
                        {
                            MessageBox.Show("删除失败！");
                            return;
                        }

                        if (rm.Id > 0)
                        {
                            MessageBox.Show("删除成功！");
                            OpenNewOrder();
                            BindGridView_GridHistroy(2);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 按下回车进行会员信息查找
        /// </summary>
        private void txtMemberNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r', and Ctrl+Enter arrives as '\n'. Both start the member lookup,
            // and since they are different characters, one key press triggers at most one lookup.
            if (e.KeyChar == (char)Keys.Enter)
            {
                QueryMemberInfo();
            }
            if (e.KeyChar == '\n')
            {
                QueryMemberInfo();
            }

        }

        #region 选择顾客

        private void buttonAddCostumer_Click(object sender, EventArgs e)
        {
            // Copies the walk-in customer fields from the form into _memberNotInfo so the detail
            // dialog opens pre-filled. The department carries only the current user's department
            // name.
            _memberNotInfo.MemberNotName = txtCustomerName.Text;
            _memberNotInfo.Sex = cboxSex.SelectedValue.ToString();
            _memberNotInfo.Address = txtAddress.Text;
            _memberNotInfo.Phone = txtPhone.Text;
            _memberNotInfo.MemberNotType = comboBoxCustomerType.SelectedValue.ToString();
            _memberNotInfo.VirtualDepartment = new List<SysDepartment>
            {
                new SysDepartment
                {
                    Depname=CurrentUser.DepartmentName
                }
            };

            FrmNotMemberDetail f = new FrmNotMemberDetail(_memberNotInfo);
            f.SetFlag(0);
            // Cancelling the dialog leaves the form untouched. A non-null Tag replaces the
            // customer with the saved record.
            if (DialogResult.OK != f.ShowDialog())
                return;
            if (f.Tag != null)
            {
                _memberNotInfo = (MemberNotInfo)f.Tag;
            }
            MemberNotId = _memberNotInfo.MemberNotId;
            txtCustomerName.Text = _memberNotInfo.MemberNotName;
            // The sex combo is positional: "WOMAN" selects index 0, and any other value selects
            // index 1.
            if (_memberNotInfo.Sex == "WOMAN")
            {
                cboxSex.SelectedIndex = 0;
            }
            else
            {
                cboxSex.SelectedIndex = 1;
            }

            txtAddress.Text = _memberNotInfo.Address;
            // The phone box is filled from TellPhone, while the value sent to the dialog was set
            // on Phone.
            txtPhone.Text = _memberNotInfo.TellPhone;
            EnableChooseCoustomer();
        }

        private void buttonChooseCustomer_Click(object sender, EventArgs e)
        {
            // A slip that is settled, saved or voided must be confirmed as a new order before
            // another customer is chosen. A slip in any other status switches straight away.
            if (FileStatu == "SETTLEACCOUNTS" || FileStatu == "SAVEDACCOUNTS" || FileStatu == "DISCARDACCOUNTS")
            {
                DialogResult res = MessageBox.Show("重新开单？", "提示", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    ChooseNotMember();
                }
            }
            else
            {
                ChooseNotMember();
            }
        }

        private void buttonAddGuide_Click(object sender, EventArgs e)
        {
            FrmChooseGuideStaff f = new FrmChooseGuideStaff(1);
            f.ShowDialog();
            // The guide list is replaced only when the dialog returns a list in Tag. Otherwise the
            // previous _guide is shown again.
            if (f.Tag != null)
            {
                _guide = (List<Employee>)f.Tag;
            }

            string temp = "";
            // Joins the guide names into the read-only guide text box.
            _guide.ForEach(s =>
                           temp = s.EName + temp + ";");
            textBoxXGuide.Text = temp;
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            CleanNotMember();
        }
        #endregion



        #region 提成
        private void btn_commsion_view_Click(object sender, EventArgs e)
        {
            FrmStaffPercentageDetail f = new FrmStaffPercentageDetail();
            f.ShowDialog();
        }
        #endregion

        #region CashProcess
        private void CashProcess_Click(object sender, EventArgs e)
        {


            // Only the first selected history row is used, and its status display text must read
            // "已结账" (settled).
            if (FrmCashdatagridhistroy.SelectedRows[0].Cells["VirtualFileStatusName"].Value.ToString() != "已结账")
            {
                MessageBox.Show("该单据还未结账");
                return;
            }
            // The process form gets a slip that carries only the serial id. The selection is
            // cleared after it closes.
            WELRONIA.UI.CashManage.FrmCashProcess f = new WELRONIA.UI.CashManage.FrmCashProcess(new CashManageSerialTable
            {
                CashManageSerialID = FrmCashdatagridhistroy.SelectedRows[0].Cells["CashManageSerialID"].Value.ToString()
            });
            f.ShowDialog();
            FrmCashdatagridhistroy.ClearSelection();
        }

        #endregion

        private void FrmCashdatagridhistroy_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click first moves the selection to the clicked row unless that row is
            // already selected, so the menu acts on the row under the cursor.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                if (!FrmCashdatagridhistroy.Rows[e.RowIndex].Selected)
                {
                    FrmCashdatagridhistroy.ClearSelection();
                    FrmCashdatagridhistroy.Rows[e.RowIndex].Selected = true;
                }

                // When the slip has member cards, the first card's first sale type becomes
                // SaleTypeCode. Otherwise SaleTypeCode keeps whatever an earlier action set.
                if (((CashManageSerialTable)FrmCashdatagridhistroy.Rows[e.RowIndex].DataBoundItem).MemberCardInfos != null)
                {
                    _memberCardInfo =
                        ((CashManageSerialTable)FrmCashdatagridhistroy.Rows[e.RowIndex].DataBoundItem).MemberCardInfos[0];
                    SaleTypeCode = _memberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo;
                }

                // The CashProcess item is shown only for stored-value cards (or no sale type) and
                // only when the row carries member cards. Count and combo cards hide it.
                if (SaleTypeCode == null || SaleTypeCode == "PRICECARDS")
                {
                    if (FrmCashdatagridhistroy.DataSource != null &&
                        ((CashManageSerialTable)FrmCashdatagridhistroy.Rows[e.RowIndex].DataBoundItem).MemberCardInfos != null)
                    {
                        CashProcess.Visible = true;
                    }
                    else
                    {
                        CashProcess.Visible = false;
                    }
                }
                else
                {
                    CashProcess.Visible = false;
                }
                // A click on the row header gives column index -1, so the current cell falls back
                // to the first visible column.
                FrmCashdatagridhistroy.CurrentCell = FrmCashdatagridhistroy.Rows[e.RowIndex].Cells[e.ColumnIndex >= 0 ? e.ColumnIndex : FrmCashdatagridhistroy.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                FrmCashProcess.Show(MousePosition.X, MousePosition.Y);
            }
        }
        /// <summary>
        /// Does the same as the other history grid's right-click handler, for gvSlotHistroy.
        /// </summary>
        private void gvSlotHistroy_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                if (!gvSlotHistroy.Rows[e.RowIndex].Selected)
                {
                    gvSlotHistroy.ClearSelection();
                    gvSlotHistroy.Rows[e.RowIndex].Selected = true;
                }

                if (((CashManageSerialTable)gvSlotHistroy.Rows[e.RowIndex].DataBoundItem).MemberCardInfos != null)
                {
                    _memberCardInfo =
                        ((CashManageSerialTable)gvSlotHistroy.Rows[e.RowIndex].DataBoundItem).MemberCardInfos[0];
                    SaleTypeCode = _memberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo;
                }

                if (SaleTypeCode == null || SaleTypeCode == "PRICECARDS")
                {
                    if (gvSlotHistroy.DataSource != null &&
                        ((CashManageSerialTable)gvSlotHistroy.Rows[e.RowIndex].DataBoundItem).MemberCardInfos != null)
                    {
                        CashProcess.Visible = true;
                    }
                    else
                    {
                        CashProcess.Visible = false;
                    }
                }
                else
                {
                    CashProcess.Visible = false;
                }
                gvSlotHistroy.CurrentCell = gvSlotHistroy.Rows[e.RowIndex].Cells[e.ColumnIndex >= 0 ? e.ColumnIndex : gvSlotHistroy.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                FrmCashProcess.Show(MousePosition.X, MousePosition.Y);
            }
        }

        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            //处理一些特殊控件的业务逻辑 
            if ((e.KeyChar < 48 || e.KeyChar > 57))
            {
                e.Handled = true;
            }
            //处理输入回退键 
            if (e.KeyChar == 8 || e.KeyChar == 46)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 打开项目服务选项界面
        /// </summary>
        private void tabservice_Click(object sender, EventArgs e)
        { 
            // Opens the project chooser in "notChoose" mode as a modal dialog. Nothing is read
            // back from it here.
            FrmChooseProjects f = new FrmChooseProjects("notChoose");
            f.ShowDialog();
        }





    }
}
