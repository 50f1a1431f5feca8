/*
 * Holds one series record using the same tracked-setter pattern as the goods model. Value-type
 * properties call MarkUpdated only when Equals reports a change. String properties ignore null and
 * reject anything over 50 characters with ArgumentOutOfRangeException before touching the field.
 * SupplierId stores a key as an int, while virtualSupplier holds InvSupplier objects as a plain
 * untracked list, and the class does not keep the two in step.
 */
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// 系列
    /// </summary>
    [Serializable]
    public class InvSeries : ModelBase
    {
        /// <summary>
        /// These fields start at their defaults (0, null, DateTime.MinValue) because this class has
        /// no constructor.
        /// </summary>
        private int _seriesId;
        private int _supplierId;
        private string _seriesName;
        private string _description;
        private DateTime _creatTime;
        private int _creator;
        private int _showOrder;
        public int SeriesId
        {
            get { return _seriesId; }
            set
            {
                if (!_seriesId.Equals(value))
                {
                    this._seriesId = value;
                    this.MarkUpdated();
                }
            }
        }
        public int SupplierId
        {
            get { return _supplierId; }
            set
            {
                if (!_supplierId.Equals(value))
                {
                    this._supplierId = value;
                    this.MarkUpdated();
                }
            }
        }
        public string SeriesName
        {
            get { return _seriesName; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // A 51-character SeriesName throws and the old name stays.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for SeriesName", value, value);
                }
                if (_seriesName == null || !_seriesName.Equals(value))
                {
                    this._seriesName = value;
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
                // Description is limited to 50 characters here, not 200 as on goods, so a
                // 120-character description that a goods record accepts would throw here.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Description", value, value);
                }
                // The null test comes first so that Equals is never called on a null field.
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
                // Like every DateTime setter here, this compares ticks only, so a change of Kind
                // alone is ignored.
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
        /// <summary>
        /// 供应商
        /// </summary>
        public virtual IList<InvSupplier> virtualSupplier { get; set; }

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
