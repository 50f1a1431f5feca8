/*
 * Links a log entry to an appointment by id and records one appointment date, with no change
 * tracking.
 */
using System;

namespace WELRONIA.Models.AppointmentManager
{
	[Serializable]
	public class AppointmentLog
	{
		#region 对应表字段

        public int AppointmentId { get; set; }

        public int AppointmentLogId { get; set; }

        public DateTime Appointmentdate { get; set; }

		#endregion
	}
}
