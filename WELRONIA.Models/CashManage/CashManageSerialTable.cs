/*
 * Holds one checkout order: who bought, who operated it, which store, its status, and amounts
 * split by payment channel (cash, bank, coupon, deposit, free, stored value, points). Each stored
 * property setter compares the incoming value with its backing field and calls
 * ModelBase.MarkUpdated only when they differ, so assigning an equal value leaves the change flag
 * alone. The Virtual-prefixed members have no backing field and no change tracking; they carry
 * joined or display data such as department, member cards, services and goods details alongside
 * the row. VirutalDepName and DefaultMemberCardInfo work out their values from the
 * VirtualDepartment and MemberCardInfos lists.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.SysManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.FreeCardManage;
namespace WELRONIA.Models.CashManage
{
    /// <summary>
    /// 收银订单
    /// </summary>
    [Serializable]
    public class CashManageSerialTable : ModelBase
    {
        #region const
        /// <summary>
        /// Backing fields for the tracked properties. Write through the properties rather than
        /// these fields, because a direct field write never reaches MarkUpdated and so the change
        /// is not flagged.
        /// </summary>
        private int _cashManageID;
        private string _cashManageSerialID;
        private string _customerName;
        private int _customerID;
        private string _memberNo;
        private string _customerType;
        private int _operateId;
        private DateTime _insertTime;
        private string _fileStatus;
        private string _remark;
        private int _todoNo;
        private int _saleStoreId;
        /// <summary>
        /// Unlike InsertTime this value is nullable, so a record can leave it unset, and null is
        /// its starting value.
        /// </summary>
        private DateTime? _time;
        private decimal _discountMoney;
        private decimal _lastedTotalMoney;
        private decimal _receivedTotal;
        private decimal _totalPrice;
        private decimal _discountTotal;
        private decimal _cashMoney;
        private decimal _bankMoney;
        private decimal _couponMoney;
        private decimal _depositMoney;
        private decimal _freeMoney;
        private decimal _chargeMoney;
        private decimal _pointsMoney;
        private string _consumeType;
        private int _freeCardId;
        /// <summary>
        /// Backs DefaultMemberCardInfo and holds either the last value assigned there or the first
        /// MemberCardInfos entry cached by the most recent read.
        /// </summary>
        private MemberCardInfo _defaultMemberCardInfo;
        #endregion

        #region property
        /// <summary>
        /// 收银ID
        /// </summary>
        public int CashManageID { 
            get{
                return _cashManageID ;
            }
            set
            {
                // For an int, !Equals(value) behaves like != here, so this setter follows the same
                // rule as the others: only a different number marks the record.
                if (! _cashManageID .Equals ( value))
                {
                    _cashManageID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 收银流水单号
        /// </summary>
        public string CashManageSerialID { 
            get{
                return _cashManageSerialID ;
            }
            set
            {
                // String != compares contents, not references. Null and the empty string count as
                // different, so moving between them marks the record updated.
                if (_cashManageSerialID  != value)
                {
                    _cashManageSerialID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 购买方名称(这个字段是服务管理的购买方名称 如果选择实体会员或者非实体会员将显示其对应姓名)
        /// </summary>
        public string CustomerName { 
            get{
                return _customerName ;
            }
            set
            {
                if (_customerName  != value)
                {
                    _customerName = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 顾客ID
        /// </summary>
        public int CustomerID { 
            get{
                return _customerID ;
            }
            set
            {
                if (_customerID  != value)
                {
                    _customerID = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberNo { 
            get{
                return _memberNo ;
            }
            set
            {
                if (_memberNo  != value)
                {
                    _memberNo = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 客户类型MemberCustomer为实体卡 NotMemberCustomer为非实体卡
        /// </summary>
        public string CustomerType { 
            get{
                return _customerType ;
            }
            set
            {
                if (_customerType  != value)
                {
                    _customerType = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int OperateId { 
            get{
                return _operateId ;
            }
            set
            {
                if (_operateId  != value)
                {
                    _operateId = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 发生日期
        /// </summary>
        public DateTime InsertTime { 
            get{
                return _insertTime ;
            }
            set
            {
                // DateTime equality compares ticks only, so two values for the same instant with
                // different Kind count as equal and do not mark the record.
                if (_insertTime  != value)
                {
                    _insertTime = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string FileStatus { 
            get{
                return _fileStatus ;
            }
            set
            {
                if (_fileStatus  != value)
                {
                    _fileStatus = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { 
            get{
                return _remark ;
            }
            set
            {
                if (_remark  != value)
                {
                    _remark = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Stored and tracked like the other ints. VirtualTodoName is a separate untracked
        /// property, and nothing here fills it from this value.
        /// </summary>
        public int TodoNo { 
            get{
                return _todoNo ;
            }
            set
            {
                if (_todoNo  != value)
                {
                    _todoNo = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// VirtualSaleStoreName is not derived from this id; whoever loads the record has to set
        /// both.
        /// </summary>
        public int SaleStoreId { 
            get{
                return _saleStoreId ;
            }
            set
            {
                if (_saleStoreId  != value)
                {
                    _saleStoreId = value;
                    this.MarkUpdated();
                }
            }
        }
        public DateTime? Time { 
            get{
                return _time ;
            }
            set
            {
                // The lifted != on DateTime? treats null == null as equal and null versus any date
                // as different. Clearing a set time to null therefore marks the record.
                if (_time  != value)
                {
                    _time = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// The money properties from here to PointsMoney are stored independently. The class
        /// computes no totals and enforces no relation between them, for example between
        /// TotalPrice, DiscountTotal, LastedTotalMoney and ReceivedTotal.
        /// </summary>
        public decimal DiscountMoney { 
            get{
                return _discountMoney ;
            }
            set
            {
                // Decimal != compares numeric value and ignores scale. Setting 10.00m over a
                // stored 10.0m leaves the field at 10.0m and the record unmarked.
                if (_discountMoney  != value)
                {
                    _discountMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal LastedTotalMoney { 
            get{
                return _lastedTotalMoney ;
            }
            set
            {
                if (_lastedTotalMoney  != value)
                {
                    _lastedTotalMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal ReceivedTotal { 
            get{
                return _receivedTotal ;
            }
            set
            {
                if (_receivedTotal  != value)
                {
                    _receivedTotal = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 购买总金额
        /// </summary>
        public decimal TotalPrice { 
            get{
                return _totalPrice ;
            }
            set
            {
                if (_totalPrice  != value)
                {
                    _totalPrice = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal DiscountTotal { 
            get{
                return _discountTotal ;
            }
            set
            {
                if (_discountTotal  != value)
                {
                    _discountTotal = value;
                    this.MarkUpdated();
                }
            }
        }

        public decimal CashMoney {
            get
            {
                return _cashMoney;
            }
            set
            {
                if (_cashMoney != value)
                {
                    _cashMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal BankMoney
        {
            get
            {
                return _bankMoney;
            }
            set
            {
                if (_bankMoney != value)
                {
                    _bankMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal CouponMoney
        {
            get
            {
                return _couponMoney;
            }
            set
            {
                if (_couponMoney != value)
                {
                    _couponMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal DepositMoney
        {
            get
            {
                return _depositMoney;
            }
            set
            {
                if (_depositMoney != value)
                {
                    _depositMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal FreeMoney
        {
            get
            {
                return _freeMoney;
            }
            set
            {
                if (_freeMoney != value)
                {
                    _freeMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 使用储值金额
        /// </summary>
        public decimal ChargeMoney
        {
            get
            {
                return _chargeMoney;
            }
            set
            {
                if (_chargeMoney != value)
                {
                    _chargeMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        public decimal PointsMoney
        {
            get
            {
                return _pointsMoney;
            }
            set
            {
                if (_pointsMoney != value)
                {
                    _pointsMoney = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// 消费类型: "UseCash" -- 用现金；"UseCharge" -- 储值余额；
        /// </summary>
        public string ConsumeType
        {
            get
            {
                return _consumeType;
            }
            set
            {
                if (_consumeType != value)
                {
                    _consumeType = value;
                    this.MarkUpdated();
                }
            }
        }
        /// <summary>
        /// Only the id is tracked. VirtualFreeCard is a separate untracked reference and is never
        /// synchronised with this value.
        /// </summary>
        public int FreeCardId { 
            get
            {
                return _freeCardId;
            }
            set
            {
                if (_freeCardId != value)
                {
                    _freeCardId = value;
                    this.MarkUpdated();
                }
            }
        }
        #endregion
        #region virtual property
        /// <summary>
        /// 收银所属部门（虚）
        /// </summary>
        public virtual IList<WELRONIA.Models.SysManager.SysDepartment> VirtualDepartment { get; set; }
        /// <summary>
        /// Returns Depname of the first VirtualDepartment entry and ignores any later entries. When
        /// the list is null or has no items it returns the fixed text "未知".
        /// </summary>
        public virtual string VirutalDepName
        {
            get
            {
                if (this.VirtualDepartment != null && this.VirtualDepartment.Count > 0)
                {
                    return this.VirtualDepartment[0].Depname;
                }
                else
                {
                    return "未知";
                }
            }
            // Any assigned value is discarded; reads are always computed from VirtualDepartment.
            set 
            {
            
            }
        }
        /// <summary>
        /// 实付余额（虚）
        /// </summary>
        public virtual decimal VirtualCash { get; set; }
        /// <summary>
        /// Not derived from FileStatus; nothing in this class fills it.
        /// </summary>
        public virtual string VirtualFileStatusName { get; set; }
        public virtual string VirtualSaleStoreName { get; set; }
        /// <summary>
        /// Its first entry, when present, is what DefaultMemberCardInfo returns.
        /// </summary>
        public virtual IList<WELRONIA.Models.MemberManager.MemberCardInfo> MemberCardInfos { get; set; }
        /// <summary>
        /// When MemberCardInfos has items, each read overwrites the backing field with the first
        /// item. A card assigned through the setter is returned only while that list is null or
        /// empty. Example: set card X, then MemberCardInfos becomes [A, B]; the getter returns A,
        /// and _defaultMemberCardInfo now holds A even if the list is later cleared.
        /// </summary>
        public WELRONIA.Models.MemberManager.MemberCardInfo DefaultMemberCardInfo
        {
            get
            {
                if (this.MemberCardInfos != null && this.MemberCardInfos.Count > 0)
                {
                    _defaultMemberCardInfo = this.MemberCardInfos[0];
                }
                return _defaultMemberCardInfo;
            }
            set {
                // Unlike the stored properties, this setter does not call MarkUpdated.
                _defaultMemberCardInfo = value;
            }
        }

        /// <summary>
        /// Kept apart from VirtualCurrentWarehouseId; neither is derived from the other or from
        /// SaleStoreId.
        /// </summary>
        public virtual int VirtualWarehouseId { get; set; }
      /// <summary>
        /// 虚拟非会员卡客户
      /// </summary>
        public virtual IList<MemberNotInfo> MemberNotInfos { get; set; }
      /// <summary>
      /// 虚拟会员卡客户
      /// </summary>
        public virtual MemberCardInfo VirtualMemberCardInfo { get; set; }
        /// <summary>
        /// Independent of MemberNotInfos; assigning one list does not affect the other.
        /// </summary>
        public virtual IList<MemberNotInfo> VirtualMemberNotInfo { get; set; }
      /// <summary>
      /// 虚拟服务信息
      /// </summary>
        public virtual IList<SerivesInfoTable> VirtualSerivesInfoTables { get; set; }
      /// <summary>
      /// 虚拟损耗记录
      /// </summary>
        public virtual LossesRecordTable VirtualLossesRecordTable { get; set; }
        /// <summary>
        /// 虚拟售卡类型代码
        /// </summary>
        public virtual String VirtualMemberCardSaleTypeCode { get; set; }
        /// <summary>
        /// Plain untracked references and numbers. They do not feed any stored property, so
        /// changing them never marks the record.
        /// </summary>
        public virtual MemberOperationHistory VirtualMemberOperationHistory { get; set; }
        public virtual int VirtualCurrentWarehouseId { get; set; }
        public virtual string VirtualTodoName { get; set; }
        public virtual int VirtualWarehouseQuantity { get; set; }
        public virtual decimal VirtualSaleGoodsPrice { get; set; }
        /// <summary>
        /// VirtualSaleGoodsNum and VirtualSaleGoodsPrice are not combined anywhere in this class;
        /// no line total is derived from them.
        /// </summary>
        public virtual int VirtualSaleGoodsNum { get; set; }
        /// <summary>
        /// 商品货号
        /// </summary>
        public virtual String VirtualGoodsArtNo { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        public virtual String VirtualGoodsName { get; set; }
        /// <summary>
        /// 商品系列
        /// </summary>
        public virtual String VirtualGoodsSeriesName { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public virtual String VirtualGoodsSpecification { get; set; }
        /// <summary>
        /// 型號
        /// </summary>
        public virtual String VirtualGoodsModel { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public virtual String VirtualGoodsUnitName { get; set; }
        /// <summary>
        /// 当前零售价
        /// </summary>
        public virtual decimal VirtualGoodsPriceCurrentRetail { get; set; }

        /// <summary>
        /// Goods id carried with the row. It has no effect on the stored fields.
        /// </summary>
        public virtual int VirtualGoodsId { get; set; }
        /// <summary>
        /// 客户类型：实体会员卡或非实体会员卡
        /// </summary>
        public virtual String VirtualCustomerType { get; set; }
        /// <summary>
        /// VirtualFreeCard and VirtualCardSaleRecord are untracked navigation values and start
        /// null.
        /// </summary>
        public virtual FreeCard VirtualFreeCard { get; set; }
        public virtual CardSaleRecord VirtualCardSaleRecord { get; set; }
        #endregion

        /// <summary>
        /// Leaves every field at its default: numbers 0, strings and lists null, InsertTime
        /// DateTime.MinValue and Time null. A new instance therefore differs from any real value
        /// and marks on its first assignment.
        /// </summary>
        public CashManageSerialTable()
        {

        }
        /// <summary>
        /// 商品出库单号（虚）
        /// </summary>
        public virtual string VirtualChuKuDanNo { get; set; }
    }
}
