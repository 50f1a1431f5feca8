/*
 * Manages member cards: basic create, update and delete through the base class hooks, lookups and
 * card operations handed to the card DAO, and several multi-step operations that write many tables
 * inside one iBATIS transaction session. Gift submission updates the card, records standalone and
 * combo gifts, takes gifted goods out of stock under one outbound inventory document, then writes
 * the cash record, a hidden service detail, staff commission rows, an optional loss record and an
 * operation history entry. Charge-back reduces project and combo times, returns goods to stock and
 * lowers the balance. The _result field is shared across calls: hooks replace it, ExecuteInsert
 * writes into it, and the interface wrappers add caught errors to it.
 */
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using IBatisNet.DataMapper;
using WELRONIA.BLL.CashManage;
using WELRONIA.BLL.GoodsManage;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.CashManage;
using WELRONIA.BLL.Interfaces.GoodsManage;
using WELRONIA.BLL.Interfaces.MemberManager;
using WELRONIA.BLL.MemberManager;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.DAL.MemberManager;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.SysManager;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELRONIA.BLL.SysManager
{
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MemberCardInfoService : ServiceBase<MemberCardInfo>, IMemberCardInfoService, IService<MemberCardInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberCardInfoService()
        {
            // Each service instance builds its own DAO, so instances created with new elsewhere in
            // this class do not share it.
            _MemberCardInfoDao = new MemberCardInfoDao();
            // Starts empty; the Before hooks and ExecuteDelete/ExecuteUpdate replace it with their
            // own result, so its content depends on the last call made on this instance.
            _result = new ResultMessage();
        }

        /// <summary>
        /// 会员卡接口
        /// </summary>
        private readonly IMemberCardInfoDao _MemberCardInfoDao;

        /// <summary>
        /// Shared by the wrappers below: when an exception is caught, the message is added to
        /// whatever result this field holds at that moment.
        /// </summary>
        private ResultMessage _result;


        /// <summary>
        /// 实体插入
        /// </summary>
        /// <param name="entity">插入实体</param>
        /// <returns>操作信息</returns>
        protected override ResultMessage BeforeInsert(MemberCardInfo entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(MemberCardInfo entity)
        {

            // Sets the new id on the current _result, the object returned by BeforeInsert if it
            // ran before this, rather than on a new result.
            _result.Id = _MemberCardInfoDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's result replaces _result outright, so a result set up earlier on this
            // instance is discarded.
            _result = _MemberCardInfoDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(MemberCardInfo entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MemberCardInfo entity)
        {
            _result = _MemberCardInfoDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Exceptions from the base Insert are not rethrown; the message is added under
        /// "MemberCardInfoExecSqlError" and the shared result is returned, so callers must inspect
        /// Errors to detect failure.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardInfo>.Insert(MemberCardInfo entity)
        {

            try
            {
                return Insert(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        /// <summary>
        /// Same error handling as Insert: a failure is reported only through the Errors of the
        /// returned shared result.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardInfo>.Update(MemberCardInfo entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        /// <summary>
        /// Same error handling as Insert, wrapping the base Delete.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardInfo>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        /// <summary>
        /// The read methods have no try/catch, so DAO exceptions reach the caller directly.
        /// </summary>
        MemberCardInfo IService<MemberCardInfo>.FindById(int id)
        {
            return _MemberCardInfoDao.FindById(id);
        }

        IList<MemberCardInfo> IService<MemberCardInfo>.FindAll(MemberCardInfo condition)
        {
            return _MemberCardInfoDao.FindAll(condition);
        }

        int IService<MemberCardInfo>.GetCount(MemberCardInfo condition)
        {
            return _MemberCardInfoDao.GetCount(condition);
        }

        /// <summary>
        /// Card operations from here through MemberReceiveGifts hand their arguments to the DAO
        /// unchanged and return its result.
        /// </summary>
        ResultMessage IMemberCardInfoService.NewSyntheticalCard(NewCardSet newCardSet)
        {
            return _MemberCardInfoDao.NewSyntheticalCard(newCardSet);
        }

        ResultMessage IMemberCardInfoService.NewCard(NewCardSet newCardSet)
        {
            return _MemberCardInfoDao.NewCard(newCardSet);
        }

        ResultMessage IMemberCardInfoService.BackFund(BackFundSet backFundSet)
        {
            return _MemberCardInfoDao.BackFund(backFundSet);
        }

        ResultMessage IMemberCardInfoService.LevelUp(MemberCardInfo LvUpMembercard)
        {
            return _MemberCardInfoDao.LevelUp(LvUpMembercard);
        }

        ResultMessage IMemberCardInfoService.Transfer(MemberCardInfo TransferCard, List<MemberCardProject> OldCardProjects, List<MemberCardProject> TransferCardProjects, List<MemberCardProject> TransferCardCombosProjects, ChargeHistoryTable ChargeTransfer, List<StaffPercentageTable> Staffs, List<InvGoods> TransferGoods, CashManageSerialTable serialTable)
        {
            return _MemberCardInfoDao.Transfer(TransferCard, OldCardProjects, TransferCardProjects, TransferCardCombosProjects, ChargeTransfer, Staffs,TransferGoods,serialTable);
        }        

        ResultMessage IMemberCardInfoService.MemberReceiveGifts(MemberCardInfo MemberCard, CashManageSerialTable CashManage, List<GiftInfo> TheGifts,List<StaffPercentageTable> staffs,MemberOperationHistory OperationHistory)
        {
            return _MemberCardInfoDao.MemberReceiveGifts(MemberCard, CashManage, TheGifts,staffs,OperationHistory);
        }

        List<GiftInfo> IMemberCardInfoService.FindSomeDocumentsGifts(SerivesInfoTable serivesInfo)
        {
            IGiftInfoService giftService = new GiftInfoService();
            // Looks gifts up by the service detail id; the cast to List requires FindAll to return
            // a List instance, otherwise it throws InvalidCastException.
            List<GiftInfo> thegifts = (List<GiftInfo>)giftService.FindAll(new GiftInfo() { SericeTableID = serivesInfo.SericeTableId });
            return thegifts;
        }

        List<GiftInfo> IMemberCardInfoService.FindSomeDocumentsGifts(ChargeDetailsTable chargeDetail)
        {
            IGiftInfoService giftService = new GiftInfoService();
            // Same lookup keyed by the charge detail id instead.
            List<GiftInfo> thegifts = (List<GiftInfo>)giftService.FindAll(new GiftInfo() { DetailsID = chargeDetail.DetailsID });
            return thegifts;
        }

        /// <summary>
        /// Gifts of one combo are expected to sit next to each other: only the first gift in a
        /// consecutive run with the same VirtualCombosIdCode adds the combo's name and
        /// VirtualCombosPrice, while each standalone gift (CombosId 0) adds its own name and Price
        /// × VirtualGiftNum. Example: combo code 5 priced 100, another code 5 gift, then a
        /// standalone gift priced 20 with count 3 give names "combo;gift;" and worth 100 + 60 =
        /// 160.
        /// </summary>
        void IMemberCardInfoService.BindGifts(List<GiftInfo> theGifts, ref SerivesInfoTable serivesInfo)
        {
            serivesInfo.VirtualGiftNames = "";
            int prvcomboscode = -1;
            decimal giftprice = 0;
            foreach (GiftInfo gift in theGifts)
            {
                // Each gift is also linked to the target service detail as a side effect.
                gift.SericeTableID = serivesInfo.SericeTableId;
                if (prvcomboscode != gift.VirtualCombosIdCode && gift.CombosId != 0)
                {
                    serivesInfo.VirtualGiftNames += gift.VirtualGiftCombosName + ";";
                    giftprice += gift.VirtualCombosPrice;
                }
                else if (gift.CombosId == 0)
                {
                    serivesInfo.VirtualGiftNames += gift.VirtualGiftName + ";";
                    giftprice += gift.Price * gift.VirtualGiftNum;
                }
                // Updated for standalone gifts too, so a standalone gift between two gifts with
                // the same combo code makes that combo's price count twice.
                prvcomboscode = gift.VirtualCombosIdCode;
            }
            serivesInfo.VirtualGiftWorth = giftprice;
            serivesInfo.VirtualGiftInfo = theGifts;
        }

        /// <summary>
        /// Same grouping and pricing as the service detail overload, but links each gift to the
        /// charge detail id.
        /// </summary>
        void IMemberCardInfoService.BindGifts(List<GiftInfo> theGifts, ref ChargeDetailsTable chargeDetail)
        {
            chargeDetail.VirtualGiftNames = "";
            int prvcomboscode = -1;
            decimal giftprice = 0;
            foreach (GiftInfo gift in theGifts)
            {
                gift.DetailsID = chargeDetail.DetailsID;
                if (prvcomboscode != gift.VirtualCombosIdCode && gift.CombosId != 0)
                {
                    chargeDetail.VirtualGiftNames += gift.VirtualGiftCombosName + ";";
                    giftprice += gift.VirtualCombosPrice;
                }
                else if (gift.CombosId == 0)
                {
                    chargeDetail.VirtualGiftNames += gift.VirtualGiftName + ";";
                    giftprice += gift.Price * gift.VirtualGiftNum;
                }
                prvcomboscode = gift.VirtualCombosIdCode;
            }
            chargeDetail.VirtualGiftWorth = giftprice;
            chargeDetail.VirtualGiftInfo = theGifts;
        }

        ResultMessage IMemberCardInfoService.SubmitGiftsInfo(MemberCardInfo memberCard, List<GiftInfo> gifts, CashManageSerialTable cashManage,List<StaffPercentageTable> staffs)
        {
            // A fresh result is used so errors from earlier calls on this instance do not leak
            // into this one.
            _result = new ResultMessage();
            ISqlMapper sqlMap = Mapper.Instance();
            try
            {
                // session.Complete() is the last step inside the block; any exception thrown
                // before it skips completion and is recorded by the catch below.
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {

                    //1.更新会员卡信息-----
                    IMemberCardInfoService memberCardService = new MemberCardInfoService();                   
                    // The card update goes through a new service instance that returns failures in
                    // Errors instead of throwing, so they are turned into an exception here to
                    // stop the remaining writes.
                    ResultMessage cardUpdateResult = memberCardService.Update(memberCard);
                    if (cardUpdateResult != null && cardUpdateResult.Errors.Count > 0)
                    {
                        throw new Exception("MemberCardInfoExecSqlError");
                    }
                    //2.插入会员赠送记录表信息
                    IGiftInfoService giftService = new GiftInfoService();
                    IInvWarehouseGoodsService ivservice = new InvWarehouseGoodsService();
                    List<InvChuRuKuDanGoods> ivgoodss = new List<InvChuRuKuDanGoods>();
                    List<int> giftinfoids = new List<int>();
                    foreach (GiftInfo gift in gifts)
                    {
                        // Standalone gifts are inserted here; combo gifts (CombosId > 0) are
                        // handled by WriteComToCard after this loop, and gifts with a negative
                        // CombosId by neither.
                        if (gift.CombosId == 0)
                        {
                            gift.MemberCardId = memberCard.MemberCardId;
                            gift.Num = gift.VirtualGiftNum;
                            gift.LastedNum = gift.VirtualGiftNum;
                            // The mapper's Insert returns the new key as an object, cast to int
                            // and kept to link the gift to the outbound document later.
                            int giftgainid = (int)Mapper.Instance().Insert("InsertGiftInfo", gift);
                            //------处理商品----
                            if(gift.ProductId!=0&&gift.VirtualGiftNum>0){
                                InvWarehouseGoods ivgood=new InvWarehouseGoods(){WarehouseId=cashManage.VirtualWarehouseId,GoodsId=gift.ProductId,Quantity=-gift.Num};
                                ivservice.UpdateGoodsNum(ivgood);                                
                                InvChuRuKuDanGoods ivcgood = new InvChuRuKuDanGoods() { GoodsId = gift.ProductId, ChuRuKuShu = gift.Num };
                                ivgoodss.Add(ivcgood);
                                giftinfoids.Add(giftgainid);
                            }
                        }
                    }
                    // Combo gifts are passed on in their original order, which WriteComToCard
                    // relies on to group them.
                    List<GiftInfo> comboss = gifts.Where(gi => gi.CombosId > 0).ToList();
                    WriteComToCard(comboss, memberCard.MemberCardId);
                    //4.处理商品出库单
                    if(ivgoodss!=null&&ivgoodss.Count>0){
                        // Takes the first document type returned for Mark "19"; an empty result
                        // makes [0] throw, and the catch records the error.
                        IList<InvChuRuKuDanType> invOrderModels = Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList", new InvChuRuKuDanType() { Mark = "19" });
                        int ivchukuid=(int)Mapper.Instance().Insert("InsertInvChuRuKuDan", new InvChuRuKuDan() {DanNo=cashManage.VirtualChuKuDanNo, WarehouseId = cashManage.VirtualWarehouseId, ChuRuKuDanTypeId=invOrderModels[0].ChuRuKuDanTypeId,FromWho=memberCard.VirtualMemberName,ExWarehouseId=cashManage.VirtualWarehouseId,CreatTime=DateTime.Now, Creator = cashManage.OperateId,Type=0 });
                        IInvChuRuKuDanGoodsService ivchukugoodservice = new InvChuRuKuDanGoodsService();
                        foreach (InvChuRuKuDanGoods ivgood in ivgoodss)
                        {
                            // Lines are queued before the document exists, so each receives the
                            // document id here, just before its insert.
                            ivgood.ChuRuKuDanId = ivchukuid;
                            ivchukugoodservice.Insert(ivgood);
                        }
                        foreach (int gid in giftinfoids)
                        {
                            // Gift rows were inserted before the document id existed, so they are
                            // linked to it afterwards by their saved ids.
                            Mapper.Instance().Update("UpdateGiftInfoAtChuRuKuDanId", new GiftInfo() { ChuRuKuDanId = ivchukuid,GiftInfoId=gid });
                        }
                    }
                    //5.插入现金管理表信息
                    ICashManageSerialTableService cashService = new CashManageSerialTableService();
                    // The cash record id ties together the service detail, staff rows and loss
                    // record written next.
                    int cashRecordId = cashService.Insert(cashManage).Id;
                    #region 插入一条实际卡详细开卡记录[不显示]---
                    // Returns 0 when the cash insert gave id 0, in which case the staff rows get
                    // SericeTableId 0.
                    int CardDetailsid = InsertOppositeSerSerivesInfoTable(cashManage, cashRecordId);
                    IStaffPercentageTableService staffService = new StaffPercentageTableService();
                    foreach (StaffPercentageTable staff in staffs)
                    {
                        staff.CashManageId = cashRecordId;
                        staff.SericeTableId = CardDetailsid;
                        staffService.Insert(staff);
                    }
                    #endregion
                    //6.写入损益记录表
                    if (cashManage.ChargeMoney > 0)
                    {
                        ILossesRecordTableService lossesRecordService = new LossesRecordTableService();
                        cashManage.VirtualLossesRecordTable.CashManageId = cashRecordId;
                        cashManage.VirtualLossesRecordTable.ChargeID = null;
                        lossesRecordService.Insert(cashManage.VirtualLossesRecordTable);
                    }
                    //7.插入会员卡记录表相关信息
                    IMemberOperationHistoryService operationHistoryService = new MemberOperationHistoryService();
                    operationHistoryService.Insert(cashManage.VirtualMemberOperationHistory);                    
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                _result.Errors.Add("SubmitGiftsInfoError", ex.Message);
            }
            return _result;
        }

        /// <summary>
        /// Walks combo gifts in order and opens a new member combo whenever VirtualCombosIdCode
        /// differs from the previous gift's. Example: codes 7, 7, 8 create two member combos; the
        /// first two gifts share the first combo's id and the third gets the second. The starting
        /// value -1 makes the first gift always open a combo unless its code is -1.
        /// </summary>
        private void WriteComToCard(List<GiftInfo> gifts, int membercardid)
        {
            int preccodes = -1;
            int memcombsid = 0;
            IMemberCombosService memberCombosService = new MemberCombosService();
            IGiftInfoService giftService = new GiftInfoService();
            foreach (GiftInfo gift in gifts)
            {
                if (preccodes != gift.VirtualCombosIdCode)
                {
                    MemberCombos memcombosmodel = new MemberCombos();
                    memcombosmodel.CombosId = gift.CombosId;
                    memcombosmodel.MemberCardId = gift.MemberCardId = membercardid;
                    memcombosmodel.IsFinished = "0";
                    // The combo's remaining times come from the count on the first gift of the
                    // run; later gifts in the run do not change it.
                    memcombosmodel.SynthesizeTimes = gift.Num = gift.VirtualGiftNum;
                    // Stored in memcombsid so the following gifts of the same run reuse this combo
                    // id.
                    memcombsid = gift.MemberCombosId = memberCombosService.Insert(memcombosmodel).Id;
                    preccodes = gift.VirtualCombosIdCode;
                    giftService.Insert(gift);
                }
                else
                {
                    gift.Num = gift.VirtualGiftNum;
                    gift.MemberCardId = membercardid;
                    gift.MemberCombosId = memcombsid;
                    giftService.Insert(gift);
                }
            }
        }

        /// <summary>
        /// 插入收银记录对应的服务明细信息
        /// </summary>
        /// <param name="cash">收银记录</param>
        /// <param name="cashId">收银记录ID</param>
        private int InsertOppositeSerSerivesInfoTable(CashManageSerialTable cash, int cashId)
        {
            // Returns 0 without writing anything when there is no cash record to attach to.
            if (cashId == 0) return 0;
            SerivesInfoTable serivesinfo = new SerivesInfoTable();
            serivesinfo.CashManageId = cashId;
            serivesinfo.Num = 1;
            serivesinfo.Price = cash.TotalPrice;
            serivesinfo.SaleRate = 10;
            serivesinfo.SalePrice = cash.TotalPrice;
            // Commission base is the cash and bank parts of the payment, e.g. cash 50 and bank 30
            // give 80.
            serivesinfo.PercentageAmount = cash.CashMoney + cash.BankMoney;
            ISerivesInfoTableService serivesService = new SerivesInfoTableService();
            return serivesService.Insert(serivesinfo).Id;
        }



        /// <summary>
        /// The card update and the "APPLY4ANOTHERCARD" history entry are completed together or not
        /// at all; errors go into a local result, not the shared _result, under the key
        /// "SubmitGiftsInfoError".
        /// </summary>
        ResultMessage IMemberCardInfoService.Apply4AnotherCard(MemberCardInfo MemberCard)
        {
            ISqlMapper sqlMap = Mapper.Instance();
            ResultMessage resultMessage = new ResultMessage();
            try
            {
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    int updatesome = Mapper.Instance().Update("UpdateMemberCardInfo", MemberCard);
                    Mapper.Instance().Insert("InsertMemberOperationHistory", new MemberOperationHistory() { MemberCardId = MemberCard.MemberCardId, Operation = "APPLY4ANOTHERCARD", Remark = MemberCard.VirtualRemark, Time = DateTime.Now, OperatorId = MemberCard.VirtualOperatorId });
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                resultMessage.Errors.Add("SubmitGiftsInfoError", ex.Message);
            }
            return resultMessage;
        }

        /// <summary>
        /// Projects are processed in list order; a combo's leading project (positive transfer time)
        /// must come before the other projects of the same combo for their times to be cleared.
        /// </summary>
        ResultMessage IMemberCardInfoService.ChargeBack(MemberCardInfo CardInfo, List<MemberCardProject> OldCardProjects, ChargeHistoryTable ChargeBackHist, List<InvGoods> CancelGoods, decimal BackBalance, SysUser Currentuser, string danseri)
        {
            try
            {
                _result = new ResultMessage();
                ISqlMapper sqlMap = IBatisNet.DataMapper.Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    int combostimescode = -1;
                    foreach (MemberCardProject memberprij in OldCardProjects)
                    {
                        #region 更新会员卡项目相关信息
                        if (memberprij.CombosId == 0)
                        {
                            // Standalone project: remaining times drop by the transferred times,
                            // e.g. 10 - 4 = 6.
                            memberprij.LeavingTimes -= memberprij.VirtualTransferTime;
                            int updatesome1 = Mapper.Instance().Update("UpdateMemberCardProject", memberprij);
                        }
                        else if (memberprij.CombosId > 0)
                        {
                            // A combo project with transfer time reduces the member combo's times
                            // and remembers its VirtualShowOrder; this project itself is not
                            // updated.
                            if (memberprij.VirtualTransferTime > 0)
                            {
                                combostimescode = memberprij.VirtualShowOrder;
                                IList<MemberCombos> memberCombos2 = Mapper.Instance().QueryForList<MemberCombos>("SelectMemberCombosList", new MemberCombos() { MemberCombosId = memberprij.MemberCombosId });
                                memberCombos2[0].SynthesizeTimes -= memberprij.VirtualTransferTime;
                                // Times at or below zero are clamped to 0 and the combo marked
                                // finished, e.g. 5 - 7 = -2 becomes 0.
                                if (!(memberCombos2[0].SynthesizeTimes > 0))
                                {
                                    memberCombos2[0].SynthesizeTimes = 0;
                                    memberCombos2[0].IsFinished = "1";
                                }
                                int updatesome2 = Mapper.Instance().Update("UpdateMemberCombos", memberCombos2[0]);
                            }
                            else if (combostimescode == memberprij.VirtualShowOrder)
                            {
                                combostimescode = memberprij.VirtualShowOrder;
                                memberprij.LeavingTimes = 0;
                                int updatesome1 = Mapper.Instance().Update("UpdateMemberCardProject", memberprij);
                            }
                        }
                        #endregion
                    }
                    // Goods are returned to stock only when the list is non-empty; the same list
                    // is passed for both goods parameters and only the last one is iterated.
                    if (CancelGoods != null && CancelGoods.Count > 0)
                    {
                        Back4Goods(CancelGoods, CardInfo, Currentuser, CancelGoods, danseri);
                    }
                    //卡余额
                    CardInfo.Balance -= BackBalance;
                    int ChargeBack = Mapper.Instance().Update("UpdateMemberCardInfo", CardInfo);
                    ChargeBackHist.ChargeTime = DateTime.Now;
                    // The charge history's MemberCardId receives the card number, not the card id.
                    ChargeBackHist.MemberCardId = CardInfo.MemberCardNo;
                    int insert2 = (int)Mapper.Instance().Insert("InsertChargeHistoryTable", ChargeBackHist);
                    object insert4 = Mapper.Instance().Insert("InsertMemberOperationHistory", new MemberOperationHistory() { MemberCardId = CardInfo.MemberCardId, Operation = "CHARGEBACK", Remark = CardInfo.VirtualRemark, Time = DateTime.Now, OperatorId = ChargeBackHist.OperateId });
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                // Errors go into the fresh _result under the key "Exception".
                _result.Errors.Add("Exception", ex.Message);
            }
            return _result;
        }

        /// <summary>
        /// Creates one document of the type with Mark "7" (first match) and, for each good, adds a
        /// line and raises warehouse stock by VirtualChargeNum in the warehouse of the current
        /// user's first department.
        /// </summary>
        private void Back4Goods(List<InvGoods> cancelgoods, MemberCardInfo cardinfo, SysUser currentu, List<InvGoods> theGoods, string danSeri)
        {
            IInvChuRuKuDanTypeService chukudanservice = new InvChuRuKuDanTypeService();
            IList<InvChuRuKuDanType> invOrderModels = chukudanservice.FindAll(new InvChuRuKuDanType() { Mark = "7" });
            int cusretypeid = invOrderModels[0].ChuRuKuDanTypeId;
            InvChuRuKuDan invModel = BuildInvChuRuKuDanModel(cusretypeid, cardinfo.VirtualMemberName, currentu, danSeri);
            // The returned key object is converted through its string form to get the document id
            // used by every line.
            int invModelId = int.Parse((Mapper.Instance().Insert("InsertInvChuRuKuDan", invModel)).ToString());
            foreach (InvGoods good in theGoods)
            {
                InvChuRuKuDanGoods invchukugoods = new InvChuRuKuDanGoods();
                invchukugoods.ChuRuKuDanId = invModelId;
                invchukugoods.GoodsId = good.GoodsId;
                invchukugoods.ChuRuKuShu = good.VirtualChargeNum;
                object insidert = Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", invchukugoods);
                Mapper.Instance().Update("UpdateInToHGCondition", new InvWarehouseGoods() { GoodsId = good.GoodsId, WarehouseId = invModel.ExWarehouseId, Quantity = good.VirtualChargeNum });
            }
        }

        /// <summary>
        /// Uses the first department of the user for both the source and target warehouse; a user
        /// with no departments makes [0] throw.
        /// </summary>
        private InvChuRuKuDan BuildInvChuRuKuDanModel(int invOrderType, string cusname, SysUser currentu, string danseri)
        {
            return new InvChuRuKuDan()
            {
                DanNo = danseri,
                ChuRuKuDanTypeId = invOrderType,
                FromWho = cusname,
                ExWarehouseId = currentu.VirtualDepartment[0].VirtualInvWarehouseId,
                FromWhich = currentu.VirtualDepartment[0].VirtualInvWarehouseId,
                Type = 1,
                CreatTime = DateTime.Now,
                Creator = currentu.Userid,
                IsDelete = 0
            };
        }
    }
}
