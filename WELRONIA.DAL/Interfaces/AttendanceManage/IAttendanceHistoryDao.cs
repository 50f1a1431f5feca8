using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.DAL.Interfaces.AttendanceManage
{
    /// <summary>
    /// 考勤历史
    /// </summary>
    public interface IAttendanceHistoryDao : IDao<AttendanceHistory>
    {
    }
}
