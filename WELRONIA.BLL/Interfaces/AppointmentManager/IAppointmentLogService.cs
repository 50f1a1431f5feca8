using WELRONIA.Models.AppointmentManager;

namespace WELRONIA.BLL.Interfaces.AppointmentManager
{
    /// <summary>
    /// 预约记录操作接口
    /// </summary>
    public interface IAppointmentLogService : IService<AppointmentLog>
    {
    }
}
