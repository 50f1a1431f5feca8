using WELRONIA.Models.AttendanceManage;
using WELRONIA.Common;

namespace WELRONIA.BLL.Interfaces.AttendanceManage
{
    /// <summary>
    ///表HR_ShiftDetailIndo的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IShiftDetailsInfoService:IService<ShiftDetailsInfo>
    {
        /// <summary>
        /// 将某部门的某班次设为“默认值”
        /// </summary>
        /// <param name="shiftSet"></param>
        /// <returns></returns>
        ResultMessage InsertForGroup(ShiftSet shiftSet);
    }
}
