/*
 * Persists member cards and the records that hang off them through IBatisNet SQL map statements.
 * It covers plain insert, delete, update and lookups, and also whole workflows for opening,
 * refunding, upgrading and transferring cards and for handing out gifts. Each workflow opens a
 * transaction on the mapper and runs a chain of named statements, writing the keys returned by
 * earlier inserts (member, card, charge history, member package, outbound document) into the rows
 * inserted after them, and calls Complete only after the last step. The card row has to exist
 * before the charge history, and the charge history before its details, gifts, debt and staff
 * percentage rows. Every ResultMessage method returns the shared _result field, and the
 * card-opening helpers take it by reference so its Id carries the new card key from one step to
 * the next.
 */
using System;
using IBatisNet.DataMapper;
using System.Collections.Generic;
using System.Linq;
using IBatisNet.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models.GoodsManage;
using WELRONIA.DAL.Interfaces.MemberManager;

namespace WELRONIA.DAL.MemberManager
{
    /// <summary>
    /// Implements IDao&lt;MemberCardInfo&gt; and IMemberCardInfoDao explicitly, so its members can
    /// only be called through a reference of one of those interface types, not through a
    /// MemberCardInfoDao variable.
    /// </summary>
    public class MemberCardInfoDao : IMemberCardInfoDao
    {
        /// <summary>
        /// The single result object that every ResultMessage method returns. The workflow methods
        /// replace it with a new instance on entry. Insert, Delete and Update write into whatever
        /// instance is already here, so repeated calls of those three on one DAO object return the
        /// same object, and its Errors keep the entries added by earlier calls.
        /// </summary>
        private ResultMessage _result;

        /// <summary>
        /// Creates the first result up front so that Insert, Delete and Update can write into
        /// _result without a null check.
        /// </summary>
        public MemberCardInfoDao()
        {
            _result = new ResultMessage();
        }

        #region IDao<MemberCardInfo> 成员

        /// <summary>
        /// An exception is recorded under the key "Exception". The Id test below still runs
        /// afterwards on whatever value Id holds at that moment, so it alone decides between the
        /// success message and the failure entry.
        /// </summary>
        ResultMessage IDao<MemberCardInfo>.Insert(MemberCardInfo entity)
        {
            try
            {
                // The mapper returns the generated key as an object. Going through ToString and
                // int.Parse accepts a key boxed as any integer type, so a long 57 becomes Id 57. A
                // null key makes ToString throw, and that exception lands in the catch.
                this._result.Id = int.Parse(
                    Mapper.Instance().Insert("InsertMemberCardInfo", entity).ToString());
            }
            catch (Exception ex)
            {
                this._result.Errors.Add("Exception", ex.Message);
            }
            // Only a positive key counts as success. Zero or a negative value gets the failure
            // entry instead of the success message.
            if (this._result.Id > 0)
            {
                this._result.Message = "插入成功！";
            }
            else
            {
                _result.Errors.Add("插入失败", "插入失败");
            }
            return this._result;
        }

        ResultMessage IDao<MemberCardInfo>.Delete(int id)
        {
            // Starts at zero, so when the delete throws, the count test below still runs and
            // reports failure alongside the exception entry.
            var result1 = 0;
            try
            {
                result1 = Mapper.Instance().Delete("DeleteMemberCardInfo", id);
            }
            catch (Exception ex)
            {
                this._result.Errors.Add("Exception", ex.Message);
            }
            // Zero affected rows gets the same message saying the data is in use elsewhere and
            // cannot be deleted. This happens whether the key matched nothing, a constraint
            // refused the delete, or the statement threw, so the text alone does not tell these
            // cases apart.
            if (result1 > 0)
            {
                this._result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return this._result;
        }

        ResultMessage IDao<MemberCardInfo>.Update(MemberCardInfo entity)
        {
            // Has no try block, so a failing statement propagates to the caller instead of being
            // recorded in Errors.
            var result = Mapper.Instance().Update("UpdateMemberCardInfo", entity);
            // The outcome goes only into Message, unlike Insert and Delete, so a caller that
            // inspects Errors sees no entry when no row changed.
            if (result > 0)
            {
                this._result.Message = "修改成功";
            }
            else
            {
                this._result.Message = "修改失败";
            }
            return this._result;
        }

        MemberCardInfo IDao<MemberCardInfo>.FindById(int id)
        {
            // Loads one card through the by-key select statement.
            return Mapper.Instance().QueryForObject<MemberCardInfo>("SelectMemberCardInfoByKey", id);
        }

        IList<MemberCardInfo> IDao<MemberCardInfo>.FindAll(MemberCardInfo condition)
        {
            // Passes the whole entity as the filter object; the SQL map statement decides which of
            // its properties narrow the list.
            return Mapper.Instance().QueryForList<MemberCardInfo>("SelectMemberCardInfoList", condition);
        }

        int IDao<MemberCardInfo>.GetCount(MemberCardInfo condition)
        {
            // Takes the same kind of condition object as FindAll, so a caller can pair the count
            // with the list, for example to page results.
            return Mapper.Instance().QueryForObject<int>("SelectMemberCardInfoCount", condition);
        }

        #endregion

        #region IMemberCardInfoDao 成员

        /// <summary>
        /// 综合开卡
        /// </summary>
        ResultMessage IMemberCardInfoDao.NewSyntheticalCard(NewCardSet newCardSet)
        {
            // Replaces the shared result so that errors and an Id left by earlier calls on this
            // instance do not appear in this result.
            this._result = new ResultMessage();
            // A null request is rejected before any transaction is opened.
            if (newCardSet == null)
            {
                this._result.Errors.Add("Exception", "错误！");
                return this._result;
            }

            // Any exception from the steps or helpers below reaches the single catch. On that path
            // the session is disposed without Complete, and the mapper rolls back the statements
            // already run.
            try
            {
                // Mapper.Instance() returns this same default mapper each time, so the statements
                // that the helpers run through it take part in the transaction begun here.
                ISqlMapper sqlMap = Mapper.Instance();
                // The helpers inside this block depend on their order. TanToMemberFromNot leaves
                // the new card key in _result.Id, and ChargeDetails returns the charge history
                // key. WriteProToCard, WriteComToCard, TheDebtInfos and TheStaffs then use one or
                // both of those values to link their rows.
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    //添加会员基本信息及会员卡号
                    TanToMemberFromNot(ref _result, ref newCardSet);
                    //添加会员消费记录
                    int chargeHistoryTableId = ChargeDetails(ref _result, ref newCardSet);
                    //添加会员次卡信息
                    WriteProToCard(ref _result, ref newCardSet, chargeHistoryTableId);
                    //添加会员套餐信息
                    WriteComToCard(ref _result, ref newCardSet, chargeHistoryTableId);
                    //添加欠款信息
                    TheDebtInfos(ref _result, ref newCardSet, chargeHistoryTableId);
                    //添加员工提成信息记录
                    TheStaffs(ref _result, ref newCardSet, chargeHistoryTableId);
                    //添加会员开卡操作记录
                    newCardSet.operationHistory.MemberCardId = _result.Id;
                    // The operation history row is tied to the card key that TanToMemberFromNot
                    // left in _result.Id.
                    Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);
                    //添加返厂信息
                    if (newCardSet.VirtualCardSaleRecord != null)
                    {
                        // Runs only when the request carries a card sale record. Its IsComeBack
                        // field is set to 2 before the record is updated inside the same
                        // transaction.
                        newCardSet.VirtualCardSaleRecord.IsComeBack = 2;
                        var result = Mapper.Instance().Update("UpdateCardSaleRecord", newCardSet.VirtualCardSaleRecord);
                    }
                    // Marks the transaction for commit when the session is disposed at the end of
                    // the using block; the exception path never reaches this call.
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                // Stores ex.ToString(), which includes the stack trace, under its own key, whereas
                // the other workflows keep only ex.Message. _result.Id may still hold a key from
                // an insert that the rollback has removed.
                _result.Errors.Add("NewSyntheticalCardException", ex.ToString());
            }

            return this._result;
        }

        /// <summary>
        /// 非会员转为会员并添加会员卡号
        /// </summary>
        private void TanToMemberFromNot(ref ResultMessage _result, ref NewCardSet newCardSet)
        {
            // The existing non-member record gets the type "MEMBERTYPE" and is saved before the
            // member row is created.
            newCardSet.memberNotInfo.MemberNotType = "MEMBERTYPE";
            Mapper.Instance().Update("UpdateMemberNotInfo", newCardSet.memberNotInfo);

            // Id briefly holds the new member key, which is copied into the card so the card row
            // points at its member. It is then overwritten by the card key. For example, member
            // key 12 and card key 40 leave memberCardInfo.MemberId at 12 and _result.Id at 40, and
            // the later helpers read the 40.
            _result.Id =
                int.Parse(Mapper.Instance().Insert("InsertMemberInfo", newCardSet.memberInfo).ToString());
            newCardSet.memberCardInfo.MemberId = _result.Id;
            // This card key is also the Id the caller finally receives in the returned result.
            _result.Id =
                int.Parse(
                    Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo).ToString());
        }

