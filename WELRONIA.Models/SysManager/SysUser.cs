/*
 * Holds a user account: a login name and password, an encrypted password form produced through
 * DesEncrypt, personal and contact details, a role string, a department id, login statistics,
 * bound machine details, online state and a display order. Construction calls MarkNew, and each
 * setter calls MarkUpdated only when the stored value actually changes. Most text setters ignore
 * null and throw ArgumentOutOfRangeException above a fixed length, while Sex and State accept any
 * string, null included. The department name comes from a loaded department list, not from the
 * Department id.
 */
using WELRONIA.Utility;
using System;

namespace WELRONIA.Models.SysManager
{
    [Serializable]
    public class SysUser : ModelBase
    {
        /// <summary>
        /// Each of these backing fields is written only through its property setter in this class.
        /// </summary>
        private int _userid;
        private string _username;
        private string _password;
        private string _truename;
        private string _sex;
        private string _role;
        private int _department;
        private string _state;
        private string _idcard;
        private string _question;
        private string _answer;
        private DateTime _birthday;
        private string _email;
        private string _mobilephone;
        private string _address;
        private string _officephone;
        private string _homephone;
        /// <summary>
        /// The login counters start at 0 as plain ints, and nothing in this class increments them.
        /// </summary>
        private int _totallogtimes;
        private int _faillogtimes;
        private string _lastsuclogip;
        private DateTime _lastsuclogtime;
        private DateTime _lastfaillogtime;
        private string _bindmac;
        private string _bindip;
        private string _headpic;
        private DateTime _createtime;
        private string _comment;
        private int _isonline;
        private DateTime _lastrefresh;
        private int _showorder;

