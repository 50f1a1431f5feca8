/*
 * Represents one combo item with prices, status, points and counters, using the shared
 * change-tracking scheme. The constructor calls MarkNew, and each setter calls MarkUpdated only
 * when the incoming value differs from the stored one. String setters ignore null and throw
 * ArgumentOutOfRangeException past their limit: 50 for name and code, 20 for the sn and type key.
 * Status takes any value. Two virtual display fields sit outside tracking, and CancelEdit is not
 * supported.
 */
using System;


namespace WELRONIA.Models.ProjectManage
{
    /// <summary>
    /// Combos:  Combos的Model层
    /// (1.0.0.节点表示编辑，-0.0.ajax说明，0.1.0.页面修改，0.0.1.服务端修改)
    /// (版本可随便，但位置需固定，0.0.0.前缀表示基础框架部分...----只能数字，不能有字母)
    /// Version:    1.0.0
    /// UpdateDate: 2013-04-22
    /// </summary>
    [Serializable]
    public class Combos : ModelBase
    {
        #region Member Variables

        /// <summary>
        /// Defaults are 0 for ids and counters, 0m for prices, false for AllowGetMoney and null for
        /// strings.
        /// </summary>
        private int _combosid;
        private string _combosname;
        private string _comboscode;
        private string _combossn;
        private string _combostypekey;
        private decimal _unitprice;
        private decimal _costprice;
        private string _status;
        private int _userid;
        private DateTime _insertdatetime;
        private DateTime _lastedtime;
        private bool _allowGetMoney;
        private int _points;
        private int _dayOnline;
        private int _salePoint;
        private int _synthesizeTimes;

        #endregion Member Variables

        #region Constructors
        /// <summary>
        /// Creates a new <see cref="Combos"/> instance.
        /// </summary>
        public Combos()
        {
            // MarkNew runs before any property is assigned. A setter given the matching default
            // (0, false, 0m) afterwards makes no MarkUpdated call; only differing values do.
            MarkNew();
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Id changes are tracked too, so assigning a new id after construction also calls
        /// MarkUpdated.
        /// </summary>
        public int CombosId
        {
            get { return _combosid; }
            set
            {
                if (!_combosid.Equals(value))
                {
                    _combosid = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Null leaves the current name in place; a 51-character name throws and the old name
        /// stays.
        /// </summary>
        public string CombosName
        {
            get { return _combosname; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for CombosName", value, value);

                if (_combosname == null || !_combosname.Equals(value))
                {
                    _combosname = value;
                    MarkUpdated();
                }
            }
        }
        public string CombosCode
        {
            get { return _comboscode; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for CombosCode", value, value);

                if (_comboscode == null || !_comboscode.Equals(value))
                {
                    _comboscode = value;
                    MarkUpdated();
                }
            }
        }
        public string Combossn
        {
            get { return _combossn; }
            set
            {
                if (value == null)
                    return;
                // Combossn and CombosTypeKey use a 20-character cap rather than 50, so a
                // 21-character value throws.
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for Combossn", value, value);

                if (_combossn == null || !_combossn.Equals(value))
                {
                    _combossn = value;
                    MarkUpdated();
                }
            }
        }
        public string CombosTypeKey
        {
            get { return _combostypekey; }
            set
            {
                if (value == null)
                    return;
                if (value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for CombosTypeKey", value, value);

                if (_combostypekey == null || !_combostypekey.Equals(value))
                {
                    _combostypekey = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// decimal.Equals compares numeric value, not scale. With 10.0 stored, assigning 10.00
        /// counts as equal, so the field keeps 10.0 and MarkUpdated is not called.
        /// </summary>
        public decimal UnitPrice
        {
            get { return _unitprice; }
            set
            {
                if (!_unitprice.Equals(value))
                {
                    _unitprice = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// CostPrice follows the same decimal rule and is not checked against UnitPrice, so a cost
        /// above the unit price is stored as given.
        /// </summary>
        public decimal CostPrice
        {
            get { return _costprice; }
            set
            {
                if (!_costprice.Equals(value))
                {
                    _costprice = value;
                    MarkUpdated();
                }
            }
        }
        public string Status
        {
            get { return _status; }
            set
            {
                // Status has no null guard or length limit. String != compares values, so null
                // replaces a set status and is tracked as a change.
                if (_status != value)
                {
                    _status = value;
                    MarkUpdated();
                }
            }
        }
        public int UserId
        {
            get { return _userid; }
            set
            {
                if (!_userid.Equals(value))
                {
                    _userid = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Timestamps are never set automatically; callers supply InsertDateTime and LastedTime,
        /// and DateTime equality compares ticks only.
        /// </summary>
        public DateTime InsertDateTime
        {
            get { return _insertdatetime; }
            set
            {
                if (!_insertdatetime.Equals(value))
                {
                    _insertdatetime = value;
                    MarkUpdated();
                }
            }
        }
        public DateTime LastedTime
        {
            get { return _lastedtime; }
            set
            {
                if (!_lastedtime.Equals(value))
                {
                    _lastedtime = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Flipping AllowGetMoney from its default false to true calls MarkUpdated once; setting
        /// true again does nothing.
        /// </summary>
        public bool AllowGetMoney
        {
            get { return _allowGetMoney; }
            set
            {
                if (!_allowGetMoney.Equals(value))
                {
                    _allowGetMoney = value;
                    MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Points, DayOnline, SalePoint and SynthesizeTimes are plain ints with no range checks, so
        /// negative values are stored.
        /// </summary>
        public int Points
        {
            get { return _points; }
            set
            {
                if (!_points.Equals(value))
                {
                    _points = value;
                    MarkUpdated();
                }
            }
        }
        public int DayOnline
        {
            get { return _dayOnline; }
            set
            {
                if (!_dayOnline.Equals(value))
                {
                    _dayOnline = value;
                    MarkUpdated();
                }
            }
        }
        public int SalePoint
        {
            get { return _salePoint; }
            set
            {
                if (!_salePoint.Equals(value))
                {
                    _salePoint = value;
                    MarkUpdated();
                }
            }
        }
        public int SynthesizeTimes
        {
            get { return _synthesizeTimes; }
            set
            {
                if (!_synthesizeTimes.Equals(value))
                {
                    _synthesizeTimes = value;
                    MarkUpdated();
                }
            }
        }

        #endregion Public Properties

        #region VirtualProperty

        /// <summary>
        /// 显示序号
        /// </summary>
        public virtual int VirtualShowOrder { get; set; }
        /// <summary>
        /// 是否可录入操作
        /// </summary>
        public virtual int VirtualIsInput { get; set; }

        #endregion VirtualProperty

        #region Public Methods

        /// <summary>
        /// Every call throws NotSupportedException; a combo's edits cannot be rolled back through
        /// ModelBase.
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotSupportedException();
        }

        #endregion Public Methods
    }
}
