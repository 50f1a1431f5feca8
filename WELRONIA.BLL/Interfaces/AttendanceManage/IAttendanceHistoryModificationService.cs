using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.BLL.Interfaces.AttendanceManage
{
    /// <summary>
    /// 考勤修改操作接口
    /// </summary>
    public interface IAttendanceHistoryModificationService : IService<AttendanceHistoryModification>
    {
        /// <summary>
        /// 新增修改记录
        /// </summary>
        /// <param name="condition">修改记录条件</param>
        /// <returns>消息结果</returns>
        ResultMessage InsertModification(ModificationSet condition);
    }
}
