/*
 * Records one manual change to an attendance record: which record was changed, who changed it,
 * when, the state before the change, and a detail text of up to 1000 characters. Stored properties
 * share the guarded setter pattern of the other attendance models. Each calls MarkUpdated only on
 * a real change, and the constructor calls MarkNew. The Virtual properties carry the linked
 * AttendanceHistory, the operator Employee, the original-state Enumeration and the search bounds.
 * The derived name properties walk those links and return "" when a link is missing.
 */
using System;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.AttendanceManage
{
    [Serializable]
    public class AttendanceHistoryModification : ModelBase
    {
        #region 属性        

        private int _attendanceHistoryModificationId;

        /// <summary>
        /// id
        /// </summary>
        public int AttendanceHistoryModificationId
        {
            set
            {
                // Assigning the current id again leaves the object untouched and skips
                // MarkUpdated.
                if (this._attendanceHistoryModificationId != value)
                {
                    this._attendanceHistoryModificationId = value;
                    this.MarkUpdated();
                }
            }
            get { return this._attendanceHistoryModificationId; }
        }

        private int _attendancehistoryid;

        /// <summary>
        /// 出勤记录表主键
        /// </summary>
        public int AttendanceHistoryId
        {
            set
            {
                // This id and VirtualHistoryRecord are set independently, and nothing here keeps
                // them in step. The display properties below read only VirtualHistoryRecord.
                if (this._attendancehistoryid != value)
                {
                    this._attendancehistoryid = value;
                    this.MarkUpdated();
                }
            }
            get { return this._attendancehistoryid; }
        }

        private string _operatorno;

        /// <summary>
        /// 修改操作人
        /// </summary>
        public string OperatorNo
        {
            set
            {
                // Null is ignored, so OperatorNo cannot be reset to null. A value longer than 50
                // characters throws before the field changes.
                if (value == null) return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for OperatorNo", value, value);

                if (this._operatorno == null || !this._operatorno.Equals(value))
                {
                    this._operatorno = value;
                    this.MarkUpdated();
                }
            }
            get { return this._operatorno; }
        }

        private DateTime _time;

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime Time
        {
            set
            {
                // Time is non-nullable, so a new object starts at DateTime.MinValue. Assigning
                // DateTime.MinValue to it counts as no change, so MarkUpdated is not called.
                if (!this._time.Equals(value))
                {
                    this._time = value;
                    this.MarkUpdated();
                }
            }
            get { return this._time; }
        }

        private string _originalstate;

        /// <summary>
        /// 修改前状态
        /// </summary>
        public string OriginalState
        {
            set
            {
                if (value == null) return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for OriginalState", value, value);

                // The original state is compared ordinally, so a change only in letter case still
                // calls MarkUpdated.
                if (this._originalstate == null || !this._originalstate.Equals(value))
                {
                    this._originalstate = value;
                    this.MarkUpdated();
                }
            }
            get { return this._originalstate; }
        }

        private string _modificationdetail;

        /// <summary>
        /// 修改理由记录，json格式
        /// </summary>
        public string ModificationDetail
        {
            set
            {
                if (value == null) return;
                // The detail text may be up to 1000 characters. A 1000-character value is stored,
                // while a 1001-character value throws ArgumentOutOfRangeException and leaves the
                // old text in place.
                if (value.Length > 1000)
                    throw new ArgumentOutOfRangeException("Invalid value for ModificationDetail", value, value);

                if (this._modificationdetail == null || !this._modificationdetail.Equals(value))
                {
                    this._modificationdetail = value;
                    this.MarkUpdated();
                }
            }
            get { return this._modificationdetail; }
        }


        #endregion

        #region 虚拟属性

        /// <summary>
        /// 虚拟属性，出勤记录
        /// </summary>
        public virtual AttendanceHistory VirtualHistoryRecord { get; set; }


        /// <summary>
        /// 虚拟属性，搜索条件-开始时间
        /// </summary>
        
        public virtual DateTime VirtualStartSearchTime { get; set; }


        /// <summary>
        /// 虚拟属性，搜索条件-结束时间
        /// </summary>
        
        public virtual DateTime VirtualEndSearchTime { get; set; }

        #endregion


        /// <summary>
        /// 虚拟属性，操作人-员工类型
        /// </summary>
        public virtual Employee VirtualOperator { get; set; }

        /// <summary>
        /// 虚拟属性，操作人名字
        /// </summary>
        public virtual String VirtualOperatorName
        {
            // The setter discards its value, and the name is always derived from VirtualOperator.
            set
            {
            }
            get
            {
                // Returns the operator's EName, or "" when no operator Employee has been attached.
                if (VirtualOperator != null)
                {
                    return VirtualOperator.EName;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 虚拟属性，被修改的员工名字
        /// </summary>
        public virtual String VirtualModifiedEmployeeName
        {
            set
            {
            }
            get
            {
                // This delegates to the record's VirtualEmployeeName, which has its own fallback.
                // The result is "" both when VirtualHistoryRecord is null and when the record has
                // no VirtualEmployee.
                if (VirtualHistoryRecord != null)
                {
                    return VirtualHistoryRecord.VirtualEmployeeName;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 虚拟属性，班次上班日期
        /// </summary>
        public virtual String VirtualWorkDay
        {
            set
            {
            }
            get
            {
                if (VirtualHistoryRecord != null)
                {
                    // Returns the record's InsertTime text as the work day. Only a missing record
                    // yields "". An attached record whose InsertTime was never set yields null.
                    return VirtualHistoryRecord.InsertTime;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 虚拟属性，原始考勤状态(存放状态对应枚举)
        /// </summary>
        public virtual Enumeration VirtualStateEnum { get; set; }

        /// <summary>
        /// 虚拟属性，原始考勤状态
        /// </summary>
        public virtual String VirtualOrigStateName
        {
            set
            {
            }
            get
            {
                // Returns the EnumKey of the attached original-state Enumeration. OriginalState
                // itself is not read here.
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
        /// 虚拟属性，班次名
        /// </summary>
        public virtual String VirtualShiftName
        {
            set
            {
            }
            get
            {
                // Because && stops at the first null, VirtualShiftDetail is never read on a
                // missing record. The name then comes from ShiftDetailsInfo.VirutalName, which
                // returns "" when the detail has no VirtualShiftInfo, so this getter has three
                // levels of fallback.
                if (VirtualHistoryRecord != null && VirtualHistoryRecord.VirtualShiftDetail != null)
                {
                    return VirtualHistoryRecord.VirtualShiftDetail.VirutalName;
                }
                else
                {
                    return "";
                }
            }
        }

        #region 构造方法

        public AttendanceHistoryModification()
        {
            // Marks the object new before any property is assigned.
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