        /// <summary>
        /// Holds the output of DesEncrypt.Encrypt, not the text passed to DesPassword.
        /// </summary>
        private string _desPassword;
        public SysUser()
        {
            MarkNew();
        }
        public int Userid
        {
            get { return _userid; }
            set
            {
                // Userid has no range check, so 0, the default, is stored like any other value.
                if (!_userid.Equals(value))
                {
                    _userid = value;
                    MarkUpdated();
                }
            }
        }
        public string Username
        {
            get { return _username; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // A Username over 50 characters throws. Null leaves the current name, so the name
                // cannot be cleared through this property.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Username", value, value);
                }

                if (_username == null || !_username.Equals(value))
                {
                    _username = value;
                    MarkUpdated();
                }
            }
        }
        public string Password
        {
            get { return _password; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The password is limited to 50 characters and is stored exactly as given, without
                // hashing or encryption in this class.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Password", value, value);
                }

                if (_password == null || !_password.Equals(value))
                {
                    _password = value;
                    MarkUpdated();
                }
            }
        }

        public string DesPassword
        {
            get { return _desPassword; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Password", value, value);
                }

                // When the value passes the checks, the setter stores DesEncrypt.Encrypt(value),
                // and the getter returns that stored result. Reading DesPassword therefore gives
                // the encrypted form. The 50-character limit applies to the plain input, and the
                // length of the encrypted output is not checked.
                if (_desPassword == null || !_desPassword.Equals(value))
                {
                    _desPassword = DesEncrypt.Encrypt(value);
                    MarkUpdated();
                }
            }
        }

        public string Truename
        {
            get { return _truename; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Truename", value, value);
                }

                if (_truename == null || !_truename.Equals(value))
                {
                    _truename = value;
                    MarkUpdated();
                }
            }
        }
        public string Sex
        {
            get { return _sex; }
            set
            {
                // Sex has no null guard and no length limit. Null clears it, and marks an update
                // if a value was set.
                if (_sex != value)
                {
                    _sex = value;
                    MarkUpdated();
                }
            }
        }
        public string Role
        {
            get { return _role; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Role allows up to 500 characters and is kept as one string, with no splitting or
                // parsing here.
                if (value.Length > 500)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Role", value, value);
                }

                if (_role == null || !_role.Equals(value))
                {
                    _role = value;
                    MarkUpdated();
                }
            }
        }
        public int Department
        {
            get { return _department; }
            set
            {
                // Department holds only the id. DepartmentName below reads the name from
                // VirtualDepartment, and the two are not checked against each other.
                if (!_department.Equals(value))
                {
                    _department = value;
                    MarkUpdated();
                }
            }
        }
        public string State
        {
            get { return _state; }
            set
            {
                // State uses != like Sex, so it accepts null and text of any length.
                if (_state != value)
                {
                    _state = value;
                    MarkUpdated();
                }
            }
        }
        public string IdCard
        {
            get { return _idcard; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for IdCard", value, value);
                }

                if (_idcard == null || !_idcard.Equals(value))
                {
                    _idcard = value;
                    MarkUpdated();
                }
            }
        }
        public string Question
        {
            get { return _question; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The security question and its answer are each stored exactly as given, within 50
                // characters, and neither is hashed here.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Question", value, value);
                }

                if (_question == null || !_question.Equals(value))
                {
                    _question = value;
                    MarkUpdated();
                }
            }
        }
        public string Answer
        {
            get { return _answer; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Answer", value, value);
                }

                if (_answer == null || !_answer.Equals(value))
                {
                    _answer = value;
                    MarkUpdated();
                }
            }
        }
        public DateTime Birthday
        {
            get { return _birthday; }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind. Assigning the same birthday as
                // Utc instead of Local does not mark an update.
                if (!_birthday.Equals(value))
                {
                    _birthday = value;
                    MarkUpdated();
                }
            }
        }
        public string Email
        {
            get { return _email; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // An email over 50 characters throws, and its format is not validated here.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Email", value, value);
                }

                if (_email == null || !_email.Equals(value))
                {
                    _email = value;
                    MarkUpdated();
                }
            }
        }
        public string MobilePhone
        {
            get { return _mobilephone; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for MobilePhone", value, value);
                }

                if (_mobilephone == null || !_mobilephone.Equals(value))
                {
                    _mobilephone = value;
                    MarkUpdated();
                }
            }
        }
        public string Address
        {
            get { return _address; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Address allows 500 characters. A 501-character address throws and the old
                // address is kept.
                if (value.Length > 500)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Address", value, value);
                }

                if (_address == null || !_address.Equals(value))
                {
                    _address = value;
                    MarkUpdated();
                }
            }
        }
        public string OfficePhone
        {
            get { return _officephone; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for OfficePhone", value, value);
                }

                if (_officephone == null || !_officephone.Equals(value))
                {
                    _officephone = value;
                    MarkUpdated();
                }
            }
        }
        public string HomePhone
        {
            get { return _homephone; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for HomePhone", value, value);
                }

                if (_homephone == null || !_homephone.Equals(value))
                {
                    _homephone = value;
                    MarkUpdated();
                }
            }
        }

        public int TotalLogTimes
        {
            get { return _totallogtimes; }
            set
            {
                // Setting TotalLogTimes from 5 to 6 marks the user updated, and writing 6 again
                // does nothing.
                if (!_totallogtimes.Equals(value))
                {
                    _totallogtimes = value;
                    MarkUpdated();
                }
            }
        }
        public int FailLogTimes
        {
            get { return _faillogtimes; }
            set
            {
                // FailLogTimes is set only by callers. This class does not reset it or compare it
                // with TotalLogTimes.
                if (!_faillogtimes.Equals(value))
                {
                    _faillogtimes = value;
                    MarkUpdated();
                }
            }
        }
        public string LastSucLogIp
        {
            get { return _lastsuclogip; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Any text up to 50 characters is accepted as the last login address, and its
                // format is not checked here.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for LastSucLogIp", value, value);
                }

                if (_lastsuclogip == null || !_lastsuclogip.Equals(value))
                {
                    _lastsuclogip = value;
                    MarkUpdated();
                }
            }
        }
        public DateTime LastSucLogTime
        {
            get { return _lastsuclogtime; }
            set
            {
                if (!_lastsuclogtime.Equals(value))
                {
                    _lastsuclogtime = value;
                    MarkUpdated();
                }
            }
        }
        public DateTime LastFailLogTime
        {
            get { return _lastfaillogtime; }
            set
            {
                // The last successful and last failed login times are independent, and neither
                // setter touches the other or the counters.
                if (!_lastfaillogtime.Equals(value))
                {
                    _lastfaillogtime = value;
                    MarkUpdated();
                }
            }
        }
        public string BindMac
        {
            get { return _bindmac; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // BindMac and Bindip below are plain text of up to 50 characters, and their format
                // is not validated here.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for BindMac", value, value);
                }

                if (_bindmac == null || !_bindmac.Equals(value))
                {
                    _bindmac = value;
                    MarkUpdated();
                }
            }
        }
        public string Bindip
        {
            get { return _bindip; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Bindip", value, value);
                }

                if (_bindip == null || !_bindip.Equals(value))
                {
                    _bindip = value;
                    MarkUpdated();
                }
            }
        }
        public string Headpic
        {
            get { return _headpic; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Headpic is limited to 50 characters, which also bounds any path or name stored
                // in it.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Headpic", value, value);
                }

                if (_headpic == null || !_headpic.Equals(value))
                {
                    _headpic = value;
                    MarkUpdated();
                }
            }
        }
        public DateTime CreateTime
        {
            get { return _createtime; }
            set
            {
                if (!_createtime.Equals(value))
                {
                    _createtime = value;
                    MarkUpdated();
                }
            }
        }
        public string Comment
        {
            get { return _comment; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > int.MaxValue)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Comment", value, value);
                }

                if (_comment == null || !_comment.Equals(value))
                {
                    _comment = value;
                    MarkUpdated();
                }
            }
        }
        public int IsOnline
        {
            get { return _isonline; }
            set
            {
                // IsOnline is an int flag and LastRefresh is a separate time. Changing one does
                // not update the other.
                if (!_isonline.Equals(value))
                {
                    _isonline = value;
                    MarkUpdated();
                }
            }
        }
        public DateTime LastRefresh
        {
            get { return _lastrefresh; }
            set
            {
                if (!_lastrefresh.Equals(value))
                {
                    _lastrefresh = value;
                    MarkUpdated();
                }
            }
        }
        public int ShowOrder
        {
            get { return _showorder; }
            set
            {
                // Display order accepts any int, and two users may share the same value.
                if (!_showorder.Equals(value))
                {
                    _showorder = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// Related data loaded outside this class. As auto-properties, assigning these does not
        /// call MarkUpdated.
        /// </summary>
        public virtual System.Collections.Generic.IList<SysDepartment> VirtualDepartment { get; set; }
        public virtual Employee VirtualEmployee { get; set; }

        public String DepartmentName
        {
            get
            {
                // Returns the first loaded department's name, or an empty string when the list is
                // null or empty. With no departments loaded, the result is an empty string even
                // when Department holds an id.
                if (VirtualDepartment != null && VirtualDepartment.Count > 0)
                {
                    return VirtualDepartment[0].Depname;
                }
                return string.Empty;
            }
        }

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
