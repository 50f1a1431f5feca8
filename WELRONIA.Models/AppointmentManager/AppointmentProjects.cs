/*
 * Entity tying one booked service project to its appointment through AppointmentId.
 */
using System;

namespace WELRONIA.Models.AppointmentManager
{
    /// <summary>
    /// 预约的服务项目
    /// </summary>
    [Serializable]
    public class AppointmentProjects : ModelBase
    {
        public int AppointmentProjectsId { get; set; }

        public int AppointmentId { get; set; }
    }
}
