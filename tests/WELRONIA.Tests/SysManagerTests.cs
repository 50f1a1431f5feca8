using System.Linq;
using WELRONIA.BLL;
using WELRONIA.Models.SysManager;
using Xunit;

namespace WELRONIA.Tests
{
    public class SysManagerTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();

        [Fact]
        public void LoginReturnsTheUserWithStoreWarehouseAndEmployee()
        {
            var user = _services.SysUserService.Login("demo01", "demo01");

            Assert.NotNull(user);
            Assert.NotEqual(0, user.VirtualDepartment[0].DefautInvWarehouse.WarehouseId);
            Assert.Equal("总店", user.VirtualDepartment[0].VirtualParentDepartmentName);
            Assert.Equal("1017", user.VirtualEmployee.VirtualSysPositionInfo[0].PositionCode);
        }

        [Fact]
        public void LoginWithAWrongPasswordReturnsNull()
        {
            Assert.Null(_services.SysUserService.Login("demo01", "wrong"));
        }

        [Fact]
        public void EnumerationsComeWithTheirType()
        {
            var sexes = _services.EnumerationService.FindAll(new Enumeration())
                .Where(e => e.VirtualEnumerationType[0].Code == "SEX").Select(e => e.EnumValue).ToList();

            Assert.Contains("MALE", sexes);
        }
    }
}
