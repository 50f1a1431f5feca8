/*
 * Drives the cash desk's data paths through the services. FrmMainCash is opened with MyContext
 * set; a bill is built by its private BuildCashManageSerialTable and saved. The tests also cover
 * the query behind room use, deletion by status, and a bill paid with a free card. Bill makes a
 * walk-in bill of one P001 line for the logged-in store under a new serial, and Find reads a bill
 * back by serial. Before building a form, the tests set MyContext.CurrentUser and
 * SystemEnumerations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.CashManage;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>The cash desk (FrmMainCash) opened as FrmMain opens it, and the calls it makes that CashTests does not make.</summary>
    public class CashDeskTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        private readonly SysUser _user;

        public CashDeskTests()
        {
            // Logs in for each test; _user gives the store (Department), its warehouse and rooms,
            // and the operator id.
            _user = _services.SysUserService.Login("demo01", "demo01");
        }

        /// <summary>A walk-in's bill of one project line as FrmMainCash.BuildCashManageSerialTable makes it.</summary>
        private CashManageSerialTable Bill(string status, int room = 0)
        {
            // The seeded project P001; Single throws unless exactly one project has that code.
            var project = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = "P001" }).Single();
            // The first department's default warehouse serves as both the bill's warehouse and its
            // current warehouse.
            int warehouse = _user.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
            // Serial SY plus twelve hex digits. The total and discounted total are the unit price.
            // The one line has SaleRate 10 and SalePrice equal to the price. The room is 0 unless
            // given.
            return new CashManageSerialTable
            {
                CashManageSerialID = "SY" + Guid.NewGuid().ToString("N").Substring(0, 12), CustomerName = "匿名", CustomerType = "UNMEMBERWOMAN",
                FileStatus = status, InsertTime = DateTime.Now, TodoNo = room, SaleStoreId = _user.Department, OperateId = _user.Userid,
                TotalPrice = project.UnitPrice, DiscountTotal = project.UnitPrice, VirtualWarehouseId = warehouse, VirtualCurrentWarehouseId = warehouse,
                VirtualSerivesInfoTables = new List<SerivesInfoTable>
                {
                    new SerivesInfoTable { SaleProjectId = project.ProjectId, Price = project.UnitPrice, Num = 1, SaleRate = 10, SalePrice = project.UnitPrice }
                }
            };
        }

        /// <summary>
        /// Reads one bill by serial; Single throws unless exactly one matches.
        /// </summary>
        private CashManageSerialTable Find(string no) =>
            _services.CashManageSerialTableService.FindAll(new CashManageSerialTable { CashManageSerialID = no }).Single();

        [Fact]
        public void TheCashDeskOpensOnANewBillBesideTheDaysBillsOfTheStore()
        {
            // A saved bill of today in this store, so it should appear in the desk's history grid.
            var saved = Bill("SAVEDACCOUNTS");
            Assert.True(_services.CashManageSerialTableService.SaveCash(saved).IsOk);
            MyContext.CurrentUser = _user;
            MyContext.SystemEnumerations = _services.EnumerationService.FindAll(new Enumeration());

            using (var desk = new FrmMainCash())
            {
                // Show raises Load before the controls are read.
                desk.Show();

                // The new bill's number is shown as NO. followed by its SY serial.
                Assert.StartsWith("NO.SY", desk.Controls.Find("lbOrderNo", true)[0].Text);
                var history = (DataGridView)desk.Controls.Find("FrmCashdatagridhistroy", true)[0];
                // The saved bill is among the history rows, matched by its serial cell.
                Assert.Contains(history.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["CashManageSerialID"].Value == saved.CashManageSerialID);
                desk.Close();
            }
        }

        /// <summary>Settling at the desk (BuildCashManageSerialTable, then SaveCash) pays a ticked employee the position's rate of the
        /// line's discounted price: 160 for two at rate 10 gives 16, also after a line without staff.</summary>
        [Fact]
        public void ASettledBillPaysTheTickedEmployeeTheRateOfTheDiscountedPrice()
        {
            // The store's position with code 1029; the new employee takes it, and its rate is the
            // one paid.
            int post = _services.SysPositionInfoService.FindAll(new SysPositionInfo { DepId = _user.Department, PositionCode = "1029" }).Single().Id;
            // Ten hex digits of a new GUID as ENo, new on each run.
            var staff = new Employee { ENo = Guid.NewGuid().ToString("N").Substring(0, 10), EName = "美容师", DeptId = _user.Department, PostCode = post };
            _services.EmployeeService.Insert(staff);
            // Read back by ENo to get the Id the database gave, which StaffId and the final lookup
            // need.
            staff = _services.EmployeeService.FindAll(new Employee { ENo = staff.ENo }).Single();
            var project = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = "P001" }).Single();
            // The staffed line: two at 100, sold for 160, with one ticked staff entry
            // (VirtualIsCommsion) and the project's default commissions.
            var line = new SerivesInfoTable
            {
                SaleProjectId = project.ProjectId, Price = 100, Num = 2, SaleRate = 8, SalePrice = 160, VirtualDefaultCommissions = project.VirtualDefaultCommissions,
                VirtualStaffPercentageTables = new List<StaffPercentageTable> { new StaffPercentageTable { StaffId = staff.Id, VirtualEmployee = staff, VirtualIsCommsion = true } }
            };
            MyContext.CurrentUser = _user;
            MyContext.SystemEnumerations = _services.EnumerationService.FindAll(new Enumeration());

            using (var desk = new FrmMainCash())
            {
                // The grid's data source is set after Show, so BuildCashManageSerialTable reads
                // these two lines: the staffless one first, then the staffed one.
                desk.Show();
                ((DataGridView)desk.Controls.Find("FrmCashdataGridfile", true)[0]).DataSource =
                    new List<SerivesInfoTable> { new SerivesInfoTable { SaleProjectId = project.ProjectId, Price = 100, Num = 1, SaleRate = 10, SalePrice = 100 }, line };
                // Called by reflection because the method is private; the checkout settles with
                // 260 in cash, which is 100 plus 160.
                var bill = (CashManageSerialTable)typeof(FrmMainCash).GetMethod("BuildCashManageSerialTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(desk, new object[] { new CheckoutType { SaveStatu = "SETTLEACCOUNTS", Cash = 260 } });
                Assert.True(_services.CashManageSerialTableService.SaveCash(bill).IsOk);
                desk.Close();
            }

            // The employee has exactly one commission row, and its amount comes only from the
            // staffed line.
            Assert.Equal(16m, _services.StaffPercentageTableService.FindAll(new StaffPercentageTable { StaffId = staff.Id }).Single().PercentagePrice);
        }

        [Fact]
        public void OnlyTheDaysSavedBillsHoldTheirRooms()
        {
            // A child room of the store (its ParentOperatingRoomId is not 0); both bills claim it.
            int room = _user.VirtualDepartment[0].VirtualOperatingRooms.First(r => r.ParentOperatingRoomId != 0).OperatingRoomId;
            var saved = Bill("SAVEDACCOUNTS", room);
            var settled = Bill("SETTLEACCOUNTS", room);
            // The save results are not asserted here; the query below checks what was stored.
            _services.CashManageSerialTableService.SaveCash(saved);
            _services.CashManageSerialTableService.SaveCash(settled);

            // FrmMainCash.RefreshRoom: today's saved bills of the store
            var held = _services.CashManageSerialTableService.FindAll(new CashManageSerialTable
            {
                StartTime = DateTime.Today, EndTime = DateTime.Now, FileStatus = "SAVEDACCOUNTS", SaleStoreId = _user.Department
            });

            // The saved bill is listed with its room, while the settled one, with the same room
            // and day, is left out by FileStatus.
            Assert.Contains(held, b => b.CashManageSerialID == saved.CashManageSerialID && b.TodoNo == room);
            Assert.DoesNotContain(held, b => b.CashManageSerialID == settled.CashManageSerialID);
        }

        [Fact]
        public void DeletingAStoredBillMarksItDeleted()
        {
            var saved = Bill("SAVEDACCOUNTS");
            _services.CashManageSerialTableService.SaveCash(saved);
            // FrmMainCash.tabDelete_Click looks the bill up as it builds it (no status) and writes it back deleted
            var current = Bill(null);
            // The rebuilt bill takes the saved serial and the CashManageID read from the store,
            // and FindAll on it must match exactly that one row.
            current.CashManageSerialID = saved.CashManageSerialID;
            current.CashManageID = Find(saved.CashManageSerialID).CashManageID;
            Assert.Single(_services.CashManageSerialTableService.FindAll(current));

            current.FileStatus = "DELETEACCOUNTS";
            // This Update answers with a positive Id on success.
            Assert.True(_services.CashManageSerialTableService.Update(current).Id > 0);

            Assert.Equal("DELETEACCOUNTS", Find(saved.CashManageSerialID).FileStatus);
        }

        [Fact]
        public void ABillSettledOnAFreeCardUsesUpItsTimes()
        {
            // A GUID suffix makes the category name new; the Id that Insert answers becomes the
            // category's id.
            var category = new FreeCardCategory { FreeCardCategoryName = "体验卡" + Guid.NewGuid().ToString("N"), Price = 99, FreeDoNum = 1, ChooseNum = 1, IsEnable = "USABLE", CreatorId = _user.Userid, CreateDate = DateTime.Now };
            category.FreeCardCategoryId = _services.FreeCardCategoryService.Insert(category).Id;
            var project = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = "P001" }).Single();
            // Links P001 to the category at 50, with one use left (LastedNum 1).
            _services.CardSaleProjectService.Insert(new CardSaleProject { FreeCardCategoryId = category.FreeCardCategoryId, ProjectId = project.ProjectId, ExpendPrice = 50, LastedNum = 1 });
            var customer = new MemberNotInfo { MemberNotName = "体验客户", TellPhone = "13900000003", InsertDateTime = DateTime.Now.AddDays(-1) };
            var sold = new FreeCard { FreeCardCategoryId = category.FreeCardCategoryId, FreeCardNo = Guid.NewGuid().ToString("N"), SalePrice = 99, State = "USABLE", IsChange = 2, LastedExperienceTime = 1 };
            // Sells the card to the customer; the card read back carries a sale record whose
            // CustomerId the bill uses.
            _services.FreeCardService.GroupBuying(_user, customer, new CardSaleRecord { UserNo = _user.VirtualEmployee.ENo, SaleDate = DateTime.Now }, sold, category, _user.Userid);
            // FrmChooseFreeCard's card; CheckPayOut takes the bill's project times off it
            var card = _services.FreeCardService.FindAll(new FreeCard { State = "USABLE", FreeCardNo = sold.FreeCardNo }).Single();
            // A settled bill that costs nothing, charged to the card's customer.
            var bill = Bill("SETTLEACCOUNTS");
            bill.TotalPrice = bill.DiscountTotal = 0;
            bill.CustomerID = card.VirtualCardSaleRecord[0].CustomerId;
            bill.VirtualFreeCard = card;
            // The caller takes one use off the card before saving; SaveCash stores the resulting
            // 0.
            card.LastedExperienceTime -= 1;

            Assert.True(_services.CashManageSerialTableService.SaveCash(bill).IsOk);

            // Afterwards the card has no uses left, its project link has LastedNum 0, the bill
            // holds the card's id, and the sale record's IsComeBack is 1.
            Assert.Equal(0, _services.FreeCardService.FindAll(new FreeCard { FreeCardNo = sold.FreeCardNo }).Single().LastedExperienceTime);
            Assert.Equal(0, _services.FreeCardSaleProjectService.FindAll(new FreeCardSaleProject { FreeCardId = card.FreeCardId }).Single().LastedNum);
            Assert.Equal(card.FreeCardId, Find(bill.CashManageSerialID).FreeCardId);
            Assert.Equal(1, _services.FreeCardService.FindAll(new FreeCard { FreeCardNo = sold.FreeCardNo }).Single().VirtualCardSaleRecord[0].IsComeBack);
        }
    }
}