        /// <summary>
        /// 添加消费记录及消费详细，返回消费记录Id
        /// </summary>
        private int ChargeDetails(ref ResultMessage _result, ref NewCardSet newCardSet)
        {
            // The charge history is linked to the card by its card number (MemberCardNo), not by
            // the generated card key held in _result.Id.
            newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;
            // The generated charge history key comes back as an object; the method returns it cast
            // to int.
            var chargeHistoryTableId =
                Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);
            // The guard skips only an empty list; a null chargeDetailsTable throws here and aborts
            // the whole card opening.
            if (newCardSet.chargeDetailsTable.Count > 0)
            {
                foreach (var newCharge in newCardSet.chargeDetailsTable)
                {
                    // Ties each detail row to the new charge history. The unboxing cast needs the
                    // mapper to return the key as a boxed int; any other boxed type throws
                    // InvalidCastException, which aborts the transaction.
                    newCharge.ChargeID = (int)chargeHistoryTableId;
                    var temp = Mapper.Instance().Insert("InsertChargeDetailsTable", newCharge);
                }
            }
            // Same unboxing cast as above. The caller passes this key to every later helper.
            return (int)chargeHistoryTableId;
        }

        /// <summary>
        /// 添加会员次卡项目
        /// </summary>
        private void WriteProToCard(ref ResultMessage _result, ref NewCardSet newCardSet, int chargeHistoryTableId)
        {
            // Reads back the detail rows just stored under this charge history, so the objects
            // used for linking carry their stored DetailsID values.
            var detailList = Mapper.Instance().QueryForList<ChargeDetailsTable>
                ("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = chargeHistoryTableId });

            // Gathers product gifts from all count-card projects, so one outbound document is
            // written for the whole card rather than one per project.
            List<InvChuRuKuDanGoods> GiftDetailList = new List<InvChuRuKuDanGoods>();
            // With no count-card projects nothing at all is written here, including the detail
            // write-back at the end.
            if (newCardSet.memberCardProjectList.Count != 0)
            {
                // One project object is reused for every insert. Each field the loop assigns is
                // overwritten per item, but MemberCombosId is never assigned in this method and
                // keeps its initial value for all inserts.
                var newCardProject = new MemberCardProject();
                for (int i = 0; i < newCardSet.memberCardProjectList.Count; i++)
                {
                    var sourceProject = newCardSet.memberCardProjectList[i];
                    newCardProject.MemberCardId = _result.Id;
                    newCardProject.ProjectId = sourceProject.ProjectId;
                    newCardProject.Times = sourceProject.Times;
                    // Remaining uses start equal to the purchased count; for example, 10 bought
                    // gives 10 left.
                    newCardProject.LeavingTimes = sourceProject.Times;
                    newCardProject.Price = sourceProject.Price;
                    newCardProject.OperatorId = sourceProject.OperatorId;
                    newCardProject.InsertDateTime = sourceProject.InsertDateTime;
                    newCardProject.Deadline = sourceProject.Deadline;
                    newCardProject.CombosId = sourceProject.CombosId;
                    newCardProject.IsGift = sourceProject.IsGift;
                    // The returned key links this project's charge detail and its gifts to the new
                    // card project row.
                    var cardProjectId = Mapper.Instance().Insert("InsertMemberCardProject", newCardProject);

                    //消费详细关联会员卡项目
                    foreach (var detailTable in detailList)
                    {
                        // A detail row matches when its MemberCombosId equals the reused object's
                        // unassigned MemberCombosId and its service id equals the project. Only
                        // the first such row is linked, and the search starts from the top of the
                        // list for every project.
                        if (detailTable.MemberCombosId == newCardProject.MemberCombosId && detailTable.SericeID == newCardProject.ProjectId)
                        {
                            detailTable.MemberCardProjectId = (int)cardProjectId;
                            break;
                        }
                    }

                    // Gifts are optional per project; a null gift list skips this block.
                    if (sourceProject.VirtualGiftInfo != null)
                    {
                        foreach (GiftInfo giftInfo in sourceProject.VirtualGiftInfo)
                        {
                            // DetailsID comes from the first detail row with the same service id;
                            // the package id plays no part in this match.
                            foreach (var detailTable in detailList)
                            {
                                if (detailTable.SericeID == sourceProject.ProjectId)
                                {
                                    giftInfo.DetailsID = detailTable.DetailsID;
                                    break;
                                }
                            }
                            giftInfo.MemberCardProjectId = (int)cardProjectId;
                            // The issued and the remaining gift counts both start at the requested
                            // count; for example, 3 gifts give Num 3 and LastedNum 3.
                            giftInfo.Num = giftInfo.VirtualGiftNum;
                            giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                            Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                            // Stock moves only for gifts that name a product and have a positive
                            // count. Other gifts are recorded but leave the warehouse and the
                            // outbound list untouched.
                            if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                            {
                                // The warehouse update receives the gift count negated, so 3 gifts
                                // pass a quantity of -3 for the warehouse named on the request.
                                InvWarehouseGoods invWarehouseGood = new InvWarehouseGoods
                                {
                                    WarehouseId = newCardSet.VirtualWarehouseId,
                                    GoodsId = giftInfo.ProductId,
                                    Quantity = -giftInfo.Num
                                };
                                var result = Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGood);

                                // The outbound line keeps the positive count, so 3 gifts appear as
                                // 3 goods leaving.
                                GiftDetailList.Add(new InvChuRuKuDanGoods
                                {
                                    GoodsId = giftInfo.ProductId,
                                    ChuRuKuShu = giftInfo.Num
                                });
                            }
                        }
                    }
                }
                // The outbound document is created only when at least one product gift moved
                // stock.
                if (GiftDetailList.Count > 0)
                {
                    //添加赠品出库单
                    InsertGiftOutbound(newCardSet, GiftDetailList);
                }
                // Writes back every detail row read above, whether or not a card project was
                // linked to it.
                foreach (ChargeDetailsTable detail in detailList)
                {
                    var temp = Mapper.Instance().Update("UpdateChargeDetailsTable", detail);
                }
            }
        }

        /// <summary>
        /// 添加会员套餐项目
        /// </summary>
        private void WriteComToCard(ref ResultMessage _result, ref NewCardSet newCardSet, int chargeHistoryTableId)
        {
            // Reads back this charge history's detail rows so the package lines can be rewritten
            // with real keys.
            IList<ChargeDetailsTable> detailList = Mapper.Instance().QueryForList<ChargeDetailsTable>
                ("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = chargeHistoryTableId });
            // Keeps only package lines, those with CombosId above zero; standalone project lines
            // belong to WriteProToCard.
            detailList = detailList.Where(cd => cd.CombosId > 0).ToList();

            // Collects product gifts from all packages so that one outbound document covers them.
            List<InvChuRuKuDanGoods> GiftDetailList = new List<InvChuRuKuDanGoods>();
            // Each package in VirtualCombos gets one outer pass. Its projects are matched to it
            // through VirtualShowOrder, which identifies the package within the request.
            foreach (Combos cb in newCardSet.VirtualCombos)
            {
                // The show order doubles as a placeholder: the charge detail rows carry it in
                // MemberCombosId until the real member package key is known.
                var showOrder = cb.VirtualShowOrder;
                if (newCardSet.projectCombosList.Count != 0)
                {
                    var newCardProject = new MemberCardProject();
                    // Reset for each package. It stays 0 until a member package row for this show
                    // order is inserted in this pass.
                    var memberCombosId = 0;
                    // Walks all package projects of the request, not only those of the current
                    // package. The member package insert and the placeholder rewrite sit inside
                    // this loop, but they act on the current package only.
                    for (int i = 0; i < newCardSet.projectCombosList.Count; i++)
                    {
                        //会员套餐信息
                        foreach (Combos c in newCardSet.VirtualCombos)
                        {
                            // Once a package's row is written, VirtualIsInput is set to 1 on the
                            // request's own Combos object. So each package gets one member package
                            // row per call, even though this loop runs once per project.
                            if (c.VirtualShowOrder == cb.VirtualShowOrder && c.VirtualIsInput == 0)
                            {
                                MemberCombos mc = new MemberCombos();
                                mc.CombosId = c.CombosId;
                                // The member package points at memberCardInfo.MemberCardId, while
                                // the card project rows below use the card key held in _result.Id.
                                mc.MemberCardId = newCardSet.memberCardInfo.MemberCardId;
                                // A new member package starts unfinished ("0"), with its total
                                // count copied from the package definition.
                                mc.IsFinished = "0";
                                mc.SynthesizeTimes = c.SynthesizeTimes;
                                memberCombosId = (int)Mapper.Instance().Insert("InsertMemberCombos", mc);
                                c.VirtualIsInput = 1;
                            }
                        }
                        //消费详细更新虚拟memberCombosId
                        foreach (var detail in detailList)
                        {
                            // Replaces the placeholder: a detail row whose MemberCombosId equals
                            // the show order gets the new key. For example, show order 2 and new
                            // key 88 turn that row's 2 into 88.
                            if (detail.MemberCombosId == showOrder)
                            {
                                detail.MemberCombosId = memberCombosId;
                            }
                        }

                        var sourceProject = newCardSet.projectCombosList[i];
                        // Only projects that belong to the current package produce card project
                        // rows in this pass.
                        if (sourceProject.VirtualShowOrder == cb.VirtualShowOrder)
                        {
                            newCardProject.MemberCardId = _result.Id;
                            newCardProject.ProjectId = sourceProject.ProjectId;
                            // Purchased and remaining counts both come from the package total for
                            // this project.
                            newCardProject.Times = sourceProject.TotalNum;
                            newCardProject.LeavingTimes = sourceProject.TotalNum;
                            newCardProject.Price = sourceProject.VirtualProjectPrice;
                            newCardProject.OperatorId = sourceProject.VirtualOperatorId;
                            // Package projects are stamped with the current time and get
                            // DateTime.MaxValue as their deadline, whereas count-card projects
                            // copy both values from the request.
                            newCardProject.InsertDateTime = DateTime.Now;
                            newCardProject.Deadline = DateTime.MaxValue;
                            newCardProject.CombosId = sourceProject.CombosId;
                            // Links the card project to the member package row inserted for this
                            // show order.
                            newCardProject.MemberCombosId = memberCombosId;
                            var cardProjectId = Mapper.Instance().Insert("InsertMemberCardProject", newCardProject);

                            //消费详细关联会员卡项目
                            foreach (var detail in detailList)
                            {
                                // The match works because the placeholder rewrite above already
                                // gave the detail rows the same member package key. The first row
                                // with that key and the same service id gets the link.
                                if (detail.MemberCombosId == newCardProject.MemberCombosId && detail.SericeID == newCardProject.ProjectId)
                                {
                                    detail.MemberCardProjectId = (int)cardProjectId;
                                    break;
                                }
                            }

                            if (sourceProject.VirtualGiftInfo != null)
                            {
                                foreach (GiftInfo giftInfo in sourceProject.VirtualGiftInfo)
                                {
                                    foreach (var detailTable in detailList)
                                    {
                                        // As in WriteProToCard, DetailsID comes from the first
                                        // remaining package detail row with the same service id.
                                        if (detailTable.SericeID == sourceProject.ProjectId)
                                        {
                                            giftInfo.DetailsID = detailTable.DetailsID;
                                            break;
                                        }
                                    }
                                    giftInfo.MemberCardProjectId = (int)cardProjectId;
                                    giftInfo.Num = giftInfo.VirtualGiftNum;
                                    giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                                    Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                                    // Same stock rule as for count-card gifts: only product gifts
                                    // with a positive count lower stock and join the outbound
                                    // list.
                                    if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                    {
                                        InvWarehouseGoods invWarehouseGood = new InvWarehouseGoods
                                        {
                                            WarehouseId = newCardSet.VirtualWarehouseId,
                                            GoodsId = giftInfo.ProductId,
                                            Quantity = -giftInfo.Num
                                        };
                                        var result = Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGood);

                                        GiftDetailList.Add(new InvChuRuKuDanGoods
                                        {
                                            GoodsId = giftInfo.ProductId,
                                            ChuRuKuShu = giftInfo.Num
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Writes one outbound document after all packages, and only when a product gift moved
            // stock.
            if (GiftDetailList.Count > 0)
            {
                //添加赠品出库单
                InsertGiftOutbound(newCardSet, GiftDetailList);
            }

            // Writes back every package detail row, carrying the real member package keys and any
            // card project links.
            foreach (ChargeDetailsTable detail in detailList)
            {
                var temp = Mapper.Instance().Update("UpdateChargeDetailsTable", detail);
            }
        }

        /// <summary>
        /// 添加赠品出库单
        /// </summary>
        private void InsertGiftOutbound(NewCardSet newCardSet, List<InvChuRuKuDanGoods> GiftDetailList)
        {
            // Takes the first outbound document type whose Mark is "19". If the query finds no
            // such type, the [0] index throws and the caller's transaction is not completed.
            IList<InvChuRuKuDanType> charuKudanTypes =
                Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList",
                    new InvChuRuKuDanType { Mark = "19" });
            // The header names the request's warehouse as both WarehouseId and ExWarehouseId, the
            // member's name as FromWho and the card's operator as Creator, with Type 0. Its key is
            // read through an unboxing cast to int.
            int charuId = (int)Mapper.Instance().Insert("InsertInvChuRuKuDan",
                new InvChuRuKuDan
                {
                    WarehouseId = newCardSet.VirtualWarehouseId,
                    ChuRuKuDanTypeId = charuKudanTypes[0].ChuRuKuDanTypeId,
                    FromWho = newCardSet.memberInfo.MemberName,
                    ExWarehouseId = newCardSet.VirtualWarehouseId,
                    CreatTime = DateTime.Now,
                    Creator = newCardSet.memberCardInfo.OperatorId,
                    Type = 0
                });
            // Attaches each collected gift line to the new header before inserting it, so all
            // lines must be gathered before this method is called.
            foreach (InvChuRuKuDanGoods d_GiftDetail in GiftDetailList)
            {
                d_GiftDetail.ChuRuKuDanId = charuId;
                Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", d_GiftDetail);
            }
        }

        /// <summary>
        /// 添加欠款信息
        /// </summary>
        private void TheDebtInfos(ref ResultMessage _result, ref NewCardSet newCardSet, int chargeHistoryTableId)
        {
            // A positive ChargeMoney on the charge history is recorded as debt; zero or a negative
            // amount creates no record.
            if (newCardSet.historyTable.ChargeMoney > 0)
            {
                LossesRecordTable lossesRecord = new LossesRecordTable();
                lossesRecord.CardID = _result.Id;
                lossesRecord.ChargeID = chargeHistoryTableId;
                lossesRecord.Time = DateTime.Now;
                // Total and remaining debt start equal; for example, 150 owed gives LossesPrice
                // 150 and LeftLossesPrice 150. BackFund later lowers only the remaining amount.
                lossesRecord.LossesPrice = newCardSet.historyTable.ChargeMoney;
                lossesRecord.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                Mapper.Instance().Insert("InsertLossesRecordTable", lossesRecord);
            }
        }

        /// <summary>
        /// 添加员工提成信息记录
        /// </summary>
        private void TheStaffs(ref ResultMessage _result, ref NewCardSet newCardSet, int chargeHistoryTableId)
        {
            // Attaches each percentage row to the charge history and leaves PercentageType as the
            // caller set it. A null list throws and aborts the card opening.
            foreach (StaffPercentageTable b_per in newCardSet.staffPercentageTable)
            {
                b_per.ChargeId = chargeHistoryTableId;
                Mapper.Instance().Insert("InsertStaffPercentageTable", b_per);
            }
        }

        /// <summary>
        /// 开卡
        /// </summary>
        ResultMessage IMemberCardInfoDao.NewCard(NewCardSet newCardSet)
        {
            // Fresh result for this call, as in NewSyntheticalCard.
            this._result = new ResultMessage();
            // A null request is rejected before any database work.
            if (newCardSet == null)
            {
                this._result.Errors.Add("Exception", "错误！");
                return this._result;
            }

            // Chooses the work by cardSaleType. "NUMCARDS", "COMBOSCARDS" and "PRICECARDS" each
            // split on isMember. "TIMECARDS" writes nothing and returns a result with no message
            // and no error, and any other value gets an error entry. There is no try block, so a
            // failing statement propagates to the caller after the session rolls back on dispose.
            if (newCardSet.cardSaleType == "NUMCARDS")
            {
                // Non-member count card: the member conversion, charge, project, gift, debt and
                // staff steps of NewSyntheticalCard, written out inline. Unlike WriteProToCard,
                // this path neither links charge details to the new card projects nor writes the
                // details back.
                if (!newCardSet.isMember)
                {
                    ISqlMapper sqlMap = Mapper.Instance();
                    using (ISqlMapSession session = sqlMap.BeginTransaction())
                    {
                        //添加会员基本信息
                        newCardSet.memberNotInfo.MemberNotType = "MEMBERTYPE";
                        // The non-member is marked "MEMBERTYPE" and saved before the member row is
                        // inserted.
                        Mapper.Instance().Update("UpdateMemberNotInfo", newCardSet.memberNotInfo);

                        // Id holds the member key only until it is copied into the card; the card
                        // key then replaces it and is used for the rest of this branch.
                        _result.Id =
                            int.Parse(Mapper.Instance().Insert("InsertMemberInfo", newCardSet.memberInfo).ToString());
                        //添加会员卡号
                        newCardSet.memberCardInfo.MemberId = _result.Id;
                        _result.Id =
                            int.Parse(
                                Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo).ToString());
                        // The charge history is linked to the card by its card number, as in
                        // ChargeDetails.
                        newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;
                        //添加会员消费记录（次卡暂时添加职工提成）
                        var chargeHistoryTableId =
                            Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);
                        // The guard skips an empty list; a null list throws.
                        if (newCardSet.chargeDetailsTable.Count > 0)
                        {
                            foreach (var newCharge in newCardSet.chargeDetailsTable)
                            {
                                // The unboxing cast needs the key as a boxed int.
                                newCharge.ChargeID = (int)chargeHistoryTableId;
                                var temp = Mapper.Instance().Insert("InsertChargeDetailsTable", newCharge);
                            }
                        }
                        // In this branch the read-back rows serve only to give each gift its
                        // DetailsID.
                        var detailList = Mapper.Instance().QueryForList<ChargeDetailsTable>
                            ("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = (int)chargeHistoryTableId });

                        List<InvChuRuKuDanGoods> GiftDetailList = new List<InvChuRuKuDanGoods>();
                        //添加会员次卡信息
                        if (newCardSet.memberCardProjectList.Count != 0)
                        {
                            // One project object is reused for every insert in the loop, as in
                            // WriteProToCard.
                            var newCardProjectList = new MemberCardProject();
                            for (int i = 0; i < newCardSet.memberCardProjectList.Count; i++)
                            {
                                newCardProjectList.MemberCardId = _result.Id;
                                newCardProjectList.ProjectId = newCardSet.memberCardProjectList[i].ProjectId;
                                newCardProjectList.Times = newCardSet.memberCardProjectList[i].Times;
                                // Remaining uses start at the purchased count.
                                newCardProjectList.LeavingTimes = newCardSet.memberCardProjectList[i].Times;
                                newCardProjectList.Price = newCardSet.memberCardProjectList[i].Price;
                                newCardProjectList.OperatorId = newCardSet.memberCardProjectList[i].OperatorId;
                                newCardProjectList.InsertDateTime = newCardSet.memberCardProjectList[i].InsertDateTime;
                                newCardProjectList.Deadline = newCardSet.memberCardProjectList[i].Deadline;
                                newCardProjectList.CombosId = newCardSet.memberCardProjectList[i].CombosId;
                                newCardProjectList.IsGift = newCardSet.memberCardProjectList[i].IsGift;
                                var cardProjectId = Mapper.Instance().Insert("InsertMemberCardProject", newCardProjectList);
                                // Gift handling matches WriteProToCard. DetailsID comes from the
                                // first detail row with the same service id, both counts come from
                                // VirtualGiftNum, and stock drops only for product gifts with a
                                // positive count.
                                if (newCardSet.memberCardProjectList[i].VirtualGiftInfo != null)
                                {
                                    foreach (GiftInfo giftInfo in newCardSet.memberCardProjectList[i].VirtualGiftInfo)
                                    {
                                        foreach (var detailTable in detailList)
                                        {
                                            if (detailTable.SericeID == newCardSet.memberCardProjectList[i].ProjectId)
                                            {
                                                giftInfo.DetailsID = detailTable.DetailsID;
                                                break;
                                            }
                                        }
                                        giftInfo.MemberCardProjectId = (int)cardProjectId;
                                        giftInfo.Num = giftInfo.VirtualGiftNum;
                                        giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                                        var insertResult = Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                                        if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                        {
                                            InvWarehouseGoods invWarehouseGood = new InvWarehouseGoods
                                            {
                                                WarehouseId = newCardSet.VirtualWarehouseId,
                                                GoodsId = giftInfo.ProductId,
                                                Quantity = -giftInfo.Num
                                            };
                                            var result = Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGood);

                                            InvChuRuKuDanGoods giftInvChuRuKuDanGoods = new InvChuRuKuDanGoods
                                            {
                                                GoodsId = giftInfo.ProductId,
                                                ChuRuKuShu = giftInfo.Num
                                            };
                                            GiftDetailList.Add(giftInvChuRuKuDanGoods);
                                        }
                                    }
                                }
                            }
                            // Inline form of InsertGiftOutbound: one outbound document of the
                            // first type with Mark "19", then every collected line attached to it.
                            if (GiftDetailList.Count > 0)
                            {
                                //添加赠品出库单
                                IList<InvChuRuKuDanType> charuKudanTypes =
                                    Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList",
                                        new InvChuRuKuDanType { Mark = "19" });
                                int charuId = (int)Mapper.Instance().Insert("InsertInvChuRuKuDan",
                                    new InvChuRuKuDan
                                    {
                                        WarehouseId = newCardSet.VirtualWarehouseId,
                                        ChuRuKuDanTypeId = charuKudanTypes[0].ChuRuKuDanTypeId,
                                        FromWho = newCardSet.memberInfo.MemberName,
                                        ExWarehouseId = newCardSet.VirtualWarehouseId,
                                        CreatTime = DateTime.Now,
                                        Creator = newCardSet.memberCardInfo.OperatorId,
                                        Type = 0
                                    });
                                foreach (InvChuRuKuDanGoods d_GiftDetail in GiftDetailList)
                                {
                                    d_GiftDetail.ChuRuKuDanId = charuId;
                                    Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", d_GiftDetail);
                                }
                            }
                        }
                        //添加欠款信息
                        if (newCardSet.historyTable.ChargeMoney > 0)
                        {
                            // Debt is written only for a positive ChargeMoney, with total and
                            // remaining starting equal.
                            LossesRecordTable lossesRecord = new LossesRecordTable();
                            lossesRecord.CardID = _result.Id;
                            // int.Parse of the key's text accepts any integer type, whereas the
                            // cast applied to the detail rows above requires a boxed int.
                            lossesRecord.ChargeID = int.Parse(chargeHistoryTableId.ToString());
                            lossesRecord.Time = DateTime.Now;
                            lossesRecord.LossesPrice = newCardSet.historyTable.ChargeMoney;
                            lossesRecord.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                            Mapper.Instance().Insert("InsertLossesRecordTable", lossesRecord);
                        }
                        //添加员工提成信息记录
                        foreach (StaffPercentageTable b_per in newCardSet.staffPercentageTable)
                        {
                            // Links each percentage row to this charge history.
                            b_per.ChargeId = int.Parse(chargeHistoryTableId.ToString());
                            Mapper.Instance().Insert("InsertStaffPercentageTable", b_per);
                        }
                        //添加会员开卡操作记录
                        newCardSet.operationHistory.MemberCardId = _result.Id;
                        // Uses the card key in _result.Id, as all three non-member branches do.
                        Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);
                        //添加返厂信息
                        if (newCardSet.VirtualCardSaleRecord != null)
                        {
                            // Runs only when a sale record is supplied: the record's flag is set
                            // to 2 and saved. The member branches never touch it.
                            newCardSet.VirtualCardSaleRecord.IsComeBack = 2;
                            var result = Mapper.Instance().Update("UpdateCardSaleRecord", newCardSet.VirtualCardSaleRecord);
                        }
                        // Commit point, reached only when no statement above threw.
                        session.Complete();
                    }
                }
                else
                {
                    // Existing member: there is no non-member update and no member insert, so
                    // memberCardInfo must already name the member when it arrives.
                    ISqlMapper sqlMap = Mapper.Instance();
                    using (ISqlMapSession session = sqlMap.BeginTransaction())
                    {
                        //添加会员卡号
                        _result.Id =
                            int.Parse(
                                Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo).ToString());
                        // Links the charge history to the card by card number.
                        newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;
                        //添加会员消费记录（次卡暂时添加职工提成）
                        var chargeHistoryTableId =
                            Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);
                        // The guard skips an empty list; a null list throws.
                        if (newCardSet.chargeDetailsTable.Count > 0)
                        {
                            foreach (var newCharge in newCardSet.chargeDetailsTable)
                            {
                                newCharge.ChargeID = (int)chargeHistoryTableId;
                                var temp = Mapper.Instance().Insert("InsertChargeDetailsTable", newCharge);
                            }
                        }
                        // The read-back rows again serve only the gifts' DetailsID.
                        var detailList = Mapper.Instance().QueryForList<ChargeDetailsTable>
                            ("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = (int)chargeHistoryTableId });

                        List<InvChuRuKuDanGoods> GiftDetailList = new List<InvChuRuKuDanGoods>();
                        //添加会员次卡信息
                        if (newCardSet.memberCardProjectList.Count != 0)
                        {
                            // One project object is reused for every insert.
                            var newCardProjectList = new MemberCardProject();
                            for (int i = 0; i < newCardSet.memberCardProjectList.Count; i++)
                            {
                                newCardProjectList.MemberCardId = _result.Id;
                                newCardProjectList.ProjectId = newCardSet.memberCardProjectList[i].ProjectId;
                                newCardProjectList.Times = newCardSet.memberCardProjectList[i].Times;
                                newCardProjectList.LeavingTimes = newCardSet.memberCardProjectList[i].Times;
                                newCardProjectList.Price = newCardSet.memberCardProjectList[i].Price;
                                newCardProjectList.OperatorId = newCardSet.memberCardProjectList[i].OperatorId;
                                newCardProjectList.InsertDateTime = newCardSet.memberCardProjectList[i].InsertDateTime;
                                newCardProjectList.Deadline = newCardSet.memberCardProjectList[i].Deadline;
                                newCardProjectList.CombosId = newCardSet.memberCardProjectList[i].CombosId;
                                newCardProjectList.IsGift = newCardSet.memberCardProjectList[i].IsGift;
                                var cardProjectId = Mapper.Instance().Insert("InsertMemberCardProject", newCardProjectList);
                                // Gift handling and the stock rule are the same as in the
                                // non-member branch.
                                if (newCardSet.memberCardProjectList[i].VirtualGiftInfo != null)
                                {
                                    foreach (GiftInfo giftInfo in newCardSet.memberCardProjectList[i].VirtualGiftInfo)
                                    {
                                        foreach (var detailTable in detailList)
                                        {
                                            if (detailTable.SericeID == newCardSet.memberCardProjectList[i].ProjectId)
                                            {
                                                giftInfo.DetailsID = detailTable.DetailsID;
                                                break;
                                            }
                                        }
                                        giftInfo.MemberCardProjectId = (int)cardProjectId;
                                        giftInfo.Num = giftInfo.VirtualGiftNum;
                                        giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                                        var insertResult = Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                                        if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                        {
                                            InvWarehouseGoods invWarehouseGood = new InvWarehouseGoods
                                            {
                                                WarehouseId = newCardSet.VirtualWarehouseId,
                                                GoodsId = giftInfo.ProductId,
                                                Quantity = -giftInfo.Num
                                            };
                                            var result = Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGood);

                                            InvChuRuKuDanGoods giftInvChuRuKuDanGoods = new InvChuRuKuDanGoods
                                            {
                                                GoodsId = giftInfo.ProductId,
                                                ChuRuKuShu = giftInfo.Num
                                            };
                                            GiftDetailList.Add(giftInvChuRuKuDanGoods);
                                        }
                                    }
                                }
                            }
                            // One outbound document for all collected product gifts, of the first
                            // type with Mark "19".
                            if (GiftDetailList.Count > 0)
                            {
                                //添加赠品出库单
                                IList<InvChuRuKuDanType> charuKudanTypes =
                                    Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList",
                                        new InvChuRuKuDanType { Mark = "19" });
                                int charuId = (int)Mapper.Instance().Insert("InsertInvChuRuKuDan",
                                    new InvChuRuKuDan
                                    {
                                        WarehouseId = newCardSet.VirtualWarehouseId,
                                        ChuRuKuDanTypeId = charuKudanTypes[0].ChuRuKuDanTypeId,
                                        FromWho = newCardSet.memberInfo.MemberName,
                                        ExWarehouseId = newCardSet.VirtualWarehouseId,
                                        CreatTime = DateTime.Now,
                                        Creator = newCardSet.memberCardInfo.OperatorId,
                                        Type = 0
                                    });
                                foreach (InvChuRuKuDanGoods d_GiftDetail in GiftDetailList)
                                {
                                    d_GiftDetail.ChuRuKuDanId = charuId;
                                    Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", d_GiftDetail);
                                }
                            }
                        }
                        //添加欠款信息
                        if (newCardSet.historyTable.ChargeMoney > 0)
                        {
                            // Debt is written only for a positive ChargeMoney.
                            LossesRecordTable lossesRecord = new LossesRecordTable();
                            lossesRecord.CardID = _result.Id;
                            lossesRecord.ChargeID = int.Parse(chargeHistoryTableId.ToString());
                            lossesRecord.Time = DateTime.Now;
                            lossesRecord.LossesPrice = newCardSet.historyTable.ChargeMoney;
                            lossesRecord.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                            Mapper.Instance().Insert("InsertLossesRecordTable", lossesRecord);
                        }
                        //添加员工提成信息记录
                        foreach (StaffPercentageTable b_per in newCardSet.staffPercentageTable)
                        {
                            // Links each percentage row to this charge history.
                            b_per.ChargeId = int.Parse(chargeHistoryTableId.ToString());
                            Mapper.Instance().Insert("InsertStaffPercentageTable", b_per);
                        }
                        //添加会员开卡操作记录
                        newCardSet.operationHistory.MemberCardId = newCardSet.memberCardInfo.MemberCardId;
                        // Records the operation against memberCardInfo.MemberCardId rather than
                        // _result.Id, as all three member branches do, and no card sale record is
                        // updated.
                        Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);
                        // Commit point for the member count-card path.
                        session.Complete();
                    }
                }

            }
            else if (newCardSet.cardSaleType == "COMBOSCARDS")
            {
                // Non-member package card: member conversion and the charge steps as in the
                // count-card path, then the package loop as in WriteComToCard. The differences are
                // that the detail list is not narrowed to package lines and that details only
                // receive their real member package keys, never card project links.
                if (!newCardSet.isMember)
                {
                    ISqlMapper sqlMap = Mapper.Instance();
                    using (ISqlMapSession session = sqlMap.BeginTransaction())
                    {
                        //添加会员基本信息
                        newCardSet.memberNotInfo.MemberNotType = "MEMBERTYPE";
                        // The non-member is marked "MEMBERTYPE" and saved before the member row is
                        // created.
                        Mapper.Instance().Update("UpdateMemberNotInfo", newCardSet.memberNotInfo);

                        // The member key is held only until it is copied into the card; the card
                        // key then takes its place.
                        _result.Id =
                            int.Parse(Mapper.Instance().Insert("InsertMemberInfo", newCardSet.memberInfo).ToString());
                        //添加会员卡号
                        newCardSet.memberCardInfo.MemberId = _result.Id;
                        _result.Id =
                            int.Parse(
                                Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo).ToString());
                        newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;
                        //添加会员消费记录（次卡暂时添加职工提成）
                        var chargeHistoryTableId =
                            Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);
                        if (newCardSet.chargeDetailsTable.Count > 0)
                        {
                            foreach (var newCharge in newCardSet.chargeDetailsTable)
                            {
                                newCharge.ChargeID = (int)chargeHistoryTableId;
                                var temp = Mapper.Instance().Insert("InsertChargeDetailsTable", newCharge);
                            }

                        }
                        // All detail rows of this charge, standalone and package alike, are kept
                        // here and written back later.
                        var detailList = Mapper.Instance().QueryForList<ChargeDetailsTable>
                            ("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = (int)chargeHistoryTableId });

                        List<InvChuRuKuDanGoods> GiftDetailList = new List<InvChuRuKuDanGoods>();
                        // One outer pass per package; projects are matched to it through
                        // VirtualShowOrder.
                        foreach (Combos cb in newCardSet.VirtualCombos)
                        {
                            //添加会员次卡信息
                            if (newCardSet.projectCombosList.Count != 0)
                            {
                                var newCardProjectList = new MemberCardProject();
                                // Reset to 0 for each package pass.
                                var memberCombosId = 0;
                                for (int i = 0; i < newCardSet.projectCombosList.Count; i++)
                                {
                                    #region 会员套餐信息2013-02-27
                                    foreach (Combos c in newCardSet.VirtualCombos)
                                    {
                                        // VirtualIsInput keeps a package from being inserted twice
                                        // in one call, even though this loop runs once per
                                        // project.
                                        if (c.VirtualShowOrder == cb.VirtualShowOrder && c.VirtualIsInput == 0)
                                        {
                                            MemberCombos mc = new MemberCombos();
                                            mc.CombosId = c.CombosId;
                                            // The member package is tied to
                                            // memberCardInfo.MemberCardId, while the card projects
                                            // use _result.Id.
                                            mc.MemberCardId = newCardSet.memberCardInfo.MemberCardId;
                                            mc.IsFinished = "0";
                                            mc.SynthesizeTimes = c.SynthesizeTimes;
                                            memberCombosId = (int)Mapper.Instance().Insert("InsertMemberCombos", mc);
                                            c.VirtualIsInput = 1;
                                        }
                                    }
                                    #endregion
                                    #region 消费详细更新虚拟memberCombosId
                                    foreach (var newCharge in detailList)
                                    {
                                        // Placeholder rewrite: show order 2 with a new key of 88
                                        // turns a detail's MemberCombosId of 2 into 88.
                                        if (newCharge.MemberCombosId == cb.VirtualShowOrder)
                                        {
                                            newCharge.MemberCombosId = memberCombosId;
                                        }
                                    }
                                    #endregion

                                    // Only projects of the current package create card project
                                    // rows.
                                    if (newCardSet.projectCombosList[i].VirtualShowOrder == cb.VirtualShowOrder)
                                    {
                                        newCardProjectList.MemberCardId = _result.Id;
                                        newCardProjectList.ProjectId = newCardSet.projectCombosList[i].ProjectId;
                                        newCardProjectList.Times = newCardSet.projectCombosList[i].TotalNum;
                                        newCardProjectList.LeavingTimes = newCardSet.projectCombosList[i].TotalNum;
                                        newCardProjectList.Price = newCardSet.projectCombosList[i].VirtualProjectPrice;
                                        newCardProjectList.OperatorId = newCardSet.projectCombosList[i].VirtualOperatorId;
                                        newCardProjectList.InsertDateTime = DateTime.Now;
                                        // Package projects get the current time and no expiry.
                                        newCardProjectList.Deadline = DateTime.MaxValue;
                                        newCardProjectList.CombosId = newCardSet.projectCombosList[i].CombosId;
                                        newCardProjectList.MemberCombosId = memberCombosId;
                                        var cardProjectId = Mapper.Instance().Insert("InsertMemberCardProject", newCardProjectList);
                                        // Gifts follow the same DetailsID lookup, counts and stock
                                        // rule as in the other paths.
                                        if (newCardSet.projectCombosList[i].VirtualGiftInfo != null)
                                        {
                                            foreach (GiftInfo giftInfo in newCardSet.projectCombosList[i].VirtualGiftInfo)
                                            {
                                                foreach (var detailTable in detailList)
                                                {
                                                    if (detailTable.SericeID == newCardSet.projectCombosList[i].ProjectId)
                                                    {
                                                        giftInfo.DetailsID = detailTable.DetailsID;
                                                        break;
                                                    }
                                                }
                                                giftInfo.MemberCardProjectId = (int)cardProjectId;
                                                giftInfo.Num = giftInfo.VirtualGiftNum;
                                                giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                                                var insertResult = Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                                                if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                                {
                                                    InvWarehouseGoods invWarehouseGood = new InvWarehouseGoods
                                                    {
                                                        WarehouseId = newCardSet.VirtualWarehouseId,
                                                        GoodsId = giftInfo.ProductId,
                                                        Quantity = -giftInfo.Num
                                                    };
                                                    var result = Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGood);

                                                    InvChuRuKuDanGoods giftInvChuRuKuDanGoods = new InvChuRuKuDanGoods
                                                    {
                                                        GoodsId = giftInfo.ProductId,
                                                        ChuRuKuShu = giftInfo.Num
                                                    };
                                                    GiftDetailList.Add(giftInvChuRuKuDanGoods);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }

                        // One outbound document after all packages, and only when stock moved.
                        if (GiftDetailList.Count > 0)
                        {
                            //添加赠品出库单
                            IList<InvChuRuKuDanType> charuKudanTypes =
                                Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList",
                                    new InvChuRuKuDanType { Mark = "19" });
                            int charuId = (int)Mapper.Instance().Insert("InsertInvChuRuKuDan",
                                new InvChuRuKuDan
                                {
                                    WarehouseId = newCardSet.VirtualWarehouseId,
                                    ChuRuKuDanTypeId = charuKudanTypes[0].ChuRuKuDanTypeId,
                                    FromWho = newCardSet.memberInfo.MemberName,
                                    ExWarehouseId = newCardSet.VirtualWarehouseId,
                                    CreatTime = DateTime.Now,
                                    Creator = newCardSet.memberCardInfo.OperatorId,
                                    Type = 0
                                });
                            foreach (InvChuRuKuDanGoods d_GiftDetail in GiftDetailList)
                            {
                                d_GiftDetail.ChuRuKuDanId = charuId;
                                Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", d_GiftDetail);
                            }
                        }

                        // Writes back every detail row so that the rewritten member package keys
                        // are stored.
                        foreach (ChargeDetailsTable newCharge in detailList)
                        {
                            var temp = Mapper.Instance().Update("UpdateChargeDetailsTable", newCharge);

                        }

                        //添加欠款信息
                        if (newCardSet.historyTable.ChargeMoney > 0)
                        {
                            // Debt is written only for a positive ChargeMoney, with total and
                            // remaining starting equal.
                            LossesRecordTable lossesRecord = new LossesRecordTable();
                            lossesRecord.CardID = _result.Id;
                            lossesRecord.ChargeID = int.Parse(chargeHistoryTableId.ToString());
                            lossesRecord.Time = DateTime.Now;
                            lossesRecord.LossesPrice = newCardSet.historyTable.ChargeMoney;
                            lossesRecord.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                            Mapper.Instance().Insert("InsertLossesRecordTable", lossesRecord);
                        }
                        //添加员工提成信息记录
                        foreach (StaffPercentageTable b_per in newCardSet.staffPercentageTable)
                        {
                            b_per.ChargeId = int.Parse(chargeHistoryTableId.ToString());
                            Mapper.Instance().Insert("InsertStaffPercentageTable", b_per);
                        }
                        //添加会员开卡操作记录
                        newCardSet.operationHistory.MemberCardId = _result.Id;
                        // Non-member branches use the card key held in _result.Id.
                        Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);
                        //添加返厂信息
                        if (newCardSet.VirtualCardSaleRecord != null)
                        {
                            newCardSet.VirtualCardSaleRecord.IsComeBack = 2;
                            var result = Mapper.Instance().Update("UpdateCardSaleRecord", newCardSet.VirtualCardSaleRecord);
                        }
                        // Commit point for the non-member package path.
                        session.Complete();
                    }
                }
                else
                {
                    // Member package card: the same steps as the non-member package branch,
                    // without member conversion or the sale record update, so memberCardInfo must
                    // already name its member.
                    ISqlMapper sqlMap = Mapper.Instance();
                    using (ISqlMapSession session = sqlMap.BeginTransaction())
                    {
                        //添加会员卡号
                        _result.Id =
                            int.Parse(
                                Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo).ToString());
                        newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;
                        //添加会员消费记录（次卡暂时添加职工提成）
                        var chargeHistoryTableId =
                            Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);
                        // The guard skips an empty list; a null list throws.
                        if (newCardSet.chargeDetailsTable.Count > 0)
                        {
                            foreach (var newCharge in newCardSet.chargeDetailsTable)
                            {
                                newCharge.ChargeID = (int)chargeHistoryTableId;
                                var temp = Mapper.Instance().Insert("InsertChargeDetailsTable", newCharge);
                            }

                        }
                        // All detail rows of the charge are loaded, not only package lines.
                        var detailList = Mapper.Instance().QueryForList<ChargeDetailsTable>
                            ("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = (int)chargeHistoryTableId });

                        List<InvChuRuKuDanGoods> GiftDetailList = new List<InvChuRuKuDanGoods>();
                        foreach (Combos cb in newCardSet.VirtualCombos)
                        {
                            //添加会员次卡信息
                            if (newCardSet.projectCombosList.Count != 0)
                            {
                                var newCardProjectList = new MemberCardProject();
                                var memberCombosId = 0;
                                for (int i = 0; i < newCardSet.projectCombosList.Count; i++)
                                {
                                    #region 会员套餐信息
                                    // Inserts each package at most once per call through
                                    // VirtualIsInput.
                                    foreach (Combos c in newCardSet.VirtualCombos)
                                    {
                                        if (c.VirtualShowOrder == cb.VirtualShowOrder && c.VirtualIsInput == 0)
                                        {
                                            MemberCombos mc = new MemberCombos();
                                            mc.CombosId = c.CombosId;
                                            mc.MemberCardId = newCardSet.memberCardInfo.MemberCardId;
                                            mc.IsFinished = "0";
                                            mc.SynthesizeTimes = c.SynthesizeTimes;
                                            memberCombosId = (int)Mapper.Instance().Insert("InsertMemberCombos", mc);
                                            c.VirtualIsInput = 1;
                                        }
                                    }
                                    #endregion
                                    #region 消费详细更新虚拟memberCombosId
                                    foreach (var newCharge in detailList)
                                    {
                                        // Replaces the show order placeholder with the new member
                                        // package key.
                                        if (newCharge.MemberCombosId == cb.VirtualShowOrder)
                                        {
                                            newCharge.MemberCombosId = memberCombosId;
                                        }
                                    }
                                    #endregion

                                    if (newCardSet.projectCombosList[i].VirtualShowOrder == cb.VirtualShowOrder)
                                    {
                                        newCardProjectList.MemberCardId = _result.Id;
                                        newCardProjectList.ProjectId = newCardSet.projectCombosList[i].ProjectId;
                                        newCardProjectList.Times = newCardSet.projectCombosList[i].TotalNum;
                                        newCardProjectList.LeavingTimes = newCardSet.projectCombosList[i].TotalNum;
                                        newCardProjectList.Price = newCardSet.projectCombosList[i].VirtualProjectPrice;
                                        newCardProjectList.OperatorId = newCardSet.projectCombosList[i].VirtualOperatorId;
                                        newCardProjectList.InsertDateTime = DateTime.Now;
                                        newCardProjectList.Deadline = DateTime.MaxValue;
                                        newCardProjectList.CombosId = newCardSet.projectCombosList[i].CombosId;
                                        // Links the card project to the member package inserted
                                        // for this show order.
                                        newCardProjectList.MemberCombosId = memberCombosId;
                                        var cardProjectId = Mapper.Instance().Insert("InsertMemberCardProject", newCardProjectList);
                                        if (newCardSet.projectCombosList[i].VirtualGiftInfo != null)
                                        {
                                            foreach (GiftInfo giftInfo in newCardSet.projectCombosList[i].VirtualGiftInfo)
                                            {
                                                foreach (var detailTable in detailList)
                                                {
                                                    if (detailTable.SericeID == newCardSet.projectCombosList[i].ProjectId)
                                                    {
                                                        giftInfo.DetailsID = detailTable.DetailsID;
                                                        break;
                                                    }
                                                }
                                                giftInfo.MemberCardProjectId = (int)cardProjectId;
                                                giftInfo.Num = giftInfo.VirtualGiftNum;
                                                giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                                                var insertResult = Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                                                if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                                {
                                                    InvWarehouseGoods invWarehouseGood = new InvWarehouseGoods
                                                    {
                                                        WarehouseId = newCardSet.VirtualWarehouseId,
                                                        GoodsId = giftInfo.ProductId,
                                                        Quantity = -giftInfo.Num
                                                    };
                                                    var result = Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGood);

                                                    InvChuRuKuDanGoods giftInvChuRuKuDanGoods = new InvChuRuKuDanGoods
                                                    {
                                                        GoodsId = giftInfo.ProductId,
                                                        ChuRuKuShu = giftInfo.Num
                                                    };
                                                    GiftDetailList.Add(giftInvChuRuKuDanGoods);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }

                        // One outbound document for the collected product gifts.
                        if (GiftDetailList.Count > 0)
                        {
                            //添加赠品出库单
                            IList<InvChuRuKuDanType> charuKudanTypes =
                                Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList",
                                    new InvChuRuKuDanType { Mark = "19" });
                            int charuId = (int)Mapper.Instance().Insert("InsertInvChuRuKuDan",
                                new InvChuRuKuDan
                                {
                                    WarehouseId = newCardSet.VirtualWarehouseId,
                                    ChuRuKuDanTypeId = charuKudanTypes[0].ChuRuKuDanTypeId,
                                    FromWho = newCardSet.memberInfo.MemberName,
                                    ExWarehouseId = newCardSet.VirtualWarehouseId,
                                    CreatTime = DateTime.Now,
                                    Creator = newCardSet.memberCardInfo.OperatorId,
                                    Type = 0
                                });
                            foreach (InvChuRuKuDanGoods d_GiftDetail in GiftDetailList)
                            {
                                d_GiftDetail.ChuRuKuDanId = charuId;
                                Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", d_GiftDetail);
                            }
                        }

                        // Stores every detail row again with its rewritten member package key.
                        foreach (ChargeDetailsTable newCharge in detailList)
                        {
                            var temp = Mapper.Instance().Update("UpdateChargeDetailsTable", newCharge);

                        }

                        //添加欠款信息
                        if (newCardSet.historyTable.ChargeMoney > 0)
                        {
                            // Debt is written only for a positive ChargeMoney.
                            LossesRecordTable lossesRecord = new LossesRecordTable();
                            lossesRecord.CardID = _result.Id;
                            lossesRecord.ChargeID = int.Parse(chargeHistoryTableId.ToString());
                            lossesRecord.Time = DateTime.Now;
                            lossesRecord.LossesPrice = newCardSet.historyTable.ChargeMoney;
                            lossesRecord.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                            Mapper.Instance().Insert("InsertLossesRecordTable", lossesRecord);
                        }
                        //添加员工提成信息记录
                        foreach (StaffPercentageTable b_per in newCardSet.staffPercentageTable)
                        {
                            b_per.ChargeId = int.Parse(chargeHistoryTableId.ToString());
                            Mapper.Instance().Insert("InsertStaffPercentageTable", b_per);
                        }
                        //添加会员开卡操作记录
                        newCardSet.operationHistory.MemberCardId = newCardSet.memberCardInfo.MemberCardId;
                        // Member branches record the operation against
                        // memberCardInfo.MemberCardId.
                        Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);
                        // Commit point for the member package path.
                        session.Complete();
                    }
                }
            }
            else if (newCardSet.cardSaleType == "PRICECARDS")
            {
                // Stored-value card: only the card, the charge history, an optional debt, staff
                // percentages and the operation history are written; there are no charge details,
                // projects or gifts. Here the member case is tested first, the reverse of the two
                // branches above.
                if (newCardSet.isMember)
                {
                    ISqlMapper sqlMap = Mapper.Instance();
                    using (ISqlMapSession session = sqlMap.BeginTransaction())
                    {
                        //添加会员卡号
                        _result.Id =
                            int.Parse(
                                Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo).ToString());
                        // Links the charge history by card number.
                        newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;
                        //添加会员消费记录（次卡暂时添加职工提成）
                        var chargeHistoryTableId =
                            Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);


                        //添加欠款信息
                        if (newCardSet.historyTable.ChargeMoney > 0)
                        {
                            // Debt is written only for a positive ChargeMoney.
                            LossesRecordTable lossesRecord = new LossesRecordTable();
                            lossesRecord.CardID = _result.Id;
                            lossesRecord.ChargeID = int.Parse(chargeHistoryTableId.ToString());
                            lossesRecord.Time = DateTime.Now;
                            lossesRecord.LossesPrice = newCardSet.historyTable.ChargeMoney;
                            lossesRecord.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                            Mapper.Instance().Insert("InsertLossesRecordTable", lossesRecord);
                        }
                        //添加员工提成信息记录
                        foreach (StaffPercentageTable b_per in newCardSet.staffPercentageTable)
                        {
                            b_per.ChargeId = int.Parse(chargeHistoryTableId.ToString());
                            Mapper.Instance().Insert("InsertStaffPercentageTable", b_per);
                        }
                        //添加会员开卡操作记录
                        newCardSet.operationHistory.MemberCardId = newCardSet.memberCardInfo.MemberCardId;
                        // Records the operation against memberCardInfo.MemberCardId.
                        Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);
                        session.Complete();
                    }
                }
                else
                {
                    // Non-member stored-value card: member conversion first, then the same writes
                    // as the member case plus the sale record update.
                    ISqlMapper sqlMap = Mapper.Instance();
                    using (ISqlMapSession session = sqlMap.BeginTransaction())
                    {
                        //添加会员基本信息
                        newCardSet.memberNotInfo.MemberNotType = "MEMBERTYPE";
                        Mapper.Instance().Update("UpdateMemberNotInfo", newCardSet.memberNotInfo);

                        // The member key is copied into the card before the card key replaces it
                        // in Id.
                        _result.Id =
                            int.Parse(Mapper.Instance().Insert("InsertMemberInfo", newCardSet.memberInfo).ToString());
                        //添加会员卡号
                        newCardSet.memberCardInfo.MemberId = _result.Id;
                        _result.Id =
                            int.Parse(
                                Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo).ToString());
                        // Links the charge history by card number.
                        newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;
                        //添加会员消费记录（次卡暂时添加职工提成）
                        var chargeHistoryTableId =
                            Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);


                        //添加欠款信息
                        if (newCardSet.historyTable.ChargeMoney > 0)
                        {
                            // Debt is written only for a positive ChargeMoney.
                            LossesRecordTable lossesRecord = new LossesRecordTable();
                            lossesRecord.CardID = _result.Id;
                            lossesRecord.ChargeID = int.Parse(chargeHistoryTableId.ToString());
                            lossesRecord.Time = DateTime.Now;
                            lossesRecord.LossesPrice = newCardSet.historyTable.ChargeMoney;
                            lossesRecord.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                            Mapper.Instance().Insert("InsertLossesRecordTable", lossesRecord);
                        }
                        //添加员工提成信息记录
                        foreach (StaffPercentageTable b_per in newCardSet.staffPercentageTable)
                        {
                            b_per.ChargeId = int.Parse(chargeHistoryTableId.ToString());
                            Mapper.Instance().Insert("InsertStaffPercentageTable", b_per);
                        }
                        //添加会员开卡操作记录
                        newCardSet.operationHistory.MemberCardId = _result.Id;
                        // Records the operation against the card key in _result.Id.
                        Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);
                        //添加返厂信息
                        if (newCardSet.VirtualCardSaleRecord != null)
                        {
                            // The sale record flag is set to 2 and saved, only when a record is
                            // supplied.
                            newCardSet.VirtualCardSaleRecord.IsComeBack = 2;
                            var result = Mapper.Instance().Update("UpdateCardSaleRecord", newCardSet.VirtualCardSaleRecord);
                        }

                        // Commit point for the non-member stored-value path.
                        session.Complete();
                    }
                }

            }
            else if (newCardSet.cardSaleType == "TIMECARDS")
            {
            }
            else
            {
                // Unrecognised sale type; nothing has been written by this point.
                this._result.Errors.Add("Exception", "错误！");
            }

            // For "TIMECARDS" this returns a result with neither message nor error.
            return this._result;
        }

        /// <summary>
        /// 退卡
        /// </summary>
        ResultMessage IMemberCardInfoDao.BackFund(BackFundSet backFundSet)
        {
            // Any exception, including the one a null backFundSet causes, is caught below and
            // recorded with ex.Message; the session then rolls back because Complete is never
            // reached.
            try
            {
                // Fresh result, created inside the try.
                this._result = new ResultMessage();
                ISqlMapper sqlMap = Mapper.Instance();
                // The card update, the debt reductions, the refund records with their commissions
                // and the operation history all commit together or not at all.
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    //更改会员卡信息
                    Mapper.Instance().Update("UpdateMemberCardInfo", backFundSet.memberCardInfo);
                    //更改剩余欠款额
                    foreach (LossesRecordTable lossRecord in backFundSet.lossRecordList)
                    {
                        // Reads the stored debt row by key, so the payment is taken from the
                        // current remaining amount rather than from a value the caller sent.
                        LossesRecordTable leftLoss = Mapper.Instance().QueryForObject<LossesRecordTable>("SelectLossesRecordTableByKey", lossRecord.LossesRecordTableID);
                        // For example, 200 remaining minus a payment of 250 gives -50, which the
                        // check below turns into 0. LossesPrice is left unchanged.
                        leftLoss.LeftLossesPrice -= lossRecord.VirtualPayDebt;
                        if (leftLoss.LeftLossesPrice < 0)
                        {
                            leftLoss.LeftLossesPrice = 0;
                        }
                        Mapper.Instance().Update("UpdateLossesRecordTable", leftLoss);
                    }
                    //退卡记录添加
                    foreach (OffCreditRecordTable offCreditRecordTable in backFundSet.offCreditRecordList)
                    {
                        // The refund record's generated key links its staff percentage rows.
                        var offCreditRecordtableId = Mapper.Instance().Insert("InsertOffCreditRecordTable", offCreditRecordTable);
                        if (offCreditRecordTable.VirtualStaffPercentageTable != null)
                        {
                            foreach (StaffPercentageTable p_Staff in offCreditRecordTable.VirtualStaffPercentageTable)
                            {
                                p_Staff.OffCreditRecordTableID = (int)offCreditRecordtableId;
                                // Commission rows of a refund point only at the refund record: the
                                // cash link is cleared and the type is set to "P__BackFund".
                                p_Staff.CashManageId = null;
                                p_Staff.PercentageType = "P__BackFund";
                                Mapper.Instance().Insert("InsertStaffPercentageTable", p_Staff);
                            }
                        }
                    }
                    //会员卡操作记录添加
                    Mapper.Instance().Insert("InsertMemberOperationHistory", backFundSet.operationHistory);

                    // Commit point for the refund.
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message text is kept, under the key "Exception".
                this._result.Errors.Add("Exception", ex.Message);
            }

            return this._result;
        }

        /// <summary>
        /// 会员卡升级
        /// </summary>
        ResultMessage IMemberCardInfoDao.LevelUp(MemberCardInfo LvUpMembercard)
        {
            try
            {
                // Fresh result, created inside the try.
                this._result = new ResultMessage();
                ISqlMapper sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    // Saves the card as passed in, so the new level must already be set on it.
                    Mapper.Instance().Update("UpdateMemberCardInfo", LvUpMembercard);
                    // The history entry takes its remark and operator from the card's virtual
                    // fields and uses the operation code "LEVELUP".
                    MemberOperationHistory mOH = new MemberOperationHistory()
                    {
                        MemberCardId = LvUpMembercard.MemberCardId,
                        Operation = "LEVELUP",
                        Remark = LvUpMembercard.VirtualRemark,
                        Time = DateTime.Now,
                        OperatorId = LvUpMembercard.VirtualOperatorId
                    };
                    Mapper.Instance().Insert("InsertMemberOperationHistory", mOH);
                    // Commit point. A successful call returns a result with no message and no
                    // errors.
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message text is kept.
                this._result.Errors.Add("Exception", ex.Message);
            }

            return this._result;
        }

        /// <summary>
        /// 修改membercardprojec表中memberCombosId
        /// </summary>
        private void CorrectMemberCombosId(int membercardId, int oldcardId)
        {
            // Loads the new card's project rows, the new card's member packages and the old card's
            // member packages. The casts from IList to List need the mapper to return List
            // instances; otherwise they throw InvalidCastException.
            List<MemberCardProject> MemberCardProjectList = (List<MemberCardProject>)Mapper.Instance()
                .QueryForList<MemberCardProject>("SelectMemberCardProjectList", new MemberCardProject { MemberCardId = membercardId });
            List<MemberCombos> newMemberCombos = (List<MemberCombos>)Mapper.Instance()
                .QueryForList<MemberCombos>("SelectMemberCombosList", new MemberCombos { MemberCardId = membercardId });
            List<MemberCombos> oldMemberCombos = (List<MemberCombos>)Mapper.Instance()
                .QueryForList<MemberCombos>("SelectMemberCombosList", new MemberCombos { MemberCardId = oldcardId });
            #region MemberCardProject list过滤
            // Only package projects carry a member package key that needs remapping.
            MemberCardProjectList = MemberCardProjectList.Where(p => p.CombosId > 0).ToList();
            #endregion

            #region 组合套餐MemberCombosId
            // Pairs each new member package with the first old one that has the same package id,
            // finished flag and remaining total.
            foreach (var item in newMemberCombos)
            {
                for (var i = 0; i < oldMemberCombos.Count; i++)
                {

                    // Example: two new and two old packages, all with package 10, flag "0" and
                    // total 5, pair first with first and second with second.
                    if (item.CombosId == oldMemberCombos[i].CombosId && item.IsFinished == oldMemberCombos[i].IsFinished && item.SynthesizeTimes == oldMemberCombos[i].SynthesizeTimes)
                    {
                        item.VirtualOldMemberCombosId = oldMemberCombos[i].MemberCombosId;
                        // Removing the matched old package makes sure each old one is paired at
                        // most once.
                        oldMemberCombos.RemoveAt(i);
                        break;
                    }
                }
            }
            #endregion
            //根据MemberCardProject更改相同套餐项目组合Id
            foreach (var item in newMemberCombos)
            {
                // Project rows of the new card that still point at the paired old member package
                // key are moved to the new key. A new package with no pair keeps
                // VirtualOldMemberCombosId at its initial value.
                var oldObjeList = MemberCardProjectList.Where(p => p.MemberCombosId == item.VirtualOldMemberCombosId).ToList();
                foreach (var oldObj in oldObjeList)
                {
                    // Each remapped row is saved one by one.
                    oldObj.MemberCombosId = item.MemberCombosId;
                    Mapper.Instance().Update("UpdateMemberCardProject", oldObj);
                }
            }
        }

        /// <summary>
        /// 转卡
        /// </summary>
        ResultMessage IMemberCardInfoDao.Transfer(MemberCardInfo TransferCard, List<MemberCardProject> OldCardProjects, List<MemberCardProject> TransferCardProjects,
            List<MemberCardProject> TransferCardCombosProjects, ChargeHistoryTable ChargeTransfer, List<StaffPercentageTable> Staffs, List<InvGoods> TransferGoods, CashManageSerialTable serialTable)
        {

            try
            {
                // Fresh result, created inside the try.
                this._result = new ResultMessage();
                ISqlMapper sqlMap = Mapper.Instance();
                // Every change to the old and the receiving card commits together; an exception is
                // caught below and the session rolls back.
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {

                    #region 转出旧会员卡 更改 剩余次数
                    // -1 means no package is being transferred; afterwards it holds the show order
                    // of the last package project seen with a transfer count.
                    var showorder = -1;
                    foreach (var item in OldCardProjects)
                    {
                        var oldProject = item;
                        // Standalone project: the remaining count drops by the transferred amount,
                        // for example 8 left and 3 transferred leaves 5. Nothing here stops it
                        // from going below zero.
                        if (oldProject.CombosId == 0)
                        {
                            oldProject.LeavingTimes -= oldProject.VirtualTransferTime;
                            var result = Mapper.Instance().Update("UpdateMemberCardProject", oldProject);
                        }
                        else if (oldProject.CombosId > 0)  //套餐
                        {
                            // A package project with a transfer count lowers its member package's
                            // total rather than its own remaining count, and its own row is not
                            // updated.
                            if (oldProject.VirtualTransferTime > 0)//转出
                            {
                                showorder = oldProject.VirtualShowOrder;
                                List<MemberCombos> MemberCombosList = (List<MemberCombos>)Mapper.Instance()
                                .QueryForList<MemberCombos>("SelectMemberCombosList", new MemberCombos { MemberCombosId = oldProject.MemberCombosId });
                                // The [0] index throws if no member package has that key. Example:
                                // total 6 and transfer 4 leave 2.
                                MemberCombosList[0].SynthesizeTimes -= oldProject.VirtualTransferTime;
                                // Example: total 6 and transfer 7 give -1, which becomes 0, and
                                // the package is marked finished with "1".
                                if (MemberCombosList[0].SynthesizeTimes <= 0)
                                {
                                    MemberCombosList[0].SynthesizeTimes = 0;
                                    MemberCombosList[0].IsFinished = "1";
                                }

                                var temp = Mapper.Instance().Update("UpdateMemberCombos", MemberCombosList[0]);
                            }
                            else if (showorder == oldProject.VirtualShowOrder)
                            {
                                // Package projects without a transfer count are zeroed only when
                                // they come after, in list order, a transferred project with the
                                // same show order. Projects placed before it keep their counts.
                                showorder = oldProject.VirtualShowOrder;
                                oldProject.LeavingTimes = 0;
                                var result = Mapper.Instance().Update("UpdateMemberCardProject", oldProject);
                            }
                        }
                    }
                    #endregion
                    #region 转入项目
                    // Standalone projects go in as type 1, which can merge into existing rows.
                    if (TransferCardProjects != null && TransferCardProjects.Count > 0)
                    {
                        TransferForProject(TransferCard, TransferCardProjects, 1);
                    }
                    // Package projects go in as type 2, which always creates new rows.
                    if (TransferCardCombosProjects != null && TransferCardCombosProjects.Count > 0)
                    {
                        TransferForProject(TransferCard, TransferCardCombosProjects, 2);
                    }
                    #endregion
                    #region 转入产品
                    // At this step goods only lower stock; their charge detail lines are written
                    // further down.
                    if (TransferGoods != null && TransferGoods.Count > 0)
                    {
                        TransferForGoods(TransferGoods, ChargeTransfer, serialTable);
                    }
                    #endregion
                    #region 转账
                    // The test uses ChargeTransfer's amount, but the value added comes from
                    // serialTable; for example, a serialTable.ChargeMoney of 120 raises Arrearage
                    // by 120. serialTable must be non-null whenever either branch runs.
                    if (ChargeTransfer.ChargeMoney > 0)
                    {
                        TransferCard.Arrearage += serialTable.ChargeMoney;
                    }
                    // Likewise, a positive deposit on ChargeTransfer lowers Balance by
                    // serialTable.DepositMoney.
                    if (ChargeTransfer.DepositMoney > 0)
                    {
                        TransferCard.Balance -= serialTable.DepositMoney;
                    }
                    #endregion
                    #region 插入memberCard
                    // The card is saved after the arrears and balance changes so that both reach
                    // the database.
                    var result1 = Mapper.Instance().Update("UpdateMemberCardInfo", TransferCard);
                    #endregion
                    #region 消费信息添加
                    // The charge history is stamped with the current time and linked to the
                    // receiving card by card number.
                    ChargeTransfer.ChargeTime = DateTime.Now;
                    ChargeTransfer.MemberCardId = TransferCard.MemberCardNo;
                    // Unboxing cast of the charge key, which links all detail, percentage and debt
                    // rows below.
                    var result2 = (int)Mapper.Instance().Insert("InsertChargeHistoryTable", ChargeTransfer);
                    // These three loops treat a null TransferCardProjects,
                    // TransferCardCombosProjects or TransferGoods as empty, as the steps above do.
                    foreach (var item in TransferCardProjects ?? new List<MemberCardProject>())
                    {
                        var tran_Project = item;
                        // One detail line per standalone project, with ChargePrice = Price ×
                        // VirtualChargeTime, e.g. 50 × 4 = 200. For a merged project,
                        // TransferForProject raised only the stored row, so Surplus is the
                        // LeavingTimes the caller supplied.
                        var result = Mapper.Instance().Insert("InsertChargeDetailsTable", new ChargeDetailsTable
                        {
                            ChargeID = result2,
                            SericeID = tran_Project.ProjectId,
                            Surplus = tran_Project.LeavingTimes,
                            ChargeNum = tran_Project.VirtualChargeTime,
                            ChargePrice = tran_Project.Price * tran_Project.VirtualChargeTime,
                            CombosId = tran_Project.CombosId,
                            MemberCombosId = tran_Project.MemberCombosId,
                            MemberCardProjectId = tran_Project.MemberCardProjectId
                        });
                    }
                    // Package lines are written once per show order, which needs a package's
                    // projects to be adjacent in the list. Show orders 1, 1, 2 give two lines.
                    var showOrder = -1;
                    foreach (var item in TransferCardCombosProjects ?? new List<MemberCardProject>())
                    {
                        var tran_Project = item;
                        if (showOrder != tran_Project.VirtualShowOrder)
                        {
                            // The package line carries the package price and uses the charged
                            // count as both Surplus and ChargeNum.
                            var result = Mapper.Instance().Insert("InsertChargeDetailsTable", new ChargeDetailsTable
                            {
                                ChargeID = result2,
                                SericeID = tran_Project.ProjectId,
                                Surplus = tran_Project.VirtualChargeTime,
                                ChargeNum = tran_Project.VirtualChargeTime,
                                ChargePrice = Convert.ToDecimal(tran_Project.VirtualCombosPrice),
                                CombosId = tran_Project.CombosId,
                                MemberCombosId = tran_Project.MemberCombosId,
                                MemberCardProjectId = tran_Project.MemberCardProjectId
                            });
                            showOrder = tran_Project.VirtualShowOrder;
                        }

                    }
                    foreach (var item in TransferGoods ?? new List<InvGoods>())
                    {
                        // Goods lines have no service id and no remaining count; ChargePrice is
                        // retail price × count, for example 30 × 2 = 60.
                        var result = Mapper.Instance().Insert("InsertChargeDetailsTable", new ChargeDetailsTable
                        {
                            ChargeID = result2,
                            SericeID = 0,
                            Surplus = 0,
                            ChargeNum = item.VirtualChargeNum,
                            ChargePrice = item.PriceCurrentRetail * item.VirtualChargeNum,
                            CombosId = 0,
                            GoodsId = item.GoodsId
                        });
                    }

                    #endregion

                    #region 消费提成信息添加
                    // Staffs must not be null. Each row is linked to the charge and typed
                    // "P__Charge".
                    foreach (var item in Staffs)
                    {
                        item.ChargeId = result2;
                        item.PercentageType = "P__Charge";
                        var result = Mapper.Instance().Insert("InsertStaffPercentageTable", item);
                    }
                    #endregion
                    #region 欠款
                    // Debt from ChargeTransfer.ChargeMoney, linked to the receiving card's key and
                    // to this charge, with total and remaining equal.
                    if (ChargeTransfer.ChargeMoney > 0)
                    {
                        var result = Mapper.Instance().Insert("InsertLossesRecordTable", new LossesRecordTable
                        {
                            ChargeID = result2,
                            CardID = TransferCard.MemberCardId,
                            LossesPrice = ChargeTransfer.ChargeMoney,
                            Time = DateTime.Now,
                            LeftLossesPrice = ChargeTransfer.ChargeMoney
                        });
                    }
                    #endregion
                    #region 会员卡操作记录添加
                    // Records the operation "TRANSFER" on the receiving card, with the operator
                    // taken from ChargeTransfer.OperateId.
                    var result5 = Mapper.Instance().Insert("InsertMemberOperationHistory", new MemberOperationHistory
                    {
                        MemberCardId = TransferCard.MemberCardId,
                        Operation = "TRANSFER",
                        Remark = TransferCard.VirtualRemark,
                        Time = DateTime.Now,
                        OperatorId = ChargeTransfer.OperateId
                    });
                    #endregion
                    // Commit point for the whole transfer.
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message text is kept.
                this._result.Errors.Add("Exception", ex.Message);
            }

            return this._result;
        }
        /// <summary>
        /// 根据传入的memberCardProject  增加或更改会员卡项目 或套餐项目
        /// </summary>
        /// <param name="transferType">1 项目  2套餐</param>
        private void TransferForProject(MemberCardInfo TransferCard, List<MemberCardProject> TransferCardProjects, int transferType)
        {
            // Starts at -1, so the first package project triggers a member package insert unless
            // its own show order is -1.
            int combosShowOrder = -1;
            int memberCombosId = 0;
            // The receiving card's existing projects, loaded once per call.
            IList<MemberCardProject> OldProjectList = Mapper.Instance().QueryForList<MemberCardProject>("SelectMemberCardProjectList", new MemberCardProject { MemberCardId = TransferCard.MemberCardId });
            #region 去掉套餐项目
            // Only standalone rows are candidates for merging.
            OldProjectList = OldProjectList.Where(ep => ep.CombosId == 0).ToList();
            #endregion

            //遍历转入项目
            foreach (var item in TransferCardProjects)
            {
                // Set to 1 once the item has merged into an existing row.
                var flag = 0;
                if (transferType == 1)
                {
                    foreach (var oldP in OldProjectList)
                    {
                        // Merging raises only the remaining count; Times is unchanged.
                        if (item.ProjectId == oldP.ProjectId)  //项目已存在  剩余次数增加
                        {
                            // Because the list is loaded once, two items with the same project add
                            // to the same object: 5 left plus 2 and then 3 writes 7 and then 10.
                            oldP.LeavingTimes += item.VirtualChargeTime;
                            var result2 = Mapper.Instance().Update("UpdateMemberCardProject", oldP);
                            // Copies the existing row's keys into the item so that Transfer's
                            // detail line points at that row.
                            item.MemberCardProjectId = oldP.MemberCardProjectId;
                            item.MemberCombosId = oldP.MemberCombosId;
                            flag = 1;
                            break;
                        }
                    }
                }
                // Type 2 never enters the merge loop, so every package project reaches this
                // branch.
                if (flag == 0)
                {
                    if (transferType == 1)
                    {
                        // New standalone row: purchased and remaining counts both equal the
                        // charged count, with no deadline. New rows are not added to
                        // OldProjectList, so two unmerged items with the same project each get
                        // their own row.
                        item.Times = item.LeavingTimes = item.VirtualChargeTime;
                        item.InsertDateTime = DateTime.Now;
                        item.Deadline = DateTime.MaxValue;
                        item.MemberCardId = TransferCard.MemberCardId;
                        var result2 = Mapper.Instance().Insert("InsertMemberCardProject", item);
                    }
                    else if (transferType == 2)  //添加套餐项目
                    {
                        // A new member package row is inserted whenever the show order differs
                        // from the previous package item, so one package's projects must be
                        // grouped together.
                        if (combosShowOrder != item.VirtualShowOrder)
                        {
                            #region 会员套餐信息
                            // The total comes from the first VirtualCombosInfo entry; an empty or
                            // null list throws.
                            memberCombosId = (int)Mapper.Instance().Insert("InsertMemberCombos", new MemberCombos
                            {
                                CombosId = item.CombosId,
                                MemberCardId = TransferCard.MemberCardId,
                                IsFinished = "0",
                                SynthesizeTimes = item.VirtualCombosInfo[0].SynthesizeTimes
                            });
                            combosShowOrder = item.VirtualShowOrder;
                            #endregion
                        }
                        // Package projects keep the Times and LeavingTimes the caller supplied.
                        item.MemberCombosId = memberCombosId;
                        item.InsertDateTime = DateTime.Now;
                        item.Deadline = DateTime.MaxValue;
                        item.MemberCardId = TransferCard.MemberCardId;
                        var result2 = Mapper.Instance().Insert("InsertMemberCardProject", item);
                    }
                }
            }
        }

        private void TransferForGoods(List<InvGoods> TransferGoods, ChargeHistoryTable ChargeTransfer, CashManageSerialTable serialTable)
        {
            // Each good lowers stock in ChargeTransfer's virtual warehouse by its charged count; 2
            // units pass a quantity of -2.
            foreach (var item in TransferGoods)
            {
                InvWarehouseGoods invWarehouseGood = new InvWarehouseGoods
                {
                    Quantity = -item.VirtualChargeNum,
                    WarehouseId = ChargeTransfer.VirtualWarehouseId,
                    GoodsId = item.GoodsId
                };
                var result = (int)Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGood);
            }
        }

        ResultMessage IMemberCardInfoDao.MemberReceiveGifts(MemberCardInfo MemberCard, CashManageSerialTable CashManage,
        List<GiftInfo> TheGifts, List<StaffPercentageTable> staffs, MemberOperationHistory OperationHistory)
        {
            try
            {
                // Fresh result, created inside the try.
                this._result = new ResultMessage();
                ISqlMapper sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    // Saves the card as passed in.
                    Mapper.Instance().Update("UpdateMemberCardInfo", MemberCard);
                    // Stays 0 when nothing is charged, and the staff rows then get a cash key of
                    // 0.
                    var Gift_cashManageSerial = 0;
                    // A cash serial row is inserted only when the total price is above zero.
                    if (CashManage.TotalPrice > 0)
                    {
                        Gift_cashManageSerial = (int)Mapper.Instance()
                            .Insert("InsertCashManageSerialTable", CashManage);
                    }
                    foreach (var item in TheGifts)
                    {
                        // Gifts are inserted exactly as passed. Unlike card opening, this sets
                        // neither Num nor LastedNum and does not adjust stock.
                        var GiftId = Mapper.Instance().Insert("InsertGiftInfo", item);
                    }

                    foreach (var item in staffs)
                    {
                        // Links each staff row to the cash serial, or to 0 when nothing was
                        // charged.
                        item.CashManageId = Gift_cashManageSerial;
                        var staff = Mapper.Instance()
                            .Insert("InsertStaffPercentageTable", item);
                    }

                    // Inserts the operation history as supplied.
                    var Operation = Mapper.Instance().Insert("InsertMemberOperationHistory", OperationHistory);

                    // Commit point for the gift handout.
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                // A null argument throws inside the try and is recorded here.
                this._result.Errors.Add("Exception", ex.Message);
            }

            return this._result;
        }

        //查询会员卡查询信息表
        IList<MemberCardInfo> IMemberCardInfoDao.FindInfoForSearch(MemberCardInfo condition)
        {
            // Uses its own search statement, separate from the one FindAll runs.
            return IBatisNet.DataMapper.Mapper.Instance().QueryForList<MemberCardInfo>("SelectMemberCardInfoForSearchList", condition);
        }

        //会员卡转让
        ResultMessage IMemberCardInfoDao.Transfer(MemberCardInfo TransferCard, List<MemberCardProject> OldCardProjects,
            List<MemberCardProject> TransferCardProjects, ChargeHistoryTable ChargeTransfer, List<StaffPercentageTable> Staffs,
            List<InvGoods> TransferGoods,CashManageSerialTable serialTable)
        {
            try
            {
                // Fresh result, created inside the try.
                _result = new ResultMessage();
              
               ISqlMapper sqlMap = Mapper.Instance();

               // Every step of this transfer commits together; an exception is caught below and
               // the session rolls back.
               using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    #region 对原会员卡进行修改和对应转让消费历史记录的新增

                    /*转让计次卡并且项目剩余次数大于0的票券没有生成卡项目*/
                    int ComId = -1;//套餐编号
                    // Old-card projects, processed in list order.
                    foreach (MemberCardProject item in OldCardProjects)
                    {
                        #region OldCardProject
                        if (item.CombosId == 0)//未附属套餐
                        {
                            // Standalone project: the remaining count drops by the transferred
                            // amount, 8 − 3 leaving 5.
                            item.LeavingTimes -= item.VirtualTransferTime;
                            IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardProject", item);
                        }
                        else if (item.CombosId > 0)//附属套餐
                        {
                            // Unlike the other Transfer overload, a package project with a
                            // transfer count closes the entire package whatever count is
                            // transferred: its own remaining count goes to 0, and the member
                            // package gets total 0 and flag "1".
                            if (item.VirtualTransferTime > 0)
                            {
                                ComId = item.VirtualShowOrder;
                                //变剩余次数
                                item.LeavingTimes = 0;
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardProject", item);
                                //标记完成
                                IList<MemberCombos> memberCombos = IBatisNet.DataMapper.Mapper.Instance().QueryForList
                                    <MemberCombos>("SelectMemberCombosList", new MemberCombos { MemberCombosId = item.MemberCombosId });
                                // The [0] index throws if no member package has that key.
                                memberCombos[0].SynthesizeTimes = 0;
                                memberCombos[0].IsFinished = "1";
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCombos", memberCombos[0]);

                            }
                            else if (ComId == item.VirtualShowOrder)
                            {
                                ComId = item.VirtualShowOrder;
                                // Projects that follow a transferred project of the same package
                                // are zeroed too; projects listed before it are not.
                                item.LeavingTimes = 0;
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardProject", item);

                            }
                        }
                        #endregion

                    }
                    #endregion
                    #region 对新会员卡进行新增，包括会员卡信息和会员卡项目还有消费记录，赠品出库，顾问业绩
                    
                    #region 会员卡入转让会员卡

                    // Without goods, projects are added to the card along with a charge history,
                    // details, staff rows, debt and history. With goods, only stock, a cash
                    // serial, service lines, staff rows, debt and history are written:
                    // TransferCardProjects is ignored and no charge history or card update
                    // happens.
                    if (TransferGoods == null || TransferGoods.Count == 0)
                    {
                        int TranComId = -1;//套餐编号
                        int TransMemComId = 0;
                        #region 服务项目
                        // Loads all projects of the receiving card, package rows included.
                        IList<MemberCardProject> TransferProjects = IBatisNet.DataMapper.Mapper.Instance().QueryForList<MemberCardProject>
                                                        ("SelectMemberCardProjectList", new MemberCardProject { MemberCardId = TransferCard.MemberCardId });
                        foreach (MemberCardProject item in TransferCardProjects)
                        {
                            int exist = 0;
                            // Merging happens only when the card's first sale type entry is
                            // "NUMCARDS" and the project matches; an empty sale type list throws.
                            foreach (MemberCardProject TItem in TransferProjects)
                            {
                                //计次卡判断服务项目是否相同来叠加次数
                                if (TransferCard.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS" && item.ProjectId == TItem.ProjectId)
                                {
                                    // Raises only the remaining count of the stored row; Times is
                                    // unchanged.
                                    TItem.LeavingTimes += item.VirtualChargeTime;
                                    IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardProject", TItem);
                                    exist = 1;
                                    break;
                                }
                            }
                            if (exist == 0)
                            {
                                // New count-card row with purchased and remaining counts equal to
                                // the charged count and no deadline.
                                if (TransferCard.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
                                {
                                    item.Times = item.LeavingTimes = item.VirtualChargeTime;
                                    item.InsertDateTime = System.DateTime.Now;
                                    item.Deadline = System.DateTime.MaxValue;
                                    item.MemberCardId = TransferCard.MemberCardId;
                                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardProject", item);
                                }
                                //套餐卡新增会员套餐后加入卡项目
                                else if (TransferCard.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                                {
                                    // Package card: a new member package row whenever the show
                                    // order changes. Items on cards of any other sale type are not
                                    // added at all.
                                    if (TranComId != item.VirtualShowOrder)
                                    {
                                        MemberCombos memberCombos = new MemberCombos();
                                        memberCombos.CombosId = item.CombosId;
                                        memberCombos.MemberCardId = TransferCard.MemberCardId;
                                        memberCombos.IsFinished = "0";
                                        memberCombos.SynthesizeTimes = item.VirtualCombosInfo[0].SynthesizeTimes;
                                        TransMemComId = (int)IBatisNet.DataMapper.Mapper.Instance().Insert(
                                            "InsertMemberCombos", memberCombos);
                                        TranComId = item.VirtualShowOrder;
                                    }
                                    item.MemberCombosId = TransMemComId;
                                    // Remaining uses are set from the caller's Times, not from
                                    // VirtualChargeTime as for count-card rows.
                                    item.LeavingTimes = item.Times;
                                    item.InsertDateTime = System.DateTime.Now;
                                    item.Deadline = System.DateTime.MaxValue;
                                    item.MemberCardId = TransferCard.MemberCardId;
                                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardProject", item);
                                }
                            }
                        }
                        #endregion

                        #region 转入会员卡及其相关表添加

                        #region 会员卡

                        //更改转入卡的还款时间
                        IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardInfo", TransferCard);

                        #endregion

                        #region 充值消费记录表

                        //转卡最新交易的会员卡编号
                        ChargeTransfer.ChargeTime = System.DateTime.Now;
                        // Links the charge history by card number.
                        ChargeTransfer.MemberCardId = TransferCard.MemberCardNo;

                        // Unboxing cast of the charge key.
                        int ReturnObject = (int)IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeHistoryTable", ChargeTransfer);

                        #endregion

                        #region 充值详情表

                        // Writes one detail per project, merged ones included, without package or
                        // card project keys; Surplus is the item's LeavingTimes.
                        foreach (MemberCardProject item in TransferCardProjects)
                        {
                            ChargeDetailsTable Details = new ChargeDetailsTable();

                            Details.ChargeID = ReturnObject;
                            //充值服务项目ID
                            Details.SericeID = item.ProjectId;
                            //剩余次数
                            Details.Surplus = item.LeavingTimes;
                            //充值次数
                            Details.ChargeNum = item.VirtualChargeTime;
                            //充值价格
                            Details.ChargePrice = item.Price * item.VirtualChargeTime;
                            //套餐ID
                            Details.CombosId = item.CombosId;
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeDetailsTable", Details);
                        }

                        #endregion

                        #region 员工业绩表

                        // Links each staff row to the charge and types it "P__Charge".
                        foreach (StaffPercentageTable item in Staffs)
                        {
                            item.ChargeId = ReturnObject;
                            item.PercentageType = "P__Charge";
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", item);
                        }

                        #endregion

                        #region 欠款表
                        // Debt from ChargeTransfer.ChargeMoney, linked to this charge history.
                        if (ChargeTransfer.ChargeMoney > 0)
                        {
                            LossesRecordTable LossesTable = new LossesRecordTable();

                            LossesTable.ChargeID = ReturnObject;
                            LossesTable.CardID = TransferCard.MemberCardId;
                            LossesTable.LossesPrice = ChargeTransfer.ChargeMoney;
                            LossesTable.Time = System.DateTime.Now;
                            LossesTable.LeftLossesPrice = ChargeTransfer.ChargeMoney;

                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertLossesRecordTable", LossesTable);
                        }

                        #endregion

                        #region 会员历史表

                        MemberOperationHistory History = new MemberOperationHistory();

                        History.MemberCardId = TransferCard.MemberCardId;
                        // Records "CHARGECARD", whereas the other overload records "TRANSFER".
                        History.Operation = "CHARGECARD";
                        History.Remark = TransferCard.VirtualRemark;
                        History.Time = System.DateTime.Now;

                        History.OperatorId = ChargeTransfer.OperateId;

                        IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", History);
                        #endregion

                        #endregion

                    }
                    #endregion
                    #region 物品转转让会员卡
                    else
                    {
                        #region 虚拟仓物品数量检查

                        #region 虚拟库存不足，则无法转让

                        // Each good lowers stock in ChargeTransfer's virtual warehouse by its
                        // charged count.
                        foreach (var iGoods in TransferGoods)
                        {
                            InvWarehouseGoods invWarehouseGoods = new InvWarehouseGoods()
                            {
                                Quantity = -iGoods.VirtualChargeNum,
                                WarehouseId = ChargeTransfer.VirtualWarehouseId,
                                GoodsId = iGoods.GoodsId
                            };
                            IBatisNet.DataMapper.Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGoods);
                        }


                        #endregion

                        #endregion

                        #region 会员卡费用
                        //插入转让收费记录
                        object cashSerialId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertCashManageSerialTable", serialTable);


                        #region 插入消费记录

                        // Each good becomes a service line on the cash serial with SaleRate 10 and
                        // SalePrice equal to the unit price; price 30 and 2 units give Num 2,
                        // Price 30, SalePrice 30. The key is read through an unboxing cast.
                        foreach (InvGoods invGoods in TransferGoods)
                        {

                            //收费序列表中的服务消费信息
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertSerivesInfoTable", new SerivesInfoTable()
                            {
                                //传入收费序列表唯一ID
                                CashManageId = (int)cashSerialId,
                                //插入商品ID
                                SaleGoodsId = invGoods.GoodsId,
                                //商品数量
                                Num = invGoods.VirtualChargeNum,
                                //单价
                                Price = invGoods.PriceCurrentRetail,
                                //折扣率
                                SaleRate = 10d,
                                //折扣价格
                                SalePrice = invGoods.PriceCurrentRetail
                            });

                        }

                        #endregion

                        #region 插入员工业绩

                        // Links staff rows to the cash serial with type "P__goods"; ChargeId is
                        // left as supplied.
                        foreach (StaffPercentageTable StaffTable in Staffs)
                        {
                            //收费表唯一ID
                            StaffTable.CashManageId = (int)cashSerialId;
                            //业绩类型
                            StaffTable.PercentageType = "P__goods";
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", StaffTable);
                        }

                        #endregion

                        #region 处理欠款

                        //实际收费小于收费价格，存在欠款
                        if (serialTable.ChargeMoney > new decimal(0))
                        {

                            //会员欠款记录操作
                            LossesRecordTable LossesTable = new LossesRecordTable
                            {
                                //设置收费序列表唯一ID
                                CashManageId = (int)cashSerialId,
                                //设置会员卡唯一ID
                                CardID = TransferCard.MemberCardId,
                                //设置欠款
                                LossesPrice = serialTable.ChargeMoney,
                                //设置消费时间
                                Time = System.DateTime.Now,
                                //设置未还款
                                LeftLossesPrice = serialTable.ChargeMoney
                            };
                            // The debt row is linked to the cash serial rather than to a charge
                            // history, with its amount taken from serialTable.ChargeMoney.
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertLossesRecordTable", LossesTable);

                        }

                        #endregion

                        #region 会员操作历史记录操作

                        //会员历史记录操作项目
                        IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", new MemberOperationHistory()
                        {
                            //设置会员消费历史记录操作项目的会员卡编号
                            MemberCardId = TransferCard.MemberCardId,
                            //会员充值
                            Operation = "CHARGECARD",
                            //备注
                            Remark = TransferCard.VirtualRemark,
                            //操作时间
                            Time = System.DateTime.Now,
                            //操作员
                            OperatorId = ChargeTransfer.OperateId
                        });

                        #endregion

                        #endregion

                    }
                    #endregion

                    #endregion
                    // Commit point for both transfer paths.
                    session.Complete();

                }
                }
            catch(Exception e)
            {
                // Only the message text is kept.
                _result.Errors.Add("Exception", e.Message);

            }
            // A successful transfer returns a result with no message and no errors.
            return _result;
        }

        int IMemberCardInfoDao.GetFindAllCount(MemberCardInfo condition)
        {
            // Uses its own count statement, separate from the one GetCount runs.
            return IBatisNet.DataMapper.Mapper.Instance().QueryForObject<int>("SelectMemberCardInfoFindAllCount", condition);
        }
        #endregion
    }
}
