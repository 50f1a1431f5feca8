/*
 * Stores an employee's face picture bytes together with the employee number, department id, insert
 * time and a remark. String setters ignore null and enforce length limits. Every setter calls
 * MarkUpdated only when the value changes, and the constructor calls MarkNew, so a freshly loaded
 * object is marked new before its properties are filled.
 */
using System;

namespace WELRONIA.Models.AttendanceManage
{
    [Serializable]
    public class EmployeeBasicData : ModelBase
    {
        

        #region 属性
        
        private int _employeebasicdataid;
        /// <summary>
        /// id
        /// </summary>
        public int EmployeeBasicDataId 
        {
            set
            {
                // Setting the same id twice calls MarkUpdated at most once.
                if (this._employeebasicdataid != value)
                {
                    this._employeebasicdataid = value;
                    this.MarkUpdated();
                }
            }
            get { return this._employeebasicdataid; }
        }
        
        private string _employeeno;
        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmployeeNo 
        {
            set
            {
                // Null is ignored, so EmployeeNo cannot be reset to null. A value longer than 50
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

        private byte[] _facepic;
        /// <summary>
        /// 员工人脸照片数据流
        /// </summary>
        public byte[] FacePic 
        {
            // Arrays are compared by reference, not by content. Assigning a new array with
            // identical bytes still calls MarkUpdated, while changing bytes inside the stored
            // array does not. Unlike the string setters, this one accepts null, which clears the
            // picture and counts as a change.
            set { if(this._facepic != value)
                {
                    this._facepic = value;
                    this.MarkUpdated();
                }
            }
            get { return this._facepic; }
        }
        
        private int _deptid;
        /// <summary>
        /// 部门id
        /// </summary>
        public int DeptId 
        {
            set
            {
                // A department id of 0 on a new object equals the default, so assigning 0 does not
                // call MarkUpdated.
                if (this._deptid != value)
                {
                    this._deptid = value;
                    this.MarkUpdated();
                }
            }
            get { return this._deptid; }
        }
        
        private DateTime _inserttime;
        /// <summary>
        /// 插入时间
        /// </summary>
        public DateTime InsertTime 
        {
            set
            {
                // InsertTime starts at DateTime.MinValue, so assigning that value to a new object
                // is not treated as a change.
                if (!this._inserttime.Equals(value))
                {
                    this._inserttime = value;
                    this.MarkUpdated();
                }
            }
            get { return this._inserttime; }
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
                // The remark limit here is 100 characters. A 101-character remark throws and the
                // previous remark is kept.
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

        #region 构造方法

        public EmployeeBasicData()
        {
             // Runs before any setter, so MarkNew always comes before MarkUpdated on a newly built
             // object.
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
