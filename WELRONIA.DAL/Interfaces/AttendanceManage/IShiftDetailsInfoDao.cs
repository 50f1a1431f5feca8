using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.DAL.Interfaces.AttendanceManage
{
    ///<summary>
    /// 接口层
    ///</summary>
    public interface IShiftDetailsInfoDao : IDao<ShiftDetailsInfo>
    {
        /// <summary>
        /// 批量添加
        /// </summary>
        /// <param name="shiftSet"></param>
        /// <returns></returns>
        ResultMessage InsertForGroup(ShiftSet shiftSet);
    }
}
