/*
 * Drives the cash form's two sale grids and the commission grid gvCommsion, along with the toolbar
 * and context-menu actions around them. FrmCashdataGridfile holds services and
 * FrmCashdataGridGoodsale holds goods. Mouse handlers pick rows and open context menus unless
 * FileStatu marks the order closed. Left clicks either start editing a cell or load a row's
 * VirtualStaffPercentageTables into gvCommsion. The editing handlers attach control_KeyUp to the
 * cell text box, which rewrites Num and SalePrice on the bound SerivesInfoTable and rebuilds
 * totals through BindTotalInfo. MenuCopyStaff_Click fills the form-level copyOfStaff buffer that
 * the two paste handlers read, and the add, choose-staff and paste handlers all finish with
 * DistinctStaff followed by DefaultCommissionSet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;
using WELRONIA.Models;
using WELRONIA.BLL;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.SysManager;
using WELRONIA.Utility;
using System.Linq;
using WELRONIA.Common.Parameter;


namespace WELRONIA.UI.CashManage
{
    public partial class FrmMainCash : BaseForm
    {
        #region 绑定项目消费数据表
        /// <summary>
        /// Grid项目显示表格
        /// </summary>
        private void FrmCashdataGridGoodsale_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右键菜单
            if (e.Button == MouseButtons.Right)
            {
                //单据已付款情况下
                if (FileStatu == "SETTLEACCOUNTS"
                    || FileStatu == "DISCARDACCOUNTS"
                    || FileStatu == "DELETEACCOUNTS")
                {
                    // Right-clicks do nothing once FileStatu is SETTLEACCOUNTS, DISCARDACCOUNTS or
                    // DELETEACCOUNTS, so no context menu can change a closed order. This return
                    // runs only for the right button, so the left-click branches below are
                    // unaffected.
                    return;
                }
                //单据未付款情况下
                this.SelectedRows(this.FrmCashdataGridGoodsale);//选中行
                // With at most one row selected, the clicked row decides the selection. With
                // several rows already selected, the menu opens over that multi-selection
                // unchanged, so a menu action can use all of them. A right-click on the header row
                // (RowIndex -1) with one or no row selected opens no menu.
                if (this.FrmCashdataGridGoodsale.SelectedRows.Count <= 1)
                {
                    if (e.RowIndex >= 0)
                    {
                        // Right-clicking a row outside the current selection replaces the
                        // selection with that row, so the menu targets the row under the pointer.
                        if (!this.FrmCashdataGridGoodsale.Rows[e.RowIndex].Selected)
                        {
                            this.FrmCashdataGridGoodsale.ClearSelection();
                            this.FrmCashdataGridGoodsale.Rows[e.RowIndex].Selected = true;
                        }
                        if (this.FrmCashdataGridGoodsale.SelectedRows.Count == 1)//单选
                        {
                            // CurrentCell must follow the clicked row because the goods delete and
                            // paste handlers read CurrentCell or CurrentRow rather than the
                            // selection. A row-header click gives ColumnIndex -1, so the first
                            // visible column is used instead.
                            this.FrmCashdataGridGoodsale.CurrentCell = this.FrmCashdataGridGoodsale.Rows[e.RowIndex].Cells[e.ColumnIndex >= 0 ? e.ColumnIndex : this.FrmCashdataGridGoodsale.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                            // The menu opens at screen coordinates taken from
                            // Control.MousePosition, not from the event's cell-relative X and Y.
                            this.FrmCashCMSGoods.Show(MousePosition.X, MousePosition.Y);
                        }
                    }
                }
                else if (this.FrmCashdataGridGoodsale.SelectedRows.Count > 1)//多选
                {
                    this.FrmCashCMSGoods.Show(MousePosition.X, MousePosition.Y);
                }

            }
            //点击商品单元格(可编辑)
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex == 5 && this.FrmCashdataGridGoodsale.DataSource !=null)
            {
                // A left click on column 5 of a bound grid puts the cell straight into edit mode.
                // Column 5 is also the only column that control_KeyUp parses as a count.
                GridViewUtil.MyGridView.SetDataGirdViewCurrentCloumnEdit(this.FrmCashdataGridGoodsale);
            }
            //选中项目数量时，重新绑定员工信息
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex == 7 && !FrmCashdataGridGoodsale.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
            {
                // Only a left click on a column 7 cell that is not already selected reloads the
                // commission grid, so clicking an already selected cell does not rebind it. The
                // row's bound object carries its staff list in VirtualStaffPercentageTables.
                SerivesInfoTable service = (SerivesInfoTable)this.FrmCashdataGridGoodsale.Rows[e.RowIndex].DataBoundItem;
                // The grid is cleared first, so a row without staff leaves it empty instead of
                // showing the previous row's staff.
                gvCommsion.DataSource = null;
                if (service == null || service.VirtualStaffPercentageTables == null || service.VirtualStaffPercentageTables.Count == 0)
                {
                    return;
                }
                BindGridView_GridStaff(service.VirtualStaffPercentageTables);
            }
        }

        /// <summary>
        /// This status check runs for every mouse button, not only the right one, and it does not
        /// include DELETEACCOUNTS. The right-click logic below otherwise mirrors the goods grid
        /// handler but opens FrmCashCMSStaff.
        /// </summary>
        private void gvCommsion_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //单据已付款情况下
            if (FileStatu == "SETTLEACCOUNTS" || FileStatu == "DISCARDACCOUNTS")
            {
                return;
            }
            //右键
            if (e.Button == MouseButtons.Right)
            {
                this.SelectedRows(this.gvCommsion);//选中行
                if (this.gvCommsion.SelectedRows.Count <= 1)
                {
                    if (e.RowIndex >= 0)
                    {
                        // When the clicked row was not part of the selection, it replaces the
                        // selection. This keeps CurrentCell and the selection on the same row for
                        // MenuCopyStaff_Click, which copies every selected row.
                        if (!this.gvCommsion.Rows[e.RowIndex].Selected)
                        {
                            this.gvCommsion.ClearSelection();
                            this.gvCommsion.Rows[e.RowIndex].Selected = true;
                        }
                        if (this.gvCommsion.SelectedRows.Count == 1) //单选
                        {
                            // Row-header clicks (ColumnIndex -1) fall back to the first visible
                            // column so that CurrentCell can still be set.
                            this.gvCommsion.CurrentCell = this.gvCommsion.Rows[e.RowIndex].Cells[e.ColumnIndex >= 0 ? e.ColumnIndex : this.gvCommsion.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                            this.FrmCashCMSStaff.Show(MousePosition.X, MousePosition.Y);
                            return;
                        }

                    }
                }
                else if (this.gvCommsion.SelectedRows.Count > 1) //多选
                {
                    // The multi-selection is kept as it is, so copying from the staff menu picks
                    // up every selected commission row.
                    this.FrmCashCMSStaff.Show(MousePosition.X, MousePosition.Y);
                }
            }

        }

        #endregion

        #region 数据表格数据编辑事件

        /// <summary>
        /// Runs for the service grid when a cell enters edit mode. It shares control_KeyUp with the
        /// goods grid, and that handler picks its branch from Tab_Sale rather than from which grid
        /// raised the event.
        /// </summary>
        private void FrmCashdataGridfile_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //商品数量 获得焦点
            GridViewUtil.MyGridView.ValidateDataGirdViewEditTextBox(sender, e, 1);

            //加载事件
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                // DataGridViewTextBoxEditingControl derives from TextBox, so this branch covers
                // text cells only. The grid reuses one editing control across edits, so detaching
                // before attaching keeps control_KeyUp subscribed once instead of firing once per
                // earlier edit.
                TextBox tb = (TextBox)e.Control;
                tb.KeyUp -= new KeyEventHandler(control_KeyUp);
                tb.KeyUp += new KeyEventHandler(control_KeyUp);
            }
        }

        /// <summary>
        /// Uses the same wiring as the service grid handler, here for the goods grid.
        /// </summary>
        private void FrmCashdataGridGoodsale_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //商品数量 获得焦点

            GridViewUtil.MyGridView.ValidateDataGirdViewEditTextBox(sender, e, 1);

            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                // Detaching and then attaching again keeps a single subscription on the reused
                // editing control.
                TextBox tb = (TextBox)e.Control;
                tb.KeyUp -= new KeyEventHandler(control_KeyUp);
                tb.KeyUp += new KeyEventHandler(control_KeyUp);
            }
        }

        //编辑框按键弹起事件
        void control_KeyUp(object sender, KeyEventArgs e)
        {
            // sender is the grid's DataGridViewTextBoxEditingControl, attached in the
            // EditingControlShowing handlers, so both casts hold. EditingControlDataGridView leads
            // back to whichever grid owns that control.
            TextBox tb = (TextBox)sender;
            //dataGridView当前编辑的列的索引
            DataGridView dgv = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView;
            // Only column 5 of a real row is treated as a count. Every key release re-parses the
            // whole text, so Num and SalePrice follow the box while the user types.
            if (dgv != null && dgv.CurrentCell.RowIndex > -1 && dgv.CurrentCell.ColumnIndex == 5)
            {
                    // Tab index 0 handles service rows and index 1 handles goods rows; any other
                    // tab index leaves the row untouched.
                    if (Tab_Sale.SelectedTabIndex == 0) //可消费项目列表
                    {
                        SerivesInfoTable service = (SerivesInfoTable)dgv.CurrentRow.DataBoundItem;
                        // Rows with a zero SaleProjectId are skipped, so only rows linked to a
                        // sale project have their count changed here.
                        if (service == null || service.SaleProjectId == 0)
                        {
                            return;
                        }
                        int num = 0;
                        try
                        {
                            // Text that is not a whole number, such as 2.5 or abc, or that
                            // overflows Int32, throws and is caught below, which gives 0.
                            num = Convert.ToInt32(((DataGridViewTextBoxEditingControl)sender).EditingControlFormattedValue);
                            tb.Focus();
                        }
                        catch
                        {
                            num = 0;
                        }
                        // Zero, negative and unparsable input all become 1. The box text is
                        // replaced and selected so the next key overwrites it; typing -3, for
                        // example, leaves the box showing 1 and Num set to 1.
                        if (num <= 0)
                        {
                            e.Handled = false;
                            num = 1;
                            tb.Text = "1";
                            tb.SelectAll();
                        }

                        //服务数量
                        service.Num = num;
                        //应收
                        service.SalePrice = (decimal)(num * (double)service.Price * service.SaleRate / 10);
                        // SalePrice is num × Price × SaleRate / 10, computed as a double and then
                        // cast to decimal; for example, 3 × 50 × 8 / 10 gives 120. Totals are
                        // rebuilt from both the service and goods lists on every key release.
                        BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
                    }
                    else if (Tab_Sale.SelectedTabIndex == 1) //可消费商品列表
                    {
                        SerivesInfoTable service = (SerivesInfoTable)dgv.CurrentRow.DataBoundItem;
                        // Goods rows need a nonzero SaleGoodsId; any row without one is left
                        // alone.
                        if (service == null || service.SaleGoodsId == 0)
                        {
                            return;
                        }
                        int num = 0;
                        try
                        {
                            // Parsing and its fallback match the service branch: bad or
                            // overflowing text gives 0, which is then reset to 1.
                            num = Convert.ToInt32(((DataGridViewTextBoxEditingControl)sender).EditingControlFormattedValue);
                            tb.Focus();
                        }
                        catch
                        {
                            num = 0;
                        }
                        if (num <= 0)
                        {
                            e.Handled = false;
                            num = 1;
                            tb.Text = "1";
                            tb.SelectAll();
                        }

                        // The quantity is capped at VirtualGoodsNum after the reset to 1. With 4
                        // in stock, typing 6 shows the message and sets both num and the box to 4.
                        // With 0 in stock, the reset value of 1 is capped back to 0.
                        if (num > service.VirtualGoodsNum)
                        {
                            MessageBox.Show("当前库存:" + service.VirtualGoodsNum + ",选择商品数量不能大于库存数量！");
                            e.Handled = false;
                            num = service.VirtualGoodsNum;
                            tb.Text = service.VirtualGoodsNum.ToString();
                            tb.SelectAll();
                        }

                        //服务数量
                        service.Num = num;
                        //应收
                        service.SalePrice = (decimal)(num * (double)service.Price * service.SaleRate / 10);
                        // Same recomputation as for services, but using the capped num.
                        BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), GetSaleInfo(ServicesOrGoodsType.Goods));
                    }
            }

        }

        #endregion


        #region 工具栏按钮



        /// <summary>暂存单据</summary>
        private void TabSaveOrder_Click(object sender, EventArgs e)
        {
            // Saving is offered only while FileStatu is SAVEDACCOUNTS; every other status just
            // shows a message.
            if (FileStatu == "SAVEDACCOUNTS")
            {
                //如果新开单，既没有添加项目也没有添加商品
                if (this.FrmCashdataGridfile.Rows.Count + this.FrmCashdataGridGoodsale.Rows.Count <= 2)
                {
                    // Reached when the two grids together hold two rows or fewer, for example one
                    // row in each grid, or two in one and none in the other.
                    MessageBox.Show("这是一个空单据");
                    return;
                }
                #region 保存单据
                // Nothing is saved unless the user presses OK; Cancel or closing the box returns
                // without calling the save handler.
                DialogResult dr = MessageBox.Show("确定保存单据?", "Confirm Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    // Saving goes through the save button handler, so this path and that button
                    // run the same Savefile call.
                    FrmCashBtnSaveFlie_Click(sender, e);
                }
                #endregion
               
            }
            else
            {
                MessageBox.Show("单据不需要保存！");
            }
        }



        #endregion

        #region 会员新卡
        private void tabNewCard_Click(object sender, EventArgs e)
        {
            // Opens the new-card dialog modally and blocks until it closes.
            WELRONIA.UI.Customers.FrmAddNewCard f = new Customers.FrmAddNewCard();
            f.ShowDialog();
        }

        #endregion

        #region 会员充值
        private void tabAddCash_Click(object sender, EventArgs e)
        {
            // The charge dialog receives the member number typed in txtMemberNo. UpdateNumberInfo
            // runs only after that modal dialog closes, whatever its result.
            FrmCashCharges frm = new FrmCashCharges(this.txtMemberNo.Text);
            frm.ShowDialog();
            UpdateNumberInfo();
        }
        #endregion


        #region 会员详细
        private void comboBoxCustomerType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboxSex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is matched as a string. WOMAN sets the customer type to UNMEMBERWOMAN
            // and MAN sets it to UNMEMBERMAN; any other value leaves comboBoxCustomerType
            // unchanged.
            string sex = cboxSex.SelectedValue.ToString();
            switch (sex)
            {
                case "WOMAN":
                    comboBoxCustomerType.SelectedValue = "UNMEMBERWOMAN";
                    break;
                case "MAN":
                    comboBoxCustomerType.SelectedValue = "UNMEMBERMAN";
                    break;
                default:
                    break;
            }
        }
        #endregion


        #region 消費流水

        private void btnSaleHistory_Click(object sender, EventArgs e)
        {
            // The history form is prefilled from the member labels on this form, not from the
            // editable text boxes, and is then shown modally.
            FrmCashCardPayHistory frm = new FrmCashCardPayHistory();
            frm.textBoxCardNum.Text = this.lbmemberNoInfo.Text;
            frm.textBoxName.Text = this.lbMemberNameInfo.Text;
            frm.ShowDialog();
        }

        private void FrmCashdataGridfile_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }


        #endregion

        private void gvCommsion_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #region 添加员工


        private void AddHelper()
        {
        }

        private void MenuChooseUser_Click(object sender, EventArgs e)
        {
            // The goods grid selection picks the branch: one row goes to ChooseAddGoodsUser and
            // several go to ChooseAddGoodsUserM. With nothing selected neither runs, but
            // DistinctStaff and DefaultCommissionSet still do.
            if (this.FrmCashdataGridGoodsale.SelectedRows.Count == 1)//单选
            {
                ChooseAddGoodsUser();
            }
            else if (this.FrmCashdataGridGoodsale.SelectedRows.Count > 1)//多选
            {
                ChooseAddGoodsUserM();
            }

            DistinctStaff();
            DefaultCommissionSet();
        }

        #endregion

        #region 清空项目

        /// <summary>
        /// 删除项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuServiceDelete_Click(object sender, EventArgs e)
        {
            // Deletes only the row at CurrentCell, not every selected row, so a multi-selection
            // removes a single item.
            List<SerivesInfoTable> sale = GetSaleInfo(ServicesOrGoodsType.Services);

            if (sale != null && sale.Count > 0)
            {
                // For the last remaining item, the grid is unbound and the list set to null, and
                // that null is what the rebind and totals calls below receive.
                if (sale.Count == 1)
                {
                    this.FrmCashdataGridfile.DataSource = null;
                    sale = null;
                }
                else
                {
                    // With 3 items and the current row at index 1, the second item is removed and
                    // 2 are rebound. An index at or beyond the list's count removes nothing, but
                    // the list is still rebound.
                    if (this.FrmCashdataGridfile.CurrentCell.RowIndex < sale.Count)
                    {
                        sale.RemoveAt(this.FrmCashdataGridfile.CurrentCell.RowIndex);
                    }
                }
                //绑定项目信息到服务表
                BindGridView_Gridfile(sale);
                //绑定信息到合计
                BindTotalInfo(sale, GetSaleInfo(ServicesOrGoodsType.Goods));
                //项目表有记录
                if (this.FrmCashdataGridfile.RowCount > 0)
                {
                    //获取第一个项目
                    SerivesInfoTable service = (SerivesInfoTable)this.FrmCashdataGridfile.Rows[0].DataBoundItem;

                    //绑定项目提成信息到项目提成表
                    this.gvCommsion.DataSource = null;
                    // After a delete, the commission grid shows the staff of the first remaining
                    // row, whichever row was deleted, or stays empty if that row has none.
                    if (service == null || service.VirtualStaffPercentageTables == null || service.VirtualStaffPercentageTables.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        BindGridView_GridStaff(service.VirtualStaffPercentageTables);
                    }
                }
                else
                    //清空项目提成表
                    this.gvCommsion.DataSource = null;
            }
        }


        #endregion

        #region 清空商品

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuGoodsDelete_Click(object sender, EventArgs e)
        {
            // Works like MenuServiceDelete_Click for the goods grid: one row is removed at
            // CurrentCell, or the grid is unbound when it held the last item.
            List<SerivesInfoTable> goods = GetSaleInfo(ServicesOrGoodsType.Goods);
            if (goods != null && goods.Count > 0)
            {
                if (goods.Count == 1)
                {
                    this.FrmCashdataGridGoodsale.DataSource = null;
                    goods = null;
                }
                else
                {
                    // With 2 goods and the current row at index 1, the second is removed and one
                    // is rebound; an out-of-range index removes nothing.
                    if (this.FrmCashdataGridGoodsale.CurrentCell.RowIndex < goods.Count)
                    {
                        goods.RemoveAt(this.FrmCashdataGridGoodsale.CurrentCell.RowIndex);
                    }
                }
                //绑定商品信息到服务表
                BindGridView_GridGoodsale(goods);
                //绑定信息到合计
                BindTotalInfo(GetSaleInfo(ServicesOrGoodsType.Services), goods);
                //商品表有记录
                if (this.FrmCashdataGridGoodsale.RowCount > 0)
                {
                    //获取第一个商品
                    SerivesInfoTable service = (SerivesInfoTable)this.FrmCashdataGridGoodsale.Rows[0].DataBoundItem;

                    //绑定商品提成信息到项目提成表
                    this.gvCommsion.DataSource = null;
                    // The commission grid is reloaded from the first remaining goods row; if that
                    // row has no staff, the grid stays empty.
                    if (service == null || service.VirtualStaffPercentageTables == null || service.VirtualStaffPercentageTables.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        BindGridView_GridStaff(service.VirtualStaffPercentageTables);
                    }
                }
                else
                    //清空项目提成表
                    this.gvCommsion.DataSource = null;
            }
        }

        #endregion

        #region 清空项目全部

        /// <summary>
        /// 项目清空全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuCleanAll_Click(object sender, EventArgs e)
        {
            // Unbinds the service grid and the commission grid together, so no staff from the
            // removed rows remain visible.
            this.FrmCashdataGridfile.DataSource = null;
            this.gvCommsion.DataSource = null;
        }

        private void MenuGoodsCleanAll_Click(object sender, EventArgs e)
        {
            // Does the same for the goods grid and the commission grid.
            this.FrmCashdataGridGoodsale.DataSource = null;
            this.gvCommsion.DataSource = null;
        }

        #endregion

        #region 清空员工


        /// <summary>
        /// 服务表删除员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuUserDelete_Click(object sender, EventArgs e)
        {
            // The two tab checks run independently, so the delete path follows whichever of
            // TabProject and tabProductInfo is currently selected.
            if (TabProject.IsSelected)
            {
                DeleteUser4ReBindService();
            }
            if (tabProductInfo.IsSelected)
            {
                DeleteUser4ReBindGoods();
            }
        }

        #endregion

        #region 提成复制与粘贴开单员工信息

        private void MenuCopyStaff_Click(object sender, EventArgs e)
        {
            // InitCopyOfStaff is called before any row is read, and the loop relies on copyOfStaff
            // and both of its lists being non-null.
            InitCopyOfStaff();
            // Iterates gvCommsion.SelectedRows, so a multi-selection kept by
            // gvCommsion_CellMouseDown is copied in full.
            foreach (DataGridViewRow dr in gvCommsion.SelectedRows)
            {
                StaffPercentageTable t = (StaffPercentageTable)dr.DataBoundItem;
                // Each staff row is copied field by field, so later edits to the source row leave
                // the buffered entry unchanged. VirtualEmployee is still the same Employee object
                // as in the source row.
                StaffPercentageTable p = new StaffPercentageTable
                {
                    PercentageId = t.PercentageId,
                    StaffId = t.StaffId,
                    CashManageId = t.CashManageId,
                    ChargeId = t.ChargeId,
                    PercentageRate = t.PercentageRate,
                    ExpendPrice = t.ExpendPrice,
                    PercentagePrice = t.PercentagePrice,
                    SericeTableId = t.SericeTableId,
                    PercentageType = t.PercentageType,
                    IsFixed = t.IsFixed,
                    IsAppoint = t.IsAppoint,
                    IsHelper = t.IsHelper,
                    OffCreditRecordTableID = t.OffCreditRecordTableID,
                    VirtualFiexMoney = t.VirtualFiexMoney,
                    VirtualEmployeeName = t.VirtualEmployeeName,
                    VirtualEmployeePost = t.VirtualEmployeePost,
                    VirtualDefaultCommissions = t.VirtualDefaultCommissions,
                    VirtualCashManageSerialID = t.VirtualCashManageSerialID,
                    VirtualMemberCardNo = t.VirtualMemberCardNo,
                    VirtualIsAppoint = t.VirtualIsAppoint,
                    VirtualCustomerName = t.VirtualCustomerName,
                    VirttualInsertTime = t.VirttualInsertTime,
                    VirtualSaleStoreId = t.VirtualSaleStoreId,
                    VirtualPoint = t.VirtualPoint,
                    VirtualPositionCode = t.VirtualPositionCode,
                    VirtualIsCommsion = t.VirtualIsCommsion,
                    VirtualEmployee = t.VirtualEmployee,
                    VirtualLossesRecordTableId = t.VirtualLossesRecordTableId
                };
                // Each selected row must have VirtualEmployee set. The employee is also copied
                // into its own object for the employee list.
                Employee e1 = new Employee
                {
                    Id = t.VirtualEmployee.Id,
                    ENo = t.VirtualEmployee.ENo,
                    EName = t.VirtualEmployee.EName,
                    BirthBay = t.VirtualEmployee.BirthBay,
                    Height = t.VirtualEmployee.Height,
                    Weight = t.VirtualEmployee.Weight,
                    Sex = t.VirtualEmployee.Sex,
                    Education = t.VirtualEmployee.Education,
                    Politicsstatus = t.VirtualEmployee.Politicsstatus,
                    Maritalstatus = t.VirtualEmployee.Maritalstatus,
                    Healthy = t.VirtualEmployee.Healthy,
                    Nativeplace = t.VirtualEmployee.Nativeplace,
                    Nation = t.VirtualEmployee.Nation,
                    Phone = t.VirtualEmployee.Phone,
                    Homeaddress = t.VirtualEmployee.Homeaddress,
                    NowLiveaddress = t.VirtualEmployee.NowLiveaddress,
                    Scard = t.VirtualEmployee.Scard,
                    Sstate = t.VirtualEmployee.Sstate,
                    EntryDate = t.VirtualEmployee.EntryDate,
                    Qq = t.VirtualEmployee.Qq,
                    Email = t.VirtualEmployee.Email,
                    Hometelephone = t.VirtualEmployee.Hometelephone,
                    Contact = t.VirtualEmployee.Contact,
                    ContactRelation = t.VirtualEmployee.ContactRelation,
                    ContactPhone = t.VirtualEmployee.ContactPhone,
                    Headportrait = t.VirtualEmployee.Headportrait,
                    Remark = t.VirtualEmployee.Remark,
                    DeptId = t.VirtualEmployee.DeptId,
                    PostCode = t.VirtualEmployee.PostCode,
                    CreateTime = t.VirtualEmployee.CreateTime,
                    UserId = t.VirtualEmployee.UserId,
                    ShowOrder = t.VirtualEmployee.ShowOrder,
                    DeleteState = t.VirtualEmployee.DeleteState,
                    VirtualDepartment = t.VirtualEmployee.VirtualDepartment,
                    VirtualSysPositionInfo = t.VirtualEmployee.VirtualSysPositionInfo,
                    VirtualCurrentUserDeptId = t.VirtualEmployee.VirtualCurrentUserDeptId,
                    VirtualCurrentUserStates = t.VirtualEmployee.VirtualCurrentUserStates,
                    VirtualEmployeeSex = t.VirtualEmployee.VirtualEmployeeSex,
                    VirtualEnumerationEducation = t.VirtualEmployee.VirtualEnumerationEducation,
                    VirtualEnumerationPoliticsStatus = t.VirtualEmployee.VirtualEnumerationPoliticsStatus,
                    VirtualEnumerationMarriage = t.VirtualEmployee.VirtualEnumerationMarriage,
                    VirtualEnumerationNation = t.VirtualEmployee.VirtualEnumerationNation,
                    VirtualEnumerationBody = t.VirtualEmployee.VirtualEnumerationBody,
                    VirtualPostCode = t.VirtualEmployee.VirtualPostCode
                };
                // Both buffer lists grow together, one entry per selected row, in selection order.
                this.copyOfStaff.StaffPercentageTable.Add(p);
                this.copyOfStaff.Employees.Add(e1);
            }

        }

        private void MenuServicePasteStaff_Click(object sender, EventArgs e)
        {
            // Pasting needs both buffer lists to be non-empty; otherwise it only shows a message.
            if (copyOfStaff == null || copyOfStaff.Employees.Count == 0 || copyOfStaff.StaffPercentageTable.Count == 0)
            {
                MessageBox.Show("还没有复制提成员工！");
                return;
            }
            // The target is FrmCashdataGridfile's CurrentRow, whose bound SerivesInfoTable holds
            // the staff and employee lists.
            SerivesInfoTable service = (SerivesInfoTable)FrmCashdataGridfile.CurrentRow.DataBoundItem;
            IList<StaffPercentageTable> p = service.VirtualStaffPercentageTables;
            IList<Employee> e1 = service.VirtualEmployees;
            // A row with no lists yet gets new ones, which are assigned back to the row below;
            // existing lists are appended to in place.
            if (p == null)
            {
                p = new List<StaffPercentageTable>();
            }
            if (e1 == null)
            {
                e1 = new List<Employee>();
            }
            // Each paste builds fresh objects from the buffer, so two rows pasted from the same
            // buffer do not share StaffPercentageTable or Employee instances. VirtualEmployee and
            // the other reference members still point to the buffered objects.
            foreach (StaffPercentageTable t in copyOfStaff.StaffPercentageTable)
            {
                StaffPercentageTable p1 = new StaffPercentageTable
               {
                   PercentageId = t.PercentageId,
                   StaffId = t.StaffId,
                   CashManageId = t.CashManageId,
                   ChargeId = t.ChargeId,
                   PercentageRate = t.PercentageRate,
                   ExpendPrice = t.ExpendPrice,
                   PercentagePrice = t.PercentagePrice,
                   SericeTableId = t.SericeTableId,
                   PercentageType = t.PercentageType,
                   IsFixed = t.IsFixed,
                   IsAppoint = t.IsAppoint,
                   IsHelper = t.IsHelper,
                   OffCreditRecordTableID = t.OffCreditRecordTableID,
                   VirtualFiexMoney = t.VirtualFiexMoney,
                   VirtualEmployeeName = t.VirtualEmployeeName,
                   VirtualEmployeePost = t.VirtualEmployeePost,
                   VirtualDefaultCommissions = t.VirtualDefaultCommissions,
                   VirtualCashManageSerialID = t.VirtualCashManageSerialID,
                   VirtualMemberCardNo = t.VirtualMemberCardNo,
                   VirtualIsAppoint = t.VirtualIsAppoint,
                   VirtualCustomerName = t.VirtualCustomerName,
                   VirttualInsertTime = t.VirttualInsertTime,
                   VirtualSaleStoreId = t.VirtualSaleStoreId,
                   VirtualPoint = t.VirtualPoint,
                   VirtualPositionCode = t.VirtualPositionCode,
                   VirtualIsCommsion = t.VirtualIsCommsion,
                   VirtualEmployee = t.VirtualEmployee,
                   VirtualLossesRecordTableId = t.VirtualLossesRecordTableId
               };
                p.Add(p1);
            }
            // Employees are appended after the staff entries. Pasting the same buffer twice
            // appends every entry twice before DistinctStaff runs.
            foreach (Employee t in copyOfStaff.Employees)
            {
                Employee e2 = new Employee
                {
                    Id = t.Id,
                    ENo = t.ENo,
                    EName = t.EName,
                    BirthBay = t.BirthBay,
                    Height = t.Height,
                    Weight = t.Weight,
                    Sex = t.Sex,
                    Education = t.Education,
                    Politicsstatus = t.Politicsstatus,
                    Maritalstatus = t.Maritalstatus,
                    Healthy = t.Healthy,
                    Nativeplace = t.Nativeplace,
                    Nation = t.Nation,
                    Phone = t.Phone,
                    Homeaddress = t.Homeaddress,
                    NowLiveaddress = t.NowLiveaddress,
                    Scard = t.Scard,
                    Sstate = t.Sstate,
                    EntryDate = t.EntryDate,
                    Qq = t.Qq,
                    Email = t.Email,
                    Hometelephone = t.Hometelephone,
                    Contact = t.Contact,
                    ContactRelation = t.ContactRelation,
                    ContactPhone = t.ContactPhone,
                    Headportrait = t.Headportrait,
                    Remark = t.Remark,
                    DeptId = t.DeptId,
                    PostCode = t.PostCode,
                    CreateTime = t.CreateTime,
                    UserId = t.UserId,
                    ShowOrder = t.ShowOrder,
                    DeleteState = t.DeleteState,
                    VirtualDepartment = t.VirtualDepartment,
                    VirtualSysPositionInfo = t.VirtualSysPositionInfo,
                    VirtualCurrentUserDeptId = t.VirtualCurrentUserDeptId,
                    VirtualCurrentUserStates = t.VirtualCurrentUserStates,
                    VirtualEmployeeSex = t.VirtualEmployeeSex,
                    VirtualEnumerationEducation = t.VirtualEnumerationEducation,
                    VirtualEnumerationPoliticsStatus = t.VirtualEnumerationPoliticsStatus,
                    VirtualEnumerationMarriage = t.VirtualEnumerationMarriage,
                    VirtualEnumerationNation = t.VirtualEnumerationNation,
                    VirtualEnumerationBody = t.VirtualEnumerationBody,
                    VirtualPostCode = t.VirtualPostCode
                };
                e1.Add(e2);
            }
            // Assigning back matters only when a list was created above; for an existing list it
            // stores the same instance again.
            service.VirtualStaffPercentageTables = p;
            service.VirtualEmployees = e1;
            // Runs after the row's lists are updated, in the same order used by the add and
            // choose-staff handlers.
            DistinctStaff();
            DefaultCommissionSet();

        }

        /// <summary>
        /// Goods counterpart of MenuServicePasteStaff_Click: same guard and same copying, with the
        /// target taken from FrmCashdataGridGoodsale.CurrentRow.
        /// </summary>
        private void MenuPasteStaffG_Click(object sender, EventArgs e)
        {
            if (copyOfStaff == null || copyOfStaff.Employees.Count == 0 || copyOfStaff.StaffPercentageTable.Count == 0)
            {
                MessageBox.Show("还没有复制提成员工！");
                return;
            }

            SerivesInfoTable serivesInfoTable = (SerivesInfoTable)this.FrmCashdataGridGoodsale.CurrentRow.DataBoundItem;
            IList<StaffPercentageTable> listStaff = serivesInfoTable.VirtualStaffPercentageTables;
            IList<Employee> listEmployees = serivesInfoTable.VirtualEmployees;
            if (listStaff == null)
            {
                listStaff = new List<StaffPercentageTable>();
            }
            if (listEmployees == null)
            {
                listEmployees = new List<Employee>();
            }
            foreach (StaffPercentageTable r1 in copyOfStaff.StaffPercentageTable)
            {
                StaffPercentageTable p1 = new StaffPercentageTable
               {
                   PercentageId = r1.PercentageId,
                   StaffId = r1.StaffId,
                   CashManageId = r1.CashManageId,
                   ChargeId = r1.ChargeId,
                   PercentageRate = r1.PercentageRate,
                   ExpendPrice = r1.ExpendPrice,
                   PercentagePrice = r1.PercentagePrice,
                   SericeTableId = r1.SericeTableId,
                   PercentageType = r1.PercentageType,
                   IsFixed = r1.IsFixed,
                   IsAppoint = r1.IsAppoint,
                   IsHelper = r1.IsHelper,
                   OffCreditRecordTableID = r1.OffCreditRecordTableID,
                   VirtualFiexMoney = r1.VirtualFiexMoney,
                   VirtualEmployeeName = r1.VirtualEmployeeName,
                   VirtualEmployeePost = r1.VirtualEmployeePost,
                   VirtualDefaultCommissions = r1.VirtualDefaultCommissions,
                   VirtualCashManageSerialID = r1.VirtualCashManageSerialID,
                   VirtualMemberCardNo = r1.VirtualMemberCardNo,
                   VirtualIsAppoint = r1.VirtualIsAppoint,
                   VirtualCustomerName = r1.VirtualCustomerName,
                   VirttualInsertTime = r1.VirttualInsertTime,
                   VirtualSaleStoreId = r1.VirtualSaleStoreId,
                   VirtualPoint = r1.VirtualPoint,
                   VirtualPositionCode = r1.VirtualPositionCode,
                   VirtualIsCommsion = r1.VirtualIsCommsion,
                   VirtualEmployee = r1.VirtualEmployee,
                   VirtualLossesRecordTableId = r1.VirtualLossesRecordTableId
               };
                listStaff.Add(p1);
            }
            foreach (Employee r1 in copyOfStaff.Employees)
            {
                Employee e1 = new Employee
                {
                    Id = r1.Id,
                    ENo = r1.ENo,
                    EName = r1.EName,
                    BirthBay = r1.BirthBay,
                    Height = r1.Height,
                    Weight = r1.Weight,
                    Sex = r1.Sex,
                    Education = r1.Education,
                    Politicsstatus = r1.Politicsstatus,
                    Maritalstatus = r1.Maritalstatus,
                    Healthy = r1.Healthy,
                    Nativeplace = r1.Nativeplace,
                    Nation = r1.Nation,
                    Phone = r1.Phone,
                    Homeaddress = r1.Homeaddress,
                    NowLiveaddress = r1.NowLiveaddress,
                    Scard = r1.Scard,
                    Sstate = r1.Sstate,
                    EntryDate = r1.EntryDate,
                    Qq = r1.Qq,
                    Email = r1.Email,
                    Hometelephone = r1.Hometelephone,
                    Contact = r1.Contact,
                    ContactRelation = r1.ContactRelation,
                    ContactPhone = r1.ContactPhone,
                    Headportrait = r1.Headportrait,
                    Remark = r1.Remark,
                    DeptId = r1.DeptId,
                    PostCode = r1.PostCode,
                    CreateTime = r1.CreateTime,
                    UserId = r1.UserId,
                    ShowOrder = r1.ShowOrder,
                    DeleteState = r1.DeleteState,
                    VirtualDepartment = r1.VirtualDepartment,
                    VirtualSysPositionInfo = r1.VirtualSysPositionInfo,
                    VirtualCurrentUserDeptId = r1.VirtualCurrentUserDeptId,
                    VirtualCurrentUserStates = r1.VirtualCurrentUserStates,
                    VirtualEmployeeSex = r1.VirtualEmployeeSex,
                    VirtualEnumerationEducation = r1.VirtualEnumerationEducation,
                    VirtualEnumerationPoliticsStatus = r1.VirtualEnumerationPoliticsStatus,
                    VirtualEnumerationMarriage = r1.VirtualEnumerationMarriage,
                    VirtualEnumerationNation = r1.VirtualEnumerationNation,
                    VirtualEnumerationBody = r1.VirtualEnumerationBody,
                    VirtualPostCode = r1.VirtualPostCode
                };
                listEmployees.Add(e1);
            }
            // Assigning the lists back lets a row that had none keep the newly created ones.
            serivesInfoTable.VirtualStaffPercentageTables = listStaff;
            serivesInfoTable.VirtualEmployees = listEmployees;
            DistinctStaff();
            DefaultCommissionSet();


        }

        #endregion

        #region 添加商品

        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuGoodsAdd_Click(object sender, EventArgs e)
        {
            // Adds goods through ChooseAddGoods, then runs DistinctStaff and DefaultCommissionSet,
            // the same closing pair used by the paste and choose-staff handlers.
            ChooseAddGoods();
            DistinctStaff();
            DefaultCommissionSet();
        }

        /// <summary>
        /// 添加服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuServiceAdd_Click(object sender, EventArgs e)
        {
            // Service counterpart of the goods add, with the same order of calls.
            ChooseAddService();
            DistinctStaff();
            DefaultCommissionSet();
        }

        #endregion

        #region 保存订单

        void FrmCashBtnSaveFlie_Click(object sender, EventArgs e)
        {
            // This is the shared save entry point, reached both from its own button and from
            // TabSaveOrder_Click after the user confirms.
            Savefile();
        }

        #endregion

    }
}
