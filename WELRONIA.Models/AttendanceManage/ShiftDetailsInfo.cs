/*
 * Models one employee's assigned shift on one date: employee number, the ShiftInfo id, the date
 * and start and end times as text, a state and a remark. Stored setters ignore null strings, use
 * 20-character limits for the time texts and 50 for the other strings, and call MarkUpdated only
 * on real changes. The constructor calls MarkNew. VirtualShiftInfo holds the linked shift
 * template, and the late, early, absence and name properties read straight through it, returning
 * "" when it is absent.
 */
using System;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.AttendanceManage
{
    [Serializable]
    public class ShiftDetailsInfo : ModelBase
    {
        

        #region 属性
        
        private int _shiftdetailsinfoid;
        /// <summary>
        /// id
        /// </summary>
        public int ShiftDetailsInfoId 
        {
            set
            {
                // Assigning an unchanged id skips MarkUpdated.
                if (this._shiftdetailsinfoid != value)
                {
                    this._shiftdetailsinfoid = value;
                    this.MarkUpdated();
                }
            }
            get { return this._shiftdetailsinfoid; }
        }
        
        private string _employeeno;
        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmployeeNo 
        {
            set
            {
                // Null is ignored, so the employee number cannot be cleared to null. Over 50
                // characters throws ArgumentOutOfRangeException.
                if (value == null) return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for EmployeeNo", value, value);

                if (this._employeeno == null || !this._employeeno.Equals(value))
                {
                    this._employeeno = value;
                    this.MarkUpdated();
                }
            }
            get { return this._employeeno; }
        }
        
        private string _endworktime;
        /// <summary>
        /// 下班时间 (班次实际下班时间，需要计算调度，考虑入库模式， 需单独成为一列)
        /// </summary>
        public string EndWorkTime 
        {
            set
            {
                if (value == null) return;
                // The end time is limited to 20 characters: exactly 20 is accepted and 21 throws.
                // This per-day value is separate from ShiftInfo.EndWorkTime, so changing one never
                // updates the other.
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for EndWorkTime", value, value);

                if (this._endworktime == null || !this._endworktime.Equals(value))
                {
                    this._endworktime = value;
                    this.MarkUpdated();
                }
            }
            get { return this._endworktime; }
        }
        
        private int _shiftinfoid;
        /// <summary>
        /// 班次信息 外键
        /// </summary>
        public int ShiftInfoId 
        {
            set
            {
                // ShiftInfoId and VirtualShiftInfo are set separately. The Virtual getters read
                // only VirtualShiftInfo, so a valid id with no attached ShiftInfo still yields ""
                // for all of them.
                if (this._shiftinfoid != value)
                {
                    this._shiftinfoid = value;
                    this.MarkUpdated();
                }
            }
            get { return this._shiftinfoid; }
        }
        
        private string _date;
        /// <summary>
        /// 上班日期
        /// </summary>
        public string Date 
        {
            set
            {
                if (value == null) return;
                // The date is text of up to 50 characters and is compared as a string, so two
                // spellings of the same day count as different values.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Date", value, value);

                if (this._date == null || !this._date.Equals(value))
                {
                    this._date = value;
                    this.MarkUpdated();
                }
            }
            get { return this._date; }
        }
        
        private string _state;
        /// <summary>
        /// 状态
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
        
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark 
        {
            set
            {
                if (value == null) return;
                // Remark is limited to 50 characters here, not 100 as in ShiftInfo and
                // AttendanceHistory. A 60-character remark copied from those models therefore
                // throws ArgumentOutOfRangeException.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value);

                if (this._remark == null || !this._remark.Equals(value))
                {
                    this._remark = value;
                    this.MarkUpdated();
                }
            }
            get { return this._remark; }
        }
        
        private string _startworktime;
        /// <summary>
        /// 上班时间 (班次实际上班时间，需要计算调度，考虑入库模式， 需单独成为一列)
        /// </summary>
        public string StartWorkTime 
        {
            set
            {
                if (value == null) return;
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for StartWorkTime", value, value);

                // Like EndWorkTime, the start time is limited to 20 characters and is stored
                // without parsing.
                if (this._startworktime == null || !this._startworktime.Equals(value))
                {
                    this._startworktime = value;
                    this.MarkUpdated();
                }
            }
            get { return this._startworktime; }
        }
        
        /// <summary>
        /// 虚拟属性 关联班次信息
        /// </summary>
        public virtual ShiftInfo VirtualShiftInfo { get; set; }

        /// <summary>
        /// 虚拟属性 迟到分钟数
        /// </summary>
        public virtual String VirtualLateMinutes
        {
            // The empty setter discards assignments, so the value always comes from
            // VirtualShiftInfo.
            set{}
            get
            {
                // Returns ShiftInfo.LateMinutes unchanged as text. Only a missing VirtualShiftInfo
                // yields "". A linked ShiftInfo whose LateMinutes was never set yields null.
                if (VirtualShiftInfo != null)
                {
                    return VirtualShiftInfo.LateMinutes;
                }
                else
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// 虚拟属性 早退分钟数
        /// </summary>
        public virtual String VirtualEarlyMinutes
        {
            set
            { }
            get
            {
                // Same read-through as VirtualLateMinutes, so this can also be null when the
                // linked ShiftInfo never had EarlyMinutes set.
                if (VirtualShiftInfo != null)
                {
                    return VirtualShiftInfo.EarlyMinutes;
                }
                else
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// 虚拟属性 旷工时长
        /// </summary>
        public virtual String VirtualAbsentHour
        {
            set
            { }
            get
            {
                // Reads AbsentHour from the linked template. The result is "" only when no
                // ShiftInfo is attached.
                if (VirtualShiftInfo != null)
                {
                    return VirtualShiftInfo.AbsentHour;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 虚拟属性 班次名
        /// </summary>
        public virtual String VirutalName
        {
            set
            { }
            get
            {
                
                // AttendanceHistoryModification.VirtualShiftName reads this property under this
                // exact spelling, so renaming it there and here must go together.
                if (VirtualShiftInfo != null)
                {
                    return VirtualShiftInfo.Name;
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

        
        #endregion

        #region 构造方法

        public ShiftDetailsInfo()
        {
            // Marks the detail new before any property is set.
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
