using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;


namespace WELRONIA.DAL.Interfaces.AttendanceManage
{
    ///<summary>
    /// 考勤修改历史接口类
    ///</summary>
    public interface IAttendanceHistoryModificationDao : IDao<AttendanceHistoryModification>
    {
        /// <summary>
        /// 考勤表的修改(班组的考勤修改)
        /// </summary>
        /// <param name="condition">考勤表实体类</param>
        /// <returns></returns>
        ResultMessage InsertModification(ModificationSet condition);
    }
}
