using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.DAL.Interfaces.AttendanceManage
{
    /// <summary>
    /// 班次
    /// </summary>
    public interface IShiftInfoDao : IDao<ShiftInfo>
    {
    }
}
