/*
 * Keeps the per-staff commission data on the rows of the service grid and the goods grid in step
 * with the current customer, selects grid rows, resets the staff copy buffer, recolours the top
 * tab strip and handles Ctrl+F1/Ctrl+F2. DefaultCommissionSet and DistinctStaff read each grid's
 * DataSource as a list of SerivesInfoTable and change those row objects in place, so they only act
 * once the grids are bound. For the keys, RegisterPageHotKey tries global registration and
 * OnHotkey handles the registered ids; ProcessCmdKey answers the same two keys while the form has
 * focus when F1CtrlId is still 0.
 */
using WELRONIA.BLL.CashManage;
using WELRONIA.BLL.MemberManager;
using WELRONIA.BLL.SysManager;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using WELRONIA.Utility;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WELRONIA.UI.CashManage
{
    public partial class FrmMainCash : BaseForm
    {
        /// <summary>
        /// Holds an Employees list and a StaffPercentageTable list; InitCopyOfStaff must run before
        /// anything reads those lists, since a new instance has neither list set here.
        /// </summary>
        private StaffPercentageCopyInfo copyOfStaff { get; set; }
        /// <summary>
        /// Sets VirtualIsCommsion on every staff entry of every row in both grids: false when a
        /// member card or free card is active, true otherwise. Rows and grids whose lists are null
        /// are skipped.
        /// </summary>
        public void DefaultCommissionSet()
        {
            // A direct cast: an unbound (null) DataSource gives null and is skipped below, but a
            // bound source that is not a List<SerivesInfoTable> throws InvalidCastException.
            var currentOrders =
                   (List<SerivesInfoTable>)FrmCashdataGridfile.DataSource;
            var currentGoods =
                    (List<SerivesInfoTable>)FrmCashdataGridGoodsale.DataSource;
            // && binds tighter than ||, so this reads (card set and MemberCardId > 0) or _freeCard
            // set. Example: a card with MemberCardId 0 and no free card takes the else branch, and
            // every flag becomes true.
            if (CurrentMemberCardInfo != null && CurrentMemberCardInfo.MemberCardId > 0 || _freeCard != null)// if you are opening a membershipcard
            {
                if (currentOrders != null)
                {
                    foreach (var serivesinfo in currentOrders)
                    {
                        //default set all staff option is false
                        if (serivesinfo.VirtualStaffPercentageTables != null)
                        {
                            foreach (var staffpercentageinfo in serivesinfo.VirtualStaffPercentageTables)
                            {
                                staffpercentageinfo.VirtualIsCommsion = false;
                            }
                        }
                    }
                }
                if (currentGoods != null)
                {
                    foreach (var serivesinfo in currentGoods)
                    {
                        //default set all staff option is false
                        if (serivesinfo.VirtualStaffPercentageTables != null)
                        {
                            foreach (var staffpercentageinfo in serivesinfo.VirtualStaffPercentageTables)
                            {
                                staffpercentageinfo.VirtualIsCommsion = false;
                            }
                        }
                    }
                }
            }
            else
            {
                if (currentOrders != null)
                {
                    foreach (var serivesinfo in currentOrders)
                    {
                        if (serivesinfo.VirtualStaffPercentageTables != null)
                        {
                            foreach (var staffpercentageinfo in serivesinfo.VirtualStaffPercentageTables)
                            {
                                staffpercentageinfo.VirtualIsCommsion = true;
                            }
                        }
                    }
                }
                if (currentGoods != null)
                {
                    foreach (var serivesinfo in currentGoods)
                    {
                        if (serivesinfo.VirtualStaffPercentageTables != null)
                        {
                            foreach (var staffpercentageinfo in serivesinfo.VirtualStaffPercentageTables)
                            {
                                staffpercentageinfo.VirtualIsCommsion = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes duplicates per row in both grids, keeping the first entry for each StaffId and
        /// each employee Id in original order. Example: StaffIds 3, 5, 3, 7 become 3, 5, 7, and the
        /// first 3 entry is kept with its own values. The IList cast accepts any list type, unlike
        /// DefaultCommissionSet.
        /// </summary>
        public void DistinctStaff()
        {
            var currentOrders = (IList<SerivesInfoTable>)FrmCashdataGridfile.DataSource;
            var currentGoods = (IList<SerivesInfoTable>)FrmCashdataGridGoodsale.DataSource;
            if (currentOrders != null)
            {
                foreach (var item in currentOrders)
                {
                    if (item.VirtualStaffPercentageTables != null)
                    {
                        var list = item.VirtualStaffPercentageTables;
                        // A new list is built rather than editing the old one, so any other
                        // reference to the old list still sees the duplicates.
                        var newList = new List<StaffPercentageTable>();
                        foreach (var x in list)
                        {
                            // 0 means StaffId not yet in newList, 1 means already kept. The linear
                            // scan makes each row's cost quadratic in its staff count.
                            var distinc = 0;
                            foreach (var y in newList)
                            {
                                if (x.StaffId == y.StaffId)
                                {
                                    distinc = 1;
                                    break;
                                }
                            }
                            if (distinc == 0)
                            {
                                newList.Add(x);
                            }
                        }
                        // Replaced even when nothing was removed.
                        item.VirtualStaffPercentageTables = newList;
                    }
                    //EMPLOYEE
                    if (item.VirtualEmployees != null)
                    {
                        // Same first-wins rule as above, but keyed on Employee.Id.
                        var listEm = item.VirtualEmployees;
                        var newEmList = new List<Employee>();
                        foreach (var x in listEm)
                        {
                            var distinc = 0;
                            foreach (var y in newEmList)
                            {
                                if (x.Id == y.Id)
                                {
                                    distinc = 1;
                                    break;
                                }
                            }
                            if (distinc == 0)
                            {
                                newEmList.Add(x);
                            }
                        }
                        item.VirtualEmployees = newEmList;
                    }
                }
            }
            // Same deduplication for goods rows, done independently, so the same staff may appear
            // on both a service row and a goods row.
            if (currentGoods != null)
            {
                foreach (var item in currentGoods)
                {
                    if (item.VirtualStaffPercentageTables != null)
                    {
                        var list = item.VirtualStaffPercentageTables;
                        var newList = new List<StaffPercentageTable>();
                        foreach (var x in list)
                        {
                            var distinc = 0;
                            foreach (var y in newList)
                            {
                                if (x.StaffId == y.StaffId)
                                {
                                    distinc = 1;
                                    break;
                                }
                            }
                            if (distinc == 0)
                            {
                                newList.Add(x);
                            }
                        }
                        item.VirtualStaffPercentageTables = newList;
                    }
                    //EMPLOYEE
                    if (item.VirtualEmployees != null)
                    {
                        var listEm = item.VirtualEmployees;
                        var newEmList = new List<Employee>();
                        foreach (var x in listEm)
                        {
                            var distinc = 0;
                            foreach (var y in newEmList)
                            {
                                if (x.Id == y.Id)
                                {
                                    distinc = 1;
                                    break;
                                }
                            }
                            if (distinc == 0)
                            {
                                newEmList.Add(x);
                            }
                        }
                        item.VirtualEmployees = newEmList;
                    }
                }
            }
        }
        /// <summary>
        /// Select the Row of the tableview
        /// </summary>
        /// <param name="ObjectiveGrid"></param>
        public void SelectedRows(DataGridView ObjectiveGrid)
        {
            // Widens a cell selection to whole rows. Each selected cell marks its row, so cells
            // spread over three rows select all three.
            foreach (DataGridViewCell cell in ObjectiveGrid.SelectedCells)
            {
                ObjectiveGrid.Rows[cell.RowIndex].Selected = true;
            }
        }
        /// <summary>
        /// Init CopyOfStaff of the current operator when staff edit
        /// </summary>
        public void InitCopyOfStaff()
        {
            // Replaces any earlier copy, which drops whatever staff had been copied before.
            copyOfStaff = new StaffPercentageCopyInfo();
            copyOfStaff.Employees = new List<Employee>();
            copyOfStaff.StaffPercentageTable = new List<StaffPercentageTable>();
        }
        /// <summary>
        /// All five tabs are reset to blue first, then the selected tab is set to yellow. The order
        /// matters: if the selected tab is one of the five, it still ends up yellow.
        /// </summary>
        public void ChangeButtonColor()
        {
            tabNewOrder.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            Button_chooseMember.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            tabFreeCard.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            tabNewCard.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            tabAddCash.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            menu_top.SelectedTab.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Yellow;
        }

        private void RegisterPageHotKey()
        {
            try
            {
                // Both combinations are registered in one call; each string names a function key
                // and its modifier.
                Hotkey.RegisterKey(new List<string> { "F1&Ctrl", "F2&Ctrl" });
            }
            catch (System.TypeLoadException)
            {
                // No user32/kernel32 (Mono on Linux): ProcessCmdKey takes the same keys while the form has focus.
            }
        }

        /// <summary>
        /// Returning true marks Ctrl+F1/Ctrl+F2 as handled so they go no further. Every other key,
        /// and these two once global registration has given F1CtrlId a value, goes to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only where the global hot keys could not be registered (their ids stay 0).
            if (Hotkey.F1CtrlId == 0 && (keyData == (Keys.Control | Keys.F1) || keyData == (Keys.Control | Keys.F2)))
            {
                // Shows the same text OnHotkey shows for that key, so users see one behaviour on
                // either path.
                MessageBox.Show(keyData == (Keys.Control | Keys.F1) ? @"C+F1" : @"C+F2");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Called with the id of a global hot key that fired. Each registered id is checked in turn
        /// against the two stored ids, and a matching id shows its message.
        /// </summary>
        public override void OnHotkey(int hotkeyId)
        {
            if (hotkeyId == @Hotkey.F1CtrlId)
            {
                MessageBox.Show(@"C+F1");
            }
            if (hotkeyId == @Hotkey.F2CtrlId)
            {
                MessageBox.Show(@"C+F2");
            }
        }
    }
}
