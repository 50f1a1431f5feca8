using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.BLL.Interfaces.AttendanceManage
{
    /// <summary>
    /// 班次详细操作接口
    /// </summary>
    public interface IShiftDetailsInfoService : IService<ShiftDetailsInfo>
    {
        /// <summary>
        /// 分配部门组员班次
        /// </summary>
        /// <param name="shiftSet">部门班次数据结构</param>
        /// <returns>消息结果</returns>
        ResultMessage InsertForGroup(ShiftSet shiftSet);
    }
}
