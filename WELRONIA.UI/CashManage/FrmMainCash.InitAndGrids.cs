/*
 * Part of the cashier form: it handles adding a staff member to a service line, switching to
 * free-card mode, and setting up the combo boxes, the order number and the cashier grids. The
 * InitGridView_* methods define grid columns once. The BindGridView_* methods bind a list and then
 * set read-only and visibility by column index, so those indexes depend on the order of the column
 * lists. The advisor handler edits the employee and commission lists of the bound SerivesInfoTable
 * row, rebinds the project grid, and then calls DistinctStaff and DefaultCommissionSet. The room
 * lists come from CurrentUser.VirtualDepartment[0], minus rooms that already have a saved bill
 * today.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using WELRONIA.Models;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.SysManager;
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
using WELRONIA.Utility;
using WELRONIA.UI.Sys;
using WELRONIA.Models.NotMemberManager;
using DevComponents.DotNetBar;
using log4net;
using DevComponents.Editors;
using System.Windows;


namespace WELRONIA.UI.CashManage
{
    public partial class FrmMainCash : BaseForm
    {
        /// <summary>
        /// Adds staff to the selected project row through FrmChooseCurrentOrgStaff and rebuilds
        /// that row's commission list. The row must have a project and at least one employee whose
        /// first position code is 1029, 1030 or 1031, and position 1013 must exist in the user's
        /// department.
        /// </summary>
        private void MenuServiceAddAdvisor_Click(object sender, EventArgs e)
        {
            //先检查服务员，没有则取消添加
            if (FrmCashdataGridfile.CurrentRow.Index > -1 && FrmCashdataGridfile.CurrentCell.ColumnIndex > -1)
            {
                // The query runs before the row checks, but its result is only checked at the
                // waitlist.Count test. The Id of its first match is what the dialog receives.
                IList<SysPositionInfo> waitlist = ServiceManager.SysPositionInfoService.FindAll(new SysPositionInfo
                {
                    PositionCode = "1013",
                    DepId = CurrentUser.Department
                });
                SerivesInfoTable total = (SerivesInfoTable) FrmCashdataGridfile.CurrentRow.DataBoundItem;
                // A SaleProjectId of 0 is treated the same as having no row, so a blank row cannot
                // get staff.
                if (total == null || total.SaleProjectId == 0)
                {
                    MessageBox.Show("请先选择项目！");
                    return;
                }
                if (total.VirtualEmployees == null)
                {
                    MessageBox.Show("请先选择美容师！");
                    return;
                }
                //是否选择了美容师
                bool isBeauti = false;

                // Only the first entry of each employee's VirtualSysPositionInfo is checked. An
                // employee whose second position is 1029 does not count, and an employee with an
                // empty position list would throw here.
                foreach (Employee employee in total.VirtualEmployees)
                {
                    if (employee.VirtualSysPositionInfo[0].PositionCode == "1029" || employee.VirtualSysPositionInfo[0].PositionCode == "1030" || employee.VirtualSysPositionInfo[0].PositionCode == "1031")
                    {
                        isBeauti = true;
                        break;
                    }
                }
                if (!isBeauti)
                {
                    MessageBox.Show("请先选择美容师！");
                    return;
                }
                if (waitlist.Count == 0)
                {
                    MessageBox.Show("未设置顾问职位！");
                    return;
                }
                // The dialog receives the row's current employees, so the list it returns in Tag
                // includes both the old selection and the added staff.
                FrmChooseCurrentOrgStaff frm = total.VirtualEmployees != null ? new FrmChooseCurrentOrgStaff(total.VirtualEmployees, 2, waitlist[0].Id, 1) : new FrmChooseCurrentOrgStaff();
                DialogResult dr = frm.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    return;
                }
                // An OK result with no Tag leaves the row unchanged.
                if (frm.Tag == null)
                {
                    return;
                }
                // The dialog's list replaces the row's employees. Each employee then becomes a
                // StaffPercentageTable whose default rate is the Point of their first position and
                // whose default commission comes from the row.
                total.VirtualEmployees = (List<Employee>)frm.Tag;
                //获取提成员工信息
                List<StaffPercentageTable> virtualStaffPercentageTables = (from employee in total.VirtualEmployees

                                        select new StaffPercentageTable
                                                     {
                                                         StaffId = employee.Id,
                                                         VirtualEmployeeName = employee.EName,
                                                         VirtualEmployeePost = employee.VirtualSysPositionInfo[0].PositionName,
                                                         VirtualPositionCode = employee.VirtualSysPositionInfo[0].PositionCode,
                                                         VirtualDefaultCommissions = total.VirtualDefaultCommissions,
                                                         PercentageRate = employee.VirtualSysPositionInfo[0].Point,
                                                         VirtualEmployee = employee,

                                                     }).ToList();
                // Staff with position 1017 or 1033 are always marked as taking the
                // consumption/follow-up commission.
                foreach (StaffPercentageTable item in virtualStaffPercentageTables)
                {
                    if (item.VirtualPositionCode == "1017" || item.VirtualPositionCode == "1033")
                    {
                        item.VirtualIsCommsion = true;
                    }

                }
                //当美容师被选中，搜索等位员工，并为其赋值;
                foreach (StaffPercentageTable item in virtualStaffPercentageTables)
                {
                    // The first staff member with code 1029, 1030 or 1031 sets the rate of the
                    // first 1013 staff member. For example, with a 1030 employee and a 1013
                    // employee in the list, the 1013 entry's PercentageRate becomes
                    // Percentage_Medium in place of its position Point, and its commission flag is
                    // set.
                    if (item.VirtualPositionCode == "1029" || item.VirtualPositionCode == "1030" || item.VirtualPositionCode == "1031")
                    {
                        foreach (StaffPercentageTable i in virtualStaffPercentageTables)
                        {
                            if (i.VirtualPositionCode == "1013")
                            {
                                if (item.VirtualPositionCode == "1029")
                                {
                                    i.PercentageRate = Percentage_Junior;
                                }
                                else if (item.VirtualPositionCode == "1030")
                                {
                                    i.PercentageRate = Percentage_Medium;
                                }
                                else if (item.VirtualPositionCode == "1031")
                                {
                                    i.PercentageRate = Percentage_Senior;
                                }
                                i.VirtualIsCommsion = true;
                                // Only the first 1013 entry is changed. Any further 1013 staff
                                // keep their position Point.
                                break;
                            }
                        }
                        // This break ends the outer loop, so if several beauticians are present
                        // only the first one's level decides the rate.
                        break;
                    }

                }
                
                // The new list replaces any commission settings the row had before, including
                // manual edits.
                total.VirtualStaffPercentageTables = virtualStaffPercentageTables;
                // The grid's current DataSource is bound again. This makes the grid show the
                // changed row and reapplies the per-column read-only and visibility settings.
                List<SerivesInfoTable> s = (List<SerivesInfoTable>)FrmCashdataGridfile.DataSource;
                BindGridView_Gridfile(s);
            }
            DistinctStaff();
            DefaultCommissionSet();
        }

        private void txtMemberNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void lbtitle_memberno_Click(object sender, EventArgs e)
        {

        }

        private void gvCommsion_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Gift projects can only be added while the member info tab is selected. After adding,
        /// staff are deduplicated and default commissions are applied, as in the advisor handler.
        /// </summary>
        private void UseGiftProjects_Click(object sender, EventArgs e)
        {
            if (tabMainCustomerInfo.SelectedTab == tabMemberInfo)
            {
                ChooseAddGiftService();
                DistinctStaff();
                DefaultCommissionSet();
            }



        }

        /// <summary>
        /// Passes the same sender and arguments on to the cancel-tab handler.
        /// </summary>
        private void MenuObs_Click(object sender, EventArgs e)
        {
            TabCancel_Click(sender, e);
        }

        private void tabFreeCard_Click(object sender, EventArgs e)
        {
            // A prompt appears only for a new, unsaved order whose total label is not "0". Saved
            // orders and empty new orders open a fresh order straight away.
            if (FileStatu == "NEWFILE" && FrmCashLBfiletotalprice.Text != "0")
            {
                //操作是否会丢失数据
                DialogResult dr = MessageBox.Show("单据尚未保存！\n是否放弃该单据？", "提示", MessageBoxButtons.YesNo);
                // If the user answers No, the current order is kept and the free-card view below
                // is not switched on.
                if (dr == DialogResult.Yes)
                {
                    // Only this path calls ChangeButtonColor. The else branch below opens a new
                    // order without it.
                    OpenNewOrder();
                    ChangeButtonColor();
                }
                else
                {
                    return;
                }
            }
            else
            {
                OpenNewOrder();
            }
            // These controls are hidden after the new order is opened. InitControls shows
            // tabProductInfo again later.
            labelItem2.Visible = false;
            txtMemberNo.Visible = false;
            ChooseFreeCard();
            tcHistoryTable.SelectedTab = Tab_RemoveHistoryList;
            tabProductInfo.Visible = false;

        }

        /// <summary>
        /// Keeps the picker value in the startTime field so other code can read it without touching
        /// the control.
        /// </summary>
        private void StartTime_ValueChanged(object sender, EventArgs e)
        {
            startTime = StartTime.Value;
        }

        private void dtiStartTime_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtiEndTime_ValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Replaces each per-order model with a new empty instance rather than null, so later code
        /// can set properties on them without null checks.
        /// </summary>
        private void ClearTableModel()
        {
            //服侍此单的美容师以及其权重
            _guide = new List<Employee>();
            //未开发的顾客
            _memberNotInfo = new MemberNotInfo();
            //收银单
            _cashManageSerialTable = new CashManageSerialTable();
            //损失记录表
            _lossesRecordTable = new LossesRecordTable();
            //顾客登记表
            _memberOperationHistory = new MemberOperationHistory();
            //消费过的，正在消费的项目
            _serivesInfoTable = new List<SerivesInfoTable>();
            _memberCardInfo = new MemberCardInfo();
            _checkoutType = new CheckoutType();
            CurrentMemberCardInfo = new MemberCardInfo();

        }

        /// <summary>
        /// 初始化各种控件
        /// </summary>
        private void InitControls()
        {
            //日期控件初始化
            FrmCashdatepicker.Value = DateTime.Now;
            //可用项目页面
            TabProject.Visible = true;
            // Turns the product tab back on, since the free-card switch hides it.
            tabProductInfo.Visible = true;
            tabMemberInfo.Visible = false;
            tabCoustomerInfo.Visible = true;
            txtMemberNo.Focus();
            //已经操作，已经开泊..这些的备注无法修改
            RemarkReadOnly = false;
            //会员卡号
            txtMemberNo.Text = "";
            //文本框状态
            FrmCashLBStutas.Text = "未保存";
            FrmCashBtnRemark.Text = "结账备注";
            FrmCashBtnSaveFlie.Text = "保存";
            // Makes the project, commission and goods grids and the customer type box editable
            // again for a new unsaved order.
            FrmCashdataGridfile.ReadOnly = false;
            gvCommsion.ReadOnly = false;
            FrmCashdataGridGoodsale.ReadOnly = false;
            comboBoxCustomerType.Enabled = true;

        }

        /// <summary>
        /// 显示没有被占用的操作台
        /// </summary>
        /// <returns></returns>
        private void InitRoom()
        {
            // Rooms come only from the first department of the current user. A user with no
            // departments would make this index throw.
            IList<OperatingRoom> operatingRoomList = CurrentUser.VirtualDepartment[0].VirtualOperatingRooms;
            // A room is kept only if it is marked "USABLE", has a parent room (so top-level rooms
            // are left out) and is not deleted.
            List<OperatingRoom> operatings= operatingRoomList.Where(room => room.IsEnable == "USABLE" && room.ParentOperatingRoomId != 0 && room.IsDelete == 0).ToList(); 

          

            // The combo is bound to the filtered list and shows OperatingRoomName, with
            // OperatingRoomId as its value.
            cboxChooseHome.ComboBoxEx.DataSource = operatings;
            cboxChooseHome.ComboBoxEx.DisplayMember = "OperatingRoomName";
            cboxChooseHome.ComboBoxEx.ValueMember = "OperatingRoomId";

        }
        /// <summary>
        /// 操作台更新
        /// </summary>
        private void RefreshRoom()
        {
            IList<OperatingRoom> operatingRoomList = CurrentUser.VirtualDepartment[0].VirtualOperatingRooms;
            // This is the same filter as InitRoom, and rooms in use are then removed from it.
            List<OperatingRoom> operatings = operatingRoomList.Where(room => room.IsEnable == "USABLE" && room.ParentOperatingRoomId != 0 && room.IsDelete == 0).ToList(); 
            
            
            IList<CashManageSerialTable> s = ServiceManager.CashManageSerialTableService.FindAll(new CashManageSerialTable
            {
                StartTime = Convert.ToDateTime(string.Format("{0}-{1}-{2} 00:00:00", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)),
                EndTime = DateTime.Now,
                FileStatus ="SAVEDACCOUNTS",
                SaleStoreId = CurrentUser.Department
            });

            foreach (CashManageSerialTable cashmanage in s)
            {
                operatings = operatings.Where(room => room.OperatingRoomId != cashmanage.TodoNo).ToList(); 
            }

            cboxChooseHome.ComboBoxEx.DataSource = operatings;
            cboxChooseHome.ComboBoxEx.DisplayMember = "OperatingRoomName";
            cboxChooseHome.ComboBoxEx.ValueMember = "OperatingRoomId";

        }

        /// <summary>
        /// 按单号恢复操作台
        /// </summary>
        /// <param name="roomId"></param>
        private void RestorationRoom(int roomId)
        {
            // RefreshRoom sets the combo's DataSource to a List<OperatingRoom>, which is why the
            // cast below works.
            RefreshRoom();
            List<OperatingRoom> operatingRooms ;
            operatingRooms = (List<OperatingRoom>)cboxChooseHome.ComboBoxEx.DataSource;

            IList<OperatingRoom> operatingRoomList = ServiceManager.OperatingRoomService.FindAll(new OperatingRoom()
            {
                OperatingRoomId = roomId,
                DeptId = CurrentUser.Department
            });

            // The room is restored only when the id and department match exactly one room. With no
            // match or several matches, the combo keeps the refreshed list.
            if (operatingRoomList.Count == 1)
            {
                // Any entry with the same id is removed first, so the restored room is not listed
                // twice.
                operatingRooms = operatingRooms.Where(room => room.OperatingRoomId != roomId).ToList();
                // A copy of the room record is added without checking IsEnable or IsDelete. A
                // disabled or deleted room can still be restored for its own bill.
                OperatingRoom operatingRoom=new OperatingRoom();
                operatingRoom.OperatingRoomId=operatingRoomList[0].OperatingRoomId;
                operatingRoom.ParentOperatingRoomId = operatingRoomList[0].ParentOperatingRoomId;
                operatingRoom.DeptId = operatingRoomList[0].DeptId;
                operatingRoom.OperatingRoomName = operatingRoomList[0].OperatingRoomName;
                operatingRoom.Remark = operatingRoomList[0].Remark;
                operatingRoom.OrderNo = operatingRoomList[0].OrderNo;
                operatingRoom.IsEnable = operatingRoomList[0].IsEnable;
                operatingRoom.IsDelete = operatingRoomList[0].IsDelete;
                // Putting the room at index 0 lets the SelectedIndex = 0 below select it.
                operatingRooms.Insert(0, operatingRoom);
                cboxChooseHome.ComboBoxEx.DataSource = operatingRooms;
                cboxChooseHome.ComboBoxEx.DisplayMember = "OperatingRoomName";
                cboxChooseHome.ComboBoxEx.ValueMember = "OperatingRoomId";
                cboxChooseHome.ComboBoxEx.SelectedIndex = 0;//选中恢复的操作台进行结账
            }

        }


        /// <summary>
        /// 初始化顾客类型下拉列表
        /// </summary>
        private void InitCustomer()
        {
            // The customer types come from the CUSTOMERS enumeration, with EnumKey shown and
            // EnumValue as the value.
            IList<WELRONIA.Models.SysManager.Enumeration> e = GetEnumerationByTypeCode("CUSTOMERS");
            comboBoxCustomerType.DisplayMember = "EnumKey";
            comboBoxCustomerType.ValueMember = "EnumValue";
            comboBoxCustomerType.DataSource = e;
            // Selecting index 0 needs the CUSTOMERS enumeration to have at least one entry.
            comboBoxCustomerType.SelectedIndex = 0;
        }


        /// <summary>
        /// 初始化结账类型下拉列表
        /// </summary>
        private void InitCashType()
        {
            IList<Enumeration> accountTypeList = GetEnumerationByTypeCode("ACCOUNTS");
            // The placeholder has an empty EnumValue, so code that reads the combo's value can
            // tell that no checkout type was chosen.
            accountTypeList.Insert(0,new Enumeration
            {
                EnumKey = "-请选择-",
                EnumValue = ""
            });
            ddlCashType.DisplayMember = "EnumKey";
            ddlCashType.ValueMember = "EnumValue";
            ddlCashType.DataSource = accountTypeList;
        }

        /// <summary>
        /// 绑定性别下拉表
        /// </summary>
        private void InitCoboxSex()
        {
            // The sex list is bound as it comes, with no placeholder and no default selection.
            IList<Enumeration> SexList = GetEnumerationByTypeCode("SEX");
            cboxSex.DisplayMember = "EnumKey";
            cboxSex.ValueMember = "EnumValue";
            cboxSex.DataSource = SexList;

        }

        private void InitCoboxCustomerType()
        {

        }

        /// <summary>
        /// 生成单号，不保存至数据库
        /// </summary>
        private void SerialNumMaker()
        {
            string tempserialnum;
            // The generator turns the rule string and the current user into a number. It is
            // prefixed with "NO." and only shown in lbOrderNo.
            WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker serialnumMaker = new WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker();
            //设定规则编码
            tempserialnum =
                "NO." + serialnumMaker.SerialNumMakerFunction("[ST&SY]%[YY]%[MM]%[DD]%[UT]%[NO&4&2]", CurrentUser);
            lbOrderNo.Text = tempserialnum;
        }

        /// <summary>
        /// 初始化结账项目DataGridView
        /// </summary>
        private void InitGridView_Gridfile()
        {
            // With no ServiceManager, the grid is left without columns.
            if (ServiceManager == null)
            {
                return;
            }
            // The list order fixes the column indexes used below and in BindGridView_Gridfile: 5
            // is Num, 7 is VirtualEmployeeNames and 8 is VirtualSaleProjectCombosName. Adding or
            // moving an entry shifts those indexes.
            List<GridColumnEntity> gridColumnEntitiesList = new List<GridColumnEntity>
                                                                {
                                                                    new GridColumnEntity("项目ID", "SaleProjectId", false),
                                                                    new GridColumnEntity("项目编号", "VirtualSaleProjectCode",
                                                                                         true, 100),
                                                                    new GridColumnEntity("项目名称", "VirtualSaleProjectName",
                                                                                         true, 100),
                                                                    new GridColumnEntity("单价", "Price", true, 100),
                                                                    new GridColumnEntity("折扣", "SaleRate", true, 100),
                                                                    new GridColumnEntity("次数", "Num"),
                                                                    new GridColumnEntity("合计", "SalePrice", true, 100),
                                                                    new GridColumnEntity("提成员工",
                                                                                         "VirtualEmployeeNames", true,
                                                                                         200),
                                                                    new GridColumnEntity("所属套餐",
                                                                                         "VirtualSaleProjectCombosName",
                                                                                         true, 100)
                                                                };

            MyGridView.InitGridView(FrmCashdataGridfile, gridColumnEntitiesList, true);

            // The count and staff columns are highlighted.
            FrmCashdataGridfile.Columns[5].DefaultCellStyle.BackColor = Color.LemonChiffon;
            FrmCashdataGridfile.Columns[7].DefaultCellStyle.BackColor = Color.LemonChiffon;
            // The package column starts hidden. BindGridView_Gridfile shows it only for package
            // cards.
            FrmCashdataGridfile.Columns[8].Visible = false;
        }

        /// <summary>
        /// 初始化商品销售DataGridView
        /// </summary>
        private void InitGridView_GridGoodsale()
        {
            if (ServiceManager == null)
            {
                return;
            }

            // The indexes follow this order: 5 is the quantity column that
            // BindGridView_GridGoodsale leaves editable, and 7 is the staff column.
            List<GridColumnEntity> gridColumnEntitiesList2 = new List<GridColumnEntity>
                                                                 {
                                                                     new GridColumnEntity("商品ID", "SaleGoodsId", false),
                                                                     new GridColumnEntity("商品编号", "VirtualSaleGoodsCode",
                                                                                          true, 100),
                                                                     new GridColumnEntity("商品名称",
                                                                                          "VirtualSaleGoodsName",
                                                                                          true, 100),
                                                                     new GridColumnEntity("单价", "Price", true, 100),
                                                                     new GridColumnEntity("折扣", "SaleRate", true, 100),
                                                                     new GridColumnEntity("数量", "Num"),
                                                                     new GridColumnEntity("合计", "SalePrice", true, 100),
                                                                     new GridColumnEntity("提成员工",
                                                                                          "VirtualEmployeeNames", true,
                                                                                          200)
                                                                 };




            MyGridView.InitGridView(FrmCashdataGridGoodsale, gridColumnEntitiesList2, true);

            FrmCashdataGridGoodsale.Columns[5].DefaultCellStyle.BackColor = Color.LemonChiffon;
        }


        //操作历史
        private void InitGridView_GridHistroy()
        {
            if (ServiceManager == null)
            {
                return;
            }
            // Layout of the order history grid, which shows the payment split as cash, bank card
            // and amount owed.
            List<GridColumnEntity> gridColumnEntitiesList = new List<GridColumnEntity>
                                                                {
                                                                    new GridColumnEntity("操作台",
                                                                                         "VirtualTodoName", 50, true),
                                                                    new GridColumnEntity("单号", "CashManageSerialID"),
                                                                    new GridColumnEntity("顾客", "CustomerName", 80, true),
                                                                    new GridColumnEntity("会员卡号","MemberNo"),
                                                                    new GridColumnEntity("折后金额", "DiscountTotal", 85,
                                                                                         true),
                                                                    new GridColumnEntity("收现", "CashMoney", 85, true),
                                                                    new GridColumnEntity("银行卡", "BankMoney", 85, true),
                                                                    new GridColumnEntity("欠款金额", "ChargeMoney", 85, true),
                                                                    new GridColumnEntity("备注", "Remark", 85, true),
                                                                    new GridColumnEntity("状态", "VirtualFileStatusName", 60, true),
                                                                    new GridColumnEntity("开单时间", "InsertTime")
                                                                };

            MyGridView.InitGridView(FrmCashdatagridhistroy, gridColumnEntitiesList, true);
        }
        //解卡历史
        private void InitGridView_gvSlotHistroy()
        {
            if (ServiceManager == null)
            {
                return;
            }
            // Layout of the card-release history grid. It shares the first four columns and the
            // last three with the order history grid, but shows a single TotalPrice in place of
            // the payment split.
            List<GridColumnEntity> gridColumnEntitiesList = new List<GridColumnEntity>
                                                                {
                                                                    new GridColumnEntity("操作台",
                                                                                         "VirtualTodoName", 50, true),
                                                                    new GridColumnEntity("单号", "CashManageSerialID"),
                                                                    new GridColumnEntity("顾客", "CustomerName", 80, true),
                                                                    new GridColumnEntity("会员卡号","MemberNo"),
                                                                    new GridColumnEntity("消卡金额","TotalPrice",85,true),
                                                                    new GridColumnEntity("备注", "Remark", 85, true),
                                                                    new GridColumnEntity("状态", "VirtualFileStatusName", 60, true),
                                                                    new GridColumnEntity("开单时间", "InsertTime")
                                                                };

            MyGridView.InitGridView(gvSlotHistroy, gridColumnEntitiesList, true);
        }
        /// <summary>
        /// 开单项目加载
        /// </summary>
        /// <param name="serivesInfoTables"></param>
        private void BindGridView_Gridfile(List<SerivesInfoTable> serivesInfoTables)
        {
            // Binding rebuilds the columns, so read-only settings are set again after each bind
            // and not just once in InitGridView_Gridfile.
            GridBind<SerivesInfoTable>.BindGridView(FrmCashdataGridfile, serivesInfoTables);
            this.FrmCashdataGridfile.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Every column except 5 (count) and 8 (package) is locked, so users can only edit the
            // count.
            FrmCashdataGridfile.Columns[0].ReadOnly = true;
            FrmCashdataGridfile.Columns[1].ReadOnly = true;
            FrmCashdataGridfile.Columns[2].ReadOnly = true;
            FrmCashdataGridfile.Columns[3].ReadOnly = true;
            FrmCashdataGridfile.Columns[4].ReadOnly = true;
            FrmCashdataGridfile.Columns[6].ReadOnly = true;
            FrmCashdataGridfile.Columns[7].ReadOnly = true;

            // The null check comes first so that Equals is never called on a null SaleTypeCode.
            // Column 8 is visible only for "COMBOSCARDS"; any other value hides it.
            if (SaleTypeCode == null)
            {
                FrmCashdataGridfile.Columns[8].Visible = false;
            }
            else if (SaleTypeCode.Equals("COMBOSCARDS"))
            {
                FrmCashdataGridfile.Columns[8].Visible = true;
            }
            else
            {
                FrmCashdataGridfile.Columns[8].Visible = false;
            }
        }

        /// <summary>
        /// 开单商品加载
        /// </summary>
        /// <param name="goodsInfoTables"></param>
        private void BindGridView_GridGoodsale(List<SerivesInfoTable> goodsInfoTables)
        {
            // Goods rows use the same SerivesInfoTable type as project rows.
            GridBind<SerivesInfoTable>.BindGridView(FrmCashdataGridGoodsale, goodsInfoTables);
            this.FrmCashdataGridfile.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            this.FrmCashdataGridfile.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Every goods column except 5 (quantity) is locked after each bind.
            FrmCashdataGridGoodsale.Columns[0].ReadOnly = true;
            FrmCashdataGridGoodsale.Columns[1].ReadOnly = true;
            FrmCashdataGridGoodsale.Columns[2].ReadOnly = true;
            FrmCashdataGridGoodsale.Columns[3].ReadOnly = true;
            FrmCashdataGridGoodsale.Columns[4].ReadOnly = true;
            FrmCashdataGridGoodsale.Columns[6].ReadOnly = true;
            FrmCashdataGridGoodsale.Columns[7].ReadOnly = true;
        }

        private void InitGridView_GridStaff()
        {
            if (ServiceManager == null)
            {
                return;
            }
            // Column indexes follow this order: 1 is the rate, 5 is the appointed-customer flag, 6
            // is the commission flag, and 2 and 3 are the fixed and computed amounts.
            List<GridColumnEntity> gridColumnEntitiesList = new List<GridColumnEntity>
                                                                {
                                                                    new GridColumnEntity("姓名", "VirtualEmployeeName",
                                                                                         true, 155),
                                                                    new GridColumnEntity("比率", "PercentageRate", false),
                                                                    new GridColumnEntity("固定提成", "VirtualFiexMoney",
                                                                                         false),
                                                                    new GridColumnEntity("提成金额", "PercentagePrice",
                                                                                         false),
                                                                    new GridColumnEntity("工种",
                                                                                         "VirtualEmployeePost", true,
                                                                                         180),
                                                                    new GridColumnEntity("指定客", "IsAppoint", "bool", 85,
                                                                                         false),
                                                                    new GridColumnEntity("消费/跟单 业绩", "VirtualIsCommsion", "bool",
                                                                                         85, true),
                                                                    new GridColumnEntity("是否参与者", "IsHelper", "bool", 85,
                                                                                         true)
                                                                };
            MyGridView.InitGridView(gvCommsion, gridColumnEntitiesList, true);
            // The editable rate and the two checkbox columns are highlighted.
            gvCommsion.Columns[1].DefaultCellStyle.BackColor = Color.LemonChiffon;
            gvCommsion.Columns[5].DefaultCellStyle.BackColor = Color.LemonChiffon;
            gvCommsion.Columns[6].DefaultCellStyle.BackColor = Color.LemonChiffon;
        }

        private void BindGridView_GridStaff(IList<StaffPercentageTable> staffPercentageTableList)
        {
            // Binding resets the column settings, so the locks below are reapplied each time.
            GridBind<StaffPercentageTable>.BindGridView(gvCommsion, staffPercentageTableList);
            // Turning off the add row stops a blank staff entry from showing up in the bound list.
            gvCommsion.AllowUserToAddRows = false;
            // Name, fixed commission and commission amount are locked. Rate, post and the three
            // flags stay editable.
            gvCommsion.Columns[0].ReadOnly = true;
            gvCommsion.Columns[2].ReadOnly = true;
            gvCommsion.Columns[3].ReadOnly = true;
        }


    }
}
