/*
 * Holds one goods record with change tracking. Each stored field sits behind a property whose
 * setter calls the base class's MarkUpdated only when the new value differs from the current one,
 * so assigning an equal value leaves the tracked state alone. String setters ignore null, and they
 * throw ArgumentOutOfRangeException when a value is longer than that field's limit; the check runs
 * before any comparison, so a rejected value never reaches the field. The constructor calls
 * MarkNew before any property is assigned. The Virtual-prefixed properties never call MarkUpdated,
 * and VirtualUnitName takes its value from the VirtualUnit list whenever that list has entries.
 */
using WELRONIA.Models.SysManager;
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// 商品
    /// </summary>
    [Serializable]
    public class InvGoods : ModelBase
    {
        /// <summary>
        /// Each backing field pairs with one tracked property; writing a field directly skips the
        /// MarkUpdated call that its setter would make.
        /// </summary>
        private int _goodsid;
        private string _goodstypeid;
        private int _seriesid;
        private string _artno;
        private string _goodsname;
        private string _specification;
        /// <summary>
        /// Nullable, so IsUsing has three states: true, false and null.
        /// </summary>
        private bool? _isusing;
        private string _description;
        private string _remark;
        /// <summary>
        /// Holds DateTime.MinValue until CreatTime is assigned.
        /// </summary>
        private DateTime _creatTime;
        private int _creator;
        private int _showorder;
        private decimal _pricecurrentretail;
        private decimal _cost;
        private string _model;
        private string _unit;
        private string _placeoforigin;
        private string _barcode;
        private string _abbreviation;
        /// <summary>
        /// No setter checks the range of _minStock or _goodsNum, so negative counts are stored as
        /// given.
        /// </summary>
        private int _minStock;
        private int _goodsNum;

        /// <summary>
        /// Cache behind VirtualUnitName; the getter can overwrite it, so a value set here does not
        /// always survive the next read.
        /// </summary>
        private string _virtualUnitName;

        /// <summary>
        /// MarkNew runs here, before object-initializer setters run, so their MarkUpdated calls
        /// come after the new mark; the other model classes in this document make no MarkNew call.
        /// </summary>
        public InvGoods()
        {
            this.MarkNew();
        }
        public int GoodsId
        {
            get { return _goodsid; }
            set
            {
                // int.Equals compares values: assigning 5 over 5 does nothing, while assigning 5
                // over 0 stores 5 and calls MarkUpdated.
                if (!_goodsid.Equals(value))
                {
                    this._goodsid = value;
                    this.MarkUpdated();
                }
            }
        }
        public string GoodsTypeId
        {
            get { return _goodstypeid; }
            set
            {
                // A null assignment returns early and keeps the old value, so once a string
                // property is set, its setter cannot put it back to null.
                if (value == null)
                {
                    return;
                }
                // A 51-character value throws and leaves _goodstypeid unchanged; exactly 50
                // characters is accepted.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for GoodsTypeId", value, value);
                }
                // The null test must come first: on a new object the field is null, and calling
                // Equals on it would throw NullReferenceException. string.Equals is ordinal and
                // case-sensitive, so "abc" over "ABC" counts as a change.
                if (_goodstypeid == null || !_goodstypeid.Equals(value))
                {
                    this._goodstypeid = value;
                    this.MarkUpdated();
                }
            }
        }
        public int SeriesId
        {
            get { return _seriesid; }
            set
            {
                if (!_seriesid.Equals(value))
                {
                    this._seriesid = value;
                    this.MarkUpdated();
                }
            }
        }
        public string ArtNo
        {
            get { return _artno; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // ArtNo follows the same null-skip and 50-character rules as GoodsTypeId.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for ArtNo", value, value);
                }
                if (_artno == null || !_artno.Equals(value))
                {
                    this._artno = value;
                    this.MarkUpdated();
                }
            }
        }
        public string GoodsName
        {
            get { return _goodsname; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // GoodsName is also limited to 50 characters.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for GoodsName", value, value);
                }
                if (_goodsname == null || !_goodsname.Equals(value))
                {
                    this._goodsname = value;
                    this.MarkUpdated();
                }
            }
        }
        public string Specification
        {
            get { return _specification; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Specification is also limited to 50 characters.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Specification", value, value);
                }
                if (_specification == null || !_specification.Equals(value))
                {
                    this._specification = value;
                    this.MarkUpdated();
                }
            }
        }
        public bool? IsUsing
        {
            get { return _isusing; }
            set
            {
                // Nullable<bool>.Equals treats two nulls as equal, so assigning null over null
                // does not call MarkUpdated; null over false does.
                if (!_isusing.Equals(value))
                {
                    this._isusing = value;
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
                // The limit here is 200, not 50: a 120-character Description is accepted, but the
                // same text would throw in GoodsName.
                if (value.Length > 200)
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
        public string Remark
        {
            get { return _remark; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Remark shares Description's 200-character limit.
                if (value.Length > 200)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value);
                }
                if (_remark == null || !_remark.Equals(value))
                {
                    this._remark = value;
                    this.MarkUpdated();
                }
            }
        }
        public DateTime CreatTime
        {
            get { return _creatTime; }
            set
            {
                // DateTime.Equals compares tick counts and ignores Kind, so a value with the same
                // ticks but a different Kind counts as unchanged: the old Kind is kept and
                // MarkUpdated is not called.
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
            get { return _showorder; }
            set
            {
                // ShowOrder accepts any int, including negatives and duplicates of other records.
                if (!_showorder.Equals(value))
                {
                    this._showorder = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal PriceCurrentRetail
        {
            get { return _pricecurrentretail; }
            set
            {
                // decimal.Equals ignores scale: assigning 10.0m when 10.00m is stored counts as
                // equal, so 10.00m stays and no update is marked. Negative prices are not
                // rejected.
                if (!_pricecurrentretail.Equals(value))
                {
                    this._pricecurrentretail = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal Cost
        {
            get { return _cost; }
            set
            {
                // Cost follows the same decimal comparison as PriceCurrentRetail and also accepts
                // any sign.
                if (!_cost.Equals(value))
                {
                    this._cost = value;
                    this.MarkUpdated();
                }
            }
        }
        public string Model
        {
            get { return _model; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Model is limited to 50 characters.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Model", value, value);
                }
                if (_model == null || !_model.Equals(value))
                {
                    this._model = value;
                    this.MarkUpdated();
                }
            }
        }
        public string Unit
        {
            get { return _unit; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Unit is limited to 50 characters.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Unit", value, value);
                }
                if (_unit == null || !_unit.Equals(value))
                {
                    this._unit = value;
                    this.MarkUpdated();
                }
            }
        }
        public string PlaceOfOrigin
        {
            get { return _placeoforigin; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // PlaceOfOrigin is allowed 200 characters.
                if (value.Length > 200)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for PlaceOfOrigin", value, value);
                }
                if (_placeoforigin == null || !_placeoforigin.Equals(value))
                {
                    this._placeoforigin = value;
                    this.MarkUpdated();
                }
            }
        }
        public string BarCode
        {
            get { return _barcode; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // BarCode is limited to 50 characters and is stored as text, so no format or
                // check-digit test is applied.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for BarCode", value, value);
                }
                if (_barcode == null || !_barcode.Equals(value))
                {
                    this._barcode = value;
                    this.MarkUpdated();
                }
            }
        }
        public string Abbreviation
        {
            get { return _abbreviation; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // Abbreviation is limited to 50 characters.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Abbreviation", value, value);
                }
                if (_abbreviation == null || !_abbreviation.Equals(value))
                {
                    this._abbreviation = value;
                    this.MarkUpdated();
                }
            }
        }
        public int MinStock
        {
            get { return _minStock; }
            set
            {
                // MinStock has no range check.
                if (!_minStock.Equals(value))
                {
                    this._minStock = value;
                    this.MarkUpdated();
                }
            }
        }
        public int GoodsNum
        {
            get { return _goodsNum; }
            set
            {
                // GoodsNum is tracked like the other ints.
                if (!_goodsNum.Equals(value))
                {
                    this._goodsNum = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 计量单位
        /// </summary>
        public virtual IList<Enumeration> VirtualUnit { get; set; }

        /// <summary>
        /// 计量单位名称
        /// </summary>
        public virtual string VirtualUnitName
        {
            get
            {
                // Only the first list entry is read. Example: with VirtualUnitName set to "A" and
                // VirtualUnit holding one entry whose EnumKey is "B", a read returns "B" and also
                // stores "B" in the field, so "A" is lost. When the list is null or empty, the
                // last stored value is returned unchanged.
                _virtualUnitName = VirtualUnit != null && VirtualUnit.Count > 0 ? VirtualUnit[0].EnumKey : _virtualUnitName;
                return _virtualUnitName;

            }
            // Stores the value without calling MarkUpdated; it lasts only while VirtualUnit is
            // null or empty.
            set { _virtualUnitName = value; }
        }

        /// <summary>
        /// 虚拟计量单位名称
        /// </summary>
        public virtual string VirtualGoodsUnitName { get; set; }

        /// <summary>
        /// 系列
        /// </summary>
        public virtual IList<InvSeries> VirtualSeries { get; set; }

        /// <summary>
        /// 系列名称
        /// </summary>
        public virtual string VirtualSerieName { get; set; }

        /// <summary>
        /// 类别名称
        /// </summary>
        public virtual string VirtualGoodsTypeName { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public virtual string VirtualGoodsBrandName { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        public virtual int VirtualQuantity { get; set; }
        /// <summary>
        /// 部门Id 
        /// </summary>
        public virtual int VirtualCurrentDeptId { get; set; }

        /// <summary>
        /// 调入部门Id
        /// </summary>
        public virtual int VirtualGetGoodsDeptsId { get; set; }

        /// <summary>
        /// 调入部门仓库Id
        /// </summary>
        public virtual int VirtualGetGoodsDeptId { get; set; }

        /// <summary>
        /// 调出部门仓库Id
        /// </summary>
        public virtual int VirtualSendGoodsDeptId { get; set; }


        /// <summary>
        /// 调入数量
        /// </summary>
        public virtual int VirtualGetGoodsNum { get; set; }

        /// <summary>
        /// 调出数量
        /// </summary>
        public virtual int VirtualSendGoodsNum { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public virtual bool VirtualIsSelected { get; set; }

        /// <summary>
        /// 调入数量是否小于等于零
        /// </summary>
        public virtual bool VirtualGetIsLowZero { get; set; }

        /// <summary>
        /// 调出数量是否小于等于零
        /// </summary>
        public virtual bool VirtualSendIsLowZero { get; set; }

         /// <summary>
        /// 一次采购数量
        /// </summary>
        public virtual int VirtualPurchaseGoodsNum { get; set; }

         /// <summary>
         /// 消耗数量
         /// </summary>
        public virtual int VirtualChargeNum { get; set; }

        /// <summary>
        /// An untracked string kept separately from VirtualSeries and VirtualSerieName; nothing in
        /// this class copies one into another.
        /// </summary>
        public virtual string VirtualGoodsSeries { get; set; }

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
