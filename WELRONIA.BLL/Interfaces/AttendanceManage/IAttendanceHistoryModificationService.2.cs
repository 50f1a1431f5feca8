using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.BLL.Interfaces.AttendanceManage
{
    /// <summary>
    /// 时间修正管理服务接口
    /// </summary>
    public interface IAttendanceHistoryModificationService : IService<AttendanceHistoryModification>
    {
        /// <summary>
        /// 新增修正数据
        /// </summary>
        /// <param name="condition">实体信息</param>
        /// <returns>返回提示信息</returns>
        ResultMessage InsertModification(ModificationSet condition);
    }
}
