using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.AppointmentManager;

namespace WELRONIA.BLL.Interfaces.AppointmentManager
{
    /// <summary>
    /// 预约业务逻辑类接口
    /// </summary>
    public interface IAppointmentService : IService<Appointment>
    {
        /// <summary>
        /// 预约
        /// </summary>
        /// <param name="appointment">添加预约时填写信息</param>
        /// <param name="appointmentProjects">预约项目</param>
        /// <returns>预约结果</returns>
        ResultMessage AddNewAppointMent(Appointment appointment, List<AppointmentProjects> appointmentProjects);
        /// <summary>
        /// 修改预约
        /// </summary>
        /// <param name="appointment">修改预约时填写信息</param>
        /// <param name="appointmentProjects">预约项目</param>
        /// <returns>修改预约结果</returns>
        ResultMessage UpdateAppointMent(Appointment appointment, List<AppointmentProjects> appointmentProjects);
    }
}
