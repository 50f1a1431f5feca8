/*
 * Records one operation against a member card. The tracked properties follow the same pattern as
 * the other models: null strings are ignored, over-long strings are rejected, and MarkUpdated is
 * called only on a real change. Read-only virtual properties reach through VirtualMemberCardInfo
 * to the first card's first member to expose name, sex, ID card, mobile number and department for
 * display. Those getters assume the lists have been loaded; only an empty card list is handled, by
 * returning an empty string.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.SysManager;

namespace WELRONIA.Models.MemberManager
{
    [Serializable]
    public class MemberOperationHistory : ModelBase
    {
        #region Member Variables
        private int _operationHistoryId;
        private int _memberCardId;
        private string _operation;
        private string _remark;
        private DateTime _time;
        private int _peratorId;
        private DateTime _lastedTime;
        #endregion Member Variables

        public int OperationHistoryId
        {
            get { return _operationHistoryId; }
            set
            {
                if (!_operationHistoryId.Equals(value))
                {
                    _operationHistoryId = value;
                    MarkUpdated();
                }
            }
        }
        public int MemberCardId
        {
            get { return _memberCardId; }
            set
            {
                if (!_memberCardId.Equals(value))
                {
                    _memberCardId = value;
                    MarkUpdated();
                }
            }
        }
        public string Operation
        {
            get { return _operation; }
            set
            {
                if (value == null)
                    return;
                // Operation is capped at 50 characters; a null value leaves the current text in
                // place.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Operation", value, value);

                if (_operation == null || !_operation.Equals(value))
                {
                    _operation = value;
                    MarkUpdated();
                }
            }
        }
        public string Remark
        {
            get { return _remark; }
            set
            {
                if (value == null)
                    return;
                // Remark accepts up to 1000 characters, the largest string limit among these
                // models.
                if (value.Length > 1000)
                    throw new ArgumentOutOfRangeException("历史操作记录的字符串过长", value, value);

                if (_remark == null || !_remark.Equals(value))
                {
                    _remark = value;
                    MarkUpdated();
                }
            }
        }
        public DateTime Time
        {
            get { return _time; }
            set
            {
                if (!_time.Equals(value))
                {
                    _time = value;
                    MarkUpdated();
                }
            }
        }
        public int OperatorId
        {
            get { return _peratorId; }
            set
            {
                if (!_peratorId.Equals(value))
                {
                    _peratorId = value;
                    MarkUpdated();
                }
            }
        }
        public DateTime LastedTime
        {
            get { return _lastedTime; }
            set
            {
                if (!_lastedTime.Equals(value))
                {
                    _lastedTime = value;
                    MarkUpdated();
                }
            }
        }

        #region VirtualProperty

        public virtual IList<SysUser> VirtualSysUser { get; set; }
        public virtual IList<MemberCardInfo> VirtualMemberCardInfo { get; set; }
        public virtual string VirtualMemberName 
        {
            get
            {
                // VirtualMemberCardInfo must be non-null, since Count is read directly. When it
                // has entries, the first card's VirtualMemberInfo must also hold at least one
                // member or the indexing throws. An empty card list yields an empty string.
                if (VirtualMemberCardInfo.Count > 0)
                {
                    return VirtualMemberCardInfo[0].VirtualMemberInfo[0].MemberName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public virtual string VirtualMemberSex
        {
            get
            {
                if (VirtualMemberCardInfo.Count > 0)
                {
                    // Delegates to the member's VirtualSexName, so it returns that member's cached
                    // sex name; this may be empty when the member's VirtualSex list was never
                    // filled.
                    return VirtualMemberCardInfo[0].VirtualMemberInfo[0].VirtualSexName;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public virtual string VirtualMemberIDcard
        {
            get
            {
                if (VirtualMemberCardInfo.Count > 0)
                {
                    return VirtualMemberCardInfo[0].VirtualMemberInfo[0].IdCard;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public virtual string VirtualMemberCellPhone
        {
            get
            {
                if (VirtualMemberCardInfo.Count > 0)
                {
                    return VirtualMemberCardInfo[0].VirtualMemberInfo[0].TellPhone;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public virtual string VirtualMemberDeparatmentName
        {
            get
            {
                if (VirtualMemberCardInfo.Count > 0)
                {
                    // Needs one more loaded level than the other getters: the member's
                    // VirtualDepartment list must exist and hold an entry.
                    return VirtualMemberCardInfo[0].VirtualMemberInfo[0].VirtualDepartment[0].Depname;
                }
                else
                {
                    return string.Empty;
                }
            }
            // The setter discards its value, so the department name is always derived from the
            // card and member lists.
            set { }
        }
        /// <summary>
        /// These three are plain stored values with no change tracking, filled by whatever loads
        /// the history for display.
        /// </summary>
        public virtual string VirtualMemberCardNo { get; set; }
        public virtual string VirtualOperatorName { get; set; }
        public virtual string VirtualOperationName { get; set; }
        #endregion VirtualProperty

        #region Public Methods

        /// <summary>
        /// Every call throws NotSupportedException; history entries cannot roll back edits through
        /// ModelBase.
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotSupportedException();
        }

        #endregion Public Methods
    }
}
