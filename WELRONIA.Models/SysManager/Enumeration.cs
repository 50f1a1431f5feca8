/*
 * Holds one dictionary entry: a key, a value text, a type id, remarks, display order, a constant
 * flag and an availability status. Callers may attach a list of EnumerationType records to it. The
 * constructor calls MarkNew, and each setter calls MarkUpdated only on an actual change. EnumKey,
 * EnumValue and Remarks also ignore null and reject text longer than 20, 50 and 300 characters.
 * ProjectInfo reads EnumKey from the first entry of its type list to produce a project type name.
 */
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.SysManager
{
    /// <summary>
    /// POCO class mapped to table 'Enumeration'
    /// </summary>
    [Serializable]
    public class Enumeration : ModelBase
    {
        #region Member Variables

        private int _enumid;
        private string _enumkey;
        private int _enumtypeid;
        private string _enumvalue;
        private string _remarks;
        private int _showorder;
        private bool _isconstant;
        private int _enumstatu;
        private string _virtualEnumstatuTypeCode;
        #endregion

        #region Constructors

        /// <summary>
        /// MarkNew runs before any property is assigned by an initializer.
        /// </summary>
        public Enumeration()
        {
            MarkNew();
        }

        #endregion

        #region Public Properties

        public int EnumId
        {
            get { return _enumid; }
            set
            {
                if(!_enumid.Equals(value))
                {
                    _enumid = value;
                    MarkUpdated();
                }
            }
        }

        public string EnumKey
        {
            get { return _enumkey; }
            set
            {
                // Null is ignored, so a key cannot be cleared back to null through this setter.
                if(value == null)
                {
                    return;
                }
                // The key is capped at 20 characters. A 21-character key throws before the field
                // changes.
                if(value.Length > 20)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for EnumKey", value, value);
                }
                if (_enumkey == null || !_enumkey.Equals(value))
                {
                    _enumkey = value;
                    MarkUpdated();
                }
            }
        }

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

        public string EnumValue
        {
            get { return _enumvalue; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Value text may be up to 50 characters, wider than the key.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for EnumValue", value, value);
                }
                if (_enumvalue == null || !_enumvalue.Equals(value))
                {
                    _enumvalue = value;
                    MarkUpdated();
                }
            }
        }

        public string Remarks
        {
            get { return _remarks; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Remarks allow up to 300 characters, far more than the key or the value.
                if(value.Length > 300)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Remarks", value, value);
                }
                if (_remarks == null || !_remarks.Equals(value))
                {
                    _remarks = value;
                    MarkUpdated();
                }
            }
        }

        public int ShowOrder
        {
            get { return _showorder; }
            set
            {
                if(!_showorder.Equals(value))
                {
                    _showorder = value;
                    MarkUpdated();
                }
            }
        }

        public bool IsConstant
        {
            get { return _isconstant; }
            set
            {
                // bool equality: assigning the same flag again does not call MarkUpdated.
                if(!_isconstant.Equals(value))
                {
                    _isconstant = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 字典的状态，１表示可用，0表示不可用
        /// </summary>
        public int EnumStatu
        {
            get { return _enumstatu; }
            set
            {
                // The setter accepts any int. Nothing here limits it to the values its summary
                // lists.
                if(!_enumstatu.Equals(value))
                {
                    _enumstatu = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 字典类型的CODE
        /// </summary>
        public virtual string VirtualEnumstatuTypeCode
        {
            // This auto-property has no length check and no change tracking, unlike the mapped
            // properties above.
            get;
            set;
        }

        #endregion

        /// <summary>
        /// 字典类型集合扩展属性
        /// </summary>
        public virtual IList<EnumerationType> VirtualEnumerationType { get; set; }

        #region Abstract ModelBase Methods

        /// <summary>
        /// The empty override means calling CancelEdit keeps the current values.
        /// </summary>
        public override void CancelEdit()
        {
        }

        #endregion
    }
}
