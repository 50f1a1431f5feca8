/*
 * Drives the main window's project, staff, report, backup and lock screens through methods the
 * forms expose, then checks the results by reading them back through the services. Each test seeds
 * its own rows with random codes from Unique, so repeated runs against the same database start
 * from fresh names and codes. Several tests check both a success and a refusal of the same call.
 * The constructor signs in the demo account and stores that user in MyContext before any form is
 * built, because the forms and the store-scoped queries take the department and user from there.
 */
using System;
using System.IO;
using System.Linq;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UI;
using WELRONIA.UI.Project;
using WELRONIA.UI.RealTimeData;
using WELRONIA.UI.Sys;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>FrmMain's other screens: projects, staff, the four reports, backup and lock, through the forms' own code.</summary>
    public class MainScreensTests
    {
        /// <summary>
        /// Service facade used both to seed rows and to check what the forms wrote.
        /// </summary>
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        /// <summary>
        /// Signed-in demo user; its Department scopes the bills, employees and reports these tests
        /// create and query to one store.
        /// </summary>
        private readonly SysUser _user;

        /// <summary>
        /// xUnit builds a new instance for each test, so the login and the context assignment
        /// repeat before every test.
        /// </summary>
        public MainScreensTests()
        {
            // The forms read the signed-in user from the context, as FrmLogin leaves it.
            _user = _services.SysUserService.Login("demo01", "demo01");
            MyContext.CurrentUser = _user;
        }

        /// <summary>
        /// First 10 hex digits of a new GUID; callers add a prefix, and the random part makes each
        /// run's codes and names distinct.
        /// </summary>
        private static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public void ASavedProjectHasOneDefaultCommissionAndACodeOfItsOwn()
        {
            using (var form = new FrmProjectManage())
            {
                // The random name keeps the count further down limited to this one project.
                var project = new ProjectInfo { ProjectCode = "P" + Unique(), ProjectName = "N" + Unique(), ProjectTypeKey = "BODY", UnitPrice = 80 };
                // First save, with commission cash 12 and percentage 15.
                Assert.True(form.SaveProject(project, 12, 15).IsOk);
                // A different project that reuses the code must be refused, whatever its other
                // fields are.
                Assert.False(form.SaveProject(new ProjectInfo { ProjectCode = project.ProjectCode, ProjectName = "x" }, 0, 0).IsOk);
                // Saving the same object again must update it rather than add a row: the count
                // below still finds one project, and its commission now has cash 20.
                Assert.True(form.SaveProject(project, 20, 15).IsOk);

                var condition = new ProjectInfo { ProjectTypeKey = "BODY", ProjectName = project.ProjectName };
                Assert.Equal(1, _services.ProjectInfoService.GetInfoCount(condition));
                // Single at both levels proves the resave replaced the default commission instead
                // of adding a second one.
                var commission = Assert.Single(_services.ProjectInfoService.FindAll(condition)).VirtualDefaultCommissions.Single();
                Assert.Equal((20m, 15), (commission.Cash, commission.Percentage));
            }
        }

        [Fact]
        public void AProjectInAPackageStaysAndOtherwiseGoesWithItsCommission()
        {
            using (var form = new FrmProjectManage())
            {
                var project = new ProjectInfo { ProjectCode = "P" + Unique(), ProjectName = "N", ProjectTypeKey = "BODY" };
                form.SaveProject(project, 10, 10);
                var combos = new Combos { CombosCode = "C" + Unique(), CombosName = "套餐" };
                _services.CombosService.Insert(combos);
                // Links the project into a combo with 3 uses; the link's key is kept so the row
                // can be removed later.
                int row = _services.ProjectCombosService.Insert(new ProjectCombos { CombosId = combos.CombosId, ProjectId = project.ProjectId, TotalNum = 3 }).Id;

                // While the combo link exists, deleting the project is refused.
                Assert.False(form.DeleteProject(project.ProjectId).IsOk);
                Assert.True(_services.ProjectCombosService.Delete(row).IsOk);
                // Once the link row is gone, the same delete succeeds.
                Assert.True(form.DeleteProject(project.ProjectId).IsOk);

                Assert.Null(_services.ProjectInfoService.FindById(project.ProjectId));
                // The default commission must be removed together with its project.
                Assert.Null(_services.DefaultCommissionService.FindByProjectId(project.ProjectId));
            }
        }

        [Fact]
        public void EmployeesArePagedByDepartmentAndPositionAndKeepTheirOwnNumbers()
        {
            using (var form = new FrmStaffManage())
            {
                int store = _user.Department;
                // Position code 1021 must exist exactly once in this department in the seeded
                // data, or Single throws.
                int post = _services.SysPositionInfoService.FindAll(new SysPositionInfo { DepId = store, PositionCode = "1021" }).Single().Id;
                // The shared name lets the condition pick out only the employees made here.
                string name = "员工" + Unique();
                var first = new Employee { ENo = Unique(), EName = name, DeptId = store, PostCode = post };
                Assert.True(form.SaveEmployee(first).IsOk);
                // Saving the same instance a second time succeeds; the count of 2 below shows that
                // it did not add a row.
                Assert.True(form.SaveEmployee(first).IsOk);
                Assert.True(form.SaveEmployee(new Employee { ENo = Unique(), EName = name, DeptId = store, PostCode = post }).IsOk);
                // A new employee that reuses the first one's number is refused.
                Assert.False(form.SaveEmployee(new Employee { ENo = first.ENo, EName = name, DeptId = store, PostCode = post }).IsOk);

                var condition = new Employee { DeptId = store, PostCode = post, EName = name };
                // Two rows match: the first employee and the one with its own fresh number.
                Assert.Equal(2, _services.EmployeeService.GetAllCount(condition));
                condition.IsStartPager = true;
                // With both bounds set to 2, the page holds only the second matching row, so the
                // bounds are inclusive.
                condition.StartRecordIndex = condition.EndRecordIndex = 2;
                var second = Assert.Single(_services.EmployeeService.FindAll(condition));
                // Position and department names are joined in from the seeded rows.
                Assert.Equal(("技师", "一号店"), (second.VirtualPositionName, second.VirtualDepartmentName));
            }
        }

        /// <summary>A bill of the user's store made now; returns its key.</summary>
        private int Bill(string no, string cardNo, string status) => _services.CashManageSerialTableService.Insert(new CashManageSerialTable
        {
            CashManageSerialID = no, MemberNo = cardNo, FileStatus = status, InsertTime = DateTime.Now, SaleStoreId = _user.Department, TotalPrice = 100
        }).Id;

        [Fact]
        public void ConsumptionReportsListTheSettledBillsOfTheStoreInThePeriod()
        {
            // One card number ties the two bills together.
            string card = "C" + Unique();
            Bill("SY" + Unique(), card, "SETTLEACCOUNTS");
            // A saved but unsettled bill, which must not be listed.
            Bill("SY" + Unique(), card, "SAVEDACCOUNTS");

            // A range from today to today still covers bills stamped now, so the end date counts
            // the whole day.
            var bills = FrmConsumptions.SettledBills(_services, _user.Department, DateTime.Today, DateTime.Today, card);

            Assert.Equal("SETTLEACCOUNTS", Assert.Single(bills).FileStatus);
            // A period ending yesterday excludes both bills, which were made today.
            Assert.Empty(FrmConsumptions.SettledBills(_services, _user.Department, DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1), card));
        }

        [Fact]
        public void PerformanceRowsComeFromSettledBillsAndTopUpsOfThePeriod()
        {
            var staff = new Employee { ENo = Unique(), EName = "员工", DeptId = _user.Department };
            _services.EmployeeService.Insert(staff);
            string no = "SY" + Unique();
            // Both bills are dated now and have no card; only their status differs.
            int settled = Bill(no, null, "SETTLEACCOUNTS"), saved = Bill("SY" + Unique(), null, "SAVEDACCOUNTS");
            // The top-up is dated ten days back, so only the wider window below reaches it.
            var topUp = new ChargeHistoryTable { ChargeSerialNo = "CZ" + Unique(), ChargeTime = DateTime.Now.AddDays(-10), ChargeStoreId = _user.Department };
            _services.ChargeHistoryTableService.Insert(topUp);
            // One commission row for each source: the settled bill, the saved bill and the top-up.
            foreach (var row in new[] { new StaffPercentageTable { CashManageId = settled }, new StaffPercentageTable { CashManageId = saved }, new StaffPercentageTable { ChargeId = topUp.ChargeID } })
            {
                row.StaffId = staff.Id;
                _services.StaffPercentageTableService.Insert(row);
            }

            // From today to tomorrow only the settled bill qualifies: the saved one is excluded by
            // its status and the top-up by its date.
            var condition = new StaffPercentageTable { StaffId = staff.Id, VirtualSaleStoreId = _user.Department, StartTime = DateTime.Today, EndTime = DateTime.Today.AddDays(1) };
            // VirtualCashManageSerialID carries the joined bill number, here the settled bill's.
            Assert.Equal(no, Assert.Single(_services.StaffPercentageTableService.FindAllInfo(condition)).VirtualCashManageSerialID);
            condition.StartTime = DateTime.Today.AddDays(-30);
            // Starting 30 days back brings in the top-up: 2 rows, the settled bill plus the
            // top-up, with the saved bill still excluded.
            Assert.Equal(2, _services.StaffPercentageTableService.GetAllInfoCount(condition));
        }

        [Fact]
        public void StockChangesOfThePeriodAreSummedByDocumentType()
        {
            // Default warehouse of the user's first department.
            int warehouse = _user.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
            var goods = new InvGoods { ArtNo = Unique(), GoodsName = "测试" + Unique() };
            _services.InvGoodsService.Insert(goods);
            // The goods start with stock 5 in that warehouse.
            _services.InvWarehouseGoodsService.Insert(new InvWarehouseGoods { WarehouseId = warehouse, GoodsId = goods.GoodsId, Quantity = 5 });
            // Each tuple holds a document-type mark, a day offset and a quantity; the 40-day-old
            // slip lies outside the 7-day window summarized below.
            foreach (var (mark, days, count) in new[] { ("12", 0, 3), ("8", -2, 2), ("12", -40, 9) })
            {
                // The slip's type is the first type whose Mark matches.
                var slip = new InvChuRuKuDan
                {
                    WarehouseId = warehouse, CreatTime = DateTime.Now.AddDays(days),
                    ChuRuKuDanTypeId = _services.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType { Mark = mark })[0].ChuRuKuDanTypeId
                };
                _services.InvChuRuKuDanService.Insert(slip);
                // Adds one goods line with the tuple's quantity to the slip.
                _services.InvChuRuKuDanGoodsService.Insert(new InvChuRuKuDanGoods { ChuRuKuDanId = slip.ChuRuKuDanId, GoodsId = goods.GoodsId, ChuRuKuShu = count });
            }

            using (var form = new FrmInventoryChangeSummary())
            {
                var row = form.Summarize(warehouse, DateTime.Today.AddDays(-7), DateTime.Today).Single(r => r.GoodsId == goods.GoodsId);
                // Expected 3 in VirtualScrapQuantity from today's mark 12 slip, 2 in
                // VirtualReceiveQuantity from the mark 8 slip, and Quantity equal to the stock of
                // 5; the 9 falls outside the period.
                Assert.Equal((3, 2, 5), (row.VirtualScrapQuantity, row.VirtualReceiveQuantity, row.Quantity));
            }
        }

        [Fact]
        public void BackUpDumpsTheProgramsDatabaseOrSaysWhyNot()
        {
            string file = Path.Combine(Path.GetTempPath(), "welronia_" + Unique() + ".sql");
            using (var form = new FrmBackData())
            {
                Assert.True(form.BackUp(file).IsOk);
                // The dump must contain the DDL of the projectinfo table in the public schema.
                Assert.Contains("CREATE TABLE public.projectinfo", File.ReadAllText(file));
                File.Delete(file);

                // This path treats the deleted dump file as a directory, which does not exist, so
                // the write fails.
                var failed = form.BackUp(Path.Combine(file, "x.sql"));
                // The failed result carries exactly one error message, and it names the target
                // file.
                Assert.Contains("x.sql", failed.Errors.Values.Single());
            }
        }

        [Fact]
        public void OnlyTheSignedInUsersPasswordUnlocks()
        {
            using (var form = new FrmLock())
            {
                Assert.False(form.TryUnlock("wrong"));
                // The password with surrounding spaces is accepted, so the form is expected to
                // trim the input before comparing it with the signed-in user's password.
                Assert.True(form.TryUnlock(" demo01 "));
            }
        }
    }
}
