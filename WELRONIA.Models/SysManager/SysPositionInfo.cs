/*
 * Holds a position record: code, name, owning department id, leadership flag, vacation number,
 * description, creator, creation time, an enable flag and a double performance point value.
 * Construction calls MarkNew, and each setter calls MarkUpdated only on a real change, which keeps
 * the base class's change state in step with the fields. The text setters for code, name and
 * description ignore null and reject overlong input with ArgumentOutOfRangeException. Enable
 * accepts any string, null included.
 */
using System;

namespace WELRONIA.Models.SysManager
{
    [Serializable]
    public class SysPositionInfo : ModelBase
    {
        public SysPositionInfo()
        {
            MarkNew();
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                if (!_id.Equals(value))
                {
                    _id = value;
                    MarkUpdated();
                }
            }
        }
        private string _positioncode;
        public string PositionCode
        {
            get { return _positioncode; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // A position code longer than 50 characters throws, and null leaves the previous
                // code in place.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for PositionCode", value, value);
                }

                if (_positioncode == null || !_positioncode.Equals(value))
                {
                    _positioncode = value;
                    MarkUpdated();
                }
            }
        }
        private string _positionname;
        public string PositionName
        {
            get { return _positionname; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for PositionName", value, value);
                }

                if (_positionname == null || !_positionname.Equals(value))
                {
                    _positionname = value;
                    MarkUpdated();
                }
            }
        }
        private int _depid;
        public int DepId
        {
            get { return _depid; }
            set
            {
                // This is a plain department id. SysDepartment.VirtualPosts holds SysPositionInfo
                // items on the department side, and nothing here keeps the two in step.
                if (!_depid.Equals(value))
                {
                    _depid = value;
                    MarkUpdated();
                }
            }
        }
        private int _leadership;
        public int LeaderShip
        {
            get { return _leadership; }
            set
            {
                if (!_leadership.Equals(value))
                {
                    _leadership = value;
                    MarkUpdated();
                }
            }
        }
        private int _vacationnumber;
        public int VacationNumber
        {
            get { return _vacationnumber; }
            set
            {
                // Any int is accepted, negatives included, and only a different value marks the
                // position updated.
                if (!_vacationnumber.Equals(value))
                {
                    _vacationnumber = value;
                    MarkUpdated();
                }
            }
        }
        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The description allows 500 characters, ten times the limit for code and name.
                if (value.Length > 500)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Description", value, value);
                }

                if (_description == null || !_description.Equals(value))
                {
                    _description = value;
                    MarkUpdated();
                }
            }
        }
        private int _createdby;
        public int CreatedBy
        {
            get { return _createdby; }
            set
            {
                if (!_createdby.Equals(value))
                {
                    _createdby = value;
                    MarkUpdated();
                }
            }
        }
        private DateTime _createdtime;
        public DateTime CreatedTime
        {
            get { return _createdtime; }
            set
            {
                // DateTime.Equals ignores Kind, so re-assigning the same ticks with another Kind
                // does not mark an update.
                if (!_createdtime.Equals(value))
                {
                    _createdtime = value;
                    MarkUpdated();
                }
            }
        }
        private string _enable;
        public string Enable
        {
            get { return _enable; }
            set
            {
                // There is no null guard and no length check. Null clears the flag and marks an
                // update when a value was present.
                if (_enable != value)
                {
                    _enable = value;
                    MarkUpdated();
                }
            }
        }

        private double _point;
        /// <summary>
        /// 绩效点
        /// </summary>
        public double Point
        {
            get { return _point; }
            set
            {
                // double.Equals treats NaN as equal to NaN and otherwise compares exact values.
                // Assigning 0.1 + 0.2 after 0.3 therefore counts as a change, because the sum is
                // 0.30000000000000004.
                if (!_point.Equals(value))
                {
                    _point = value;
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
