/*
 * Loads a saved cash order from the history grids into the cashier form, resets the form for a new
 * order, and fills in and checks the customer, staff and free-card details of an order.
 * HistorySelected reads the CashManageSerialTable bound to the chosen history row, splits its
 * items into project and goods lists, binds them to the sale grids, and then restores the
 * customer, room and staff state. OpenNewOrder and ClearInfomation reset the form fields the
 * loader later overwrites, such as CashManageId, MemberNotId, saveFile, FileStatu, _freeCard and
 * _cardSaleRecord. The customer pickers fill _memberNotInfo, which DefaultStaff and
 * ChooseConsumeType then read together with the selected customer tab. CheckForStaffInfo builds
 * the order model and checks each item's staff list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using WELRONIA.BLL.Interfaces;
using WELRONIA.UI.Customers;
using WELRONIA.Utility;
using WELRONIA.Common.Parameter;

namespace WELRONIA.UI.CashManage
{
    public partial class FrmMainCash : BaseForm
    {
        #region 刷新界面数据
        /// <summary>
        /// 刷新界面数据
        /// </summary>
        private void HistorySelected()
        {
            // An unsaved new order with a nonzero total triggers a prompt before the history row
            // replaces it. Answering Yes saves it through Savefile first.
            if (FileStatu == "NEWFILE" && FrmCashLBfiletotalprice.Text != "0")
            {
                DialogResult dr = MessageBox.Show("单据尚未保存！\n是否保存该单据？", "提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    Savefile();
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            // The first history tab reads from FrmCashdatagridhistroy and the second from
            // gvSlotHistroy. Any other tab index leaves without loading anything.
            DataGridView dataGridview = new DataGridView();
            if (tcHistoryTable.SelectedTabIndex == 0)
            {
                dataGridview = FrmCashdatagridhistroy;
            }
            else if (tcHistoryTable.SelectedTabIndex == 1)
            {
                dataGridview = gvSlotHistroy;
            }
            else
            {
                return;
            }
            // The row index is captured before ClearInfomation wipes the form. That row is then
            // reselected and its first cell made current, so CurrentRow points at it when its
            // bound item is read.
            int rowIndex = dataGridview.CurrentRow.Index;
            ClearInfomation();
            dataGridview.ClearSelection();
            dataGridview.Rows[rowIndex].Selected = true;
            dataGridview.CurrentCell = dataGridview.Rows[rowIndex].Cells[0];
            if (dataGridview.CurrentRow.Index > -1 && dataGridview.CurrentCell.ColumnIndex > -1)
            {
                // The row's DataBoundItem is the CashManageSerialTable the history grid was bound
                // to. Its FileStatus becomes the form-wide FileStatu.
                var slotHistoryTable = (CashManageSerialTable)dataGridview.CurrentRow.DataBoundItem;
                FileStatu = slotHistoryTable.FileStatus;
                if (slotHistoryTable.MemberCardInfos != null)
                {
                    // A member order keeps its first member card, and that card's first sale type
                    // code goes into SaleTypeCode. The end of this method reads the same card
                    // again through _memberCardInfo.
                    _memberCardInfo = slotHistoryTable.MemberCardInfos[0];
                    SaleTypeCode = _memberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo;
                }
                // Remarks stay editable only for the SAVEDACCOUNTS and NEWFILE statuses; every
                // other status makes them read-only.
                if (slotHistoryTable.FileStatus == "SAVEDACCOUNTS" || slotHistoryTable.FileStatus == "NEWFILE")
                {
                    RemarkReadOnly = false;
                }
                else
                {
                    RemarkReadOnly = true;
                }
                // A CashManageID of 0 stops loading here. The form keeps the cleared state from
                // ClearInfomation, apart from the status, member card and remark settings made
                // above.
                if (slotHistoryTable == null || slotHistoryTable.CashManageID == 0)
                {
                    return;
                }
                CashManageId = slotHistoryTable.CashManageID;
                if (slotHistoryTable.DefaultMemberCardInfo != null)    //会员折扣
                {
                    Convert.ToInt32(slotHistoryTable.DefaultMemberCardInfo.Discount);
                }
                // The header shows "No." plus the serial ID, so serial 1024 appears as "No.1024".
                lbOrderNo.Text = "No." + slotHistoryTable.CashManageSerialID;
                FrmCashdatepicker.Value = slotHistoryTable.InsertTime;
                FrmCashLBStutas.Text = slotHistoryTable.VirtualFileStatusName;

                cboxChooseHome.ComboBoxEx.SelectedValue = slotHistoryTable.TodoNo;
                Add_Remark(slotHistoryTable.Remark);
                // saveFile is set to 1 only for SAVEDACCOUNTS orders; ClearInfomation reset it to
                // 0.
                if (slotHistoryTable.FileStatus == "SAVEDACCOUNTS")
                {
                    saveFile = 1;
                }

                IList<SerivesInfoTable> serivesInfoTables = slotHistoryTable.VirtualSerivesInfoTables;
                if (serivesInfoTables != null && serivesInfoTables.Count > 0)
                {
                    // Each item's commission rows are projected into Employee objects carrying
                    // only the name and staff ID, and stored as the item's VirtualEmployees.
                    foreach (SerivesInfoTable serivesInfoTables2 in serivesInfoTables)
                    {
                        if (serivesInfoTables2.VirtualStaffPercentageTables != null)
                        {
                            List<Employee> listStaff = serivesInfoTables2.VirtualStaffPercentageTables.Select(emp => new Employee() { EName = emp.VirtualEmployeeName, Id = emp.StaffId }).ToList();
                            serivesInfoTables2.VirtualEmployees = listStaff;
                        }
                    }

                    // Items with a nonzero SaleProjectId go to the project list and items with a
                    // nonzero SaleGoodsId go to the goods list. Each sale tab is shown only when
                    // its list has rows.
                    var projectList = serivesInfoTables.Where(project => project.SaleProjectId != 0).ToList();
                    if (projectList.Count == 0)
                    {
                        TabProject.Visible = false;
                    }
                    else
                    {
                        TabProject.Visible = true;
                    }
                    var saleGoodsList = serivesInfoTables.Where(goods => goods.SaleGoodsId != 0).ToList();
                    if (saleGoodsList.Count == 0)
                    {
                        tabProductInfo.Visible = false;
                    }
                    else
                    {
                        tabProductInfo.Visible = true;
                        //是否显示商品信息
                        Tab_Sale.SelectedTabIndex = 0;
                    }

                    //是否加载项目信息.该单没有项目,则转为商品销售
                    if (projectList.Count == 0 && saleGoodsList.Count > 0)
                    {
                        // When there are goods but no projects, the sale tab switches to index 1,
                        // whose grid is FrmCashdataGridGoodsale, so the goods open instead of an
                        // empty project grid.
                        Tab_Sale.SelectedTabIndex = 1;
                    }

                    // An empty SerivesInfoTable is appended to each list, giving each grid a
                    // trailing blank row. For example, two projects bind as three rows.
                    projectList.Insert(projectList.Count, new SerivesInfoTable());
                    saleGoodsList.Insert(saleGoodsList.Count, new SerivesInfoTable());
                    textBoxXGuide.Text = "";
                    // The staff flags are rebuilt from the amounts. A zero PercentagePrice clears
                    // the commission flag, and if ExpendPrice is also zero and the row is not
                    // labour, it marks the row as a helper. Any nonzero PercentagePrice sets the
                    // commission flag.
                    foreach (SerivesInfoTable serivesInfoTables2 in slotHistoryTable.VirtualSerivesInfoTables)
                    {
                        if (serivesInfoTables2.VirtualStaffPercentageTables == null) continue;
                        foreach (StaffPercentageTable staffPercentageTable in serivesInfoTables2.VirtualStaffPercentageTables)
                        {
                            if (staffPercentageTable.PercentagePrice == 0)
                            {
                                staffPercentageTable.VirtualIsCommsion = false;
                                if (staffPercentageTable.ExpendPrice == 0 && !staffPercentageTable.VirtualIsLabour)
                                {
                                    staffPercentageTable.IsHelper = true;
                                }
                            }
                            else
                            {
                                staffPercentageTable.VirtualIsCommsion = true;
                            }
                            // Only when exactly one employee is linked does that employee, with
                            // their first position's code, become the row's VirtualEmployee and
                            // VirtualPositionCode.
                            IList<Employee> listEmp = staffPercentageTable.VirtualTheEmployee;
                            if (listEmp != null)
                            {
                                if (listEmp.Count == 1)
                                {
                                    staffPercentageTable.VirtualEmployee = listEmp[0];
                                    staffPercentageTable.VirtualPositionCode = listEmp[0].VirtualSysPositionInfo[0].PositionCode;
                                }
                            }
                            if (staffPercentageTable.VirtualTheEmployee != null)
                            {
                                Employee employee = staffPercentageTable.VirtualTheEmployee[0];
                                if (employee != null)
                                {
                                    // An employee whose VirtualPostCode is 1017 or 1033 is written
                                    // into the guide box as "Name;". Each match replaces the
                                    // earlier text, so the last match across all items is what
                                    // shows.
                                    if (employee.VirtualPostCode == "1017" || employee.VirtualPostCode == "1033")
                                    {
                                        textBoxXGuide.Text = employee.EName + ";";
                                    }
                                }
                            }
                        }
                    }

                    // A project that has combos displays the first combo's name.
                    for (int i = 0; i < projectList.Count; i++)
                    {
                        if (projectList[i].VirtualSaleProjectCombos != null && projectList[i].VirtualSaleProjectCombos.Count > 0)
                        {
                            projectList[i].VirtualSaleProjectCombosName = projectList[i].VirtualSaleProjectCombos[0].CombosName;
                        }
                    }

                    // Both lists are bound, and the totals are then recomputed from what the grids
                    // now hold.
                    BindGridView_Gridfile(projectList);
                    BindGridView_GridGoodsale(saleGoodsList);
                    BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
                }
                // A non-empty MemberNo shows the member tab and reloads the member through
                // QueryMemberInfo. Otherwise the customer tab is filled from the customer fields
                // stored on the order.
                if (!string.IsNullOrEmpty(slotHistoryTable.MemberNo)) //开卡的会员
                {
                    tabMemberInfo.Visible = true;
                    tabCoustomerInfo.Visible = false;
                    txtMemberNo.Text = slotHistoryTable.MemberNo;
                    QueryMemberInfo();
                }
                else //计次的消费的客户
                {
                    tabCoustomerInfo.Visible = true;
                    tabMemberInfo.Visible = false;
                    txtMemberNo.Text = "";
                    tabMainCustomerInfo.SelectedTabIndex = 1;
                    txtCustomerName.Text = slotHistoryTable.CustomerName;
                    comboBoxCustomerType.SelectedValue = slotHistoryTable.CustomerType;

                    // A CustomerID of 0 means an anonymous customer, whose sex comes from the type
                    // code: UNMEMBERWOMAN gives WOMAN and UNMEMBERMAN gives MAN. A known customer
                    // takes the sex of the first linked MemberNotInfo.
                    _memberNotInfo.MemberNotId = MemberNotId = slotHistoryTable.CustomerID;
                    if (slotHistoryTable.CustomerID == 0) //匿名
                    {
                        if (slotHistoryTable.CustomerType == "UNMEMBERWOMAN")
                        {
                            cboxSex.SelectedValue = "WOMAN";
                        }
                        else if (slotHistoryTable.CustomerType == "UNMEMBERMAN")
                        {
                            cboxSex.SelectedValue = "MAN";
                        }
                    }
                    else
                    {
                        if (slotHistoryTable.VirtualMemberNotInfo != null)
                            cboxSex.SelectedValue = slotHistoryTable.VirtualMemberNotInfo[0].Sex;
                    }
                    // The customer fields are locked and reset is disabled, so the loaded order's
                    // customer cannot be changed from these controls.
                    buttonReset.Enabled = false;
                    EnableChooseCoustomer();
                }

                // Settled or discarded orders become read-only: save and checkout are disabled,
                // and the customer type, both sale grids and the commission grid are locked. Every
                // other status turns them back on.
                if (slotHistoryTable.FileStatus == "SETTLEACCOUNTS" || slotHistoryTable.FileStatus == "DISCARDACCOUNTS")
                {
                    FrmCashBtnSaveFlie.Enabled = FrmCashBtnChecked.Enabled = false;
                    comboBoxCustomerType.Enabled = false;
                    FrmCashdataGridfile.ReadOnly = true;
                    FrmCashdataGridGoodsale.ReadOnly = true;
                    gvCommsion.ReadOnly = true;
                }
                else
                {
                    FrmCashBtnSaveFlie.Enabled = FrmCashBtnChecked.Enabled = true;
                    comboBoxCustomerType.Enabled = true;
                    FrmCashdataGridfile.ReadOnly = false;
                    FrmCashdataGridGoodsale.ReadOnly = false;
                    gvCommsion.ReadOnly = false;
                }

                // The first row of the selected sale grid supplies the staff list shown in
                // gvCommsion. Tab 0 maps to the project grid and tab 1 to the goods grid.
                var dg = new DataGridView();
                if (Tab_Sale.SelectedTabIndex == 0)
                {
                    dg = FrmCashdataGridfile;
                }
                else if (Tab_Sale.SelectedTabIndex == 1)
                {
                    dg = FrmCashdataGridGoodsale;
                }

                var serivesInfoTable = (SerivesInfoTable)dg.Rows[0].DataBoundItem;
                gvCommsion.DataSource = null;
                if (slotHistoryTable.FileStatus == "SAVEDACCOUNTS")
                {
                    RestorationRoom(slotHistoryTable.TodoNo);
                }
                else
                {
                    RefreshRoom();
                }

                // A null first item or staff list skips the staff grid. The free-card lookup below
                // still runs, but DefaultStaff after the block is skipped.
                bool noFirstStaff = serivesInfoTable == null || serivesInfoTable.VirtualStaffPercentageTables == null || serivesInfoTable.VirtualStaffPercentageTables == null;
                if (!noFirstStaff)
                    BindGridView_GridStaff(serivesInfoTable.VirtualStaffPercentageTables);

                // A positive FreeCardId reloads the free card. Only a single match is kept in
                // _freeCard and shown by its number.
                if (slotHistoryTable.FreeCardId > 0)
                {
                    IList<FreeCard> freeCardList = ServiceManager.FreeCardService.FindAll(new FreeCard()
                                             {
                                                 FreeCardId = slotHistoryTable.FreeCardId
                                             });
                    if (freeCardList.Count == 1)
                    {
                        _freeCard = freeCardList[0];
                        txtFreeCard.Text = _freeCard.FreeCardNo;
                    }
                }
                if (noFirstStaff)
                    return;
            }
            // DefaultStaff may set the guide from a card sale record. The project and product tabs
            // are then forced visible for customer orders or for members whose card sale type is
            // PRICECARDS.
            DefaultStaff();
            if (tabMainCustomerInfo.SelectedTab == tabCoustomerInfo || _memberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "PRICECARDS")
            {
                TabProject.Visible = true;
                tabProductInfo.Visible = true;
            }
        }
        #endregion

        #region 生成的新订单相关数据
        /// <summary>
        /// 新订单，不是订单历史，全新订单
        /// </summary>
        private void OpenNewOrder()
        {
            // StartTime is reset to midnight of startTime's date, so 14:30 on a given day becomes
            // 00:00:00 on that day.
            StartTime.Value = Convert.ToDateTime(string.Format("{0}-{1}-{2} 00:00:00", startTime.Year, startTime.Month, startTime.Day));

            // OpenNewOrder performs the same reset as ClearInfomation. It also generates a new
            // serial number, rebinds the history grid with BindGridView_GridHistroy(2), refreshes
            // the rooms and updates the gift-item visibility.
            SerialNumMaker();
            ClearNumberInfo();
            tabMainCustomerInfo.SelectedTabIndex = 1;
            CashManageId = 0;
            MemberNotId = 0;
            saveFile = 0;
            InitControls();
            InitCustomer();
            FrmCashdataGridfile.DataSource = null;
            FrmCashdataGridGoodsale.DataSource = null;
            gvCommsion.DataSource = null;
            BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
            FrmCashBtnSaveFlie.Enabled = FrmCashBtnChecked.Enabled = true;
            _cashManageSerialTable.FileStatus = "NEWFILE";
            FileStatu = "NEWFILE";
            SaleTypeCode = null;
            Printed = false;
            BindGridView_GridHistroy(2);
            CleanNotMember();
            ClearTableModel();
            CleanMember();
            // String.Equals with an object argument is false for null, so with no customer type
            // selected the customer tab is shown and the member tab hidden.
            tabMemberInfo.Visible = "MEMBERTYPE".Equals(comboBoxCustomerType.SelectedValue);
            tabCoustomerInfo.Visible = !tabMemberInfo.Visible;
            RefreshRoom();
            ChooseGiftItemDisplay();
            _freeCard = null;
            txtFreeCard.Text = "";
            _cardSaleRecord = null;
            InitCopyOfStaff();
        }
        /// <summary>
        /// 清空现有单据
        /// </summary>
        private void ClearInfomation()
        {

            // ClearInfomation keeps the serial number, history grid, rooms and gift display, so
            // HistorySelected can call it before loading a row without losing the history list it
            // reads from.
            StartTime.Value = Convert.ToDateTime(string.Format("{0}-{1}-{2} 00:00:00", startTime.Year, startTime.Month, startTime.Day));
            ClearNumberInfo();
            tabMainCustomerInfo.SelectedTabIndex = 1;
            CashManageId = 0;
            MemberNotId = 0;
            saveFile = 0;
            InitControls();
            InitCustomer();
            FrmCashdataGridfile.DataSource = null;
            FrmCashdataGridGoodsale.DataSource = null;
            gvCommsion.DataSource = null;
            BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
            FrmCashBtnSaveFlie.Enabled = FrmCashBtnChecked.Enabled = true;
            _cashManageSerialTable.FileStatus = "NEWFILE";
            FileStatu = "NEWFILE";
            SaleTypeCode = null;
            Printed = false;
            CleanNotMember();
            ClearTableModel();
            CleanMember();
            tabMemberInfo.Visible = "MEMBERTYPE".Equals(comboBoxCustomerType.SelectedValue);
            tabCoustomerInfo.Visible = !tabMemberInfo.Visible;
            _freeCard = null;
            txtFreeCard.Text = "";
            _cardSaleRecord = null;
            InitCopyOfStaff();
        }

        #endregion

        #region Init Grid Num

        /// <summary>
        /// 初始化数字
        /// </summary>
        private void InitGvNum()
        {
            // Rows whose quantity cell, column 4, is zero or empty get quantity 1 and SalePrice =
            // Price × SaleRate / 100. For example, price 200 at rate 80 gives 160, after which the
            // grid is rebound and the totals recomputed.
            foreach (DataGridViewRow dataGridViewRow in FrmCashdataGridfile.Rows)
            {
                var value = Convert.ToInt32(dataGridViewRow.Cells[4].Value);
                if (value == 0)
                {
                    var st = (SerivesInfoTable)dataGridViewRow.DataBoundItem;
                    // The loop stops at the first zero-quantity row that has no bound item or no
                    // project ID, such as the trailing blank row.
                    if (st == null || st.SaleProjectId == 0) break;
                    const int i = 1;
                    st.Num = i;
                    // The price is computed in double and cast back to decimal.
                    st.SalePrice = (decimal)(i * (double)st.Price * st.SaleRate / 100);
                    var dataSourceTable = (List<SerivesInfoTable>)FrmCashdataGridfile.DataSource;
                    BindGridView_Gridfile(dataSourceTable);
                    BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
                    dataGridViewRow.Cells[4].Value = i;
                }
            }
            // Goods rows get the same quantity-1 default, stopping at a zero-quantity row that has
            // no item or no SaleGoodsId.
            foreach (DataGridViewRow dataGridViewRow in FrmCashdataGridGoodsale.Rows)
            {
                var value = Convert.ToInt32(dataGridViewRow.Cells[4].Value);
                if (value == 0)
                {
                    var st = (SerivesInfoTable)dataGridViewRow.DataBoundItem;
                    if (st == null || st.SaleGoodsId == 0) break;
                    const int i = 1;
                    st.Num = i;
                    st.SalePrice = (decimal)(i * (double)st.Price * st.SaleRate / 100);
                    var dataSourceTable = (List<SerivesInfoTable>)FrmCashdataGridfile.DataSource;
                    BindGridView_Gridfile(dataSourceTable);
                    BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
                    dataGridViewRow.Cells[4].Value = i;
                }
            }
        }
        #endregion

        #region 检查基本数据正确性
        /// <summary>
        /// 检查参与者数据是否正确
        /// </summary>
        /// <returns></returns>
        private bool CheckForStaffInfo()
        {
            // The order model is built from the current form with a fresh CheckoutType, so the
            // check covers the staff exactly as they would be saved into the model.
            var checkoutType = new CheckoutType();
            var cashManageSerialTableModel = BuildCashManageSerialTable(checkoutType);
            foreach (SerivesInfoTable saleItems in cashManageSerialTableModel.VirtualSerivesInfoTables)
            {
                var c = 0;
                var i = 0;
                var name = "";
                if (!string.IsNullOrEmpty(saleItems.VirtualSaleGoodsName))
                {
                    name = saleItems.VirtualSaleGoodsName;
                }
                else if (!string.IsNullOrEmpty(saleItems.VirtualSaleProjectName))
                {
                    name = saleItems.VirtualSaleProjectName;
                }
                // Items without staff rows are skipped. An item's name in messages is its goods
                // name, or else its project name.
                if (saleItems.VirtualStaffPercentageTables == null || saleItems.VirtualStaffPercentageTables.Count == 0) continue;
                foreach (StaffPercentageTable staffPercentageTablesModel in saleItems.VirtualStaffPercentageTables)
                {
                    // Any staff row with position code 1013 that is marked as a helper fails at
                    // once, showing a message with the item name.
                    if (staffPercentageTablesModel.VirtualPositionCode == "1013" && staffPercentageTablesModel.IsHelper)
                    {
                        MessageBox.Show(name + " : 顾问不能被选为参与者！");
                        return false;
                    }
                    // i counts the non-helper staff whose position code is none of 1013, 1017 or
                    // 1033, and c records that at least one was counted. Two such staff fail the
                    // item, one passes, and zero passes because c stays 0.
                    if (staffPercentageTablesModel.VirtualPositionCode != "1013" && !staffPercentageTablesModel.IsHelper && staffPercentageTablesModel.VirtualPositionCode != "1017" && staffPercentageTablesModel.VirtualPositionCode != "1033")
                    {
                        c = 1;
                        i++;
                    }
                }
                if (i != 1 && c == 1)
                {
                    MessageBox.Show(name + " : 参与者人数有误!");
                    return false;
                }
            }
            // True only when no item failed either check.
            return true;
        }

        #endregion

        #region 订单客户信息
        /// <summary>
        /// 清除当前选中的客户信息
        /// </summary>
        private void CleanNotMember()
        {
            // Customer entry fields are unlocked and emptied, with the name reset to the default
            // "匿名". The guide list, guide text and member number are cleared too.
            buttonAddCostumer.Enabled = true;
            txtCustomerName.ReadOnly = false;
            txtCustomerName.Text = "匿名";
            txtPhone.ReadOnly = false;
            txtPhone.Text = "";
            txtAddress.ReadOnly = false;
            txtAddress.Text = "";
            cboxSex.Enabled = true;
            if (_guide != null) _guide.Clear();
            textBoxXGuide.Text = "";
            txtMemberNo.Text = string.Empty;
        }
        /// <summary>
        /// 清除当前选中的会员信息
        /// </summary>
        private void CleanMember()
        {
            // Every member detail label is reset to "无".
            var strInfo = "无";
            lbMemberNameInfo.Text = strInfo;
            lbCashLBusersexVInfo.Text = strInfo;
            lbCashLBuserphoneVInfo.Text = strInfo;
            lbmemberNoInfo.Text = strInfo;
            lbCardTypeInfo.Text = strInfo;
            lblbsurplusInfo.Text = strInfo;
            lbowemoneyInfo.Text = strInfo;
            lbintegralInfo.Text = strInfo;
            lbdiscountInfo.Text = strInfo;
            lbconsumeInfo.Text = strInfo;
            lbMemberStateInfo.Text = strInfo;
        }
        /// <summary>
        /// 客户控件,添加，修改，重置
        /// </summary>
        private void EnableChooseCoustomer()
        {
            // The counterpart of CleanNotMember. It locks the customer fields and the free-card
            // box once a customer is fixed, while CleanNotMember unlocks the customer fields but
            // leaves the free-card box as it is.
            buttonAddCostumer.Enabled = false;
            txtCustomerName.ReadOnly = true;
            txtPhone.ReadOnly = true;
            txtAddress.ReadOnly = true;
            cboxSex.Enabled = false;
            txtFreeCard.ReadOnly = true;
        }
        #endregion

        #region Member
        /// <summary>
        /// 获取顾问的提成百分比
        /// </summary>
        private void GetAdviserPercentage()
        {
            // Each percentage comes from the SysEnumerations entry whose EnumValue matches, with
            // its Remarks parsed as an integer. If an entry is absent, ToList()[0] throws.
            Percentage_Senior = Convert.ToInt32(SysEnumerations.Where(p => p.EnumValue == "Percentage_Senior").ToList()[0].Remarks);
            Percentage_Medium = Convert.ToInt32(SysEnumerations.Where(p => p.EnumValue == "Percentage_Medium").ToList()[0].Remarks);
            Percentage_Junior = Convert.ToInt32(SysEnumerations.Where(p => p.EnumValue == "Percentage_Junior").ToList()[0].Remarks);
        }
        #endregion

        #region ChooseNotMember

        /// <summary>
        /// 选择客户界面
        /// </summary>
        private void ChooseNotMember()
        {
            // The picker opens in "notmember" mode and only an OK result with a chosen customer
            // continues. OpenNewOrder runs first so the customer lands on a fresh order, and
            // DefaultStaff then reads the new _memberNotInfo.
            var frmChooseCustomer = new FrmAllCustomerInfo("notmember");
            var dr = frmChooseCustomer.ShowDialog();
            if (dr != DialogResult.OK) return;
            if (frmChooseCustomer.GetNotMemberInfo() != null)
            {
                OpenNewOrder();
                _memberNotInfo = frmChooseCustomer.GetNotMemberInfo();
                txtCustomerName.Text = _memberNotInfo.MemberNotName;
                // Sex WOMAN selects index 0 in the sex box; any other value selects index 1.
                if (_memberNotInfo.Sex == "WOMAN")
                {
                    cboxSex.SelectedIndex = 0;
                }
                else
                {
                    cboxSex.SelectedIndex = 1;
                }
                txtCustomerName.Text = _memberNotInfo.MemberNotName;
                txtAddress.Text = _memberNotInfo.Address;
                txtPhone.Text = _memberNotInfo.TellPhone;
                MemberNotId = _memberNotInfo.MemberNotId;
                EnableChooseCoustomer();

                DefaultStaff();
            }
        }

        #endregion

        #region Choose Friend and  Gift 

        /// <summary>
        /// 根据客户类型显示赠送项目
        /// </summary>
        private void ChooseGiftItemDisplay()
        {
            // Gift projects are shown for the member tab and hidden for the customer tab. Any
            // other selection leaves their visibility unchanged.
            if (tabMainCustomerInfo.SelectedTab == tabMemberInfo)
            {
                UseGiftProjects.Visible = true;
            }
            else if (tabMainCustomerInfo.SelectedTab == tabCoustomerInfo)
            {
                UseGiftProjects.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// 用于统计界面的消费类型
        /// </summary>
        /// <returns></returns>
        public string ChooseConsumeType()
        {
            // For the member tab, the member is looked up by the card's MemberId. Created today
            // gives HONOREDGUEST if they have a recommender and PRESALES if not; created earlier
            // gives AFTERSALE. A lookup that does not return exactly one member falls through to
            // PRESALES.
            if (tabMainCustomerInfo.SelectedTabIndex == 0)  //会员消费
            {
                //是否是当天新开卡的，如果是则是现场消费 CONSUMETYPE_PRESALES
                IList<MemberInfo> memberInfos=ServiceManager.MemberInfoService.FindAll(new MemberInfo() { MemberId = _memberCardInfo.MemberId });
                if (memberInfos.Count == 1)
                {
                    var time = memberInfos[0].InsertDateTime;
                    if (time.Date == DateTime.Now.Date)
                    {
                        if (memberInfos[0].RecommenderId > 0)
                        {
                            return "CONSUMETYPE_HONOREDGUEST";
                        }
                        return "CONSUMETYPE_PRESALES";
                    }
                    return "CONSUMETYPE_AFTERSALE";
                }
                
            } 
            else if (tabMainCustomerInfo.SelectedTabIndex == 1) //买免卡
            {
                // A free card whose first sale record has IsComeBack 0 counts as PRESALES.
                // Otherwise a known customer follows the same date rule, so a customer created
                // yesterday gives AFTERSALE.
                if (_freeCard != null && _freeCard.VirtualCardSaleRecord[0].IsComeBack == 0)
                {
                    return "CONSUMETYPE_PRESALES";
                }
                if (_memberNotInfo != null && _memberNotInfo.MemberNotId > 0)
                {

                    var time = _memberNotInfo.InsertDateTime;
                    if (time.Date == DateTime.Now.Date)
                    {
                        if (_memberNotInfo.RecommenderId > 0)
                        {
                            return "CONSUMETYPE_HONOREDGUEST";
                        }
                        return "CONSUMETYPE_PRESALES";
                    }
                    return "CONSUMETYPE_AFTERSALE";
                }   
            }
            // Any case not decided above, including an anonymous customer without a free card,
            // defaults to PRESALES.
            return "CONSUMETYPE_PRESALES";
        }

        /// <summary>
        /// 添加默认顾问
        /// </summary>
        private void DefaultStaff()
        {
            //选择的客户而不是会员时，是否显示默认的顾问
            if (_memberNotInfo != null && tabMainCustomerInfo.SelectedTab == tabCoustomerInfo)
            {
              // Applies only on the customer tab with a customer set. It needs exactly one card
              // sale record for the customer with IsComeBack at most 1, whose seller, looked up by
              // UserNo, resolves to one employee.
              IList<CardSaleRecord> cardSaleRecords=ServiceManager.CardSaleRecordService.FindAll(new CardSaleRecord() { CustomerId = _memberNotInfo.MemberNotId });
              if (cardSaleRecords.Count == 1 && cardSaleRecords[0].IsComeBack <= 1)
              {
                  IList<Employee> listEmployee=ServiceManager.EmployeeService.FindAll(new Employee(){ENo=cardSaleRecords[0].UserNo});
                  if (listEmployee.Count == 1)
                  {
                      // If the seller's first position code is 1017 or 1033, they become the only
                      // guide, shown as "Name;". The sale record is then held in _cardSaleRecord
                      // with IsComeBack set to 2.
                      if (listEmployee[0].VirtualSysPositionInfo[0].PositionCode =="1017" || listEmployee[0].VirtualSysPositionInfo[0].PositionCode == "1033")
                      {
                          _guide = new List<Employee>();
                          _guide.Add(listEmployee[0]);
                          string temp = "";
                          _guide.ForEach(s => temp = s.EName + temp + ";");
                          textBoxXGuide.Text = temp;
                          _cardSaleRecord = cardSaleRecords[0];
                          _cardSaleRecord.IsComeBack = 2;
                      }
                  }
              }
            }
        }

        #region Choose FreeCard

        /// <summary>
        /// 选择免卡
        /// </summary>
        public void ChooseFreeCard()
        {
           // On OK, the dialog's Tag holds the chosen FreeCard. The customer is looked up through
           // the CustomerId of the card's first sale record, and only a single match fills and
           // locks the customer fields. Unlike ChooseNotMember, this does not start a new order or
           // call DefaultStaff.
           var frmfree=new FrmChooseFreeCard();
            frmfree.ShowDialog();
            if (frmfree.DialogResult == DialogResult.OK)
            {
              _freeCard=(FreeCard)frmfree.Tag;
                txtFreeCard.Text = _freeCard.FreeCardNo;
                IList<MemberNotInfo> list = ServiceManager.MemberNotInfoService.FindAll(new MemberNotInfo()
                {
                    MemberNotId = _freeCard.VirtualCardSaleRecord[0].CustomerId
                });
                if (list.Count == 1)
                {
                    _memberNotInfo = list[0];
                    MemberNotId = _memberNotInfo.MemberNotId;
                    txtCustomerName.Text = _memberNotInfo.MemberNotName;
                    if (_memberNotInfo.Sex == "WOMAN")
                    {
                        cboxSex.SelectedIndex = 0;
                    }
                    else
                    {
                        cboxSex.SelectedIndex = 1;
                    }
                    txtCustomerName.Text = _memberNotInfo.MemberNotName;
                    txtAddress.Text = _memberNotInfo.Address;
                    txtPhone.Text = _memberNotInfo.TellPhone;
                    EnableChooseCoustomer();
                }
                
            }
        }

        #endregion
    }

}
