/*
 * Holds one operating room record: its id, a parent room id, a department id, a name, a remark, a
 * display order, and enable and delete markers. The constructor calls MarkNew, and each setter
 * calls MarkUpdated only when the new value differs from the stored one. String setters skip null
 * and throw ArgumentOutOfRangeException past their length limit, so rejected input leaves both the
 * field and the change state untouched.
 */
using System;

namespace WELRONIA.Models.SysManager
{
    [Serializable]
    public class OperatingRoom : ModelBase
    {
        public OperatingRoom()
        {
            MarkNew();
        }

        private int _operatingroomid;
        public int OperatingRoomId
        {
            get { return _operatingroomid; }
            set
            {
                if (!_operatingroomid.Equals(value))
                {
                    _operatingroomid = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Stored as a plain int. Nothing here ties it to an existing room or stops it from
        /// equalling OperatingRoomId.
        /// </summary>
        private int _parentoperatingroomid;
        public int ParentOperatingRoomId
        {
            get { return _parentoperatingroomid; }
            set
            {
                if (!_parentoperatingroomid.Equals(value))
                {
                    _parentoperatingroomid = value;
                    MarkUpdated();
                }
            }
        }
        private int _deptid;
        public int DeptId
        {
            get { return _deptid; }
            set
            {
                if (!_deptid.Equals(value))
                {
                    _deptid = value;
                    MarkUpdated();
                }
            }
        }
        private string _operatingroomname;
        public string OperatingRoomName
        {
            get { return _operatingroomname; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The room name allows up to 50 characters, and a 51-character name throws before
                // anything is stored.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for OperatingRoomName", value, value);
                }

                if (_operatingroomname == null || !_operatingroomname.Equals(value))
                {
                    _operatingroomname = value;
                    MarkUpdated();
                }
            }
        }
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The remark allows up to 200 characters. A 201-character remark throws and the
                // old remark stays in place.
                if (value.Length > 200)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value);
                }

                if (_remark == null || !_remark.Equals(value))
                {
                    _remark = value;
                    MarkUpdated();
                }
            }
        }
        private int _orderno;
        public int OrderNo
        {
            get { return _orderno; }
            set
            {
                if (!_orderno.Equals(value))
                {
                    _orderno = value;
                    MarkUpdated();
                }
            }
        }
        private string _isenable;
        public string IsEnable
        {
            get { return _isenable; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // IsEnable is text of at most 20 characters, while IsDelete below is an int. The
                // two markers are not compared or kept in step in this class.
                if (value.Length > 20)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for IsEnable", value, value);
                }

                if (_isenable == null || !_isenable.Equals(value))
                {
                    _isenable = value;
                    MarkUpdated();
                }
            }
        }
        private int _isdelete;
        public int IsDelete
        {
            get { return _isdelete; }
            set
            {
                // Setting the same delete marker again, for example 1 and then 1, marks the record
                // updated only once.
                if (!_isdelete.Equals(value))
                {
                    _isdelete = value;
                    MarkUpdated();
                }
            }
        }

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
