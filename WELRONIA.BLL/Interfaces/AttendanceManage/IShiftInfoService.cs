using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.BLL.Interfaces.AttendanceManage
{
    /// <summary>
    /// 班次操作接口
    /// </summary>
    public interface IShiftInfoService : IService<ShiftInfo>
    {
    }
}
