/*
 * Holds a notice type record: an id, a name of up to 50 characters and a remark of up to 500.
 * Edits are reported to the ModelBase base class, with MarkNew called once on construction and
 * MarkUpdated whenever a setter stores a different value. Null assignments to the string
 * properties are ignored, so once a string has been set it cannot be cleared back to null through
 * its property.
 */
using System;

namespace WELRONIA.Models.SysManager
{
    [Serializable]
    public class NoticeType : ModelBase
    {
        public NoticeType()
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
        private string _typename;
        public string TypeName
        {
            get { return _typename; }
            set
            {
                // A null value returns early and leaves both the current name and the change state
                // as they were.
                if (value == null)
                {
                    return;
                }
                // More than 50 characters throws and stores nothing, while exactly 50 is accepted.
                // The exception carries the rejected text as both its actual value and its
                // message.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for TypeName", value, value);
                }

                // Only a real change marks the object updated, so setting "A" twice marks it once.
                if (_typename == null || !_typename.Equals(value))
                {
                    _typename = value;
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
                if (value.Length > 500)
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

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
