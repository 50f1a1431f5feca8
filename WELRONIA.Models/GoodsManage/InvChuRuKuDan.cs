/*
 * Models one stock in/out document with change tracking: each stored-column setter calls
 * MarkUpdated only when the new value differs. Most string setters skip null and throw
 * ArgumentOutOfRangeException past 50 characters, while FromWho accepts any string, including
 * null. The Virtual members carry display names, department and warehouse ids, the document's
 * goods lines and a cash serial record. They are plain holders except for two derived getters: a
 * line count and a label for the integer State.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.CashManage;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// 表名：InvChuRuKuDan 出入库单
    /// </summary>
    [Serializable]
    public class InvChuRuKuDan : ModelBase
    {
        #region Field

        private Int32 _chuRuKuDanId;

        private Int32 _warehouseId;

        private Int32 _chuRuKuDanTypeId;

        private String _fromWho;

        private Int32 _fromWhich;

        private String _description;

        private String _remark;

        private DateTime _creatTime;

        private Int32 _creator;

        private Int32 _caiGouDanId;

        private Int32 _type;

        private String _danNo;

        private Int32 _exWarehouseId;

        private Int32 _state;

        private Int32 _parentChuRuKuDanId;

        private Int32 _isDelete;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the InvChuRuKuDan class.
        /// </summary>
        public InvChuRuKuDan()
        {
        }

        #endregion

        #region Properties

        /// <summary> ChuRuKuDanId
        /// </summary>
        public Int32 ChuRuKuDanId
        {
            get { return _chuRuKuDanId; }
            set
            {
                // Like every Int32 setter in this class, the guard skips MarkUpdated when the same
                // value is assigned again.
                if (!_chuRuKuDanId.Equals(value))
                {
                    _chuRuKuDanId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public Int32 WarehouseId
        {
            get { return _warehouseId; }
            set
            {
                if (!_warehouseId.Equals(value))
                {
                    _warehouseId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 出入库类型
        /// </summary>
        public Int32 ChuRuKuDanTypeId
        {
            get { return _chuRuKuDanTypeId; }
            set
            {
                if (!_chuRuKuDanTypeId.Equals(value))
                {
                    _chuRuKuDanTypeId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 领料人
        /// </summary>
        public String FromWho
        {
            get { return _fromWho; }
            set
            {
                // Uses string inequality instead of the null-skip pattern: assigning null over a
                // name stores null and calls MarkUpdated, and no length limit applies. Example:
                // "A" then null marks a change; null then null does not.
                if (_fromWho != value)  //空比较
                {
                    _fromWho = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 领料部门
        /// </summary>
        public Int32 FromWhich
        {
            get { return _fromWhich; }
            set
            {
                if (!_fromWhich.Equals(value))
                {
                    _fromWhich = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public String Description
        {
            get { return _description; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The limit is 50 characters; a longer value throws and leaves the previous
                // description unchanged.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Description", value, value);
                }
                if (_description == null || !_description.Equals(value))
                {
                    _description = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            get { return _remark; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Remark", value, value);
                }
                // Same null-skip, limit and change check as Description.
                if ((_remark == null) || !_remark.Equals(value))
                {
                    _remark = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 建立时间
        /// </summary>
        public DateTime CreatTime
        {
            get { return _creatTime; }
            set
            {
                if (!_creatTime.Equals(value))
                {
                    _creatTime = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public Int32 Creator
        {
            get { return _creator; }
            set
            {
                if (!_creator.Equals(value))
                {
                    _creator = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 采购单Id--当该出入库单来自采购单时，记录该采购单的Id
        /// </summary>
        public Int32 CaiGouDanId
        {
            get { return _caiGouDanId; }
            set
            {
                // 0 is the Int32 default, so a document whose CaiGouDanId was never set reads as
                // 0.
                if (!_caiGouDanId.Equals(value))
                {
                    _caiGouDanId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public Int32 Type
        {
            get { return _type; }
            set
            {
                if (!_type.Equals(value))
                {
                    _type = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// out:表示出库；in：表示入库
        /// </summary>
        public string DanNo
        {
            get { return _danNo; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // The setter checks only length, not content, so any text up to 50 characters is
                // stored.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for DanNo", value, value);
                }
                if ((_danNo == null) || !_danNo.Equals(value))
                {
                    _danNo = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 另一仓库Id
        /// </summary>
        public Int32 ExWarehouseId
        {
            get { return _exWarehouseId; }
            set
            {
                // The setter does not compare this id with WarehouseId, so both may hold the same
                // warehouse.
                if (!_exWarehouseId.Equals(value))
                {
                    _exWarehouseId = value;
                    MarkUpdated();
                }
            }
        }

        public Int32 State
        {
            get { return _state; }
            set
            {
                // State is an Int32 here, unlike the string State of InvCaiGouDan;
                // VirtualOrderStateName reads it.
                if (!_state.Equals(value))
                {
                    _state = value;
                    MarkUpdated();
                }
            }
        }

        public Int32 ParentChuRuKuDanId
        {
            get { return _parentChuRuKuDanId; }
            set
            {
                if (!_parentChuRuKuDanId.Equals(value))
                {
                    _parentChuRuKuDanId = value;
                    MarkUpdated();
                }
            }
        }

        public Int32 IsDelete
        {
            get { return _isDelete; }
            set
            {
                // IsDelete is an Int32, not a bool; any value is stored as given.
                if (!_isDelete.Equals(value))
                {
                    _isDelete = value;
                    MarkUpdated();
                }
            }
        }

        #endregion


        /// <summary>
        /// Warehouse name holders are filled by callers; setting them does not call MarkUpdated.
        /// </summary>
        public virtual string VirtualWarehouseName { get; set; }
        public virtual string VirtualSendWarehouseName { get; set; }
        public virtual string VirtualGetWarehouseName { get; set; }


        /// <summary>
        /// 虚拟显示收货部门Id
        /// </summary>
        public virtual int VirtualGetGoodsDeptId
        {
            get;
            set;
        }

        /// <summary>
        /// 虚拟显示发货部门Id
        /// </summary>
        public virtual int VirtualSendGoodsDeptId
        {
            get;
            set;
        }


        /// <summary>
        /// 虚拟显示收货部门名
        /// </summary>
        public virtual string VirtualGetGoodsDeptName
        {
            get;
            set;
        }

        /// <summary>
        /// 虚拟显示发货部门名
        /// </summary>
        public virtual string VirtualSendGoodsDeptName
        {
            get;
            set;
        }


        /// <summary>
        /// 虚拟出入库类型名称
        /// </summary>
        public virtual string VirtualChuRuKuDanTypeName { get; set; }

        /// <summary>
        /// 虚拟创建人
        /// </summary>
        public virtual string VirtualCreatorName { get; set; }


        public virtual string VirtualOrderTypeKey { get; set; }


        /// <summary>
        /// 虚拟显示当前操作仓库Id
        /// </summary>
        public virtual int VirtualCurrentWarehouseId { get; set; }


        /// <summary>
        /// 虚拟获取出入库单从表
        /// </summary>
        public virtual IList<InvChuRuKuDanGoods> VirtualInvChuRuKuDanGoods { get; set; }

        /// <summary>
        /// 虚拟获取商品数量
        /// </summary>
        public virtual int VirtualInvGoodsGoodsCount
        {
            get
            {
              // Counts the VirtualInvChuRuKuDanGoods entries; a null list gives 0.
              return VirtualInvChuRuKuDanGoods != null? VirtualInvChuRuKuDanGoods.Count : 0;
            }
        }

        /// <summary>
        /// 虚拟创建仓库
        /// </summary>
        public virtual int VirtualCreatWarehouseId { get; set; }

        /// <summary>
        /// 虚拟业务单位
        /// </summary>
        public virtual string VirtualOtherWarehouseName { get; set; }

        /// <summary>
        /// 虚拟单据状态
        /// </summary>
        public virtual string VirtualOrderStateName
        {
            get
            {
                // Only 0 and 1 have labels; any other State, such as 2, returns 未知.
                string strstate = "未知";
                switch (State)
                {
                    case 0://0出库单
                        strstate = "已出库";
                        break;
                    case 1://1调配单
                        strstate = "调配完成";
                        break;
                }
                return strstate;
            }
        }



        /// <summary>
        /// Holds a CashManageSerialTable from the cash management models; this class only stores
        /// the reference.
        /// </summary>
        public virtual CashManageSerialTable VirtualCashManageSerialTable { get; set; }

        

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
