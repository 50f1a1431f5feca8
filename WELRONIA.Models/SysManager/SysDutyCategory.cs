/*
 * Holds a duty category: a code, a name, a parent code, a leader flag, a description, a creation
 * time, a creator, an enable flag and a display order. Construction calls MarkNew, and each setter
 * calls MarkUpdated only when its value changes. Text setters drop null silently and throw
 * ArgumentOutOfRangeException above their limit, which is 50 characters for code, name and parent
 * code and 500 for the description.
 */
using System;

namespace WELRONIA.Models.SysManager
{
    [Serializable]
    public class SysDutyCategory : ModelBase
    {
        public SysDutyCategory()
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
        private string _dutycode;
        public string DutyCode
        {
            get { return _dutycode; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // A 51-character code throws before the field changes. A 50-character code is
                // stored, and marks the object updated if it differs from the current one.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for DutyCode", value, value);
                }

                if (_dutycode == null || !_dutycode.Equals(value))
                {
                    _dutycode = value;
                    MarkUpdated();
                }
            }
        }
        private string _dutyname;
        public string DutyName
        {
            get { return _dutyname; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for DutyName", value, value);
                }

                if (_dutyname == null || !_dutyname.Equals(value))
                {
                    _dutyname = value;
                    MarkUpdated();
                }
            }
        }
        private string _parentcode;
        public string ParentCode
        {
            get { return _parentcode; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // ParentCode has the same 50-character limit, and nothing here checks that it
                // matches another category's DutyCode.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ParentCode", value, value);
                }

                if (_parentcode == null || !_parentcode.Equals(value))
                {
                    _parentcode = value;
                    MarkUpdated();
                }
            }
        }
        private int _isleader;
        public int IsLeader
        {
            get { return _isleader; }
            set
            {
                // IsLeader is an int that accepts any value. Setting 1 when it is already 1, for
                // example, does nothing.
                if (!_isleader.Equals(value))
                {
                    _isleader = value;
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
                if (value.Length > 500)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Description", value, value);
                }

                // The first assignment always stores the text, because _description starts as
                // null. Later assignments store it only when it differs under ordinal string
                // comparison.
                if (_description == null || !_description.Equals(value))
                {
                    _description = value;
                    MarkUpdated();
                }
            }
        }
        private DateTime _createtime;
        public DateTime CreateTime
        {
            get { return _createtime; }
            set
            {
                // DateTime.Equals compares ticks only, so the same instant given with a different
                // Kind is not treated as a change.
                if (!_createtime.Equals(value))
                {
                    _createtime = value;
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
        private int _enable;
        public int Enable
        {
            get { return _enable; }
            set
            {
                // Enable is an int in this class, while SysDepartment and SysPositionInfo keep
                // their Enable flags as strings.
                if (!_enable.Equals(value))
                {
                    _enable = value;
                    MarkUpdated();
                }
            }
        }
        private int _showorder;
        public int ShowOrder
        {
            get { return _showorder; }
            set
            {
                if (!_showorder.Equals(value))
                {
                    _showorder = value;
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
