/*
 * Handles the events of the member card transfer form: choosing the staff who share the
 * percentage, choosing goods, confirming the transfer and painting grouped grid rows. Staff and
 * goods choices are collected in the shared Staffs and TransferGoods lists and shown again through
 * BindgvStaffPercentage and BindgvTransferCardGoods. btnTransfer_Click reads those lists together
 * with TheTransferCard, CancelProjects and TransferProjects or TransferCombos. It builds a charge
 * record and a cash serial record, runs the checkout dialog when a supplement is owed, and hands
 * everything to MemberCardInfoService.Transfer in a single call. The source card comes from
 * firstPan.Tag and memberCards[0], so both must be set before a transfer or a new card can go
 * ahead.
 */
namespace WELRONIA.UI.Customers
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using WELRONIA.BLL.Interfaces;
    using WELRONIA.Common;
    using WELRONIA.Models.CashManage;
    using WELRONIA.Models.GoodsManage;
    using WELRONIA.Models.MemberManager;
    using WELRONIA.Models.SysManager;
    using WELRONIA.UI.CashManage;
    using WELRONIA.UI.Goods;
    using WELRONIA.UI.Sys;
    using WELRONIA.Utility;
    using WELRONIA.UIProcess;
    using WELRONIA.UIProcess.SerialNumMaker;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FrmMemberCardTransfer : BaseForm
    {
        /// <summary>
        /// Adds adviser staff to Staffs. It requires at least one staff entry whose
        /// VirtualPositionCode is 1029, 1030 or 1031, and a position with code 1013 in the current
        /// user's department. The first such position's id is passed to the chooser.
        /// </summary>
        private void btnAddAdviser_Click(object sender, EventArgs e)
        {
            // The position lookup runs before the staff checks, so it happens even when the
            // handler then stops with a message.
            IList<SysPositionInfo> list = this.ServiceManager.SysPositionInfoService.FindAll(new SysPositionInfo
            {
                PositionCode = "1013",
                DepId = this.CurrentUser.Department
            });
            if ((this.Staffs == null) || (this.Staffs.Count == 0))
            {
                MessageBox.Show("请先选择美容师！");
            }
            else
            {
                // flag becomes true as soon as one staff entry carries one of the three listed
                // position codes. Entries with any other code are skipped by the continue.
                bool flag = false;
                foreach (StaffPercentageTable table in this.Staffs)
                {
                    if (((table.VirtualPositionCode != "1029") && (table.VirtualPositionCode != "1030")) && (table.VirtualPositionCode != "1031"))
                    {
                        continue;
                    }
                    flag = true;
                    break;
                }
                if (!flag)
                {
                    MessageBox.Show("请先选择美容师！");
                }
                else if (list.Count == 0)
                {
                    MessageBox.Show("未找到顾问职位！");
                }
                else
                {
                    FrmChooseCurrentOrgStaff chooseStaff;
                    // The staff already chosen are copied into new Employee objects so the chooser
                    // can show them as preselected without being handed the StaffPercentageTable
                    // rows.
                    List<Employee> staff2 = (from staff in this.Staffs select new Employee { Id = staff.VirtualEmployee.Id, ENo = staff.VirtualEmployee.ENo, EName = staff.VirtualEmployee.EName, DeptId = staff.VirtualEmployee.DeptId, VirtualSysPositionInfo = staff.VirtualEmployee.VirtualSysPositionInfo }).ToList<Employee>();
                    if (this.Staffs != null)
                    {
                        // The arguments 2, the position id and 1 are passed as they stand. Their
                        // meaning lies inside FrmChooseCurrentOrgStaff.
                        chooseStaff = new FrmChooseCurrentOrgStaff(staff2, 2, list[0].Id, 1);
                    }
                    else
                    {
                        chooseStaff = new FrmChooseCurrentOrgStaff();
                    }
                    // The chooser returns its picks through Tag as a List<Employee>. Cancelling
                    // the dialog, a null Tag or an empty list each leave Staffs unchanged.
                    DialogResult result = chooseStaff.ShowDialog();
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                    if (chooseStaff.Tag == null)
                    {
                        return;
                    }
                    List<Employee> list3 = new List<Employee>();
                    if (chooseStaff.Tag != null)
                    {
                        list3 = (List<Employee>)chooseStaff.Tag;
                    }
                    if (list3.Count <= 0)
                    {
                        return;
                    }
                    for (int i = 0; i < list3.Count; i++)
                    {
                        // Point and position code come from the first entry of the employee's
                        // VirtualSysPositionInfo, so every chosen employee needs at least one
                        // position entry. PercentagePrice starts at 0 and is filled in by
                        // btnTransfer_Click.
                        StaffPercentageTable item = new StaffPercentageTable
                        {
                            StaffId = list3[i].Id,
                            VirtualEmployeeName = list3[i].EName,
                            VirtualPoint = (int)list3[i].VirtualSysPositionInfo[0].Point,
                            PercentagePrice = 0M,
                            VirtualEmployee = list3[i],
                            VirtualPositionCode = list3[i].VirtualSysPositionInfo[0].PositionCode
                        };
                        // The linear scan matches on StaffId, so an employee who is already in
                        // Staffs is not added a second time.
                        bool flag2 = false;
                        for (int j = 0; j < this.Staffs.Count; j++)
                        {
                            if (this.Staffs[j].StaffId == item.StaffId)
                            {
                                flag2 = true;
                                break;
                            }
                        }
                        if (!flag2)
                        {
                            this.Staffs.Add(item);
                        }
                    }
                    // The grid is rebound once after all additions rather than once per employee.
                    this.BindgvStaffPercentage();
                }
            }
        }

        /// <summary>
        /// Adds staff through the same chooser, without the position checks and position id that
        /// btnAddAdviser_Click uses. The new rows are built in the same way and are also
        /// deduplicated by StaffId.
        /// </summary>
        private void btnAddStaff_Click(object sender, EventArgs e)
        {
            List<Employee> selected = (from staff in this.Staffs select new Employee { Id = staff.VirtualEmployee.Id, ENo = staff.VirtualEmployee.ENo, EName = staff.VirtualEmployee.EName, DeptId = staff.VirtualEmployee.DeptId, VirtualSysPositionInfo = staff.VirtualEmployee.VirtualSysPositionInfo }).ToList<Employee>();
            // The null test on Staffs comes after the LINQ query on the line above, so that query
            // already reads Staffs.
            FrmChooseCurrentOrgStaff chooseStaff = (this.Staffs != null) ? new FrmChooseCurrentOrgStaff(selected, 2) : new FrmChooseCurrentOrgStaff();
            if ((chooseStaff.ShowDialog() != DialogResult.OK) || (chooseStaff.Tag == null))
            {
                return;
            }
            List<Employee> employees = (List<Employee>)chooseStaff.Tag;
            if (employees.Count <= 0)
            {
                return;
            }
            foreach (Employee employee in employees)
            {
                StaffPercentageTable item = new StaffPercentageTable
                {
                    StaffId = employee.Id,
                    VirtualEmployeeName = employee.EName,
                    VirtualPoint = (int)employee.VirtualSysPositionInfo[0].Point,
                    PercentagePrice = 0M,
                    VirtualEmployee = employee,
                    VirtualPositionCode = employee.VirtualSysPositionInfo[0].PositionCode
                };
                // Any with a StaffId match is used here for the same deduplication as the manual
                // loop in btnAddAdviser_Click.
                if (!this.Staffs.Any(s => s.StaffId == item.StaffId))
                {
                    this.Staffs.Add(item);
                }
            }
            this.BindgvStaffPercentage();
        }

        /// <summary>
        /// The current TransferGoods list is handed to FrmChooseGoods as its starting selection. A
        /// non-empty result replaces the whole list rather than being merged into it.
        /// </summary>
        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            List<InvGoods> list = this.TransferGoods;
            FrmChooseGoods goods = new FrmChooseGoods(list, 0, 0);
            if (goods.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            List<InvGoods> tag = (List<InvGoods>)goods.Tag;
            // A null or empty result keeps the previous goods list, so this dialog cannot clear
            // the list. Clearing is done by btnDeleteGoods_Click.
            if ((tag != null) && (tag.Count > 0))
            {
                this.TransferGoods = tag;
                this.BindgvTransferCardGoods();
            }
        }

        /// <summary>
        /// Closes the form only after the user answers Yes to the confirmation prompt. Nothing is
        /// saved on this path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否放弃转卡？", "注意", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Removes from TransferGoods every item whose GoodsId matches the item bound to the
        /// current row of gvTransferProjects. For example, deleting the row for goods 7 drops all
        /// entries with GoodsId 7.
        /// </summary>
        private void btnDeleteGoods_Click(object sender, EventArgs e)
        {
            if ((this.TransferGoods != null) && (this.TransferGoods.Count != 0))
            {
                if (this.gvTransferProjects.CurrentCell != null)
                {
                    int index = this.gvTransferProjects.CurrentCell.RowIndex;
                    // The filter builds a new list, so the row index read beforehand still points
                    // at the selected row during the comparison.
                    this.TransferGoods = (from tg in this.TransferGoods
                                          where tg.GoodsId != ((InvGoods)this.gvTransferProjects.Rows[index].DataBoundItem).GoodsId
                                          select tg).ToList<InvGoods>();
                    // When the last item is removed, the grid is rebound with the emptied list and
                    // TransferGoods is then reset to a fresh empty list.
                    if (this.TransferGoods.Count == 0)
                    {
                        this.BindgvTransferCardGoods();
                        this.TransferGoods = new List<InvGoods>();
                    }
                    else
                    {
                        this.BindgvTransferCardGoods();
                    }
                }
            }
        }

        /// <summary>
        /// Opens FrmAddNewCard for the member of the first loaded card. It then puts that card's
        /// number back into the text box and reruns the member lookup so the form reloads the
        /// member's cards. Nothing happens if no cards are loaded.
        /// </summary>
        private void btnNewCard_Click(object sender, EventArgs e)
        {
            if ((this.memberCards != null) && (this.memberCards.Count > 0))
            {
                new FrmAddNewCard(this.memberCards[0].MemberId, 1).ShowDialog();
                this.txtMemberCardNo.Text = this.memberCards[0].MemberCardNo;
                this.btnChooseMember_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds and submits the transfer. num is the supplement the customer still owes, read
        /// from txtAmountSupplement. When num is above 0, the checkout dialog collects payment.
        /// When it is 0 or less, only a Yes confirmation is asked for.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            // The supplement text must parse as a number. For example, "200" gives num 200, which
            // becomes ChargePrice 200 and LastedTotalMoney 200 on the charge record.
            double num = Convert.ToDouble(this.txtAmountSupplement.Text);
            ChargeHistoryTable chargeInfo = new ChargeHistoryTable();
            // A single SerialNumMaker builds both serial numbers, each from the format pattern
            // given in the call and from the current user.
            SerialNumMaker maker = new SerialNumMaker();
            chargeInfo.ChargeSerialNo = maker.SerialNumMakerFunction("[ST&CZ]%[YY]%[MM]%[DD]%[HH]%[mm]%[ss]%[NO&4&2]", this.CurrentUser);
            chargeInfo.ChargeTime = DateTime.Now;
            chargeInfo.ChargePrice = Convert.ToDecimal(num);
            chargeInfo.ChargeType = "RECHARGE";
            chargeInfo.LastedTotalMoney = Convert.ToDecimal(num);
            chargeInfo.ChargeStoreId = this.CurrentUser.VirtualDepartment[0].Id;
            chargeInfo.OperateId = this.CurrentUser.Userid;
            chargeInfo.ConsumeType = this.ChooseConsumeType();
            // table2 is the cash serial record. Its payment fields are filled only in the goods
            // branch below. It is passed to Transfer in every case.
            CashManageSerialTable table2 = new CashManageSerialTable();
            table2.CashManageSerialID = maker.SerialNumMakerFunction("[ST&SY]%[YY]%[MM]%[DD]%[UT]%[NO&4&2]", this.CurrentUser);
            table2.CustomerName = this.memberCards[0].VirtualMemberInfo[0].MemberName;
            table2.CustomerType = "CUSTOMERS";
            table2.InsertTime = DateTime.Now;
            table2.FileStatus = "SETTLEACCOUNTS";
            table2.OperateId = this.CurrentUser.Userid;
            table2.SaleStoreId = this.CurrentUser.VirtualDepartment[0].Id;
            table2.ConsumeType = this.ChooseConsumeType();
            // tag keeps this fresh CheckoutType when no checkout dialog runs. The staff percentage
            // loop below still reads its Bank and Cash.
            CheckoutType tag = new CheckoutType();
            if (num > 0.0)
            {
                // A goods transfer records the checkout amounts on the cash serial record table2.
                // A project transfer records them on the charge record chargeInfo.
                if ((this.TransferGoods != null) && (this.TransferGoods.Count != 0))
                {
                    FrmCheckOut out3 = new FrmCheckOut();
                    out3 = new FrmCheckOut(num, num, this.TheTransferCard, "RECHARGE");
                    out3.ShowDialog();
                    // A null Tag from the checkout dialog aborts the whole transfer. If the
                    // checkout was not completed (IsCheckOuted is false), the amounts stay unset
                    // but the transfer still continues.
                    if (out3.Tag != null)
                    {
                        tag = (CheckoutType)out3.Tag;
                    }
                    else
                    {
                        return;
                    }
                    if (tag.IsCheckOuted)
                    {
                        // Total price and discount total both come from the supplement text, not
                        // from the checkout result.
                        table2.TotalPrice = Convert.ToDecimal(this.txtAmountSupplement.Text.Trim());
                        table2.DiscountTotal = Convert.ToDecimal(this.txtAmountSupplement.Text.Trim());
                        CashManageSerialTable table3 = table2;
                        decimal? discountMoney = tag.DiscountMoney;
                        // Each nullable amount from the checkout falls back to 0 when it has no
                        // value. Cash fills both ReceivedTotal and CashMoney.
                        decimal? nullable2 = discountMoney.HasValue ? tag.DiscountMoney : ((decimal?)0M);
                        table3.DiscountMoney = nullable2.Value;
                        CashManageSerialTable table4 = table2;
                        discountMoney = tag.Cash;
                        nullable2 = discountMoney.HasValue ? tag.Cash : ((decimal?)0M);
                        table4.ReceivedTotal = nullable2.Value;
                        CashManageSerialTable table5 = table2;
                        discountMoney = tag.LastedTotalMoney;
                        nullable2 = discountMoney.HasValue ? tag.LastedTotalMoney : ((decimal?)0M);
                        table5.LastedTotalMoney = nullable2.Value;
                        CashManageSerialTable table6 = table2;
                        discountMoney = tag.Cash;
                        nullable2 = discountMoney.HasValue ? tag.Cash : ((decimal?)0M);
                        table6.CashMoney = nullable2.Value;
                        CashManageSerialTable table7 = table2;
                        discountMoney = tag.Bank;
                        nullable2 = discountMoney.HasValue ? tag.Bank : ((decimal?)0M);
                        table7.BankMoney = nullable2.Value;
                        CashManageSerialTable table8 = table2;
                        discountMoney = tag.Coupon;
                        nullable2 = discountMoney.HasValue ? tag.Coupon : ((decimal?)0M);
                        table8.CouponMoney = nullable2.Value;
                        CashManageSerialTable table9 = table2;
                        discountMoney = tag.SaveCash;
                        nullable2 = discountMoney.HasValue ? tag.SaveCash : ((decimal?)0M);
                        table9.DepositMoney = nullable2.Value;
                        CashManageSerialTable table10 = table2;
                        discountMoney = tag.Free;
                        nullable2 = discountMoney.HasValue ? tag.Free : ((decimal?)0M);
                        table10.FreeMoney = nullable2.Value;
                        CashManageSerialTable table11 = table2;
                        discountMoney = tag.Credit;
                        nullable2 = discountMoney.HasValue ? tag.Credit : ((decimal?)0M);
                        table11.ChargeMoney = nullable2.Value;
                        CashManageSerialTable table12 = table2;
                        discountMoney = tag.PiontCash;
                        nullable2 = discountMoney.HasValue ? tag.PiontCash : ((decimal?)0M);
                        table12.PointsMoney = nullable2.Value;
                    }
                    // The source card is read from firstPan.Tag. Its number and the two amount
                    // text boxes become the remark stored on the target card.
                    MemberCardInfo sourceCard = (MemberCardInfo)this.firstPan.Tag;
                    this.TheTransferCard.VirtualRemark = "从会员卡 " + sourceCard.MemberCardNo + " 转换项目为产品  \r\n转卡金额：" + this.txtTransferAmount.Text.Trim() + " 元\r\n补差：" + this.txtAmountSupplement.Text + " 元";
                }
                else
                {
                    FrmCheckOut out2 = new FrmCheckOut();
                    out2 = new FrmCheckOut(num, num, this.TheTransferCard, "RECHARGE");
                    out2.ShowDialog();
                    if (out2.Tag != null)
                    {
                        tag = (CheckoutType)out2.Tag;
                    }
                    else
                    {
                        return;
                    }
                    if (tag.IsCheckOuted)
                    {
                        // Here only DiscountMoney and ReceivedTotal fall back to 0. The other
                        // amounts are read with .Value, so the checkout must supply all of them.
                        chargeInfo.DiscountMoney = tag.DiscountMoney ?? 0M;
                        chargeInfo.ReceivedTotal = tag.ReceiveCash ?? 0M;
                        chargeInfo.MemberCardId = this.TheTransferCard.MemberCardNo;
                        chargeInfo.CashMoney = tag.Cash.Value;
                        chargeInfo.ChargeMoney = tag.Credit.Value;
                        // Any credit amount is added to the target card's arrearage. For example,
                        // a credit of 50 raises Arrearage by 50.
                        if (chargeInfo.ChargeMoney > 0M)
                        {
                            this.TheTransferCard.Arrearage += chargeInfo.ChargeMoney;
                        }
                        chargeInfo.FreeMoney = tag.Free.Value;
                        chargeInfo.DepositMoney = tag.SaveCash.Value;
                        chargeInfo.CouponMoney = tag.Coupon.Value;
                        chargeInfo.BankMoney = tag.Bank.Value;
                        chargeInfo.PointsMoney = tag.PiontCash.Value;
                    }
                    MemberCardInfo sourceCard = (MemberCardInfo)this.firstPan.Tag;
                    this.TheTransferCard.VirtualRemark = "从会员卡 " + sourceCard.MemberCardNo + " 转换项目到会员卡 " + this.TheTransferCard.MemberCardNo + " 中：\r\n转卡金额：" + this.txtTransferAmount.Text.Trim() + " 元\r\n补差：" + this.txtAmountSupplement.Text + " 元";
                }
            }
            else
            {
                if (MessageBox.Show("是否确认转卡？", "注意", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }
            // Project rows take priority over combo rows. If both lists are empty, an empty list
            // is passed.
            List<MemberCardProject> list = new List<MemberCardProject>();
            if ((this.TransferProjects != null) && (this.TransferProjects.Count > 0))
            {
                list = this.TransferProjects;
            }
            else if ((this.TransferCombos != null) && (this.TransferCombos.Count > 0))
            {
                list = this.TransferCombos;
            }
            // Every staff entry gets the same PercentagePrice, the sum of the checkout's bank and
            // cash amounts. For example, Bank 100 and Cash 50 give 150. If either is null the sum
            // is null, and Convert.ToDecimal turns that null into 0.
            foreach (StaffPercentageTable table13 in this.Staffs)
            {
                decimal? bank = tag.Bank;
                decimal? cash = tag.Cash;
                decimal? nullable5 = bank.HasValue & cash.HasValue ? bank.GetValueOrDefault() + cash.GetValueOrDefault() : new decimal?();
                table13.PercentagePrice = Convert.ToDecimal(nullable5);
            }
            // The warehouse is the default inventory warehouse of the user's first department.
            chargeInfo.VirtualWarehouseId = this.CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
            // All parts of the transfer are submitted together in one service call. The form
            // closes only when IsOk is true and stays open on failure.
            ResultMessage message = this.ServiceManager.MemberCardInfoService.Transfer(this.TheTransferCard, this.CancelProjects, list, chargeInfo, this.Staffs, this.TransferGoods, table2);
            if (message.IsOk)
            {
                MessageBox.Show("转卡成功！");
                base.Close();
            }
            else
            {
                MessageBox.Show("转卡失败！");
            }
        }

        /// <summary>
        /// For combo cards only, paints columns 1, 2 and 6 so that consecutive rows with the same
        /// MemberCombosId look like one merged cell. It draws grid lines only at group edges and
        /// writes text only in a group's first row.
        /// </summary>
        private void gvThisCardProjects_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            MemberCardInfo tag = (MemberCardInfo)this.firstPan.Tag;
            if (tag.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo != "COMBOSCARDS")
            {
                return;
            }
            // Column header cells (RowIndex -1) and every column other than 1, 2 and 6 keep the
            // default painting.
            if ((((e.ColumnIndex != 1) || (e.RowIndex == -1)) && ((e.ColumnIndex != 2) || (e.RowIndex == -1))) && ((e.ColumnIndex != 6) || (e.RowIndex == -1)))
            {
                return;
            }
            using (Brush brush = new SolidBrush(this.gvThisCardProjects.GridColor))
            {
                using (Brush brush2 = new SolidBrush(e.CellStyle.BackColor))
                {
                    using (Pen pen = new Pen(brush))
                    {
                        MemberCardProject project2 = new MemberCardProject();
                        MemberCardProject project3 = new MemberCardProject();
                        // For row 0 both placeholders stay as new MemberCardProject instances.
                        // From row 1 on, project2 is the previous row and project3 is this row.
                        if (e.RowIndex > 0)
                        {
                            project2 = (MemberCardProject)this.gvThisCardProjects.Rows[e.RowIndex - 1].DataBoundItem;
                            project3 = (MemberCardProject)this.gvThisCardProjects.Rows[e.RowIndex].DataBoundItem;
                        }
                        // The cell is filled with its own back color first, which wipes the
                        // default borders. Only the lines drawn below remain visible.
                        e.Graphics.FillRectangle(brush2, e.CellBounds);
                        if ((e.RowIndex < (this.gvThisCardProjects.Rows.Count - 1)) && (project2.MemberCombosId != project3.MemberCombosId))
                        {
                            e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Top - 1, e.CellBounds.Right - 1, e.CellBounds.Top - 1);
                        }
                        // A bottom line is drawn when the next row belongs to a different combo or
                        // when this is the last row, which closes the final group.
                        if (((e.RowIndex < (this.gvThisCardProjects.Rows.Count - 1)) && (((MemberCardProject)this.gvThisCardProjects.Rows[e.RowIndex + 1].DataBoundItem).MemberCombosId != ((MemberCardProject)this.gvThisCardProjects.Rows[e.RowIndex].DataBoundItem).MemberCombosId)) || (e.RowIndex == (this.gvThisCardProjects.Rows.Count - 1)))
                        {
                            e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        }
                        e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                        // A repeated row, meaning the same column-0 value and the same combo as
                        // the row above, gets no text and is made read-only. Only a group's first
                        // row shows the value.
                        if (e.Value != null)
                        {
                            // Column 6 is drawn through ToString, so it can hold a non-string
                            // value. The other two columns are cast to string.
                            if (e.ColumnIndex == 6)
                            {
                                if (((e.RowIndex > 0) && (this.gvThisCardProjects.Rows[e.RowIndex - 1].Cells[0].Value.ToString() == this.gvThisCardProjects.Rows[e.RowIndex].Cells[0].Value.ToString())) && (project2.MemberCombosId == project3.MemberCombosId))
                                {
                                    this.gvThisCardProjects.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                                }
                                else
                                {
                                    e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, Brushes.Black, (float)(e.CellBounds.X + 2), (float)(e.CellBounds.Y + 5), StringFormat.GenericDefault);
                                }
                            }
                            else if (((e.RowIndex > 0) && (this.gvThisCardProjects.Rows[e.RowIndex - 1].Cells[0].Value.ToString() == this.gvThisCardProjects.Rows[e.RowIndex].Cells[0].Value.ToString())) && (project2.MemberCombosId == project3.MemberCombosId))
                            {
                                this.gvThisCardProjects.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                            }
                            else
                            {
                                e.Graphics.DrawString((string)e.Value, e.CellStyle.Font, Brushes.Black, (float)(e.CellBounds.X + 2), (float)(e.CellBounds.Y + 5), StringFormat.GenericDefault);
                            }
                        }
                        // Setting Handled stops the grid from painting the cell again over this
                        // custom drawing.
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same merged-cell painting to the transfer grid. It runs only when a project
        /// transfer is chosen and the target card is a combo card, covers only columns 1 and 2, and
        /// groups rows by VirtualShowOrder instead of MemberCombosId.
        /// </summary>
        private void gvTransferProjects_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (this.radTransferProject.Checked && (this.TheTransferCard.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS") && (((e.ColumnIndex == 1) && (e.RowIndex != -1)) || ((e.ColumnIndex == 2) && (e.RowIndex != -1))))
            {
                using (Brush brush = new SolidBrush(this.gvTransferProjects.GridColor))
                {
                    using (Brush brush2 = new SolidBrush(e.CellStyle.BackColor))
                    {
                        using (Pen pen = new Pen(brush))
                        {
                            MemberCardProject project2 = new MemberCardProject();
                            MemberCardProject project3 = new MemberCardProject();
                            if (e.RowIndex > 0)
                            {
                                project2 = (MemberCardProject)this.gvTransferProjects.Rows[e.RowIndex - 1].DataBoundItem;
                                project3 = (MemberCardProject)this.gvTransferProjects.Rows[e.RowIndex].DataBoundItem;
                            }
                            e.Graphics.FillRectangle(brush2, e.CellBounds);
                            if ((e.RowIndex < (this.gvTransferProjects.Rows.Count - 1)) && (project2.VirtualShowOrder != project3.VirtualShowOrder))
                            {
                                e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Top - 1, e.CellBounds.Right - 1, e.CellBounds.Top - 1);
                            }
                            if (((e.RowIndex < (this.gvTransferProjects.Rows.Count - 1)) && (((MemberCardProject)this.gvTransferProjects.Rows[e.RowIndex + 1].DataBoundItem).VirtualShowOrder != ((MemberCardProject)this.gvTransferProjects.Rows[e.RowIndex].DataBoundItem).VirtualShowOrder)) || (e.RowIndex == (this.gvTransferProjects.Rows.Count - 1)))
                            {
                                e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            }
                            e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            if (e.Value != null)
                            {
                                // Rows that repeat the column-0 value and the show order of the
                                // row above are left blank and made read-only.
                                if (((e.RowIndex > 0) && (this.gvTransferProjects.Rows[e.RowIndex - 1].Cells[0].Value.ToString() == this.gvTransferProjects.Rows[e.RowIndex].Cells[0].Value.ToString())) && (project2.VirtualShowOrder == project3.VirtualShowOrder))
                                {
                                    this.gvTransferProjects.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                                }
                                else
                                {
                                    e.Graphics.DrawString((string)e.Value, e.CellStyle.Font, Brushes.Black, (float)(e.CellBounds.X + 2), (float)(e.CellBounds.Y + 5), StringFormat.GenericDefault);
                                }
                            }
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both radio buttons share RadioBoxChecked, so switching between goods and projects
        /// follows one path.
        /// </summary>
        private void radTransferGoods_CheckedChanged(object sender, EventArgs e)
        {
            this.RadioBoxChecked();
        }

        private void radTransferProject_CheckedChanged(object sender, EventArgs e)
        {
            this.RadioBoxChecked();
        }

        /// <summary>
        /// Pressing Enter in the card number box runs the same member lookup as the choose button.
        /// </summary>
        private void txtMemberCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnChooseMember_Click(sender, e);
            }
        }

        /// <summary>
        /// The transfer button is enabled only while the total amount parses to a value above 0.
        /// For example, "0" disables it and "12.5" enables it.
        /// </summary>
        private void txtTotalAmount_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToDouble(this.txtTotalAmount.Text) <= 0.0)
            {
                this.btnTransfer.Enabled = false;
            }
            else
            {
                this.btnTransfer.Enabled = true;
            }
        }
    }
}
