/*
 * Data access for appointments, with calls that save an appointment together with its booked
 * service projects and report the outcome as a ResultMessage.
 */
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.AppointmentManager;

namespace WELRONIA.DAL.Interfaces.AppointmentManager
{
    /// <summary>
    /// 预约
    /// </summary>
    public interface IAppointmentDao : IDao<Appointment>
    {
        ResultMessage AddNewAppointMent(Appointment appointment, List<AppointmentProjects> projects);
        ResultMessage UpdateAppointMent(Appointment appointment, List<AppointmentProjects> projects);
    }
}
