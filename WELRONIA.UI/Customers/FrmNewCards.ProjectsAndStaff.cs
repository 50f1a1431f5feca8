/*
 * Runs the card-creation form's editing of three lists and the running total that ties them
 * together. Deleting projects and adding or deleting combos change labTotalMoney.
 * labTotalMoney_TextChanged and txtPriceCards_TextChanged copy their text into
 * textBox_MoneyOfQuotiety, and its TextChanged handler turns each staff entry's rate into a charge
 * amount. The add handlers for staff, advisers and guiders open a chooser dialog, read the chosen
 * employees from its Tag, skip employees already in stafflistbinding, then rebuild and rebind
 * dataGridStaff and recompute the amounts. Combo entries that share a VirtualShowOrder form one
 * group, which the cell painting draws as merged cells and which deletion removes together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Project;
using WELRONIA.UI.Sys;
using WELRONIA.UIProcess;
using WELRONIA.Utility;
using WELRONIA.Common;
using WELRONIA.BLL.Interfaces;

namespace WELRONIA.UI.Customers
{
    public partial class FrmNewCards : BaseForm
    {
        #region Project
        /// <summary>
        /// 删除项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_deleteProject_Click(object sender, EventArgs e)
        {
            // Both guards must pass before anything changes, so the total and the lists stay as
            // they were when nothing is selected or the list is already empty.
            if (GvCardProject.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一条记录", "提示");
                return;
            }

            if (_memberCardProjectList.Count == 0)
            {
                MessageBox.Show("没有项目可以删除！", "提示");
                return;
            }



            // This index is used directly on _memberCardProjectList, which relies on grid rows
            // being in the same order as the list.
            int rowIndex = GvCardProject.SelectedRows[0].Index;
            // Each item is stamped with its current position so the original order can be restored
            // by sorting after the list is filtered and rebuilt. For example, A, B and C get 0, 1
            // and 2, and deleting B leaves A(0) and C(2).
            foreach (MemberCardProject item in _memberCardProjectList)
            {
                item.VirtualShowOrder = _memberCardProjectList.IndexOf(item);
            }


            // Every project whose ProjectId equals the selected row's ProjectId cell is dropped,
            // so several entries sharing one id go together. CurrentProject is filtered the same
            // way on the next line.
            List<MemberCardProject> memberCardProjectListTemp = _memberCardProjectList.Where(ser => ser.ProjectId != Convert.ToInt32(GvCardProject.Rows[GvCardProject.SelectedCells[0].RowIndex].Cells["ProjectId"].Value)).ToList();
            List<ProjectInfo> CurrentProjectTemp = CurrentProject.Where(cur => cur.ProjectId != Convert.ToInt32(GvCardProject.Rows[GvCardProject.SelectedCells[0].RowIndex].Cells["ProjectId"].Value)).ToList();
            // The selected row's Price times Times is subtracted from the displayed total. For
            // example, a total of 300 with price 50 and 4 times leaves 100. A change to this text
            // reaches labTotalMoney_TextChanged, which copies it into the commission amount box.
            labTotalMoney.Text = ((Convert.ToDecimal(labTotalMoney.Text.Trim()) - _memberCardProjectList[rowIndex].Price * _memberCardProjectList[rowIndex].Times))+"";
            // CurrentProject is refilled in place through Clear and AddRange, so the same list
            // instance keeps the filtered content. _memberCardProjectList is then replaced by a
            // new sorted list.
            _memberCardProjectList.Clear();
            CurrentProject.Clear();
            _memberCardProjectList.AddRange(memberCardProjectListTemp);
            CurrentProject.AddRange(CurrentProjectTemp);
            // Where already keeps the relative order, so sorting on the stamped positions returns
            // the survivors in their original sequence.
            _memberCardProjectList = _memberCardProjectList.OrderBy(mem => mem.VirtualShowOrder).ToList();
            // Delete is disabled once no project remains, matching the empty-list guard above.
            if (_memberCardProjectList.Count <= 0)
            {
                button_deleteProject.Enabled = false;
            }
            // The grid is rebound only after both lists are rebuilt, so it never shows a
            // half-updated state.
            BindGvProjectInfoAfter();

        }

        //当折扣发生变化
        private void GvCardProject_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // While _firstTime is set, edits raised during initial grid filling do not overwrite
            // the total.
            if (!_firstTime)
            {
                //初始化第二个标签计算的总价格
                decimal totalPrice = 0;
                // The total is rebuilt from scratch rather than adjusted, and only items with
                // IsGift equal to 0 count. For example, A at 100 x2 (not a gift) plus B at 30 x1
                // (a gift) gives 200.
                foreach (WELRONIA.Models.MemberManager.MemberCardProject item in _memberCardProjectList)
                {
                    //如果不是赠送的项目，算入项目总价里面
                    if (item.IsGift == 0)
                    {
                        totalPrice += item.Price * item.Times;
                    }
                }
                labTotalMoney.Text = totalPrice.ToString();
            }
        }
        #endregion

        #region Combos
        /// <summary>
        /// 添加套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_addCombos_Click(object sender, EventArgs e)
        {

            // The chooser hands back the chosen combos through its Tag, and only an OK result is
            // read.
            FrmChooseCombos frm = new FrmChooseCombos();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                //添加的套餐数量
                IList<Combos> addCombosList = (IList<Combos>)frm.Tag;
                // Delete is enabled as soon as at least one combo comes back.
                if (addCombosList.Count > 0)
                {
                    button_deleteCombos.Enabled = true;
                }
                // Each chosen combo takes the current showOrder value, which is incremented once
                // per combo below. Picking the same combo twice therefore yields two separate
                // groups that can be deleted independently.
                foreach (WELRONIA.Models.ProjectManage.Combos item in addCombosList)
                {
                    //添加序号(主要是为了能删除)
                    item.VirtualShowOrder = showOrder;
                    // The combo's UnitPrice is added to the displayed total once per combo,
                    // whatever number of project rows it expands to.
                    CurrentCombos.Add(item);
                    labTotalMoney.Text = (item.UnitPrice + Convert.ToDecimal(labTotalMoney.Text.Trim())).ToString();

                    //绑定套餐详细数据到_projectCombosList集合
                    ProjectCombos projectCombos = new ProjectCombos();
                    projectCombos.CombosId = item.CombosId;
                    // The service returns the project rows belonging to this CombosId. Each row
                    // gets the operator and the same showOrder so all rows of this pick form one
                    // group.
                    IList<ProjectCombos> comboslist = ServiceManager.ProjectCombosService.FindAll(projectCombos);
                    if (comboslist.Count != 0)
                    {
                        foreach (ProjectCombos comboitem in comboslist)
                        {
                            comboitem.VirtualOperatorId = CurrentUser.Userid;
                            comboitem.VirtualShowOrder = showOrder;
                            _projectCombosList.Add(comboitem);

                        }
                    }
                    else
                    {
                        // A combo with no projects still gets one entry, with ProjectId 0, zero
                        // Expense and its name and price carried in the virtual fields. That keeps
                        // it visible in the grid and lets it be selected and deleted.
                        ProjectCombos newprojectCombos = new ProjectCombos();
                        newprojectCombos.CombosId = item.CombosId;
                        newprojectCombos.VirtualCombosName = item.CombosName;
                        newprojectCombos.VirtualCombosPrice = item.UnitPrice+"";
                        newprojectCombos.VirtualProjectName = "空";
                        newprojectCombos.Expense = 0;
                        newprojectCombos.ProjectId = 0;
                        newprojectCombos.VirtualOperatorId = CurrentUser.Userid;
                        newprojectCombos.VirtualShowOrder = showOrder;
                        _projectCombosList.Add(newprojectCombos);
                    }

                    // The counter advances once per combo, not per project row, so rows within one
                    // combo share a number.
                    showOrder++;
                }
                // Only the first entry is checked. If it carries CombosId 0 it is removed.
                if (_projectCombosList.Count != 0)
                {
                    if (_projectCombosList[0].CombosId == 0)
                    {
                        _projectCombosList.RemoveAt(0);
                    }
                }
            }
            // The grid is rebound whether or not the dialog returned OK.
            BindGvCardCombosAfter();
        }

        //绘制单元格
        private void GvCardCombos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Columns 1 and 2 of data rows are painted by hand so that consecutive rows of the
            // same combo group look like one merged cell. The header row (-1) and other columns
            // keep default painting.
            if ((e.ColumnIndex == 1 && e.RowIndex != -1) || (e.ColumnIndex == 2 && e.RowIndex != -1))
            {
                using (
                    Brush gridBrush = new SolidBrush(GvCardCombos.GridColor),
                           backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                {
                    using (Pen gridLinePen = new Pen(gridBrush))
                    {
                        WELRONIA.Models.ProjectManage.ProjectCombos current = new WELRONIA.Models.ProjectManage.ProjectCombos();
                        WELRONIA.Models.ProjectManage.ProjectCombos next = new WELRONIA.Models.ProjectManage.ProjectCombos();
                        // Here current holds the row above and next holds this row. For row 0 both
                        // remain freshly constructed objects, so their VirtualShowOrder values
                        // compare equal.
                        if (e.RowIndex > 0)
                        {
                            current = (WELRONIA.Models.ProjectManage.ProjectCombos)GvCardCombos.Rows[e.RowIndex - 1].DataBoundItem;
                            next = (WELRONIA.Models.ProjectManage.ProjectCombos)GvCardCombos.Rows[e.RowIndex].DataBoundItem;
                        }

                        // The background is filled first so the borders and text drawn afterwards
                        // sit on a clean cell.
                        e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                        // A bottom border is drawn when this row's group number differs from the
                        // row above, or on the last row.
                        if ((e.RowIndex < GvCardCombos.Rows.Count - 1 && current.VirtualShowOrder != next.VirtualShowOrder) || e.RowIndex == GvCardCombos.Rows.Count - 1)
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        }
                        else if ((e.RowIndex < GvCardCombos.Rows.Count - 1 && GvCardCombos.Rows[e.RowIndex + 1].Cells[0].Value.ToString() != GvCardCombos.Rows[e.RowIndex].Cells[0].Value.ToString()) || e.RowIndex == GvCardCombos.Rows.Count - 1)
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        }
                        // The right border is always drawn so columns stay separated inside a
                        // merged block.
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                        if (e.Value != null)
                        {
                            // Text appears only on the first row of a run: row 0, or a row whose
                            // combo id or group number differs from the row above. The name and
                            // price therefore show once per group.
                            if (e.RowIndex <= 0 || (GvCardCombos.Rows[e.RowIndex - 1].Cells[0].Value.ToString() != GvCardCombos.Rows[e.RowIndex].Cells[0].Value.ToString() || current.VirtualShowOrder != next.VirtualShowOrder))
                            {
                                // The cell value is cast to String, so these two columns must hold
                                // string values.
                                e.Graphics.DrawString((String)e.Value, e.CellStyle.Font,
                                    Brushes.Black, e.CellBounds.X + 2,
                                    e.CellBounds.Y + 5, StringFormat.GenericDefault);
                            }
                        }
                        // Marking the event handled stops the grid from painting the cell again
                        // over the custom drawing.
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 删除套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_deleteCombos_Click(object sender, EventArgs e)
        {
            // The message asks the user to click any project row inside a combo, because the whole
            // group is found from that one row.
            if (GvCardCombos.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一项套餐，点击套餐内的任意一条项目", "提示");
                return;
            }

            if (_projectCombosList.Count == 0)
            {
                MessageBox.Show("没有套餐可以删除！", "提示");
                return;
            }
            // Both values start at 0 and the empty catches keep them at 0 on a parse failure. An
            // unreadable total then starts from zero, and an unreadable price subtracts nothing.
            decimal orignal = 0;
            decimal remove = 0;
            try
            {
                orignal = Convert.ToDecimal(labTotalMoney.Text.Trim());
            }
            catch (Exception) { }
            try
            {
                // Column 2 of the clicked row is taken as the combo price and subtracted once for
                // the whole group. For example, a total of 500 and a price of 200 leave 300.
                remove = Convert.ToDecimal (GvCardCombos.CurrentRow.Cells[2].Value);
            }
            catch (Exception) { }
            labTotalMoney.Text = ((orignal - remove)).ToString();
            // Column 0 holds the CombosId, and together with the bound row's VirtualShowOrder it
            // identifies exactly one pick of the combo.
            int i = Convert.ToInt32(GvCardCombos.CurrentRow.Cells[0].Value);
            WELRONIA.Models.ProjectManage.ProjectCombos rowDep = (WELRONIA.Models.ProjectManage.ProjectCombos)GvCardCombos.CurrentRow.DataBoundItem;
            // Every entry matching both id and group is removed. The s-- step re-checks the same
            // index after RemoveAt shifts later items down, so adjacent matches are not skipped.
            for (int s = 0; s < _projectCombosList.Count; s++)
            {
                if (i == _projectCombosList[s].CombosId && _projectCombosList[s].VirtualShowOrder == rowDep.VirtualShowOrder)
                {
                    _projectCombosList.RemoveAt(s);
                    s--;
                }
            }
            // This finds the position in CurrentCombos of the first combo with the same id and
            // group number, and only that one entry is removed.
            int ind = 0;
            foreach (WELRONIA.Models.ProjectManage.Combos item in CurrentCombos)
            {
                if (item.CombosId == i && item.VirtualShowOrder == rowDep.VirtualShowOrder)
                {
                    break;
                }
                ind++;
            }
            CurrentCombos.RemoveAt(ind);
            // Delete is disabled once no combo entries remain.
            if (_projectCombosList.Count <= 0)
            {
                button_deleteCombos.Enabled = false;
            }
            BindGvCardCombosAfter();
        }

        #endregion

        /// <summary>
        /// 列表售价格相加，计算出总额
        /// </summary>
        private void textBox_totalmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled discards any key RegUtil.IsNumber rejects, so that character never
            // reaches the text box.
            if (!RegUtil.IsNumber(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 积分
        /// </summary>
        private void textBox_CardPoints_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!RegUtil.IsNumber(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// 累计金额
        /// </summary>
        private void textBox_CreditLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is left to RegInputUtil.OnlyInNum, which receives the sender and event
            // unchanged.
            RegInputUtil.OnlyInNum(sender, e);
        }

        /// <summary>
        /// 积分
        /// </summary>
        private void textBox2_CardPoints_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same per-key check is used as for the first points box.
            if (!RegUtil.IsNumber(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 累计金额
        /// </summary>
        private void textBox2_CreditLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same filtering is used as for the first limit box.
            RegInputUtil.OnlyInNum(sender, e);
        }

        /// <summary>
        /// 关闭查找
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //美容师选择
        private void button_AddStaff_Click(object sender, EventArgs e)
        {
            // When the grid is bound, its DataSource must be a List<ChargeStaff>, or the cast
            // throws.
            List<ChargeStaff> currentstafflist = new List<ChargeStaff>();
            if (dataGridStaff.DataSource != null)
            {
                currentstafflist = (List<ChargeStaff>)dataGridStaff.DataSource;
            }
            // The current staff are projected into new Employee objects carrying id, number, name,
            // department and positions. These are passed to the chooser together with mode value
            // 2.
            List<Employee> currenlist = currentstafflist.Select(staff => new Employee()
            {
                Id = staff.VirtualEmployee.Id,
                ENo = staff.VirtualEmployee.ENo,
                EName = staff.VirtualEmployee.EName,
                DeptId = staff.VirtualEmployee.DeptId,
                VirtualSysPositionInfo = staff.VirtualEmployee.VirtualSysPositionInfo
            }).ToList<Employee>();
            FrmChooseCurrentOrgStaff frmChoose = currentstafflist != null ? new FrmChooseCurrentOrgStaff(currenlist, 2) : new FrmChooseCurrentOrgStaff();
            DialogResult dlgResult = frmChoose.ShowDialog();
            //员工选择完成后，添加刷卡分成列表
            if (dlgResult != DialogResult.OK) return;
            if (frmChoose.Tag == null) return;
            List<Employee> addEmployeeList = new List<Employee>();
            if (frmChoose.Tag != null)
            {
                addEmployeeList = (List<Employee>)frmChoose.Tag;
            }
            if (addEmployeeList.Count > 0)
            {
                button_deleteStaff.Enabled = true;

                for (int i = 0; i < addEmployeeList.Count; i++)
                {
                    // Each chosen employee becomes a ChargeStaff with a zero price. The price is
                    // filled in afterwards by the amount recalculation.
                    ChargeStaff chargeStaff = new ChargeStaff();
                    chargeStaff.ChargeStaffNo = addEmployeeList[i].Id;
                    chargeStaff.staffNumber = addEmployeeList[i].ENo;
                    chargeStaff.ChargeStaffname = addEmployeeList[i].EName;
                    // The rate comes from the first position's Point, so every chosen employee
                    // needs at least one position entry.
                    chargeStaff.ChargeRate = addEmployeeList[i].VirtualSysPositionInfo[0].Point;
                    chargeStaff.ChargePrice = 0;
                    chargeStaff.VirtualEmployee = addEmployeeList[i];
                    // Duplicates are detected by ChargeStaffNo, which is the employee Id.
                    // Re-adding someone keeps the existing row and its rate.
                    bool isRepeat = false;
                    for (int s = 0; s < stafflistbinding.Count; s++)
                    {
                        if (stafflistbinding[s].ChargeStaffNo == chargeStaff.ChargeStaffNo)
                        {
                            isRepeat = true;
                            break;
                        }
                    }
                    if (!isRepeat)
                    {
                        stafflistbinding.Add(chargeStaff);
                    }

                }
                // The grid is rebuilt and rebound before prices are recomputed. The amount handler
                // is called directly so new entries get their share without any text change.
                InitGridViewstaff();
                BindGridViewstaff();
                textBox_MoneyOfQuotiety_TextChanged(sender, e);

            }
        }

        //删除美容师列表选中项
        private void button_deleteStaff_Click(object sender, EventArgs e)
        {
            if (stafflistbinding.Count == 0)
            {
                MessageBox.Show("没有员工可供删除，请重试！", "错误");
                return;
            }
            if (dataGridStaff.SelectedRows.Count > 0)
            {
                // The row index of the first selected cell is used on stafflistbinding, which
                // relies on grid rows being in list order.
                stafflistbinding.RemoveAt(dataGridStaff.SelectedCells[0].RowIndex);
                if (stafflistbinding.Count <= 0)
                {
                    button_deleteStaff.Enabled = false;
                }
                BindGridViewstaff();
                // When the grid ends up empty, the list is replaced, the grid is unbound and one
                // blank unbound row is added in its place.
                if (dataGridStaff.Rows.Count < 1)
                {
                    stafflistbinding = new List<ChargeStaff>();
                    dataGridStaff.DataSource = null;
                    dataGridStaff.Rows.Add();

                }
            }
            else
            {
                MessageBox.Show("没有选中员工记录，请点击任何一条员工记录在进行删除操作！", "谢谢");
            }
        }

        //"金额"文本发生变化
        private void textBox_MoneyOfQuotiety_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric text is reset to "0". That assignment raises this handler
            // again, and the nested run computes every price from 0.
            if (!RegUtil.IsNumber(textBox_MoneyOfQuotiety.Text.Trim()) || textBox_MoneyOfQuotiety.Text.Trim() == string.Empty)
            {
                textBox_MoneyOfQuotiety.Text = "0";

            }
            if (stafflistbinding.Count != 0)
            {

                for (int i = 0; i < stafflistbinding.Count; i++)
                {
                    // ChargeRate is applied as a percentage of the amount: rate divided by 100,
                    // times the parsed amount, converted to decimal.
                    stafflistbinding[i].ChargePrice = Convert.ToDecimal(stafflistbinding[i].ChargeRate / 100 * float.Parse(textBox_MoneyOfQuotiety.Text));

                 
                }
                // Rebinding only happens when there are entries, so an empty list leaves the grid
                // as it is.
                BindGridViewstaff();
            }
        }

        //"职位"组合框内容发生变化
        private void dataGridStaff_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the amount handler, non-numeric text makes this one return without resetting
            // anything.
            if (!RegUtil.IsNumber(textBox_MoneyOfQuotiety.Text.Trim()))
            {
                return;
            }
            if (stafflistbinding.Count != 0)
            {

                for (int i = 0; i < stafflistbinding.Count; i++)
                {
                    // The same percentage calculation as the amount handler is applied to every
                    // entry.
                    stafflistbinding[i].ChargePrice = Convert.ToDecimal(stafflistbinding[i].ChargeRate / 100 * float.Parse(textBox_MoneyOfQuotiety.Text));
                }
                BindGridViewstaff();
            }

          


        }
        /// <summary>
        /// 会员还款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ReturnFund_Click(object sender, EventArgs e)
        {
            // The message appears only when the text is empty or parses to exactly zero, since
            // Math.Abs of a value is at most 0 only for 0.
            if (string.IsNullOrEmpty(textbox_Debt.Text) ||  Math.Abs(Convert.ToDouble(textbox_Debt.Text) - 0) <=0)
            {
                MessageBox.Show("当前用户没有欠款，不需要还款", "提示");
                return;
            }
            // The repayment dialog is opened modally for the current _customerId, and its result
            // is not read here.
            FrmMemberBackFund frm = new FrmMemberBackFund(_customerId);
            frm.ShowDialog();
        }



        /// <summary>
        /// Card price edits overwrite the commission amount, so whichever of this box or the total
        /// label changed last decides it.
        /// </summary>
        private void txtPriceCards_TextChanged(object sender, EventArgs e)
        {
            textBox_MoneyOfQuotiety.Text = txtPriceCards.Text;
        }

        /// <summary>
        /// Copying the total here feeds the commission recalculation through the amount box's
        /// TextChanged handler.
        /// </summary>
        private void labTotalMoney_TextChanged(object sender, EventArgs e)
        {
            textBox_MoneyOfQuotiety.Text = labTotalMoney.Text;
        }

        private void txtPriceCards_KeyPress(object sender, KeyPressEventArgs e)
        {
            WELRONIA.UIProcess.RegInputUtil.OnlyInNum(sender, e);
        }

        //选中当前套餐的所有项目
        private void GvCardCombos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header and on the first row are ignored by the greater-than-zero test.
            if (e.RowIndex > 0)
            {
                // Every row whose column 0 matches the clicked combo id is selected and all others
                // are deselected. This covers separate picks of the same combo.
                int combosId = Convert.ToInt32(GvCardCombos.CurrentRow.Cells[0].Value);
                for (int i = 0; i < GvCardCombos.Rows.Count; i++)
                {
                    if (Convert.ToInt32(GvCardCombos.Rows[i].Cells[0].Value) == combosId)
                    {
                        GvCardCombos.Rows[i].Selected = true;
                    }
                    else
                    {
                        GvCardCombos.Rows[i].Selected = false;
                    }
                }
            }

        }

        #region 顾问
        /// <summary>
        /// 选择顾问
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_AddAdviser_Click(object sender, EventArgs e)
        {
            // At least one staff row must exist before an adviser can be added.
            if (dataGridStaff.DataSource == null || dataGridStaff.RowCount < 1)
            {
                MessageBox.Show("请先选择美容师！");
                return;
            }
            List<ChargeStaff> stafflist = (List<ChargeStaff>)dataGridStaff.DataSource;
            bool hasStaff = false;
            // An adviser is allowed only if some staff entry's first position has one of the three
            // listed codes.
            foreach (ChargeStaff item in stafflist)
            {
                //具有实施标记的职位CODE（1029、1031、1030不需要顾问）
                if (item.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1029" ||
                    item.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1031" ||
                    item.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1030")
                {
                    hasStaff = true;
                    break;
                }
            }

            if (!hasStaff)
            {
                MessageBox.Show("请先选择美容师！");
                return;
            }

            
            //顾问选择器
            IList<SysPositionInfo> sysPositionInfolist = ServiceManager.SysPositionInfoService.FindAll(new SysPositionInfo() { PositionCode = "1013",DepId = CurrentUser.Department });
            if (sysPositionInfolist.Count == 0)
            {
                MessageBox.Show("未设置顾问职位！");
                return;
            }
            List<ChargeStaff> currentstafflist = new List<ChargeStaff>();
            currentstafflist = (List<ChargeStaff>)dataGridStaff.DataSource;
            // The current staff are projected into Employee objects as in the staff add handler.
            // Here the chooser gets mode 1, the position Id and a final 1.
            List<Employee> currenlist = currentstafflist.Select(staff => new Employee()
            {
                Id = staff.VirtualEmployee.Id,
                ENo = staff.VirtualEmployee.ENo,
                EName = staff.VirtualEmployee.EName,
                DeptId = staff.VirtualEmployee.DeptId,
                VirtualSysPositionInfo = staff.VirtualEmployee.VirtualSysPositionInfo
            }).ToList<Employee>();
            FrmChooseCurrentOrgStaff frmChoose = currentstafflist != null ? new FrmChooseCurrentOrgStaff(currenlist, 1, sysPositionInfolist[0].Id, 1) : new FrmChooseCurrentOrgStaff();
            DialogResult dlgResult = frmChoose.ShowDialog();
            //员工选择完成后，添加刷卡分成列表
            if (dlgResult != DialogResult.OK) return;
            if (frmChoose.Tag == null) return;

            //提成发生转移,高级→顾问  中级→顾问  初级→顾问
            List<Employee> addEmployeeList = new List<Employee>();
            if (frmChoose.Tag != null)
            {
                addEmployeeList = (List<Employee>)frmChoose.Tag;
            }

            if (addEmployeeList.Count > 0)
            {
                button_deleteStaff.Enabled = true;
                //转移提成比例

                foreach (ChargeStaff item in stafflist)
                {
                    //具有实施标记的职位CODE（1029、1031、1030不需要顾问）
                    if (item.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1029" ||
                        item.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1031" ||
                        item.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1030")
                    {
                        foreach (var item2 in addEmployeeList)
                        {
                            if (item2.VirtualSysPositionInfo[0].PositionCode == "1013")
                            {
                                if (item.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1029")
                                {
                                    item2.VirtualSysPositionInfo[0].Point = Percentage_Junior;
                                    break;
                                }
                                else if (item.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1030")
                                {
                                    item2.VirtualSysPositionInfo[0].Point = Percentage_Medium;
                                    break;
                                }
                                else if (item.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1031")
                                {
                                    item2.VirtualSysPositionInfo[0].Point = Percentage_Senior;
                                    break;
                                }
                                else
                                {
                                    break;
                                }
                            }

                        }
                        break;
                    }
                }

                for (int i = 0; i < addEmployeeList.Count; i++)
                {
                    ChargeStaff chargeStaff = new ChargeStaff();
                    chargeStaff.ChargeStaffNo = addEmployeeList[i].Id;
                    chargeStaff.staffNumber = addEmployeeList[i].ENo;
                    chargeStaff.ChargeStaffname = addEmployeeList[i].EName;
                    // The rate is read after that overwrite, so the adviser's ChargeRate is the
                    // transferred percentage rather than the position's stored Point.
                    chargeStaff.ChargeRate = addEmployeeList[i].VirtualSysPositionInfo[0].Point;
                    chargeStaff.ChargePrice = 0;
                    chargeStaff.VirtualEmployee = addEmployeeList[i];
                    bool isRepeat = false;
                    // Advisers already in the list are skipped by employee Id, as in the staff
                    // handler.
                    for (int s = 0; s < stafflistbinding.Count; s++)
                    {
                        if (stafflistbinding[s].ChargeStaffNo == chargeStaff.ChargeStaffNo)
                        {
                            isRepeat = true;
                            break;
                        }
                    }
                    if (!isRepeat)
                    {
                        stafflistbinding.Add(chargeStaff);
                    }

                }
                // The grid is rebuilt, then prices are recomputed from the current amount.
                InitGridViewstaff();
                BindGridViewstaff();
                textBox_MoneyOfQuotiety_TextChanged(sender, e);

            }
        }
        #endregion

        /// <summary>
        /// 引导员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuAddGuider_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked here. Only a non-null Tag adds anyone, so closing
            // without a selection changes nothing.
            FrmChooseGuideStaff frmChoose = new FrmChooseGuideStaff(1);
            frmChoose.ShowDialog();

            List<Employee> addEmployeeList = new List<Employee>();
            if (frmChoose.Tag != null)
            {
                addEmployeeList = (List<Employee>)frmChoose.Tag;
            }
            if (addEmployeeList.Count > 0)
            {
                button_deleteStaff.Enabled = true;

                for (int i = 0; i < addEmployeeList.Count; i++)
                {
                    ChargeStaff chargeStaff = new ChargeStaff();
                    chargeStaff.ChargeStaffNo = addEmployeeList[i].Id;
                    chargeStaff.staffNumber = addEmployeeList[i].ENo;
                    chargeStaff.ChargeStaffname = addEmployeeList[i].EName;
                    // Guiders also take their rate from the first position's Point and their price
                    // is filled in by the amount recalculation.
                    chargeStaff.ChargeRate = addEmployeeList[i].VirtualSysPositionInfo[0].Point;
                    chargeStaff.ChargePrice = 0;
                    chargeStaff.VirtualEmployee = addEmployeeList[i];
                    bool isRepeat = false;
                    // Already listed employees are skipped by Id, the same as for staff and
                    // advisers.
                    for (int s = 0; s < stafflistbinding.Count; s++)
                    {
                        if (stafflistbinding[s].ChargeStaffNo == chargeStaff.ChargeStaffNo)
                        {
                            isRepeat = true;
                            break;
                        }
                    }
                    if (!isRepeat)
                    {
                        stafflistbinding.Add(chargeStaff);
                    }

                }
                // The grid is rebuilt, then prices are recomputed from the current amount.
                InitGridViewstaff();
                BindGridViewstaff();
                textBox_MoneyOfQuotiety_TextChanged(sender, e);

            }
        }

        private void dataGridStaff_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click first selects the row under the pointer unless it is already selected.
            // The menu is shown at the mouse position only when exactly one row is selected.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                if (!dataGridStaff.Rows[e.RowIndex].Selected)
                {
                    dataGridStaff.ClearSelection();
                    dataGridStaff.Rows[e.RowIndex].Selected = true;
                }

                if (dataGridStaff.SelectedRows.Count == 1)
                {
                    MenuStaff.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// 选择员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuUserAdd_Click(object sender, EventArgs e)
        {
            // The menu reuses the button handler, so the same dialog, de-duplication and
            // recalculation apply.
            button_AddStaff_Click(sender, e);
        }

        /// <summary>
        /// 选择顾问
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuAddAdvisor_Click(object sender, EventArgs e)
        {
            // The menu reuses the button handler, so the beautician check and the rate transfer
            // apply.
            button_AddAdviser_Click(sender, e);
        }

      private void MenuDeleteChoose_Click(object sender, EventArgs e)
        {
            // The menu goes through the button handler's empty-list and selection checks.
            button_deleteStaff_Click(sender, e);
        }

        private void MenuCleanAll_Click(object sender, EventArgs e)
        {
            // The list is replaced and the grid unbound, and a blank row is added if the grid has
            // no rows left.
            stafflistbinding = new List<ChargeStaff>();
                dataGridStaff.DataSource = null;
                if (dataGridStaff.Rows.Count < 1)
                {
                    dataGridStaff.Rows.Add();
                }
        }

       
        private void EditMenu_Click(object sender, EventArgs e)
        {
        }

        private void DeleteMenu_Click(object sender, EventArgs e)
        {
        }

        private void textBox_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Discount input uses the same numeric key filter as the other amount boxes.
            WELRONIA.UIProcess.RegInputUtil.OnlyInNum(sender, e);
        }
    }
}
