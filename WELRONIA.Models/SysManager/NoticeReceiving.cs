/*
 * Holds one row linking a notice id to a receiving user id, with an int status and a short reply
 * text. The constructor calls MarkNew, and each setter calls MarkUpdated only when the new value
 * differs. Reply ignores null and throws past 50 characters.
 */
using System;

namespace WELRONIA.Models.SysManager
{
    /// <summary>
    /// POCO class mapped to table 'NoticeReceiving'
    /// </summary>
    [Serializable]
    public class NoticeReceiving : ModelBase
    {
        #region Member Variables

        private int _id;
        private int _noticeid;
        private int _receivinguid;
        private int _status;
        private string _reply;
        #endregion

        #region Constructors

        public NoticeReceiving()
        {
            MarkNew();
        }

        #endregion

        #region Public Properties

        public int Id
        {
            get { return _id; }
            set
            {
                if(!_id.Equals(value))
                {
                    _id = value;
                    MarkUpdated();
                }
            }
        }

        public int Noticeid
        {
            get { return _noticeid; }
            set
            {
                // The id takes any int. Only an actual change calls MarkUpdated.
                if(!_noticeid.Equals(value))
                {
                    _noticeid = value;
                    MarkUpdated();
                }
            }
        }

        public int Receivinguid
        {
            get { return _receivinguid; }
            set
            {
                if(!_receivinguid.Equals(value))
                {
                    _receivinguid = value;
                    MarkUpdated();
                }
            }
        }

        public int Status
        {
            get { return _status; }
            set
            {
                // Status has no range check; re-assigning the same number is skipped.
                if(!_status.Equals(value))
                {
                    _status = value;
                    MarkUpdated();
                }
            }
        }

        public string Reply
        {
            get { return _reply; }
            set
            {
                if(value == null)
                {
                    return;
                }
                // Reply is capped at 50 characters. A 51-character reply throws and leaves the
                // previous text.
                if(value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Reply", value, value);
                }
                if (_reply == null || !_reply.Equals(value))
                {
                    _reply = value;
                    MarkUpdated();
                }
            }
        }
        #endregion

        #region Abstract ModelBase Methods

        /// <summary>
        /// The empty override means calling CancelEdit keeps all current values.
        /// </summary>
        public override void CancelEdit()
        {
        }

        #endregion
    }
}
