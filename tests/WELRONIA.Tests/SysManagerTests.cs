/*
 * Runs the system-management, free-card and notice services from the shared ServiceLoader against
 * a database that already holds the demo logins, the employee E0001 and the departments 总店 and
 * 一号店. Tests that write name their rows with fresh Guid strings or address them to newly made
 * users, so they can check exactly what they wrote without clearing any table. The notice tests
 * build their data through NewUser and PostNotice, and the order in which notices are posted
 * decides the order the services must return them in.
 */
using System;
using System.Linq;
using WELRONIA.BLL;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.SysManager;
using Xunit;

namespace WELRONIA.Tests
{
    public class SysManagerTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test reads this field
        /// from its own instance.
        /// </summary>
        private readonly ServiceLoader _services = ServiceLoader.Instance();

        [Fact]
        public void LoginReturnsTheUserWithStoreWarehouseAndEmployee()
        {
            var user = _services.SysUserService.Login("demo01", "demo01");

            Assert.NotNull(user);
            // The login must load the user's first department together with its default inventory
            // warehouse; a warehouse key of 0 would mean the warehouse was not filled in.
            Assert.NotEqual(0, user.VirtualDepartment[0].DefautInvWarehouse.WarehouseId);
            Assert.Equal("总店", user.VirtualDepartment[0].VirtualParentDepartmentName);
            Assert.Equal("1017", user.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode);
        }

        [Fact]
        public void HeadOfficeLoginWorksInTheHeadOfficeWarehouse()
        {
            var user = _services.SysUserService.Login("zongbu01", "zongbu01");

            // IsZongBu 1 is the flag the head-office login's warehouse has to carry.
            Assert.Equal(1, user.VirtualDepartment[0].DefautInvWarehouse.IsZongBu);
        }

        [Fact]
        public void LoginWithAWrongPasswordReturnsNull()
        {
            // A failed login comes back as null rather than as an exception.
            Assert.Null(_services.SysUserService.Login("demo01", "wrong"));
        }

        [Fact]
        public void EnumerationsComeWithTheirTypeInDisplayOrder()
        {
            // An empty Enumeration applies no filter, so every enumeration is read and the SEX
            // type is picked out here in memory.
            var sexes = _services.EnumerationService.FindAll(new Enumeration())
                .Where(e => e.VirtualEnumerationType[0].Code == "SEX").ToList();

            // The sequence is compared in order, so WOMAN must come before MAN, which is the
            // display order.
            Assert.Equal(new[] { "WOMAN", "MAN" }, sexes.Select(e => e.EnumValue));
            Assert.All(sexes, e => Assert.Equal("SEX", e.VirtualEnumstatuTypeCode));
        }

        [Fact]
        public void ParentIdAndIsStoreFilterAtZeroAndNotAtMinusOne()
        {
            // Here 0 is a real filter value: ParentId 0 and IsStore 0 keep only top-level
            // departments that are not stores, which yields the company 总店.
            var company = _services.SysDepartmentService.FindAll(new SysDepartment { ParentId = 0, IsStore = 0, Enable = "USABLE" });
            // -1 switches both filters off, so stores such as 一号店 are returned as well.
            var all = _services.SysDepartmentService.FindAll(new SysDepartment { ParentId = -1, IsStore = -1, Enable = "USABLE" });

            Assert.Equal("总店", company.First().Depname);
            Assert.All(company, d => Assert.True(d.ParentId == 0 && d.IsStore == 0));
            Assert.Contains(all, d => d.Depname == "一号店");
        }

        [Fact]
        public void EmployeeByNoComesWithItsPositionCode()
        {
            var employee = _services.EmployeeService.FindByNo("E0001");

            Assert.Equal("1017", employee.VirtualPostCode);
            Assert.Equal("一号店", employee.VirtualDepartmentName);
        }

