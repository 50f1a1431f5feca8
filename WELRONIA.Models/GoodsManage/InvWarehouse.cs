/*
 * Holds one warehouse record with the tracked-setter pattern used across these models. Every
 * string property ignores null, throws ArgumentOutOfRangeException above 50 characters, and calls
 * MarkUpdated only on an ordinal change. Int and DateTime properties call MarkUpdated only when
 * Equals reports a difference. LiShuYuDept and IsZongBu are plain ints with no range check.
 */
using System;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// 仓库
    /// </summary>
    [Serializable]
    public class InvWarehouse : ModelBase
    {
        /// <summary>
        /// Fields start at their defaults; there is no constructor and no MarkNew call.
        /// </summary>
        private int _warehouseId;
        private string _warehouseName;
        private int _liShuYuDept;
        private string _lianXiRen;
        private string _zuoJiHaoMa;
        private string _shouJiHaoMa;
        private string _warehouseAdress;
        /// <summary>
        /// An int, not a bool, so any integer can be stored here.
        /// </summary>
        private int _isZongBu;
        private DateTime _creatTime;
        /// <summary>
        /// _creatAt is an int, while _creatTime is a DateTime; the two are set separately.
        /// </summary>
        private int _creatAt;
        public int WarehouseId
        {
            get { return _warehouseId; }
            set
            {
                if (!_warehouseId.Equals(value))
                {
                    this._warehouseId = value;
                    this.MarkUpdated();
                }
            }
        }
        public string WarehouseName
        {
            get { return _warehouseName; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // A 51-character WarehouseName throws and the old name stays.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for WarehouseName", value, value);
                }
                // The null test stops Equals from running on an unset field.
                if (_warehouseName == null || !_warehouseName.Equals(value))
                {
                    this._warehouseName = value;
                    this.MarkUpdated();
                }
            }
        }
        public int LiShuYuDept
        {
            get { return _liShuYuDept; }
            set
            {
                // Accepts any int, with no check that it refers to anything.
                if (!_liShuYuDept.Equals(value))
                {
                    this._liShuYuDept = value;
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
                // LianXiRen, ZuoJiHaoMa and ShouJiHaoMa follow the same null-skip and 50-character
                // rules as on the supplier record.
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
        public string WarehouseAdress
        {
            get { return _warehouseAdress; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // WarehouseAdress is limited to 50 characters; null is ignored.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for WarehouseAdress", value, value);
                }
                if (_warehouseAdress == null || !_warehouseAdress.Equals(value))
                {
                    this._warehouseAdress = value;
                    this.MarkUpdated();
                }
            }
        }
        public int IsZongBu
        {
            get { return _isZongBu; }
            set
            {
                // Because this is an int, values such as 2 or -1 are stored and marked like any
                // other change.
                if (!_isZongBu.Equals(value))
                {
                    this._isZongBu = value;
                    this.MarkUpdated();
                }
            }
        }
        public DateTime CreatTime
        {
            get { return _creatTime; }
            set
            {
                // The tick-only comparison means a change of Kind alone is not recorded.
                if (!_creatTime.Equals(value))
                {
                    this._creatTime = value;
                    this.MarkUpdated();
                }
            }
        }
        public int CreatAt
        {
            get { return _creatAt; }
            set
            {
                // CreatAt is tracked like the other ints.
                if (!_creatAt.Equals(value))
                {
                    this._creatAt = value;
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
