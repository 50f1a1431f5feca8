/*
 * Groups a modification record, the attendance record it changes, a shift detail and a ModifyType
 * text into one value.
 */
namespace WELRONIA.Models.AttendanceManage
{
    /// <summary>
    /// 考勤修改操作集
    /// </summary>
    public class ModificationSet
    {
        public AttendanceHistoryModification historyModification { get; set; }
        public AttendanceHistory attendanceHistory { get; set; }
        public ShiftDetailsInfo shiftDetailInfo { get; set; }
        public string ModifyType { get; set; }

    }
}