        [Fact]
        public void InsertedOperatingRoomIsFoundByItsNewKey()
        {
            var store = _services.SysUserService.Login("demo01", "demo01").Department;
            // The Guid makes the name unique, so exactly one room can match later.
            var name = "台" + Guid.NewGuid().ToString("N");

            var id = _services.OperatingRoomService.Insert(new OperatingRoom { DeptId = store, OperatingRoomName = name, IsEnable = "USABLE" }).Id;

            // Filtering by the key Insert returned, within the same store, must find just the new
            // row, which Assert.Single checks.
            var rooms = _services.OperatingRoomService.FindAll(new OperatingRoom { OperatingRoomId = id, DeptId = store });
            Assert.Equal(name, Assert.Single(rooms).OperatingRoomName);
        }

        // No SysManager DAO opens a session; the free-card sale writes the customer, then the sale record, in one.
        [Fact]
        public void AFailingStatementInASessionLeavesNothingWritten()
        {
            var name = "客" + Guid.NewGuid().ToString("N");
            var guide = _services.EmployeeService.FindByNo("E0001");

            // The NUL character in the remark is expected to make the second write, the sale
            // record, throw after the customer row has been written in the same session.
            Assert.ThrowsAny<Exception>(() => _services.FreeCardService.FreeCardSale(guide,
                new MemberNotInfo { MemberNotName = name }, new CardSaleRecord { Remark = "bad\0remark" }));

            // Because the customer's name is unique, finding no row proves the customer write was
            // undone along with the failed one.
            Assert.Empty(_services.MemberNotInfoService.FindAll(new MemberNotInfo { MemberNotName = name }));
        }

        [Fact]
        public void PreAndNextNoticeAreTheNeighboursAddressedToTheUser()
        {
            var user = NewUser();
            var before = PostNotice(user);
            // A notice to another user sits between before and current, so neighbours must be
            // taken only from the notices addressed to this user.
            PostNotice(NewUser());
            var current = PostNotice(user);
            var after = PostNotice(user);

            var page = _services.NoticesService.FindPreAndNextInfo(new Notices { Id = current, VirtualCurrentUserId = user });

            // The page holds the previous notice, the current one and the next one, in that order.
            Assert.Equal(new[] { before, current, after }, page.Select(n => n.Id));
            // The author's name is looked up from OpId, which PostNotice sets to demo01.
            Assert.Equal("演示用户", page[1].VirtualAuthourUserName);
        }

        [Fact]
        public void NoticesOfAUserArePagedNewestFirstAndCounted()
        {
            var user = NewUser();
            PostNotice(user);
            var second = PostNotice(user);
            var third = PostNotice(user);
            // With paging on, record indexes 1 to 2 select the first two rows of the result.
            var condition = new Notices { VirtualCurrentUserId = user, IsStartPager = true, StartRecordIndex = 1, EndRecordIndex = 2 };

            // Newest first: third comes before second, and the oldest notice falls outside the
            // page.
            Assert.Equal(new[] { third, second }, _services.NoticesService.FindAllInfo(condition).Select(n => n.Id));
            // The count ignores the page bounds and counts all 3 notices of the user.
            Assert.Equal(3, _services.NoticesService.GetInfoCount(condition));
        }

        /// <summary>
        /// A fresh user with a Guid name; since nobody else's notices go to this user, notice
        /// queries for it return only what the test posted.
        /// </summary>
        private int NewUser()
        {
            return _services.SysUserService.Insert(new SysUser { Username = Guid.NewGuid().ToString("N") }).Id;
        }

        /// <summary>A notice by demo01 addressed to the user, each one newer than the last; returns its key.</summary>
        private int PostNotice(int receiver)
        {
            var author = _services.SysUserService.Login("demo01", "demo01").Userid;
            var id = _services.NoticesService.Insert(new Notices { Title = "通知", OpId = author, CreateTime = DateTime.Now }).Id;
            // The receiving row is what addresses the notice to the receiver.
            _services.NoticeReceivingService.Insert(new NoticeReceiving { Noticeid = id, Receivinguid = receiver });
            return id;
        }
    }
}
