/*
 * Describes one dictionary type with an id, a parent type id, a name, a code and a status;
 * Enumeration holds a list of these in VirtualEnumerationType. The constructor calls MarkNew, and
 * the setters call MarkUpdated only when a value changes. Name and Code ignore null and throw when
 * text exceeds 50 characters.
 */
using System;

namespace WELRONIA.Models.SysManager
{
    /// <summary>
    /// POCO class mapped to table 'EnumerationType'
    /// 
    /// 表示枚举类型，比如：性别
    /// 
    /// </summary>
    [Serializable]
    public class EnumerationType : ModelBase
    {
        #region Member Variables

        private int _enumtypeid;
        private int _parentenumtypeid;
        private string _name;
        private string _code;
        private int _status;
        #endregion

        #region Constructors

        public EnumerationType()
        {
            MarkNew();
        }

        #endregion

        #region Public Properties

        public int EnumTypeId
        {
            get { return _enumtypeid; }
            set
            {
                if(!_enumtypeid.Equals(value))
                {
                    _enumtypeid = value;
                    MarkUpdated();
                }
            }
        }

        public int ParentEnumTypeId
        {
            get { return _parentenumtypeid; }
            set
            {
                // Any int is accepted, including 0, which is the value before anything is
                // assigned. The setter does not compare it with EnumTypeId.
                if(!_parentenumtypeid.Equals(value))
                {
                    _parentenumtypeid = value;
                    MarkUpdated();
                }
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Names over 50 characters throw, and null leaves the old name.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Name", value, value);
                }
                if (_name == null || !_name.Equals(value))
                {
                    _name = value;
                    MarkUpdated();
                }
            }
        }

        public string Code
        {
            get { return _code; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Code has the same 50-character cap as Name. A 51-character code throws.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Code", value, value);
                }
                if (_code == null || !_code.Equals(value))
                {
                    _code = value;
                    MarkUpdated();
                }
            }
        }

        public int Status
        {
            get { return _status; }
            set
            {
                // Status is a plain int, and the setter enforces no range.
                if(!_status.Equals(value))
                {
                    _status = value;
                    MarkUpdated();
                }
            }
        }
        #endregion

        #region Abstract ModelBase Methods

        /// <summary>
        /// The empty override means calling CancelEdit leaves the fields unchanged.
        /// </summary>
        public override void CancelEdit()
        {
        }

        #endregion
    }
}
