/*
 * Handles the checkout form's package grid, staff grid, right-click menus, amount text boxes and
 * gifts attached to service rows. Choosing packages fills three lists (CurrentCombos, SeriveList
 * and _projectCombosList), and every entry from one pick carries the same showOrder number. The
 * package grid is painted so that rows of one pick look merged, and deleting a row removes that
 * whole pick from all three lists by its number. Staff menus add chosen employees to
 * stafflistbinding, skip ids already listed, then rebind the grid. Gift menus act on
 * GvCardProject's current row, which the right-click handler sets first, and number each new gift
 * from the giftId counter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Project;
using WELRONIA.UI.Sys;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 收银结账窗口类
    /// </summary>
    public partial class FrmCashCharges : BaseForm
    {
        #region GridViewCombos
        /// <summary>
        /// 读取选中的套餐
        /// </summary>
        private void btnPushCombos_Click(object sender, EventArgs e)
        {
            // The chooser returns the picked packages through its Tag as an IList<Combos>, read
            // only when the dialog closes with OK.
            FrmChooseCombos f = new FrmChooseCombos();
            if (f.ShowDialog() == DialogResult.OK)
            {

                IList<Combos> _tempComboList = f.Tag as IList<Combos>;//读取套餐后
                // The delete button is turned on here when packages were picked, but this handler
                // never turns it off.
                if (_tempComboList.Count > 0)
                {
                    btnDeleteCombos.Enabled = true;
                }
                // All entries built for one package in this loop share the current showOrder, and
                // showOrder goes up once per package. Picking the same package twice therefore
                // gives two groups, for example orders 3 and 4, which the delete handler can
                // remove separately.
                foreach (Combos _tempCombo in _tempComboList)
                {
                    //显示总金额
                    _tempCombo.VirtualShowOrder = showOrder;
                    CurrentCombos.Add(_tempCombo);
                    // The running total adds the unit price to the current text, e.g. "100" plus
                    // 250 gives "350". An empty text counts as 0; any other text must parse as a decimal.
                    string _currentTotalText = textBox_totalmoney.Text.Trim();
                    textBox_totalmoney.Text = (_tempCombo.UnitPrice + (_currentTotalText.Length == 0 ? 0m : Convert.ToDecimal(_currentTotalText))).ToString();

                    //绑定gridview1
                    ProjectCombos _tempprojectCombos = new ProjectCombos();
                    _tempprojectCombos.CombosId = _tempCombo.CombosId;
                    // Each project stored for the package becomes one ChargeSerive in SeriveList.
                    IList<ProjectCombos> _tempProjectCombosList = ServiceManager.ProjectCombosService.FindAll(_tempprojectCombos);
                    foreach (ProjectCombos item in _tempProjectCombosList)
                    {
                        ChargeSerive _seriveItem = new ChargeSerive();
                        // Element [0] of VirtualProjectInfo is read, so each project row of the
                        // package needs at least one project info entry.
                        _seriveItem.SerivceNo = item.VirtualProjectInfo[0].ProjectCode;
                        _seriveItem.SeriveName = item.VirtualProjectName;
                        _seriveItem.SerivceID = item.ProjectId;
                        _seriveItem.Price = item.VirtualProjectPrice;
                        _seriveItem.SeriveType = item.VirtualProjectTypeName;
                        // Num starts at zero, and ChargeNUM takes the project's times from the
                        // package. The gift menu on GvCardProject opens only for rows whose
                        // ChargeNUM is above zero.
                        _seriveItem.Num = 0;
                        _seriveItem.ChargeNUM = item.VirtualProjectTimes;
                        _seriveItem.CombosId = item.CombosId;
                        _seriveItem.VirtualShowOrder = showOrder;
                        SeriveList.Add(_seriveItem);
                    }

                    //套餐列表
                    if (_tempProjectCombosList.Count != 0)
                    {
                        foreach (ProjectCombos projectCombos in _tempProjectCombosList)
                        {
                            // Operator, group number and VirtualIsExist "0" are stamped on each
                            // row. The delete handler only removes rows still marked "0".
                            projectCombos.VirtualOperatorId = CurrentUser.Userid;
                            projectCombos.VirtualShowOrder = showOrder;
                            projectCombos.VirtualIsExist = "0";
                            _projectCombosList.Add(projectCombos);
                        }
                    }
                    else //如果选中的套餐为空，要建一个套餐的空占位项（ProjectId=0）
                    {
                        // The placeholder carries the package name and price, so a package with no
                        // projects still shows up as one grid row that can be selected and
                        // deleted.
                        ProjectCombos projectCombosEmpty = new ProjectCombos();
                        projectCombosEmpty.CombosId = _tempCombo.CombosId;
                        projectCombosEmpty.VirtualCombosName = _tempCombo.CombosName;
                        projectCombosEmpty.VirtualCombosPrice = _tempCombo.UnitPrice.ToString();
                        projectCombosEmpty.VirtualProjectName = "空";
                        projectCombosEmpty.Expense = 0;
                        projectCombosEmpty.ProjectId = 0;
                        projectCombosEmpty.VirtualOperatorId = CurrentUser.Userid;
                        projectCombosEmpty.VirtualShowOrder = showOrder;
                        _projectCombosList.Add(projectCombosEmpty);
                    }
                    showOrder++;
                }
                // After all picks, a row with CombosId 0 is dropped only if it is the first row of
                // the list. Rows with CombosId 0 in any other position are kept.
                if (_projectCombosList.Count != 0 && _projectCombosList[0].CombosId == 0)
                {
                    _projectCombosList.RemoveAt(0);
                }
            }
            // The grid is rebound even when the dialog was cancelled.
            this.BindGridViewCombos();

        }

        /// <summary>
        /// Custom painting for columns 1 and 2 of the package grid, which makes the rows of one
        /// pick look like a single merged cell.
        /// </summary>
        private void GvCardCombos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //重绘套餐列表的相聚线
            if ((e.ColumnIndex == 1 && e.RowIndex != -1) || (e.ColumnIndex == 2 && e.RowIndex != -1))
            {
                // Two brushes are created in one using statement: the grid-line colour for the pen
                // and the cell's own back colour, used to wipe the cell.
                using (Brush gridBrush = new SolidBrush(this.GvCardCombos.GridColor), backBrush = new SolidBrush(e.CellStyle.BackColor))//BackColor修改
                {
                    using (Pen gridLinePen = new Pen(gridBrush))
                    {
                        ProjectCombos projectcombosUp = new ProjectCombos();
                        ProjectCombos projectcombosDown = new ProjectCombos();
                        // For row 0 both objects stay freshly constructed, so their show orders
                        // match and only the other tests decide the lines and text. For later rows
                        // they are the bound items of the row above and of this row.
                        if (e.RowIndex > 0)
                        {
                            projectcombosUp = (ProjectCombos)GvCardCombos.Rows[e.RowIndex - 1].DataBoundItem;
                            projectcombosDown = (ProjectCombos)GvCardCombos.Rows[e.RowIndex].DataBoundItem;
                        }
                        // The background is filled first, which clears the default borders before
                        // only the chosen lines are drawn.
                        e.Graphics.FillRectangle(backBrush, e.CellBounds);
                        // Because && binds tighter than ||, this reads as (not the last row and
                        // the show order differs from the row above) or the last row. The matching
                        // case draws a bottom line.
                        if (e.RowIndex < this.GvCardCombos.Rows.Count - 1 && projectcombosUp.VirtualShowOrder != projectcombosDown.VirtualShowOrder || e.RowIndex == this.GvCardCombos.Rows.Count - 1)
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        }
                        else if (e.RowIndex < this.GvCardCombos.Rows.Count - 1 && this.GvCardCombos.Rows[e.RowIndex + 1].Cells[0].Value.ToString() != this.GvCardCombos.Rows[e.RowIndex].Cells[0].Value.ToString() || e.RowIndex == this.GvCardCombos.Rows.Count - 1)
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        }

                        // The right border is always drawn, so columns stay separated while rows
                        // inside a group are not.
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

                        if (e.Value != null)
                        {
                            // The text is written only on the first row of a group: row 0, a row
                            // whose column 0 differs from the row above, or a row whose show order
                            // differs from the row above. For example, three rows of one pick show
                            // the package name once.
                            if ((e.RowIndex <= 0 || this.GvCardCombos.Rows[e.RowIndex - 1].Cells[0].Value.ToString() != this.GvCardCombos.Rows[e.RowIndex].Cells[0].Value.ToString()) || projectcombosUp.VirtualShowOrder != projectcombosDown.VirtualShowOrder)
                            {
                                //写套餐名
                                e.Graphics.DrawString((String)e.Value, e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 5, StringFormat.GenericDefault);
                            }

                        }
                        // Marking the event handled stops the grid's default painting, which would
                        // otherwise draw text and borders on every row.
                        e.Handled = true;
                    }
                }
            }

        }

        /// <summary>
        /// 删除套餐
        /// </summary>
        private void btnDeleteCombos_Click(object sender, EventArgs e)
        {
            // A row must be selected. Its column 0 and bound item identify which pick to remove.
            if (this.GvCardCombos.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一项套餐，点击套餐内的任意一条项目","提示");
                return;
            }
            // With no package rows left, the button is turned off and nothing else changes.
            if (_projectCombosList.Count == 0)
            {
                MessageBox.Show("没有套餐可以删除！","提示");
                btnDeleteCombos.Enabled = false;
                return;
            }
            //是否能删除
            if (this.GvCardCombos.CurrentRow.Cells["VirtualIsExist"].Value.ToString() == "0")
            {
                // Column 2 is read as the package price. Only rows added in this sale
                // (VirtualIsExist "0") are refunded from the total, e.g. total 350 minus price 250
                // leaves 100. An empty total text counts as 0.
                string _currentTotalText = textBox_totalmoney.Text.Trim();
                // The total is lowered before any row is removed, so a later failure in this
                // handler would leave the total already reduced.
                textBox_totalmoney.Text = ((_currentTotalText.Length == 0 ? 0m : Convert.ToDecimal(_currentTotalText)) - Convert.ToDecimal(GvCardCombos.CurrentRow.Cells[2].Value)).ToString();
            }
            else
            {
                MessageBox.Show("此套餐已存在于会员卡中，不可删除！");
                return;
            }
            // Column 0 holds CombosId. Together with the row's show order it picks one pick of a
            // package, even when the same package was chosen twice.
            int combosID = Convert.ToInt32(GvCardCombos.CurrentRow.Cells[0].Value);
            int theOrder = ((ProjectCombos)(GvCardCombos.CurrentRow.DataBoundItem)).VirtualShowOrder;
            //删除除了ProjectCombos套餐内容表中被选择套餐的所有项目
            for (int i = 0; i < _projectCombosList.Count; i++)
            {
                // After each RemoveAt, i is stepped back so that the element which moved into slot
                // i is checked too.
                if (combosID == _projectCombosList[i].CombosId && _projectCombosList[i].VirtualShowOrder == theOrder)
                {
                    _projectCombosList.RemoveAt(i);
                    i--;
                }
            }
            //删除CombosList
            int j = 0;
            // The loop leaves j at the index of the first Combos matching both id and show order.
            foreach (Combos _combo in CurrentCombos)
            {
                if (_combo.CombosId == combosID && _combo.VirtualShowOrder == theOrder)
                {
                    break;
                }
                j++;
            }
            CurrentCombos.RemoveAt(j);
            //删除ChargeInfo中相应的serive
            SeriveList = SeriveList.Where(ser => ser.VirtualShowOrder != theOrder).ToList();
            //如果删除完毕，还原按钮
            if (_projectCombosList.Count <= 0)
            {
                // The button stays on while any package row remains.
                btnDeleteCombos.Enabled = false;
            }
            this.BindGridViewCombos();
        }

        #endregion

        #region ADD GIFT

        private void textBoxCashForGift_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region GridViewstaff

        // add adviser
        private void buttonItemAddAdviser_Click(object sender, EventArgs e)
        {
            // An adviser can only be added after staff are listed. The DataSource must be a
            // List<ChargeStaff>.
            if (dataGridStaff.DataSource == null || dataGridStaff.RowCount < 1)
            {
                MessageBox.Show("请先选择美容师！");
                return;
            }
            List<ChargeStaff> list = (List<ChargeStaff>)dataGridStaff.DataSource;
            bool flag = false;
            foreach (ChargeStaff staff in list)
            {
                // At least one listed staff member must hold position code 1029, 1030 or 1031 in
                // the first entry of their position list.
                if (staff.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1029" || staff.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1030" ||
                    staff.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1031")
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                MessageBox.Show("请先选择美容师！");
                return;
            }
            // The chooser below reads element [0], so it opens only when position 1013 exists in
            // the current user's department.
            IList<SysPositionInfo> _tempSysPositionInfoList = ServiceManager.SysPositionInfoService.FindAll(new SysPositionInfo
            {
                PositionCode = "1013",
                DepId = CurrentUser.Department
            });
            if (_tempSysPositionInfoList.Count == 0)
            {
                MessageBox.Show("未设置顾问职位！");
                return;
            }
            List<ChargeStaff> _tempStaffList = new List<ChargeStaff>();
            _tempStaffList = (List<ChargeStaff>)dataGridStaff.DataSource;
            // Staff already listed are copied into new Employee objects and passed to the chooser,
            // together with the found position's Id.
            List<Employee> nowInListStaff = _tempStaffList.Select(staff =>
                                    new Employee
                                    {
                                        Id = staff.VirtualEmployee.Id,
                                        ENo = staff.VirtualEmployee.ENo,
                                        EName = staff.VirtualEmployee.EName,
                                        DeptId = staff.VirtualEmployee.DeptId,
                                        VirtualSysPositionInfo = staff.VirtualEmployee.VirtualSysPositionInfo
                                    }).ToList();
            FrmChooseCurrentOrgStaff f = _tempStaffList != null ? new FrmChooseCurrentOrgStaff(nowInListStaff, 1, _tempSysPositionInfoList[0].Id, 1) : new FrmChooseCurrentOrgStaff();

            DialogResult backResult = f.ShowDialog();
            if (backResult != DialogResult.OK)
            {
                return;
            }
            
            // Closing the chooser without OK, or with no Tag, leaves the staff list unchanged.
            if (f.Tag == null)
            {
                return;
            }
            List<Employee> list1 = new List<Employee>();
            if (f.Tag != null)
            {
                list1 = (List<Employee>)f.Tag;
            }
            if (list1.Count > 0)
            {
                this.buttonItemRemoveStaff.Enabled = true;
                //先特殊处理加点的顾问
                foreach (ChargeStaff staff in _tempStaffList)
                {
                    if (staff.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1029" || staff.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1030" ||
                    staff.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1031")
                    {
                        foreach (Employee advist in list1)
                        {
                            if (advist.VirtualSysPositionInfo[0].PositionCode == "1013")
                            {
                                if (staff.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1029")
                                    advist.VirtualSysPositionInfo[0].Point = Percentage_Junior;
                                else if (staff.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1030")
                                    advist.VirtualSysPositionInfo[0].Point = Percentage_Medium;
                                
                                else if (staff.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode == "1031")
                                    advist.VirtualSysPositionInfo[0].Point = Percentage_Senior;

                                break;
                            }

                        }//endforeach
                        break;
                    }
                }
                // Each chosen employee becomes a ChargeStaff with rate from Point, which the step
                // above may have set, and price 0. An employee whose Id is already in
                // stafflistbinding is skipped, so choosing someone twice adds them once.
                for (int index = 0; index < list1.Count; index++)
                {
                    ChargeStaff _entity = new ChargeStaff();
                    _entity.ChargeStaffNo = list1[index].Id;
                    _entity.staffNumber = list1[index].ENo;
                    _entity.ChargeStaffname = list1[index].EName;
                    _entity.ChargeRate = list1[index].VirtualSysPositionInfo[0].Point;
                    _entity.ChargePrice = 0;
                    _entity.VirtualEmployee = list1[index];
                    bool flag1 = false;
                    for (int m = 0; m < stafflistbinding.Count; m++)
                    {
                        if (stafflistbinding[m].ChargeStaffNo == _entity.ChargeStaffNo)
                        {
                            flag1 = true;
                            break;
                        }
                    }
                    if (!flag1)
                    {
                        stafflistbinding.Add(_entity);
                    }
                }
                // The grid is set up and rebound from stafflistbinding. Then the amount text box's
                // change handler is called directly, so its work uses the updated staff list.
                InitGridViewstaff();
                BindGridViewstaff();
                this.textBox_MoneyOfQuotiety_TextChanged(sender, e);
            }
        }

        /// <summary>
        /// staff列表的鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridStaff_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右键选中当前行
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // Right-clicking a row outside the selection selects only that row. Right-clicking
                // inside a multi-row selection keeps it.
                if (!this.dataGridStaff.Rows[e.RowIndex].Selected)
                {
                    this.dataGridStaff.ClearSelection();
                    this.dataGridStaff.Rows[e.RowIndex].Selected = true;
                }
                // The staff menu appears only when exactly one row is selected. A right-click
                // inside a selection of several rows shows nothing.
                if (this.dataGridStaff.SelectedRows.Count == 1)
                {
                    this.MenuStaff.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }

        }

        #endregion
        #region 顾问菜单操作

        private void MenuUserAdd_Click(object sender, EventArgs e)
        {
            this.buttonItemAddStaff_Click(sender, e);
        }

        private void MenuAddAdvisor_Click(object sender, EventArgs e)
        {
            this.buttonItemAddAdviser_Click(sender, e);
        }

        private void MenuUserAddGuider_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked. Whatever list the chooser leaves in Tag is added.
            FrmChooseGuideStaff f = new FrmChooseGuideStaff(1);
            f.ShowDialog();
            List<Employee> list = new List<Employee>();
            if (f.Tag != null)
            {
                list = (List<Employee>)f.Tag;
            }
            if (list.Count > 0)
            {
                this.buttonItemRemoveStaff.Enabled = true;
                for (int index = 0; index < list.Count; index++)
                {
                    ChargeStaff _entity = new ChargeStaff();
                    _entity.ChargeStaffNo = list[index].Id;
                    _entity.staffNumber = list[index].ENo;
                    _entity.ChargeStaffname = list[index].EName;
                    // Element [0] of each guide's position list gives the rate. The duplicate
                    // check below uses the same employee-Id rule as the adviser handler.
                    _entity.ChargeRate = list[index].VirtualSysPositionInfo[0].Point;
                    _entity.ChargePrice = 0;
                    _entity.VirtualEmployee = list[index];
                    bool flag1 = false;
                    for (int m = 0; m < stafflistbinding.Count; m++)
                    {
                        if (stafflistbinding[m].ChargeStaffNo == _entity.ChargeStaffNo)
                        {
                            flag1 = true;
                            break;
                        }
                    }
                    if (!flag1)
                    {
                        stafflistbinding.Add(_entity);
                    }
                }
                InitGridViewstaff();
                BindGridViewstaff();
                this.textBox_MoneyOfQuotiety_TextChanged(sender, e);
            }
        }
        #endregion
        #region 删除选择
        private void MenuDeleteChoose_Click(object sender, EventArgs e)
        {
            this.buttonItemRemoveStaff_Click(sender, e);
        }
        #endregion
        #region 清除所有
        private void MenuCleanAll_Click(object sender, EventArgs e)
        {
            // The list is replaced and the grid unbound. One blank unbound row is then added, so
            // the grid still shows a row. With DataSource null, the adviser handler asks for staff
            // first.
            stafflistbinding = new List<ChargeStaff>();
            dataGridStaff.DataSource = null;
            if (dataGridStaff.Rows.Count < 1)
            {
                dataGridStaff.Rows.Add();
            }
        }
        #endregion

        #region GvCardProject菜单

        /// <summary>
        /// 在赠送列上按鼠标右键时选中该行并弹出赠送菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvCardProject_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右键
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex == 7
                && Convert.ToInt32(GvCardProject.Rows[e.RowIndex].Cells["ChargeNUM"].Value) > 0)
            {
                if (!this.GvCardProject.Rows[e.RowIndex].Selected)
                {
                    this.GvCardProject.ClearSelection();
                    this.GvCardProject.Rows[e.RowIndex].Selected = true;

                }
                if (this.GvCardProject.SelectedRows.Count == 1)
                {
                    // The current cell is moved to the clicked row because the gift menu handlers
                    // below read GvCardProject.CurrentRow, not the selection.
                    this.GvCardProject.CurrentCell = this.GvCardProject.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    this.MenuGiftForProject.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        private void MenuAddGift_Click(object sender, EventArgs e)
        {
        }
        private void GvCardProject_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Edits in column 7 pass the row index to SetGiftProject.
            if (e.RowIndex >= 0 && e.ColumnIndex == 7)
            {
                SetGiftProject(e.RowIndex);
            }
        }
        private void GvCardProject_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
        #region 数据屏蔽

        private void textBox_totalmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // RegInputUtil.OnlyInNum filters key presses for each amount box that has one of these
            // handlers.
            RegInputUtil.OnlyInNum(sender, e);
        }

        private void textBox_ChargeMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            RegInputUtil.OnlyInNum(sender, e);
        }

        private void textBoxCashForGift_KeyPress(object sender, KeyPressEventArgs e)
        {
            RegInputUtil.OnlyInNum(sender, e);
        }

        private void textBoxPiont_KeyPress(object sender, KeyPressEventArgs e)
        {
            RegInputUtil.OnlyInNum(sender, e);
        }

        private void textBox_MoneyOfQuotiety_KeyPress(object sender, KeyPressEventArgs e)
        {
            RegInputUtil.OnlyInNum(sender, e);
        }

        private void textBoxPiont_TextChanged(object sender, EventArgs e)
        {
            // Each text change in the points box calls NullStringToZero.
            this.NullStringToZero();
        }

        private void textBox_totalmoney_TextChanged(object sender, EventArgs e)
        {
            // A valid decimal total is copied into textBox_MoneyOfQuotiety. The package handlers
            // set the total in code, so this also runs after each package is added or deleted.
            if (IsdecimalString(this.textBox_totalmoney.Text))
            {
                this.textBox_MoneyOfQuotiety.Text = this.textBox_totalmoney.Text;
            }
            else
            {
                // Any text that is not a decimal is cleared, and clearing non-empty text runs this
                // handler again.
                this.textBox_totalmoney.Text = "";
            }
        }
        #endregion


        #region 送礼项目软添加
        private void AddProjectForProject_Click(object sender, EventArgs e)
        {
            // The row comes from CurrentRow, which the right-click handler moves to the clicked
            // row, and its bound item must be a ChargeSerive.
            ChargeSerive giftServe = (ChargeSerive)GvCardProject.CurrentRow.DataBoundItem;
            IList<GiftInfo> _tempGiftinfo = giftServe.VirtualGiftInfo;
            if (_tempGiftinfo != null)
            {
                // Only the row's gifts that are neither products nor packages (ProductId and
                // CombosId both 0) are kept. ToList makes a new list, so the row's own
                // VirtualGiftInfo is not filtered.
                _tempGiftinfo = _tempGiftinfo.Where(gi => gi.ProductId == 0 && gi.CombosId == 0).ToList();
            }
            string giftNames = giftServe.VirtualGiftNames;
            List<ProjectInfo> projectsForChoose = new List<ProjectInfo>();
            // Existing project gifts are turned into ProjectInfo entries and handed to the
            // chooser.
            if (_tempGiftinfo != null)
            {
                foreach (GiftInfo _tempinfochild in _tempGiftinfo)
                {
                    ProjectInfo tempProjectInfo = new ProjectInfo();
                    tempProjectInfo.ProjectId = _tempinfochild.ProjectId;
                    tempProjectInfo.ProjectName = _tempinfochild.VirtualGiftName;
                    tempProjectInfo.ProjectCode = _tempinfochild.VirtualGiftCode;
                    tempProjectInfo.ProjectTypeKey = _tempinfochild.VirtualGiftTypeKey;
                    tempProjectInfo.UnitKey = _tempinfochild.VirtualGiftUnit;
                    tempProjectInfo.UnitPrice = _tempinfochild.Price;
                    projectsForChoose.Add(tempProjectInfo);
                }
            }
            FrmChooseProjects f = new FrmChooseProjects(projectsForChoose);
            f.ShowDialog();
            if (f.Tag != null)
            {
                IList<ProjectInfo> _projectForInfoList = f.Tag as IList<ProjectInfo>;
                // Except compares with ProjectInfo's equality, so returned entries equal to ones
                // passed in are dropped. Only newly chosen projects become gifts.
                _projectForInfoList = _projectForInfoList.Except(projectsForChoose).ToList();
                List<GiftInfo> tempGiftInfoList = new List<GiftInfo>();
                foreach (ProjectInfo item in _projectForInfoList)
                {
                    GiftInfo _giftForProjectInfo = new GiftInfo();
                    _giftForProjectInfo.ProjectId = item.ProjectId;
                    _giftForProjectInfo.CombosId = 0;
                    _giftForProjectInfo.Price = item.UnitPrice;
                    _giftForProjectInfo.VirtualGiftName = item.ProjectName;
                    _giftForProjectInfo.VirtualGiftCode = item.ProjectCode;
                    _giftForProjectInfo.VirtualGiftUnit = item.UnitKey;
                    _giftForProjectInfo.VirtualGiftTypeKey = item.VirtualProjecTypeName;
                    // Each new project gift takes effect now, ends one month later, counts 1, and
                    // takes the next giftId, so ids keep rising across all gift additions on this
                    // form.
                    _giftForProjectInfo.TimeOut = DateTime.Now.AddMonths(1);
                    _giftForProjectInfo.EffectTime = DateTime.Now;
                    _giftForProjectInfo.VirtualGiftNum = 1;
                    _giftForProjectInfo.VirtualGiftInfoId = giftId++;
                    // Names are appended with a ";" after each. For example "A;" plus project B
                    // gives "A;B;". In C# a null start is joined as empty, giving "B;".
                    giftNames = giftNames + item.ProjectName + ";";
                    tempGiftInfoList.Add(_giftForProjectInfo);
                }
                // A row with no gift list takes the new list. Otherwise the new gifts are appended
                // to the existing list.
                if (giftServe.VirtualGiftInfo == null)
                {
                    giftServe.VirtualGiftInfo = tempGiftInfoList;
                }
                else
                {
                    foreach (GiftInfo item in tempGiftInfoList)
                    {
                        giftServe.VirtualGiftInfo.Add(item);
                    }
                }
                giftServe.VirtualGiftNames = giftNames;
            }
            // The project grid is rebound even when the chooser returned nothing.
            this.BindGridViewProjects();
        }



        private void AddCombosForProject_Click(object sender, EventArgs e)
        {
            // As in the project gift handler, the row comes from CurrentRow and must be bound to a
            // ChargeSerive.
            ChargeSerive giftServe = (ChargeSerive)GvCardProject.CurrentRow.DataBoundItem;
            string giftNames = giftServe.VirtualGiftNames;

            FrmChooseCombos f = new FrmChooseCombos();
            f.ShowDialog();
            if (f.Tag != null)
            {
                // The chooser's Tag is read as IList<Combos>, and every picked package is expanded
                // into its projects.
                IList<Combos> _combosList = f.Tag as IList<Combos>;
                List<GiftInfo> tempGiftInfoList = new List<GiftInfo>();
                foreach (Combos _tempCombo in _combosList)
                {

                    IList<ProjectCombos> _tempProjectCombosList = ServiceManager.ProjectCombosService.FindAll(new ProjectCombos
                    {
                        CombosId = _tempCombo.CombosId
                    });
                    // A package with no projects adds no gifts and no name, and does not move
                    // combosIdCode.
                    if (_tempProjectCombosList.Count > 0)
                    {
                        // One timestamp is taken per package, so all its gifts share the same
                        // start and end times.
                        DateTime _dateTime = DateTime.Now;
                        foreach (ProjectCombos _tempProjectCombos in _tempProjectCombosList)
                        {
                            GiftInfo _giftForProjectInfo = new GiftInfo();
                            _giftForProjectInfo.ProjectId = _tempProjectCombos.ProjectId;
                            _giftForProjectInfo.CombosId = _tempProjectCombos.CombosId;
                            _giftForProjectInfo.Price = _tempProjectCombos.VirtualProjectPrice;
                            _giftForProjectInfo.VirtualGiftNum = _tempProjectCombos.VirtualProjectTimes;
                            _giftForProjectInfo.VirtualGiftName = _tempProjectCombos.VirtualProjectName;
                            // VirtualProjectInfo[0] gives the code and unit, so each project row
                            // of the package needs at least one info entry.
                            _giftForProjectInfo.VirtualGiftCode = _tempProjectCombos.VirtualProjectInfo[0].ProjectCode;
                            _giftForProjectInfo.VirtualGiftUnit = _tempProjectCombos.VirtualProjectInfo[0].UnitKey;
                            _giftForProjectInfo.VirtualGiftTypeKey = _tempProjectCombos.VirtualProjectTypeName;
                            _giftForProjectInfo.TimeOut = _dateTime.AddMonths(1);
                            _giftForProjectInfo.EffectTime = _dateTime;
                            _giftForProjectInfo.VirtualGiftInfoId = giftId++;
                            _giftForProjectInfo.VirtualGiftCombosName = _tempCombo.CombosName;
                            // All gifts of one package share the current combosIdCode, which goes
                            // up after each package with projects. For example, with code 5,
                            // package P with two projects gives two gifts coded 5, names gain
                            // "P;", and the counter becomes 6.
                            _giftForProjectInfo.VirtualCombosIdCode = combosIdCode;
                            tempGiftInfoList.Add(_giftForProjectInfo);
                        }
                        giftNames = giftNames + _tempCombo.CombosName + ";";
                        combosIdCode = combosIdCode + 1;
                    }

                }
                // Like the project gift handler, this either assigns the new list or appends to
                // the row's existing gifts, then stores the joined names.
                if (giftServe.VirtualGiftInfo == null)
                {
                    giftServe.VirtualGiftInfo = tempGiftInfoList;
                }
                else
                {
                    foreach (GiftInfo item in tempGiftInfoList)
                    {
                        giftServe.VirtualGiftInfo.Add(item);
                    }
                }
                giftServe.VirtualGiftNames = giftNames;
            }
            // The project grid is rebound whether or not any package was chosen.
            this.BindGridViewProjects();
        }
        #endregion
    }
}
