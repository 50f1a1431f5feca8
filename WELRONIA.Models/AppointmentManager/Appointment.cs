/*
 * Holds one appointment: the booking employee, the handler, the guest and phone, the booked start
 * and end, the chosen project, the arrival time and a done flag. Although it derives from
 * ModelBase, every property is a plain auto-property, so assigning one never calls MarkUpdated.
 * Any linked AppointmentProjects list is carried in VirtualAppointmentProjects.
 */
using System;

namespace WELRONIA.Models.AppointmentManager
{
    [Serializable]
    public class Appointment : ModelBase
    {
        #region 对应表字段

        public int AppointmentId { get; set; }

        public int DeptId { get; set; }

        public string EmployeeNo { get; set; }
        public string EmployeeName { get; set; }


        public string HandlerNo { get; set; }
        public string HandlerName { get; set; }


        public string GuestNo { get; set; }
        public string GuestName { get; set; }

        public string GuestPhone { get; set; }

        /// <summary>
        /// InsertTime, Appointmentdate, AppointmentEndDate and ArriveTime are non-nullable DateTime
        /// values, so an unset one reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime InsertTime { get; set; }

        public DateTime Appointmentdate { get; set; }

        public DateTime AppointmentEndDate { get; set; }

        public string Remark { get; set; }

        public int Projectid { get; set; }

        public string ProjectName { get; set; }

        public DateTime ArriveTime { get; set; }

        public bool Doned { get; set; }

        public bool IsNumber { get; set; }


        #endregion


        #region IModelBase 成员

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }

        #endregion

        /// <summary>
        /// 预约的服务项目（虚）
        /// </summary>
        public virtual System.Collections.Generic.IList<AppointmentProjects> VirtualAppointmentProjects { get; set; }
    }
}
