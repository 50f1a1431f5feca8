using WELRONIA.Models.AppointmentManager;

namespace WELRONIA.DAL.Interfaces.AppointmentManager
{
    /// <summary>
    /// 预约记录
    /// </summary>
    public interface IAppointmentLogDao : IDao<AppointmentLog>
    {
    }
}
