/*
 * Models one attendance record for an employee on a shift: the employee number, the department
 * clocked in at, the shift and its name, a state, check-in and check-out times, the record date
 * kept as text, a hand-edit marker and a remark. Every stored property uses the same setter
 * pattern. String setters ignore null and enforce a length limit. Each setter calls MarkUpdated
 * only when the value actually changes, so change tracking in ModelBase sees only real edits. The
 * constructor calls MarkNew before any setter runs. The Virtual properties hold related objects
 * and search inputs that callers fill in, and the name properties read through those links and
 * fall back to an empty string.
 */
using System;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.AttendanceManage
{
    [Serializable]
    public class AttendanceHistory : ModelBase
    {        

        #region 属性        

        private int _attendancehistoryid;

        /// <summary>
        /// id
        /// </summary>
        public int AttendanceHistoryId
        {
            set
            {
                // Comparing before assigning means that setting the id to 7 and then to 7 again
                // calls MarkUpdated for the first assignment only.
                if (this._attendancehistoryid != value)
                {
                    this._attendancehistoryid = value;
                    this.MarkUpdated();
                }
            }
            get { return this._attendancehistoryid; }
        }


        private string _employeeno;

        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmployeeNo
        {
            set
            {
                // A null assignment returns before anything changes, so once EmployeeNo holds a
                // value it cannot be cleared back to null through this property.
                if (value == null) return;
                // Length counts UTF-16 code units, so 50 characters, Chinese or Latin, are
                // accepted. A 51-character value throws ArgumentOutOfRangeException before the
                // field is touched.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for EmployeeNo", value, value);

                // The null test comes first because Equals is called on the stored field. String
                // Equals is ordinal and case-sensitive, so changing "e01" to "E01" counts as an
                // update.
                if (this._employeeno == null || !this._employeeno.Equals(value))
                {
                    this._employeeno = value;
                    this.MarkUpdated();
                }
            }
            get { return this._employeeno; }
        }

        private int _checkindeptid;

        /// <summary>
        /// 打卡部门id
        /// </summary>
        public int CheckInDeptId
        {
            set
            {
                if (this._checkindeptid != value)
                {
                    this._checkindeptid = value;
                    this.MarkUpdated();
                }
            }
            get { return this._checkindeptid; }
        }

        private int _shiftdetailsinfoid;

        /// <summary>
        /// 班次id
        /// </summary>
        public int ShiftDetailsInfoId
        {
            set
            {
                if (this._shiftdetailsinfoid != value)
                {
                    this._shiftdetailsinfoid = value;
                    this.MarkUpdated();
                }
            }
            get { return this._shiftdetailsinfoid; }
        }


        private string _shiftname;

        /// <summary>
        /// 班次名称,班次删除后，为打印考勤明细单，需缓存班次名称
        /// </summary>
        public string ShiftName
        {
            set
            {
                if (value == null) return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for ShiftName", value, value);

                // ShiftName is stored on the record itself, independent of VirtualShiftDetail, so
                // it keeps its value whatever happens to the linked shift.
                if (this._shiftname == null || !this._shiftname.Equals(value))
                {
                    this._shiftname = value;
                    this.MarkUpdated();
                }
            }
            get { return this._shiftname; }
        }


        private string _state;

        /// <summary>
        /// 考勤状态
        /// </summary>
        public string State
        {
            set
            {
                if (value == null) return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for State", value, value);

                if (this._state == null || !this._state.Equals(value))
                {
                    this._state = value;
                    this.MarkUpdated();
                }
            }
            get { return this._state; }
        }



        private DateTime? _checkintime;

        /// <summary>
        /// 上岗时间
        /// </summary>
        public DateTime? CheckInTime
        {
            set
            {
                // Nullable<DateTime>.Equals treats two nulls as equal and treats null versus a
                // value as different. Changing a set time to null therefore marks the record
                // updated, while assigning null to an unset time does not.
                if (!this._checkintime.Equals(value))
                {
                    this._checkintime = value;
                    this.MarkUpdated();
                }
            }
            get { return this._checkintime; }
        }

        private DateTime? _checkouttime;

        /// <summary>
        /// 下岗时间
        /// </summary>
        public DateTime? CheckOutTime
        {
            set
            {
                // Same rule as CheckInTime: only a switch between null and a value, or between two
                // different instants, calls MarkUpdated.
                if (!this._checkouttime.Equals(value))
                {
                    this._checkouttime = value;
                    this.MarkUpdated();
                }
            }
            get { return this._checkouttime; }
        }




        /// <summary>
        /// The record date is kept as text of up to 50 characters, not as a DateTime. Comparison is
        /// by string, so the same day written with and without leading zeros counts as two
        /// different values.
        /// </summary>
        private string _insertTime;

        /// <summary>
        /// 插入时间(考勤记录日期)
        /// </summary>
        public string InsertTime
        {
            set
            {
                if (value == null) return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for _insertTime", value, value);

                if (this._insertTime == null || !this._insertTime.Equals(value))
                {
                    this._insertTime = value;
                    this.MarkUpdated();
                }
            }
            get { return this._insertTime; }
        }


        private string _ismodified;

        /// <summary>
        /// 修改是否是人为修改
        /// </summary>
        public string IsModified
        {
            set
            {
                if (value == null) return;
                // IsModified accepts up to 100 characters. VirtualModifiedName below only
                // recognises the exact text "Modified_Yes".
                if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value);

                if (this._ismodified == null || !this._ismodified.Equals(value))
                {
                    this._ismodified = value;
                    this.MarkUpdated();
                }
            }
            get { return this._ismodified; }
        }


        private string _remark;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set
            {
                if (value == null) return;
                // Remark allows 100 characters, twice the limit of the code-like strings above.
                if (value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value);

                if (this._remark == null || !this._remark.Equals(value))
                {
                    this._remark = value;
                    this.MarkUpdated();
                }
            }
            get { return this._remark; }
        }


        #endregion

        #region 关联

        /// <summary>
        /// 虚拟属性关联出勤记录虚拟属性对应员工
        /// </summary>
        public virtual Employee VirtualEmployee
        {
            // Assigning a related object through this auto-property never calls MarkUpdated. Only
            // the stored scalar properties take part in change tracking.
            get;
            set;
        }


        /// <summary>
        /// 虚拟属性关联出勤记录对应班次
        /// </summary>
        public virtual ShiftDetailsInfo VirtualShiftDetail
        {
            get;
            set;
        }


        #endregion

        #region 虚拟属性


        /// <summary>
        /// 虚拟属性，员工姓名
        /// </summary>
        public virtual String VirtualEmployeeName
        {
            // The setter discards its value. The name is always derived from VirtualEmployee.
            set
            {
            }
            get
            {
                // Returns EName of the attached employee. When no employee has been attached, it
                // returns "" instead of null.
                if (VirtualEmployee != null)
                {
                    return VirtualEmployee.EName;
                }
                else
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// 虚拟属性，员工原部门名字
        /// </summary>
        public virtual String VirtualEmpOrignDeptName { get; set; }


        /// <summary>
        /// 虚拟属性关联部门
        /// </summary>
        public virtual SysDepartment VirtualSysDepartment { get; set; }


        /// <summary>
        /// 虚拟属性 部门名字
        /// </summary>
        public virtual String VirtualDepName
        {
            // Assignments are discarded. The department name comes only from VirtualSysDepartment.
            set
            {
            }
            get
            {
                // Returns the attached department's Depname, or "" when VirtualSysDepartment is
                // null.
                if (VirtualSysDepartment != null)
                {
                    return VirtualSysDepartment.Depname;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 虚拟属性，搜索条件-开始时间
        /// </summary>
        public virtual String VirtualStartSearchTime { get; set; }


        /// <summary>
        /// 虚拟属性，搜索条件-结束时间
        /// </summary>
        public virtual String VirtualEndSearchTime { get; set; }


        /// <summary>
        /// 虚拟属性，考勤状态(存放状态对应枚举)
        /// </summary>
        public virtual Enumeration VirtualStateEnum { get; set; }


        /// <summary>
        /// 虚拟属性，考勤状态名字(通过状态找到状态对应枚举，获取枚举对应名字)
        /// </summary>
        public virtual String VirtualStateName
        {
            set
            {
            }
            get
            {
                // State itself is not read here. The name stays "" until a caller assigns the
                // matching Enumeration to VirtualStateEnum, and then its EnumKey is returned.
                if (VirtualStateEnum != null)
                {
                    return VirtualStateEnum.EnumKey;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 虚拟属性，是否修改
        /// </summary>
        public virtual String VirtualModifiedName
        {
            set
            {
            }
            get
            {
                // String == is an exact ordinal match. Only "Modified_Yes" gives "已修改", while
                // null, "" or "modified_yes" all give "未修改".
                if (IsModified == "Modified_Yes")
                {
                    return "已修改";
                }
                else
                {
                    return "未修改";
                }
            }
        }

        #endregion

        #region 构造方法

        public AttendanceHistory()
        {
            // MarkNew runs in the constructor, so it comes before any MarkUpdated call from a
            // setter.
            MarkNew();
        }

        #endregion


        #region IModelBase 成员

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
