/*
 * Defines a shift template: a name, start and end times as text, late, early-leave and absence
 * values as text, an enabled state, the enable time and a remark. Each string setter ignores null
 * and throws ArgumentOutOfRangeException past its length limit. Every setter calls MarkUpdated
 * only on an actual change, and the constructor calls MarkNew. ShiftDetailsInfo reads Name,
 * LateMinutes, EarlyMinutes and AbsentHour through its VirtualShiftInfo link, and VirtualState
 * turns State into a display label.
 */
using System;

namespace WELRONIA.Models.AttendanceManage
{
    [Serializable]
    public class ShiftInfo : ModelBase
    {
        #region 属性

        private int _shiftinfoid;
        /// <summary>
        /// id
        /// </summary>
        public int ShiftInfoId
        {
            set
            {
                // Assigning the current id again does not call MarkUpdated.
                if (this._shiftinfoid != value)
                {
                    this._shiftinfoid = value;
                    this.MarkUpdated();
                }
            }
            get { return this._shiftinfoid; }
        }

        private string _name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            set
            {
                // Null is ignored, so a shift name cannot be cleared to null. More than 50
                // characters throws.
                if (value == null) return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Name", value, value);

                if (this._name == null || !this._name.Equals(value))
                {
                    this._name = value;
                    this.MarkUpdated();
                }
            }
            get { return this._name; }
        }

        private string _startworktime;
        /// <summary>
        /// 上班时间
        /// </summary>
        public string StartWorkTime
        {
            set
            {
                if (value == null) return;
                // Times are kept as text of up to 20 characters and are never parsed here, so any
                // format within that length is stored exactly as given.
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for StartWorkTime", value, value);

                if (this._startworktime == null || !this._startworktime.Equals(value))
                {
                    this._startworktime = value;
                    this.MarkUpdated();
                }
            }
            get { return this._startworktime; }
        }

        private string _endworktime;
        /// <summary>
        /// 下班时间
        /// </summary>
        public string EndWorkTime
        {
            set
            {
                if (value == null) return;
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

        private string _lateminutes;
        /// <summary>
        /// 迟到分钟数
        /// </summary>
        public string LateMinutes
        {
            set
            {
                if (value == null) return;
                // LateMinutes is text, not a number, so "10" and "010" count as different values
                // and switching between them calls MarkUpdated.
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for LateMinutes", value, value);

                if (this._lateminutes == null || !this._lateminutes.Equals(value))
                {
                    this._lateminutes = value;
                    this.MarkUpdated();
                }
            }
            get { return this._lateminutes; }
        }

        private string _earlyminutes;
        /// <summary>
        /// 早退分钟数
        /// </summary>
        public string EarlyMinutes
        {
            set
            {
                if (value == null) return;
                // EarlyMinutes follows the same 20-character text rule as LateMinutes.
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for EarlyMinutes", value, value);

                if (this._earlyminutes == null || !this._earlyminutes.Equals(value))
                {
                    this._earlyminutes = value;
                    this.MarkUpdated();
                }
            }
            get { return this._earlyminutes; }
        }

        private string _absenthour;
        /// <summary>
        /// 旷工时长
        /// </summary>
        public string AbsentHour
        {
            set
            {
                if (value == null) return;
                // AbsentHour is also stored as text of up to 20 characters, with no numeric check.
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for AbsentHour", value, value);

                if (this._absenthour == null || !this._absenthour.Equals(value))
                {
                    this._absenthour = value;
                    this.MarkUpdated();
                }
            }
            get { return this._absenthour; }
        }

        private string _state;
        /// <summary>
        /// 状态(启用/禁用)
        /// </summary>
        public string State
        {
            set
            {
                if (value == null) return;
                // State may hold up to 20 characters. VirtualState recognises only the exact text
                // "USABLE".
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for State", value, value);

                if (this._state == null || !this._state.Equals(value))
                {
                    this._state = value;
                    this.MarkUpdated();
                }
            }
            get { return this._state; }
        }

        private DateTime _enableTime;
        /// <summary>
        /// 启用时间
        /// </summary>
        public DateTime EnableTime
        {
            set
            {
                // EnableTime is non-nullable and starts at DateTime.MinValue, so assigning that
                // value to a new object is not a change.
                if (! this._enableTime.Equals(value))
                {
                    this._enableTime = value;
                    this.MarkUpdated();
                }
            }
            get { return this._enableTime; }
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
                // The remark allows 100 characters, while ShiftDetailsInfo allows only 50 for its
                // remark.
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


        /// <summary>
        /// 虚拟属性  Virtual_State用来显示状态
        /// </summary>
        public virtual String VirtualState
        {
            // This is an exact, case-sensitive match: only "USABLE" yields "启用", while null, "" or
            // "usable" all show "禁用". Assignments to VirtualState are discarded.
            get { return this.State == "USABLE" ? "启用" : "禁用"; }
            set{  }
        }


        /// <summary>
        /// 虚拟属性  Virtual_Now用来计算天数之间的时间差
        /// </summary>
        public virtual Nullable<DateTime> VirtualNow { get; set; }
        
        #endregion


        #region 构造方法

        public ShiftInfo()
        {
            // Calls MarkNew so a newly built template starts in the new state.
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
