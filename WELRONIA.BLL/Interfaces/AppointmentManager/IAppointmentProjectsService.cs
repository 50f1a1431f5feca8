using WELRONIA.Models.AppointmentManager;

namespace WELRONIA.BLL.Interfaces.AppointmentManager
{
    /// <summary>
    /// 预约的服务项目操作接口
    /// </summary>
    public interface IAppointmentProjectsService : IService<AppointmentProjects>
    {
    }
}
