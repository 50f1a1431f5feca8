using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.BLL.Interfaces.AttendanceManage
{
    /// <summary>
    /// 考勤历史操作接口
    /// </summary>
    public interface IAttendanceHistoryService : IService<AttendanceHistory>
    {
    }
}
