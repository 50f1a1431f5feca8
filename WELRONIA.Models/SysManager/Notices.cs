/*
 * Holds one notice: a title, content, type, receipt and stick flags, a status, several times, an
 * operator and an attachment id. It also has display values with a Virtual prefix that take no
 * part in change tracking. Construction calls MarkNew, and each tracked setter calls MarkUpdated
 * only when the stored value actually changes. String setters ignore null and throw
 * ArgumentOutOfRangeException when the text is longer than the limit coded in that setter. The
 * read status text is either a value assigned from outside or a label derived from a private read
 * state.
 */
using System;
using WELRONIA.Models;

namespace WELRONIA.Models.SysManager
{
    [Serializable]
    public class Notices : ModelBase
    {
        public Notices()
        {
            MarkNew();
        }

        /// <summary>
        /// Plain auto-properties like this one skip MarkUpdated, so assigning them never flags the
        /// notice as changed.
        /// </summary>
        public virtual int VirtualCurrentUserId { get; set; }

        /// <summary>
        /// Drives the derived read label below. It defaults to 0, which selects the first label,
        /// and any other value selects the second.
        /// </summary>
        private int VirtualReadState { get; set; }

        public virtual string VirtualReadStatu
        {
            get
            {
                // An explicitly assigned label wins. When none is set, a read state of 0 gives the
                // first label and a state of, for example, 1 or -1 gives the second. Assigning
                // null to this property brings back the derived label.
                return _virtualReadStatu ?? (VirtualReadState == 0 ? "未读" : "已读");
            }
            set { _virtualReadStatu = value; }
        }

        public virtual string VirtualAuthourUserName { get; set; }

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
        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // A title longer than 50 characters throws before any field changes, and a null
                // title was already ignored above.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Title", value, value);
                }

                if (_title == null || !_title.Equals(value))
                {
                    _title = value;
                    MarkUpdated();
                }
            }
        }

        private string _content;
        public string Content
        {
            get { return _content; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > int.MaxValue)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Content", value, value);
                }

                if (_content == null || !_content.Equals(value))
                {
                    _content = value;
                    MarkUpdated();
                }
            }
        }

        private int _noticetype;
        public int NoticeType
        {
            get { return _noticetype; }
            set
            {
                if (!_noticetype.Equals(value))
                {
                    _noticetype = value;
                    MarkUpdated();
                }
            }
        }

        private int _isreceipt;
        public int IsReceipt
        {
            get { return _isreceipt; }
            set
            {
                if (!_isreceipt.Equals(value))
                {
                    _isreceipt = value;
                    MarkUpdated();
                }
            }
        }
        private int _isstick;
        public int IsStick
        {
            get { return _isstick; }
            set
            {
                if (!_isstick.Equals(value))
                {
                    _isstick = value;
                    MarkUpdated();
                }
            }
        }
        private string _status;
        public string Status
        {
            get { return _status; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Status is capped at 20 characters, which is shorter than the other text fields
                // in this class.
                if (value.Length > 20)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Status", value, value);
                }

                if (_status == null || !_status.Equals(value))
                {
                    _status = value;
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
                // DateTime.Equals compares ticks only. Assigning the same instant with a different
                // Kind therefore does not mark the notice updated.
                if (!_createtime.Equals(value))
                {
                    _createtime = value;
                    MarkUpdated();
                }
            }
        }
        private int _opid;
        public int OpId
        {
            get { return _opid; }
            set
            {
                if (!_opid.Equals(value))
                {
                    _opid = value;
                    MarkUpdated();
                }
            }
        }
        private string _attachmentid;
        public string AttachmentId
        {
            get { return _attachmentid; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Attachment ids are kept as text of up to 50 characters, and null leaves the
                // previous id in place.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for AttachmentId", value, value);
                }

                if (_attachmentid == null || !_attachmentid.Equals(value))
                {
                    _attachmentid = value;
                    MarkUpdated();
                }
            }
        }
        private DateTime _begintime;
        public DateTime BeginTime
        {
            get { return _begintime; }
            set
            {
                if (!_begintime.Equals(value))
                {
                    _begintime = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// Backing store for the read label override. Null here means the label is derived from the
        /// read state.
        /// </summary>
        private string _virtualReadStatu;
        private DateTime _endtime;

        public DateTime EndTime
        {
            get { return _endtime; }
            set
            {
                if (!_endtime.Equals(value))
                {
                    _endtime = value;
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
