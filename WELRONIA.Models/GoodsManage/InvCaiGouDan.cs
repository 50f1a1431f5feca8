/*
 * Represents one purchase order with change tracking: each stored-column setter compares the new
 * value with the current one and calls MarkUpdated only on a real change. String setters also
 * ignore null and throw ArgumentOutOfRangeException for values longer than 50 characters. After
 * the stored columns come Virtual properties for display data such as names, warehouse and
 * department info and the order's goods lines. These are plain holders or derived getters and
 * never call MarkUpdated. Two state-name getters turn the string State code into display text
 * using two different label sets.
 */
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.GoodsManage
{
    /// <summary>
    /// <para>表名：InvCaiGouDan</para>
    /// <para>表说明：采购单</para>
    /// </summary>
    [Serializable]
    public class InvCaiGouDan : ModelBase
    {
        #region Field

        private Int32 _caiGouDanId;

        private Int32 _jiaMengShangId;

        private String _caiGouDanNo;

        private String _description;

        private DateTime _creatTime;

        private Int32 _creator;

        /// <summary>
        /// Nullable, so it may hold no date at all; Nullable&lt;DateTime&gt;.Equals handles the
        /// empty case, so switching between null and a date counts as a change.
        /// </summary>
        private DateTime? _confirmDate;

        private Int32 _purchaser;

        private String _state;

        private Int32 _type;

        private Int32 _deptID;

        private String _aboutPeople;

        private String _tel;

        private Int32 _warehouseId;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the InvCaiGouDan class.
        /// </summary>
        public InvCaiGouDan()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// CaiGouDanId
        /// </summary>
        public Int32 CaiGouDanId
        {
            get { return _caiGouDanId; }
            set
            {
                // Each Int32 setter in this class uses the same guard, so assigning the value
                // already held leaves MarkUpdated uncalled.
                if (!_caiGouDanId.Equals(value))
                {
                    _caiGouDanId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 加盟商Id
        /// </summary>
        public Int32 JiaMengShangId
        {
            get { return _jiaMengShangId; }
            set
            {
                if (!_jiaMengShangId.Equals(value))
                {
                    _jiaMengShangId = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 采购单号
        /// </summary>
        public String CaiGouDanNo
        {
            get { return _caiGouDanNo; }
            set
            {
                // A null assignment is ignored, so once a number is set it cannot be cleared back
                // to null through this setter; an empty string is accepted and stored.
                if (value == null)
                {
                    return;
                }
                // The limit is inclusive: a 50-character number is stored, while 51 characters
                // throws before the field changes, leaving the old value in place.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for CaiGouDanNo", value, value);
                }
                // The null check on the field covers the first assignment, when _caiGouDanNo is
                // still null and Equals cannot be called on it.
                if (_caiGouDanNo == null || !_caiGouDanNo.Equals(value))
                {
                    _caiGouDanNo = value;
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
                // Same null-skip, 50-character limit and change check as CaiGouDanNo.
                if (value == null)
                {
                    return;
                }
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
        /// 创建时间
        /// </summary>
        public DateTime CreatTime
        {
            get { return _creatTime; }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs only in Kind is not
                // treated as a change.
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
        /// 确认日期
        /// </summary>
        public DateTime? ConfirmDate
        {
            get { return _confirmDate; }
            set
            {
                if (!_confirmDate.Equals(value))
                {
                    _confirmDate = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 采购人
        /// </summary>
        public Int32 Purchaser
        {
            get { return _purchaser; }
            set
            {
                if (!_purchaser.Equals(value))
                {
                    _purchaser = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public String State
        {
            get { return _state; }
            set
            {
                // State is kept as a string code under the same null-skip and length rules;
                // VirtualStateName and VirtualOrderStateName both read it.
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for State", value, value);
                }
                if (_state == null || !_state.Equals(value))
                {
                    _state = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 单据类型 0:自有仓库采购  1:加盟店到总部采购  2:店面之间调配  3:总部仓库店面订货
        /// </summary>
        public Int32 Type
        {
            get { return _type; }
            set
            {
                // Any Int32 is stored; the setter does not restrict it to the four documented
                // codes.
                if (!_type.Equals(value))
                {
                    _type = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 询价部门
        /// </summary>
        public Int32 DeptID
        {
            get { return _deptID; }
            set
            {
                if (!_deptID.Equals(value))
                {
                    _deptID = value;
                    MarkUpdated();
                }
            }

        }

        /// <summary>
        /// 预计接收商品人
        /// </summary>
        public String AboutPeople
        {
            get { return _aboutPeople; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for AboutPeople", value, value);
                }
                if (_aboutPeople == null || !_aboutPeople.Equals(value))
                {
                    _aboutPeople = value;
                    MarkUpdated();
                }
            }
        }


        /// <summary>
        /// 联系方式
        /// </summary>
        public String Tel
        {
            get { return _tel; }
            set
            {
                // Stored as free text up to 50 characters; the setter checks length only, not
                // format.
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Tel", value, value);
                }
                if (_tel == null || !_tel.Equals(value))
                {
                    _tel = value;
                    MarkUpdated();
                }
            }
        }

        /// <summary>
        /// 预计仓库Id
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

        #endregion

        /// <summary>
        /// 虚拟显示采购人姓名
        /// </summary>
        public virtual String VirtualUserName
        {
            // This and the other auto-implemented Virtual properties are plain holders: they are
            // not validated, and setting them never calls MarkUpdated.
            get; 
            set; 
        }
        /// <summary>
        /// 仓库对象
        /// </summary>
        public virtual IList<InvWarehouse> VirtualWarehouse { get; set; }

        /// <summary>
        /// Derived and read-only: the first warehouse's WarehouseName, or an empty string when
        /// VirtualWarehouse is null or empty. Unlike VirtualWarehouseName below, it cannot be set.
        /// </summary>
        public virtual string VirtualGetWarehouseName
        {
            get
            {
                return VirtualWarehouse != null && VirtualWarehouse.Count > 0 ?
                          VirtualWarehouse[0].WarehouseName : string.Empty;
            }
        }

        /// <summary>
        /// 虚拟显示仓库名
        /// </summary>
        public virtual string VirtualWarehouseName
        {
            get;
            set;
        }

        /// <summary>
        /// 虚拟显示部门名称
        /// </summary>
        public virtual string  VirtualDeptName
        {
            get; 
            set;
        }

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
        /// 虚拟表：采购单
        /// </summary>
        public virtual IList<InvCaiGouDanGoods> VirtualInvCaiGouDanGoods { get; set; }

        /// <summary>
        /// 虚拟显示商品信息
        /// </summary>
        public virtual IList<InvGoods> VirtualInvGoodsGoods { get; set; }

        public virtual string VirtualStateName
        {
            get
            {

                // Any State outside "0" to "4", including null (a null string matches no case),
                // keeps the 未知 default.
                string stateName = @"未知";

                // Example: State "2" gives 已发货 here but 待入库 in VirtualOrderStateName.
                switch (State)
                {
                    case "0":
                        stateName = "未提交";
                        break;
                    case "1":
                        stateName = "未处理";
                        break;
                    case "2":
                        stateName = "已发货";
                        break;
                    case "3":
                        stateName = "已收货";
                        break;
                    case "4":
                        stateName = "采购结束";
                        break;
                }
                return stateName;
            }
        }


        public virtual string VirtualOrderStateName
        {
            get
            {
                // This label set covers only "0" to "3", so State "4", which VirtualStateName maps
                // to 采购结束, yields 未知 here.
                string stateName = @"未知";

                switch (State)
                {
                    case "0":
                        stateName = "已审核";
                        break;
                    case "1":
                        stateName = "待审核";
                        break;
                    case "2":
                        stateName = "待入库";
                        break;
                    case "3":
                        stateName = "已入库";
                        break;
                }
                return stateName;
            }
        }

        public virtual int VirtualInvGoodsGoodsCount
        {
            get
            {
              // Counts the VirtualInvCaiGouDanGoods entries, not VirtualInvGoodsGoods; a null list
              // gives 0 instead of throwing.
              return VirtualInvCaiGouDanGoods != null? VirtualInvCaiGouDanGoods.Count : 0;
            }
        }


        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
