using WELRONIA.Models.AppointmentManager;

namespace WELRONIA.DAL.Interfaces.AppointmentManager
{
    /// <summary>
    /// 预约的服务项目
    /// </summary>
    public interface IAppointmentProjectsDao : IDao<AppointmentProjects>
    {
    }
}
