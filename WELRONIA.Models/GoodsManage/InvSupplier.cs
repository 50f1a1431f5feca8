/*
 * Holds one supplier record: a name, two parallel contact sets, a description, an address and
 * creation data. Each string property ignores null, throws ArgumentOutOfRangeException above 50
 * characters (Description and Address included), and calls MarkUpdated only when its ordinal
 * comparison shows a change. Value-type properties are tracked the same way through Equals. The
 * class has no constructor of its own, so it makes no MarkNew call.
 */
using System;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// 供应商
    /// </summary>
    [Serializable]
    public class InvSupplier : ModelBase
    {
        /// <summary>
        /// Default values apply until the setters run: 0 for the ints, null for the strings,
        /// DateTime.MinValue for _creatTime.
        /// </summary>
        private int _supplierId;
        private string _supplierName;
        /// <summary>
        /// The LianXiRen, ZuoJiHaoMa and ShouJiHaoMa fields and their 2-suffixed copies are set
        /// independently; no code ties the second set to the first or requires it to be filled.
        /// </summary>
        private string _lianXiRen;
        private string _zuoJiHaoMa;
        private string _shouJiHaoMa;
        private string _lianXiRen2;
        private string _zuoJiHaoMa2;
        private string _shouJiHaoMa2;
        private string _description;
        private DateTime _creatTime;
        private int _creator;
        private int _showOrder;
        private string _address;
        public int SupplierId
        {
            get { return _supplierId; }
            set
            {
                // Equal ids are skipped, so reassigning the current SupplierId marks nothing.
                if (!_supplierId.Equals(value))
                {
                    this._supplierId = value;
                    this.MarkUpdated();
                }
            }
        }
        public string SupplierName
        {
            get { return _supplierName; }
            set
            {
                // Null is silently ignored, so the setter cannot clear a name back to null.
                if (value == null)
                {
                    return;
                }
                // The limit check runs before the comparison, so an over-long value throws even if
                // the field is null, and the field is left as it was.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for SupplierName", value, value);
                }
                // The null guard prevents a NullReferenceException from Equals on a fresh object.
                // The comparison is case-sensitive.
                if (_supplierName == null || !_supplierName.Equals(value))
                {
                    this._supplierName = value;
                    this.MarkUpdated();
                }
            }
        }
        public string LianXiRen
        {
            get { return _lianXiRen; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for LianXiRen", value, value);
                }
                if (_lianXiRen == null || !_lianXiRen.Equals(value))
                {
                    this._lianXiRen = value;
                    this.MarkUpdated();
                }
            }
        }
        public string ZuoJiHaoMa
        {
            get { return _zuoJiHaoMa; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The value is stored as text, with only the 50-character check and no format
                // check.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ZuoJiHaoMa", value, value);
                }
                if (_zuoJiHaoMa == null || !_zuoJiHaoMa.Equals(value))
                {
                    this._zuoJiHaoMa = value;
                    this.MarkUpdated();
                }
            }
        }
        public string ShouJiHaoMa
        {
            get { return _shouJiHaoMa; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Same rules as ZuoJiHaoMa: text, at most 50 characters, null skipped.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ShouJiHaoMa", value, value);
                }
                if (_shouJiHaoMa == null || !_shouJiHaoMa.Equals(value))
                {
                    this._shouJiHaoMa = value;
                    this.MarkUpdated();
                }
            }
        }
        public string LianXiRen2
        {
            get { return _lianXiRen2; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The second-set properties repeat the first set's rules exactly.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for LianXiRen2", value, value);
                }
                if (_lianXiRen2 == null || !_lianXiRen2.Equals(value))
                {
                    this._lianXiRen2 = value;
                    this.MarkUpdated();
                }
            }
        }
        public string ZuoJiHaoMa2
        {
            get { return _zuoJiHaoMa2; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ZuoJiHaoMa2", value, value);
                }
                if (_zuoJiHaoMa2 == null || !_zuoJiHaoMa2.Equals(value))
                {
                    this._zuoJiHaoMa2 = value;
                    this.MarkUpdated();
                }
            }
        }
        public string ShouJiHaoMa2
        {
            get { return _shouJiHaoMa2; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ShouJiHaoMa2", value, value);
                }
                if (_shouJiHaoMa2 == null || !_shouJiHaoMa2.Equals(value))
                {
                    this._shouJiHaoMa2 = value;
                    this.MarkUpdated();
                }
            }
        }
        public string Description
        {
            get { return _description; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Description is capped at 50 here, the same as the supplier's other strings.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Description", value, value);
                }
                if (_description == null || !_description.Equals(value))
                {
                    this._description = value;
                    this.MarkUpdated();
                }
            }
        }
        public DateTime CreatTime
        {
            get { return _creatTime; }
            set
            {
                // Compares ticks only; a value that differs only in Kind is neither stored nor
                // marked.
                if (!_creatTime.Equals(value))
                {
                    this._creatTime = value;
                    this.MarkUpdated();
                }
            }
        }
        public int Creator
        {
            get { return _creator; }
            set
            {
                // Creator is stored as an int key, with no range check.
                if (!_creator.Equals(value))
                {
                    this._creator = value;
                    this.MarkUpdated();
                }
            }
        }
        public int ShowOrder
        {
            get { return _showOrder; }
            set
            {
                // ShowOrder accepts any int.
                if (!_showOrder.Equals(value))
                {
                    this._showOrder = value;
                    this.MarkUpdated();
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
                // Address also has the 50-character cap; the goods record's PlaceOfOrigin allows
                // 200.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Address", value, value);
                }
                if (_address == null || !_address.Equals(value))
                {
                    this._address = value;
                    this.MarkUpdated();
                }
            }
        }
        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
