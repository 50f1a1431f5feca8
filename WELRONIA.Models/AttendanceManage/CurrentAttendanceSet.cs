/*
 * Flattened row for the current on-duty view: department, employee number and name, an
 * on-or-off-duty text, check-in and check-out times, the department clocked in at, and the work
 * date as text. Every value is a plain field behind a virtual property, with no validation, no
 * null handling and no change tracking.
 */
using System;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.AttendanceManage
{
    /// <summary>
    /// 当前在岗员工信息表集 
    /// </summary>
    public class CurrentAttendanceSet
    {
        private string deptname;
        private string employeeno;
        private string employeename;
        private string onoroffwork;
        /// <summary>
        /// Both times are non-nullable DateTime fields. A row without a check-out yet therefore
        /// reads DateTime.MinValue unless a caller fills it in.
        /// </summary>
        private DateTime checkintime;
        private DateTime checkouttime;
        private string checkdeptname;
        /// <summary>
        /// The work date is plain text, so its format is whatever the code filling the row
        /// supplies.
        /// </summary>
        private string workdate;


        public virtual string DeptName
        {
            set { deptname = value; }
            get { return this.deptname; }
        }

        public virtual string EmployeeNo
        {
            set { employeeno = value; }
            get { return this.employeeno; }
        }

        public virtual string EmployeeName
        {
            set { employeename = value; }
            get { return this.employeename; }
        }

        public virtual string OnOrOffWork
        {
            set { onoroffwork = value; }
            get { return this.onoroffwork; }
        }

        public virtual DateTime CheckInTime
        {
            set { checkintime = value; }
            get { return this.checkintime; }
        }

        public virtual DateTime CheckOutTime
        {
            set { checkouttime = value; }
            get { return this.checkouttime; }
        }

        public virtual string CheckDeptName
        {
            set { checkdeptname = value; }
            get { return this.checkdeptname; }
        }

        public virtual string WorkDate
        {
            set { workdate = value; }
            get { return this.workdate; }
        }
    }
}
