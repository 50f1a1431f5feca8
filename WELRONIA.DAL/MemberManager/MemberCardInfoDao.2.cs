/*
 * Opens, upgrades, transfers and refunds member cards, and does basic reads and writes on card
 * rows, all through IBatisNet mapped statements named by string keys such as
 * "InsertMemberCardInfo". The plain insert, delete, update and query members each issue one
 * statement. NewCard, BackFund, LevelUp and Transfer each open a session on Mapper.Instance() and
 * write many related rows: cards, members, charge history and details, member projects and combos,
 * gifts with virtual-warehouse stock changes and outbound slips, debts, staff percentages and
 * operation history. Keys returned by earlier inserts feed later rows, so the steps inside each
 * branch must keep their order. Results go back through the shared _result field, which the four
 * compound operations replace on entry and the simpler writes reuse.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.Models.MemberManager;
using IBatisNet.Common;
using WELRONIA.Models;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.Stusers;

namespace WELRONIA.DAL.MemberManager
{
    /// <summary>
    /// 基础信息DAO层
    /// </summary>
    public class MemberCardInfoDao : IMemberCardInfoDao
    {
        /// <summary>
        /// ResultMessage returned by the write methods. Insert, Delete and Update add to this same
        /// instance without replacing it, so Id, Message and Errors carry over from earlier calls
        /// on the same DAO object. NewCard, BackFund, LevelUp and Transfer assign a fresh one at
        /// entry.
        /// </summary>
        private ResultMessage _result;

        /// <summary>
        /// Each DAO instance owns one result object, so results from one instance are not shared
        /// with another.
        /// </summary>
        public MemberCardInfoDao()
        {
            // Created here so the first Insert, Delete or Update call has an instance whose Errors
            // collection can take entries.
            _result = new ResultMessage();
        }

        //添加一个MemberCardInfo
        ResultMessage Interfaces.IDao<MemberCardInfo>.Insert(MemberCardInfo entity)
        {
            try
            {
                // The value the mapped insert returns is read as the new row's key. It is turned
                // into text and parsed, so any returned type whose text is an integer is accepted.
                Object Id = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardInfo", entity);

                // If the insert throws or the parse fails, this assignment is skipped and
                // _result.Id keeps the value it held before, which the check below then judges.
                _result.Id = int.Parse(Id.ToString());

            }
            catch (Exception e)
            {
                // The exception text is stored under the key "Exception" and the method goes on,
                // so the Id check below still runs and may add a second failure entry.
                _result.Errors.Add("Exception", e.Message);

            }
            // Success depends only on a positive key. An Id of 0 or less, whether it came from a
            // failed call or was left from a prior one, goes to the failure branch.
            if (_result.Id > 0)
            {
                _result.Message = "插入成功！";
            }
            else
            {
                // The failure entry uses the same text as key and value. It is added whenever Id
                // is not positive, even when an exception entry was already recorded above.
                _result.Errors.Add("插入失败", "插入失败");
            }
            // The same shared instance is returned, so the caller sees any entries left by earlier
            // calls on this DAO as well.
            return _result;
        }

        //删除 MemberCardInfo
        ResultMessage Interfaces.IDao<MemberCardInfo>.Delete(int id)
        {
            // Starts at 0 so that an exception leaves the count at zero, and the method then
            // reports the in-use message below.
            int Id = 0;
            try
            {
                // Delete returns the number of affected rows, not a key. For a single id the count
                // here is 0 or 1.
                Id = IBatisNet.DataMapper.Mapper.Instance().Delete("DeleteMemberCardInfo", id);

            }
            catch (Exception e)
            {
                _result.Errors.Add("Exception", e.Message);
            }
            // Any zero count, including one left by an exception, adds the message that the data
            // is in use elsewhere, whatever the real cause was.
            if (Id > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            // The shared result is returned with both the exception entry and the in-use entry
            // when the delete threw.
            return _result;
        }

        //修改 MemberCardInfo
        ResultMessage Interfaces.IDao<MemberCardInfo>.Update(MemberCardInfo entity)
        {
            // There is no try block, so a failing statement throws straight to the caller and
            // nothing is recorded in _result.
            int Row = IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardInfo", entity);

            // Both outcomes set only Message and leave Errors untouched. A caller that checks only
            // Errors sees no failure when zero rows change.
            if (Row > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }

            // Message replaces any earlier text on the shared instance, but the Errors from
            // earlier calls remain.
            return _result;
        }

        //根据ID查询 MemberCardInfo
        MemberCardInfo Interfaces.IDao<MemberCardInfo>.FindById(int id)
        {

            // Returns the single row mapped for the key. There is no exception handling here, so
            // mapper failures reach the caller.
            return IBatisNet.DataMapper.Mapper.Instance().QueryForObject<MemberCardInfo>("SelectMemberCardInfoByKey", id);
        }

        //查全部 MemberCardInfo
        IList<MemberCardInfo> Interfaces.IDao<MemberCardInfo>.FindAll(MemberCardInfo condition)
        {

            // The condition object supplies the parameters for the mapped list statement. Which of
            // its fields act as filters is decided by that statement.
            return IBatisNet.DataMapper.Mapper.Instance().QueryForList<MemberCardInfo>("SelectMemberCardInfoList", condition);
        }

        //查全部 MemberCardInfo 数量

        int Interfaces.IDao<MemberCardInfo>.GetCount(MemberCardInfo condition)
        {
            // Takes the same condition type as FindAll and reads the count back as an int through
            // a separate mapped statement.
            return IBatisNet.DataMapper.Mapper.Instance().QueryForObject<int>("SelectMemberCardInfoCount", condition);
        }

        //查询会员卡查询信息表
        IList<MemberCardInfo> IMemberCardInfoDao.FindInfoForSearch(MemberCardInfo condition)
        {
            // Same pattern as FindAll, but it uses a separate search statement and returns
            // MemberCardInfo rows.
            return IBatisNet.DataMapper.Mapper.Instance().QueryForList<MemberCardInfo>("SelectMemberCardInfoForSearchList", condition);
        }

        //开卡
        ResultMessage IMemberCardInfoDao.NewCard(NewCardSet newCardSet)
        {

            // Replaced on entry so that errors and an Id from earlier calls on this DAO do not mix
            // into the card-opening result.
            _result = new ResultMessage();
            #region 判断参数是否正确

            // A null set returns at once with a generic error entry, before any session is opened.
            if (newCardSet == null)
            {
                // Only the null case is checked here. Null members inside the set, such as the
                // lists or historyTable, surface later as exceptions.
                _result.Errors.Add("Exception", "错误！");
                return _result;
            }

            #endregion

            // The sale type string picks the path. NUMCARDS and COMBOSCARDS create card projects,
            // PRICECARDS writes only card, charge, debt, staff and history rows, TIMECARDS writes
            // nothing, and any other value adds an error. The comparison is exact and
            // case-sensitive.
            if (newCardSet.cardSaleType == "NUMCARDS")
            {
                // isMember true takes the branch marked as a walk-in card, which inserts only the
                // card row. False first converts the walk-in record and inserts a member row, then
                // inserts the card linked to it.
                if (newCardSet.isMember)//散客卡
                {
                    #region 计次卡

                    // The session is opened on the same mapper that Mapper.Instance() returns for
                    // every statement below.
                    ISqlMapper sqlMap = Mapper.Instance();

                    // The using block disposes the session on every exit. Complete near the end
                    // marks it for commit, so an exception before that point disposes it
                    // uncommitted. NewCard has no catch, so that exception then reaches the
                    // caller.
                    using (ISqlMapSession session = sqlMap.BeginTransaction())
                    {
                        //插入会员卡
                        Object insertMCIId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo);


                        // _result.Id now holds the new card's key. It becomes MemberCardId on
                        // every project row and CardID on the debt row below, and is the Id the
                        // caller gets back.
                        _result.Id = int.Parse(insertMCIId.ToString());
                        #region 会员消费记录操作

                        //设置会员消费历史记录操作项目的会员卡编号
                        newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;

                        //会员消费历史记录操作项目[插入消费记录]
                        Object ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);

                        //插入充值项目
                        if (newCardSet.chargeDetailsTable.Count > 0)
                        {
                            // Details are written only when the caller supplied some. Each one is
                            // tied to the charge history row inserted just above.
                            foreach (ChargeDetailsTable chargeDetailsTable in newCardSet.chargeDetailsTable)
                            {
                                // (int) is an unboxing cast, so the history insert must return a
                                // boxed int. Any other type throws here and leaves the session
                                // uncommitted.
                                chargeDetailsTable.ChargeID = (int)ReturnObject;
                                // The returned value is not used. The rows are read back by
                                // ChargeID right after, which gives their DetailsID values for
                                // linking gifts.
                                Object objChargeDetailTable = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeDetailsTable", chargeDetailsTable);
                            }
                        }
                        //查询刚才插入的充值项目列表
                        IList<ChargeDetailsTable> chargeDetailsTableList = IBatisNet.DataMapper.Mapper.Instance().QueryForList<ChargeDetailsTable>("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = (int)ReturnObject });

                        //创建销售出库单列表
                        List<InvChuRuKuDanGoods> listInvChuRuKuDanGoods = new List<InvChuRuKuDanGoods>();
                        #endregion

                        #region 会员项目操作

                        //会员项目新增
                        if (newCardSet.memberCardProjectList.Count != 0)
                        {
                            // One MemberCardProject object is reused for every project. Each pass
                            // overwrites the same fields before inserting, so at each insert the
                            // object holds the current project's values.
                            MemberCardProject Mcp = new MemberCardProject();

                            //新增会员卡服务数据
                            for (int i = 0; i < newCardSet.memberCardProjectList.Count; i++)
                            {
                                //会员卡唯一ID
                                Mcp.MemberCardId = _result.Id;
                                //服务或套餐ID
                                Mcp.ProjectId = newCardSet.memberCardProjectList[i].ProjectId;
                                //剩余次数
                                Mcp.Times = newCardSet.memberCardProjectList[i].Times;
                                //剩余数量
                                Mcp.LeavingTimes = newCardSet.memberCardProjectList[i].Times;
                                //单价
                                Mcp.Price = newCardSet.memberCardProjectList[i].Price;
                                //操作人ID比如护士的病人录入，需要的服务人员ID
                                Mcp.OperatorId = newCardSet.memberCardProjectList[i].OperatorId;
                                //插入日期
                                Mcp.InsertDateTime = newCardSet.memberCardProjectList[i].InsertDateTime;
                                //到期时间
                                Mcp.Deadline = newCardSet.memberCardProjectList[i].Deadline;
                                //套餐唯一ID
                                Mcp.CombosId = newCardSet.memberCardProjectList[i].CombosId;
                                //是否赠送从正价卡正相关量销售（开卡，私卡充值，套餐充值，专卡充值）开计次卡赠送为TRUE，开计时卡赠送次数
                                //私卡充值赠送为TRUE，套餐充值赠送为Ture，专卡充值赠送为False
                                Mcp.IsGift = newCardSet.memberCardProjectList[i].IsGift;

                                //插入会员卡服务数据，并获取ID
                                Object memberCardProjectId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardProject", Mcp);

                                #region 会员卡服务的赠送物品插入操作

                                //存在赠送物品
                                if (newCardSet.memberCardProjectList[i].VirtualGiftInfo != null)
                                {
                                    // For each gift of the current project, it links the gift to a
                                    // detail row and the new project row, sets its counts, inserts
                                    // it and, for product gifts, takes stock out of the virtual
                                    // warehouse.
                                    foreach (var iGift in newCardSet.memberCardProjectList[i].VirtualGiftInfo)
                                    {
                                        // Scans the detail rows read back for this charge for one
                                        // whose SericeID equals the project's ProjectId. If none
                                        // matches, DetailsID keeps the value the gift already
                                        // carried.
                                        foreach (var iChargedetail in chargeDetailsTableList)
                                        {
                                            if (iChargedetail.SericeID == newCardSet.memberCardProjectList[i].ProjectId)
                                            {
                                                iGift.DetailsID = iChargedetail.DetailsID;
                                                // break keeps the first match, so when two detail
                                                // rows share a SericeID, the gift points to the
                                                // earlier one in the returned list.
                                                break;
                                            }
                                        }
                                        //赠送唯一ID值
                                        iGift.MemberCardProjectId = (int)memberCardProjectId;
                                        //赠送剩余总量
                                        iGift.Num = iGift.VirtualGiftNum;
                                        //赠送数量
                                        iGift.LastedNum = iGift.VirtualGiftNum;

                                        //插入会员卡服务赠送表
                                        IBatisNet.DataMapper.Mapper.Instance().Insert("InsertGiftInfo", iGift);

                                        #region 虚拟仓出库操作

                                        // Stock moves only for gifts tied to a product (ProductId
                                        // not 0) with a positive count. Example: VirtualGiftNum 3
                                        // on product 12 gives Quantity -3 in the update and an
                                        // outbound line of 3. A gift with count 0 is still
                                        // inserted above but moves no stock.
                                        if (iGift.ProductId != 0 && iGift.VirtualGiftNum > 0)
                                        {
                                            //修改虚拟仓出库数据

                                            InvWarehouseGoods invWarehouseGoods = new InvWarehouseGoods
                                            {
                                                WarehouseId = newCardSet.VirtualWarehouseId,
                                                GoodsId = iGift.ProductId,
                                                Quantity = -iGift.Num,
                                            };

                                            // The negative Quantity goes to the mapped warehouse
                                            // update for the virtual warehouse named in the set.
                                            // How the quantity is applied to stock is defined by
                                            // that statement.
                                            IBatisNet.DataMapper.Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGoods);

                                            //添加销售出库信息

                                            listInvChuRuKuDanGoods.Add(new InvChuRuKuDanGoods()
                                            {
                                                GoodsId = iGift.ProductId,
                                                ChuRuKuShu = iGift.Num
                                            });


                                        }

                                        #endregion

                                    }
                                }

                                #endregion
                            }

                            #region 出库单插入操作

                            // The outbound slip is written once, after every project, and only
                            // when at least one gift moved stock. Its lines are the ones collected
                            // in the loop.
                            if (listInvChuRuKuDanGoods.Count > 0)
                            {
                                // The slip type is looked up by Mark "19". Index [0] in the insert
                                // below throws if no type row comes back, and the session is then
                                // disposed uncommitted.
                                IList<InvChuRuKuDanType> invChuRuKuDanTypes = IBatisNet.DataMapper.Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList", new InvChuRuKuDanType()
                                {
                                    //开卡
                                    Mark = "19"
                                });

                                // The slip key comes from an unboxing cast, so the insert must
                                // return a boxed int. FromWho reads memberInfo.MemberName, so
                                // memberInfo must be non-null whenever a slip is written, even on
                                // this walk-in path.
                                int invChuRuKuDanId = (int)IBatisNet.DataMapper.Mapper.Instance().Insert("InsertInvChuRuKuDan", new InvChuRuKuDan()
                                {
                                    //虚拟仓库ID
                                    WarehouseId = newCardSet.VirtualWarehouseId,
                                    //出入库单类型ID
                                    ChuRuKuDanTypeId = invChuRuKuDanTypes[0].ChuRuKuDanTypeId,
                                    //经手人
                                    FromWho = newCardSet.memberInfo.MemberName,
                                    //作废仓库ID
                                    ExWarehouseId = newCardSet.VirtualWarehouseId,
                                    //单据创建时间
                                    CreatTime = System.DateTime.Now,
                                    //测试创建者
                                    Creator = newCardSet.memberCardInfo.OperatorId,
                                    //类型
                                    Type = 0
                                });

                                //插入产品销售出库表数据
                                foreach (InvChuRuKuDanGoods ts in listInvChuRuKuDanGoods)
                                {
                                    // Each collected line gets the slip key before its insert,
                                    // which is why the slip row has to be created first.
                                    ts.ChuRuKuDanId = invChuRuKuDanId;
                                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", ts);
                                }
                            }

                            #endregion

                        }

                        #endregion

                        #region 充值欠款处理

                        // A positive ChargeMoney on the charge history is recorded as a debt. For
                        // example, ChargeMoney 200 creates a record with LossesPrice 200 and
                        // LeftLossesPrice 200, which BackFund later reduces. Zero or a negative
                        // amount writes no debt row.
                        if (newCardSet.historyTable.ChargeMoney > 0)
                        {
                            //会员欠款记录操作
                            LossesRecordTable LossesTable = new LossesRecordTable();

                            //设置会员最新交易的会员卡编号
                            LossesTable.CardID = _result.Id;

                            // This line parses the history key from text rather than unboxing it,
                            // so it accepts any returned type whose text is an integer.
                            LossesTable.ChargeID = int.Parse(ReturnObject.ToString());
                            //设置消费时间
                            LossesTable.Time = DateTime.Now;
                            //设置欠款
                            LossesTable.LossesPrice = newCardSet.historyTable.ChargeMoney;
                            //设置未还款
                            LossesTable.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                            //插入会员欠款记录信息
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertLossesRecordTable", LossesTable);
                        }
                        #endregion

                        #region 插入员工业绩

                        // Every staff percentage row points at the same charge history key. An
                        // empty list inserts none, while a null list throws and leaves the session
                        // uncommitted.
                        foreach (StaffPercentageTable StaffTable in newCardSet.staffPercentageTable)
                        {
                            StaffTable.ChargeId = int.Parse(ReturnObject.ToString());
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", StaffTable);

                        }

                        #endregion

                        #region 会员操作历史记录操作

                        //设置会员消费历史记录操作项目的会员卡编号
                        newCardSet.operationHistory.MemberCardId = newCardSet.memberCardInfo.MemberCardId;

                        //会员消费历史记录操作项目[插入消费记录]
                        ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);
                        // Reached only if every statement above succeeded. Note that the operation
                        // history just inserted takes MemberCardId from the memberCardInfo object,
                        // whereas the member branch uses the parsed key _result.Id.
                        session.Complete();

                        #endregion

                    }

                    #endregion
                }
                else//会员卡
                {
                    #region 计次卡

                    // Same statement sequence as the walk-in path, with a member conversion first
                    // and an optional sale-record update last.
                    ISqlMapper sqlMap = Mapper.Instance();

                    // Opened without using. The try/finally below disposes it instead, whether or
                    // not Complete was reached.
                    ISqlMapSession session = sqlMap.BeginTransaction();
                    {
                        // There is no catch. An exception goes to the caller after finally has
                        // disposed the uncompleted session.
                        try
                        {
                            #region 散客不存在转为会员

                            //设置会员类型
                            newCardSet.memberNotInfo.MemberNotType = "MEMBERTYPE";
                            //散客转化会员
                            IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberNotInfo", newCardSet.memberNotInfo);
                            //插入会员基础信息
                            Object _MemberId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberInfo", newCardSet.memberInfo);
                            // _result.Id briefly holds the new member's key so it can be copied
                            // into memberCardInfo.MemberId. It is overwritten with the card key
                            // two steps later, so the member key is not returned to the caller.
                            _result.Id = int.Parse(_MemberId.ToString());

                            //会员卡与会员进行关联，并做数据绑定

                            newCardSet.memberCardInfo.MemberId = _result.Id;

                            #endregion
                            //插入会员卡
                            Object insertMCIId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo);

                            // From here on, _result.Id is the card key. It is used for project
                            // rows, the debt row and this branch's operation history.
                            _result.Id = int.Parse(insertMCIId.ToString());

                            #region 会员消费记录操作

                            //设置会员消费历史记录操作项目的会员卡编号
                            newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;

                            //会员消费历史记录操作项目[插入消费记录]
                            Object ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);

                            //插入充值项目
                            if (newCardSet.chargeDetailsTable.Count > 0)
                            {
                                // Each supplied detail is stamped with the history key by
                                // unboxing, unlike the debt and staff rows below, which parse the
                                // same ReturnObject from text.
                                foreach (ChargeDetailsTable chargeDetailsTable in newCardSet.chargeDetailsTable)
                                {
                                    chargeDetailsTable.ChargeID = (int)ReturnObject;
                                    // The insert result is discarded. DetailsID values are taken
                                    // from the list that is queried back next.
                                    Object objChargeDetailTable = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeDetailsTable", chargeDetailsTable);
                                }
                            }
                            //查询刚才插入的充值项目列表
                            IList<ChargeDetailsTable> chargeDetailsTableList = IBatisNet.DataMapper.Mapper.Instance().QueryForList<ChargeDetailsTable>("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = (int)ReturnObject });

                            //创建销售出库单列表
                            List<InvChuRuKuDanGoods> listInvChuRuKuDanGoods = new List<InvChuRuKuDanGoods>();
                            #endregion

                            #region 会员项目操作

                            //会员项目新增
                            if (newCardSet.memberCardProjectList.Count != 0)
                            {
                                // One project object is reused for all projects, with every listed
                                // field overwritten on each pass before the insert reads it.
                                MemberCardProject Mcp = new MemberCardProject();

                                //新增会员卡服务数据
                                for (int i = 0; i < newCardSet.memberCardProjectList.Count; i++)
                                {
                                    //会员卡唯一ID
                                    Mcp.MemberCardId = _result.Id;
                                    //服务或套餐ID
                                    Mcp.ProjectId = newCardSet.memberCardProjectList[i].ProjectId;
                                    //剩余次数
                                    Mcp.Times = newCardSet.memberCardProjectList[i].Times;
                                    //剩余数量
                                    Mcp.LeavingTimes = newCardSet.memberCardProjectList[i].Times;
                                    //单价
                                    Mcp.Price = newCardSet.memberCardProjectList[i].Price;
                                    //操作人ID比如护士的病人录入，需要的服务人员ID
                                    Mcp.OperatorId = newCardSet.memberCardProjectList[i].OperatorId;
                                    //插入日期
                                    Mcp.InsertDateTime = newCardSet.memberCardProjectList[i].InsertDateTime;
                                    //到期时间
                                    Mcp.Deadline = newCardSet.memberCardProjectList[i].Deadline;
                                    //套餐唯一ID
                                    Mcp.CombosId = newCardSet.memberCardProjectList[i].CombosId;
                                    //是否赠送从正价卡正相关量销售（开卡，私卡充值，套餐充值，专卡充值）开计次卡赠送为TRUE，开计时卡赠送次数
                                    //私卡充值赠送为TRUE，套餐充值赠送为Ture，专卡充值赠送为False
                                    Mcp.IsGift = newCardSet.memberCardProjectList[i].IsGift;

                                    //插入会员卡服务数据，并获取ID
                                    Object memberCardProjectId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardProject", Mcp);

                                    #region 会员卡服务的赠送物品插入操作

                                    //存在赠送物品
                                    if (newCardSet.memberCardProjectList[i].VirtualGiftInfo != null)
                                    {
                                        // The gift objects in the caller's set are changed in
                                        // place (DetailsID, MemberCardProjectId, Num, LastedNum)
                                        // before each is inserted, so the caller sees these values
                                        // after the call.
                                        foreach (GiftInfo iGift in newCardSet.memberCardProjectList[i].VirtualGiftInfo)
                                        {
                                            //查看充值项目表
                                            foreach (ChargeDetailsTable iChargedetail in chargeDetailsTableList)
                                            {
                                                // Matching is by service key against the project's
                                                // ProjectId, not by the project row just inserted.
                                                // Two projects with the same ProjectId therefore
                                                // link their gifts to the same first matching
                                                // detail.
                                                if (iChargedetail.SericeID == newCardSet.memberCardProjectList[i].ProjectId)
                                                {
                                                    iGift.DetailsID = iChargedetail.DetailsID;
                                                    // Stops at the first match. Without it, a later
                                                    // detail with the same SericeID would overwrite
                                                    // DetailsID.
                                                    break;
                                                }
                                            }
                                            //赠送唯一ID值
                                            iGift.MemberCardProjectId = (int)memberCardProjectId;
                                            //赠送剩余总量
                                            iGift.Num = iGift.VirtualGiftNum;
                                            //赠送数量
                                            iGift.LastedNum = iGift.VirtualGiftNum;

                                            //插入会员卡服务赠送表
                                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertGiftInfo", iGift);

                                            #region 虚拟仓出库操作

                                            // Only gifts with a product and a positive
                                            // VirtualGiftNum move stock. Num was just set equal to
                                            // VirtualGiftNum, so the quantity removed equals the
                                            // gift count.
                                            if (iGift.ProductId != 0 && iGift.VirtualGiftNum > 0)
                                            {
                                                //修改虚拟仓出库数据

                                                InvWarehouseGoods invWarehouseGoods = new InvWarehouseGoods
                                                {
                                                    WarehouseId = newCardSet.VirtualWarehouseId,
                                                    GoodsId = iGift.ProductId,
                                                    Quantity = -iGift.Num,
                                                };

                                                // Each qualifying gift issues its own warehouse
                                                // update, and its outbound line waits for the single
                                                // slip written after the project loop.
                                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGoods);

                                                //添加销售出库信息

                                                listInvChuRuKuDanGoods.Add(new InvChuRuKuDanGoods()
                                                {
                                                    GoodsId = iGift.ProductId,
                                                    ChuRuKuShu = iGift.Num
                                                });
                                            }
                                            #endregion
                                        }
                                    }

                                    #endregion
                                }

                                #region 出库单插入操作

                                // The slip is created only if some gift produced an outbound line.
                                // Projects without stock gifts add no slip.
                                if (listInvChuRuKuDanGoods.Count > 0)
                                {
                                    // Looked up inside the transaction, once per slip. An empty
                                    // result makes the [0] index below throw, which skips
                                    // Complete.
                                    IList<InvChuRuKuDanType> invChuRuKuDanTypes = IBatisNet.DataMapper.Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList", new InvChuRuKuDanType()
                                    {
                                        //开卡
                                        Mark = "19"
                                    });

                                    // WarehouseId and ExWarehouseId both take the virtual
                                    // warehouse of the set, and Creator comes from the card's
                                    // OperatorId. The unboxed key links the lines inserted next.
                                    int invChuRuKuDanId = (int)IBatisNet.DataMapper.Mapper.Instance().Insert("InsertInvChuRuKuDan", new InvChuRuKuDan()
                                    {
                                        //虚拟仓库ID
                                        WarehouseId = newCardSet.VirtualWarehouseId,
                                        //出入库单类型ID
                                        ChuRuKuDanTypeId = invChuRuKuDanTypes[0].ChuRuKuDanTypeId,
                                        //经手人
                                        FromWho = newCardSet.memberInfo.MemberName,
                                        //作废仓库ID
                                        ExWarehouseId = newCardSet.VirtualWarehouseId,
                                        //单据创建时间
                                        CreatTime = System.DateTime.Now,
                                        //测试创建者
                                        Creator = newCardSet.memberCardInfo.OperatorId,
                                        //类型
                                        Type = 0
                                    });

                                    //插入产品销售出库表数据
                                    foreach (InvChuRuKuDanGoods ts in listInvChuRuKuDanGoods)
                                    {
                                        // Lines get the slip key only now, because the slip row
                                        // did not exist while the lines were being collected.
                                        ts.ChuRuKuDanId = invChuRuKuDanId;
                                        IBatisNet.DataMapper.Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", ts);
                                    }

                                }

                                #endregion

                            }

                            #endregion

                            #region 充值欠款处理

                            // The debt row is keyed to the card (_result.Id) and the charge
                            // history. LossesPrice and LeftLossesPrice start equal, so nothing is
                            // repaid yet.
                            if (newCardSet.historyTable.ChargeMoney > 0)
                            {
                                //会员欠款记录操作
                                LossesRecordTable LossesTable = new LossesRecordTable();

                                //设置会员最新交易的会员卡编号
                                LossesTable.CardID = _result.Id;

                                // The history key is parsed from its text form here, while the
                                // detail rows above used an unboxing cast of the same object.
                                LossesTable.ChargeID = int.Parse(ReturnObject.ToString());
                                //设置消费时间
                                LossesTable.Time = DateTime.Now;
                                //设置欠款
                                LossesTable.LossesPrice = newCardSet.historyTable.ChargeMoney;
                                //设置未还款
                                LossesTable.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                                //插入会员欠款记录信息
                                IBatisNet.DataMapper.Mapper.Instance().Insert("InsertLossesRecordTable", LossesTable);
                            }
                            #endregion

                            #region 插入员工业绩

                            // Staff rows link to the charge history key. The list must be
                            // non-null, even if empty.
                            foreach (StaffPercentageTable StaffTable in newCardSet.staffPercentageTable)
                            {
                                StaffTable.ChargeId = int.Parse(ReturnObject.ToString());
                                IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", StaffTable);

                            }

                            #endregion

                            #region 会员操作历史记录操作

                            //设置会员消费历史记录操作项目的会员卡编号
                            newCardSet.operationHistory.MemberCardId = _result.Id;

                            //会员消费历史记录操作项目[插入消费记录]
                            ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);

                            // Only the member branches update a card sale record. When one is
                            // present, its IsComeBack is set to 2 before the update. When it is
                            // null, this step is skipped.
                            if (newCardSet.VirtualCardSaleRecord != null)
                            {
                                newCardSet.VirtualCardSaleRecord.IsComeBack = 2;
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateCardSaleRecord", newCardSet.VirtualCardSaleRecord);
                            }
                            // Complete is the last statement in try, so any exception before it
                            // leaves the session uncommitted when finally disposes it.
                            session.Complete();

                            #endregion
                        }
                        finally
                        {
                            // Guards the Dispose call. BeginTransaction ran before try, so if it
                            // throws, this finally is never entered.
                            if (session != null)
                            {
                                session.Dispose();
                            }
                        }



                    }

                    #endregion
                }

            }
            else if (newCardSet.cardSaleType == "COMBOSCARDS")
            {
                // Walk-in combo card: inserts the card without member conversion and then the
                // combos, projects and gifts.
                if (newCardSet.isMember)//散客卡
                {
                    #region 套餐卡

                    ISqlMapper sqlMap = Mapper.Instance();

                    // The using block disposes the session. Commit depends on reaching Complete at
                    // the end of the block.
                    using (ISqlMapSession session = sqlMap.BeginTransaction())
                    {
                        //插入会员卡
                        Object insertMCIId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo);


                        // The card key parsed here is stamped on each MemberCardProject row. The
                        // MemberCombos rows below instead take MemberCardId from the
                        // memberCardInfo object.
                        _result.Id = int.Parse(insertMCIId.ToString());
                        #region 会员消费记录操作

                        //设置会员消费历史记录操作项目的会员卡编号
                        newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;

                        //会员消费历史记录操作项目[插入消费记录]
                        Object ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);

                        //插入充值项目
                        if (newCardSet.chargeDetailsTable.Count > 0)
                        {
                            foreach (ChargeDetailsTable chargeDetailsTable in newCardSet.chargeDetailsTable)
                            {
                                // Unboxing cast of the charge history key. The insert must return
                                // a boxed int.
                                chargeDetailsTable.ChargeID = (int)ReturnObject;
                                Object objChargeDetailTable = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeDetailsTable", chargeDetailsTable);
                            }
                        }
                        //查询刚才插入的充值项目列表
                        IList<ChargeDetailsTable> chargeDetailsTableList = IBatisNet.DataMapper.Mapper.Instance().QueryForList<ChargeDetailsTable>("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = (int)ReturnObject });

                        // Outbound lines collect across every combo and project, and are written
                        // as one slip after the combo loop.
                        List<InvChuRuKuDanGoods> listInvChuRuKuDanGoods = new List<InvChuRuKuDanGoods>();
                        #endregion

                        #region 会员项目操作

                        //会员套餐项目新增[sp]
                        foreach (Combos CombosInfo in newCardSet.VirtualCombos)
                        {

                            // Checked once per combo in VirtualCombos. With an empty project list,
                            // no member combos, project rows or gifts are written, but the detail
                            // write-back further down still runs.
                            if (newCardSet.projectCombosList.Count != 0)
                            {
                                // A new project object for each combo, reused for each project of
                                // that combo whose show order matches.
                                MemberCardProject Mcp = new MemberCardProject();

                                // Reset to 0 for each combo. It takes the new member combo key
                                // when that combo is inserted in the inner loop. Detail rows whose
                                // MemberCombosId holds the project's show order are then rewritten
                                // to it. Example: a detail carrying 1 for show order 1 gets the
                                // key returned for that combo.
                                int memberCombosID = 0;
                                //新增会员卡服务数据
                                for (int i = 0; i < newCardSet.projectCombosList.Count; i++)
                                {
                                    // For the current combo, each entry in VirtualCombos with the
                                    // same VirtualShowOrder and not yet flagged is inserted as a
                                    // MemberCombos row and then flagged. The flag stops later
                                    // passes of i from inserting it again, so each combo is
                                    // written on the first project pass.
                                    foreach (Combos CombosIn in newCardSet.VirtualCombos)
                                    {
                                        //看套餐序列号是否一致并判断是否录入

                                        if (CombosIn.VirtualShowOrder == CombosInfo.VirtualShowOrder && CombosIn.VirtualIsInput == 0)
                                        {
                                            // The member combo starts unfinished ("0"), with
                                            // SynthesizeTimes copied from the combo. The
                                            // memberCombosID returned for it is also stamped on
                                            // the project rows below.
                                            MemberCombos memberCombos = new MemberCombos();
                                            memberCombos.CombosId = CombosIn.CombosId;
                                            memberCombos.MemberCardId = newCardSet.memberCardInfo.MemberCardId;
                                            memberCombos.IsFinished = "0";
                                            memberCombos.SynthesizeTimes = CombosIn.SynthesizeTimes;
                                            //插入会员套餐信息
                                            memberCombosID = (int)IBatisNet.DataMapper.Mapper.Instance().Insert(
                                                "InsertMemberCombos", memberCombos);

                                            // This changes the caller's combo object. Calling
                                            // NewCard again with the same set skips these combo
                                            // inserts, because the entries stay flagged.
                                            CombosIn.VirtualIsInput = 1;
                                        }

                                    }

                                    //查询充值详情表
                                    foreach (var iChargedetail in chargeDetailsTableList)
                                    {
                                        //如果充值详情表中的套餐项目序列号等于会员购买的项目序列号

                                        if (iChargedetail.MemberCombosId == newCardSet.projectCombosList[i].VirtualShowOrder
                                            && newCardSet.projectCombosList[i].VirtualShowOrder == CombosInfo.VirtualShowOrder)
                                        {

                                            //则将充值详情表的的服务或套餐ID值为正确的ID
                                            iChargedetail.MemberCombosId = memberCombosID;
                                        }
                                    }

                                    //会员卡服务项目插入
                                    if (newCardSet.projectCombosList[i].VirtualShowOrder == CombosInfo.VirtualShowOrder)
                                    {
                                        //会员卡唯一ID
                                        Mcp.MemberCardId = _result.Id;
                                        //服务或套餐ID
                                        Mcp.ProjectId = newCardSet.projectCombosList[i].ProjectId;
                                        //剩余次数
                                        Mcp.Times = newCardSet.projectCombosList[i].TotalNum;
                                        //剩余数量
                                        Mcp.LeavingTimes = newCardSet.projectCombosList[i].TotalNum;
                                        //单价
                                        Mcp.Price = newCardSet.projectCombosList[i].VirtualProjectPrice;
                                        //操作人ID比如护士的病人录入，需要的服务人员ID
                                        Mcp.OperatorId = newCardSet.projectCombosList[i].VirtualOperatorId;
                                        //插入日期
                                        Mcp.InsertDateTime = System.DateTime.Now;
                                        //到期时间
                                        Mcp.Deadline = System.DateTime.MaxValue;
                                        //套餐唯一ID
                                        Mcp.CombosId = newCardSet.projectCombosList[i].CombosId;
                                        //会员套餐唯一ID
                                        Mcp.MemberCombosId = memberCombosID;

                                        //插入会员卡服务赠送数据，并获取ID
                                        Object memberCardProjectId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardProject", Mcp);

                                        #region 会员卡服务的赠送物品插入操作

                                        //存在赠送物品
                                        if (newCardSet.projectCombosList[i].VirtualGiftInfo != null)
                                        {
                                            //遍历赠送物品项目列表看与充值的详情表是否匹配

                                            foreach (var iGift in newCardSet.projectCombosList[i].VirtualGiftInfo)
                                            {
                                                // Links each gift to the first detail whose SericeID
                                                // equals the project's ProjectId. Without a match,
                                                // DetailsID stays as the caller set it.
                                                foreach (var iChargedetail in chargeDetailsTableList)
                                                {
                                                    //如果充值详情表中的服务或套餐ID等于会员购买的服务或套餐ID

                                                    if (iChargedetail.SericeID == newCardSet.projectCombosList[i].ProjectId)
                                                    {

                                                        //则将充值详情表的的ID值赋值给赠送详情表
                                                        iGift.DetailsID = iChargedetail.DetailsID;
                                                        // Keeps the first match. Later details with the same
                                                        // service key are not used.
                                                        break;
                                                    }
                                                }
                                                //赠送唯一ID值
                                                iGift.MemberCardProjectId = (int)memberCardProjectId;
                                                //赠送剩余总量
                                                iGift.Num = iGift.VirtualGiftNum;
                                                //赠送数量
                                                iGift.LastedNum = iGift.VirtualGiftNum;

                                                //插入会员卡服务赠送表
                                                IBatisNet.DataMapper.Mapper.Instance().Insert("InsertGiftInfo", iGift);

                                                #region 虚拟仓出库操作

                                                // Product gifts with a positive count reduce
                                                // virtual-warehouse stock by that count and add an
                                                // outbound line of the same size.
                                                if (iGift.ProductId != 0 && iGift.VirtualGiftNum > 0)
                                                {
                                                    //修改虚拟仓出库数据

                                                    InvWarehouseGoods invWarehouseGoods = new InvWarehouseGoods
                                                    {
                                                        WarehouseId = newCardSet.VirtualWarehouseId,
                                                        GoodsId = iGift.ProductId,
                                                        Quantity = -iGift.Num,
                                                    };


                                                    // One warehouse update per qualifying gift. The slip
                                                    // that groups the lines is written after every combo
                                                    // has been handled.
                                                    IBatisNet.DataMapper.Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGoods);

                                                    //添加销售出库信息
                                                    listInvChuRuKuDanGoods.Add(new InvChuRuKuDanGoods()
                                                    {
                                                        GoodsId = iGift.ProductId,
                                                        ChuRuKuShu = iGift.Num
                                                    });

                                                }

                                                #endregion
                                            }
                                        }

                                        #endregion
                                    }
                                }


                            }
                        }

                        // Placed after the combo loop, so a single slip covers the gifts of all
                        // combos. No lines means no slip and no type lookup.
                        if (listInvChuRuKuDanGoods.Count > 0)
                        {
                            // Type lookup by Mark "19". The first returned row is used, and an
                            // empty list throws at the index below.
                            IList<InvChuRuKuDanType> invChuRuKuDanTypes = IBatisNet.DataMapper.Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList", new InvChuRuKuDanType()
                            {
                                //开卡
                                Mark = "19"
                            });

                            // Same slip fields as the other branches. The unboxed key is stamped
                            // on each collected line.
                            int invChuRuKuDanId = (int)IBatisNet.DataMapper.Mapper.Instance().Insert("InsertInvChuRuKuDan", new InvChuRuKuDan()
                            {
                                //虚拟仓库ID
                                WarehouseId = newCardSet.VirtualWarehouseId,
                                //出入库单类型ID
                                ChuRuKuDanTypeId = invChuRuKuDanTypes[0].ChuRuKuDanTypeId,
                                //经手人
                                FromWho = newCardSet.memberInfo.MemberName,
                                //作废仓库ID
                                ExWarehouseId = newCardSet.VirtualWarehouseId,
                                //单据创建时间
                                CreatTime = System.DateTime.Now,
                                //测试创建者
                                Creator = newCardSet.memberCardInfo.OperatorId,
                                //类型
                                Type = 0
                            });

                            //插入产品销售出库表数据
                            foreach (InvChuRuKuDanGoods ts in listInvChuRuKuDanGoods)
                            {
                                // Each line is linked to the slip only after the slip insert has
                                // produced a key.
                                ts.ChuRuKuDanId = invChuRuKuDanId;
                                IBatisNet.DataMapper.Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", ts);
                            }
                        }

                        #endregion

                        #region 充值详情表的编辑操作

                        // Every detail read back for this charge is written back, carrying the
                        // MemberCombosId values replaced in the combo loop. It runs after that
                        // loop so the real keys are in place. Details that were not touched are
                        // written back with the values they were read with.
                        foreach (ChargeDetailsTable ChargeDetailsQuery in chargeDetailsTableList)
                        {
                            IBatisNet.DataMapper.Mapper.Instance().Update("UpdateChargeDetailsTable", ChargeDetailsQuery);
                        }

                        #endregion

                        #region 充值欠款处理

                        // Positive ChargeMoney opens a debt equal to it, with nothing repaid yet.
                        // For example, 150 sets both LossesPrice and LeftLossesPrice to 150.
                        if (newCardSet.historyTable.ChargeMoney > 0)
                        {
                            //会员欠款记录操作
                            LossesRecordTable LossesTable = new LossesRecordTable();

                            //设置会员最新交易的会员卡编号
                            LossesTable.CardID = _result.Id;

                            // The charge history key, parsed from text, is stored as the debt's
                            // ChargeID.
                            LossesTable.ChargeID = int.Parse(ReturnObject.ToString());
                            //设置消费时间
                            LossesTable.Time = DateTime.Now;
                            //设置欠款
                            LossesTable.LossesPrice = newCardSet.historyTable.ChargeMoney;
                            //设置未还款
                            LossesTable.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                            //插入会员欠款记录信息
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertLossesRecordTable", LossesTable);
                        }
                        #endregion

                        #region 插入员工业绩

                        // Staff rows are linked to the charge history key. A null list throws
                        // before Complete.
                        foreach (StaffPercentageTable StaffTable in newCardSet.staffPercentageTable)
                        {
                            StaffTable.ChargeId = int.Parse(ReturnObject.ToString());
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", StaffTable);

                        }

                        #endregion

                        #region 会员操作历史记录操作

                        //设置会员消费历史记录操作项目的会员卡编号
                        newCardSet.operationHistory.MemberCardId = newCardSet.memberCardInfo.MemberCardId;

                        //会员消费历史记录操作项目[插入消费记录]
                        ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);

                        // Commit point for the walk-in combo path. The operation history above
                        // uses memberCardInfo.MemberCardId rather than _result.Id.
                        session.Complete();

                        #endregion

                    }

                    #endregion
                }
                else//会员卡
                {
                    #region 套餐卡

                    // Member combo card: converts the walk-in record and creates the member, then
                    // runs the same combo, detail, slip, debt and staff steps.
                    ISqlMapper sqlMap = Mapper.Instance();

                    // Disposed in the finally below rather than by using, and Complete decides
                    // whether the work commits.
                    ISqlMapSession session = sqlMap.BeginTransaction();
                    {
                        // No catch block, so exceptions go to the caller after the finally runs.
                        try
                        {
                            #region 散客不存在转为会员

                            //设置会员类型
                            newCardSet.memberNotInfo.MemberNotType = "MEMBERTYPE";
                            //散客转化会员
                            IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberNotInfo", newCardSet.memberNotInfo);
                            //插入会员基础信息
                            Object _MemberId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberInfo", newCardSet.memberInfo);
                            // The member key is used only to set memberCardInfo.MemberId. The card
                            // insert overwrites _result.Id next.
                            _result.Id = int.Parse(_MemberId.ToString());

                            //会员卡与会员进行关联，并做数据绑定

                            newCardSet.memberCardInfo.MemberId = _result.Id;

                            #endregion
                            //插入会员卡
                            Object insertMCIId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo);


                            // The card key, used for project rows, the debt row and the operation
                            // history on this path.
                            _result.Id = int.Parse(insertMCIId.ToString());
                            #region 会员消费记录操作

                            //设置会员消费历史记录操作项目的会员卡编号
                            newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;

                            //会员消费历史记录操作项目[插入消费记录]
                            Object ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);

                            //插入充值项目
                            if (newCardSet.chargeDetailsTable.Count > 0)
                            {
                                foreach (ChargeDetailsTable chargeDetailsTable in newCardSet.chargeDetailsTable)
                                {
                                    // The unboxing cast requires a boxed int from the history
                                    // insert.
                                    chargeDetailsTable.ChargeID = (int)ReturnObject;
                                    Object objChargeDetailTable = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeDetailsTable", chargeDetailsTable);
                                }
                            }
                            //查询刚才插入的充值项目列表
                            IList<ChargeDetailsTable> chargeDetailsTableList = IBatisNet.DataMapper.Mapper.Instance().QueryForList<ChargeDetailsTable>("SelectChargeDetailsTableList", new ChargeDetailsTable { ChargeID = (int)ReturnObject });

                            // Holds outbound lines from gifts of every combo until the single slip
                            // is written.
                            List<InvChuRuKuDanGoods> listInvChuRuKuDanGoods = new List<InvChuRuKuDanGoods>();
                            #endregion

                            #region 会员项目操作

                            //会员套餐项目新增[sp]
                            foreach (Combos CombosInfo in newCardSet.VirtualCombos)
                            {

                                // Tested once per combo. An empty project list skips all combo and
                                // project inserts, but the detail write-back still runs.
                                if (newCardSet.projectCombosList.Count != 0)
                                {
                                    // A new project object per combo, with its fields overwritten
                                    // for each matching project.
                                    MemberCardProject Mcp = new MemberCardProject();

                                    // Holds the key of the member combo inserted for the current
                                    // combo. The detail placeholders and project rows of that show
                                    // order take it.
                                    int memberCombosID = 0;
                                    //新增会员卡服务数据
                                    for (int i = 0; i < newCardSet.projectCombosList.Count; i++)
                                    {
                                        // Inserts each unflagged VirtualCombos entry whose show
                                        // order equals the current combo's and flags it, so the
                                        // first project pass writes the combo and later passes
                                        // skip it.
                                        foreach (Combos CombosIn in newCardSet.VirtualCombos)
                                        {
                                            //看套餐序列号是否一致并判断是否录入

                                            if (CombosIn.VirtualShowOrder == CombosInfo.VirtualShowOrder && CombosIn.VirtualIsInput == 0)
                                            {
                                                // Starts unfinished with the combo's
                                                // SynthesizeTimes. MemberCardId comes from the
                                                // memberCardInfo object, not from _result.Id.
                                                MemberCombos memberCombos = new MemberCombos();
                                                memberCombos.CombosId = CombosIn.CombosId;
                                                memberCombos.MemberCardId = newCardSet.memberCardInfo.MemberCardId;
                                                memberCombos.IsFinished = "0";
                                                memberCombos.SynthesizeTimes = CombosIn.SynthesizeTimes;
                                                //插入会员套餐信息
                                                memberCombosID = (int)IBatisNet.DataMapper.Mapper.Instance().Insert(
                                                    "InsertMemberCombos", memberCombos);

                                                // The flag is written to the caller's object, so a
                                                // repeated call with the same set inserts no combos.
                                                CombosIn.VirtualIsInput = 1;
                                            }

                                        }

                                        //查询充值详情表
                                        foreach (var iChargedetail in chargeDetailsTableList)
                                        {
                                            //如果充值详情表中的套餐项目序列号等于会员购买的项目序列号

                                            if (iChargedetail.MemberCombosId == newCardSet.projectCombosList[i].VirtualShowOrder
                                                && newCardSet.projectCombosList[i].VirtualShowOrder == CombosInfo.VirtualShowOrder)
                                            {

                                                //则将充值详情表的的服务或套餐ID值为正确的ID
                                                iChargedetail.MemberCombosId = memberCombosID;
                                            }
                                        }

                                        //会员卡服务项目插入
                                        if (newCardSet.projectCombosList[i].VirtualShowOrder == CombosInfo.VirtualShowOrder)
                                        {
                                            //会员卡唯一ID
                                            Mcp.MemberCardId = _result.Id;
                                            //服务或套餐ID
                                            Mcp.ProjectId = newCardSet.projectCombosList[i].ProjectId;
                                            //剩余次数
                                            Mcp.Times = newCardSet.projectCombosList[i].TotalNum;
                                            //剩余数量
                                            Mcp.LeavingTimes = newCardSet.projectCombosList[i].TotalNum;
                                            //单价
                                            Mcp.Price = newCardSet.projectCombosList[i].VirtualProjectPrice;
                                            //操作人ID比如护士的病人录入，需要的服务人员ID
                                            Mcp.OperatorId = newCardSet.projectCombosList[i].VirtualOperatorId;
                                            //插入日期
                                            Mcp.InsertDateTime = System.DateTime.Now;
                                            //到期时间
                                            Mcp.Deadline = System.DateTime.MaxValue;
                                            //套餐唯一ID
                                            Mcp.CombosId = newCardSet.projectCombosList[i].CombosId;
                                            //会员套餐唯一ID
                                            Mcp.MemberCombosId = memberCombosID;

                                            //插入会员卡服务赠送数据，并获取ID
                                            Object memberCardProjectId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardProject", Mcp);

                                            #region 会员卡服务的赠送物品插入操作

                                            //存在赠送物品
                                            if (newCardSet.projectCombosList[i].VirtualGiftInfo != null)
                                            {
                                                //遍历赠送物品项目列表看与充值的详情表是否匹配

                                                foreach (var iGift in newCardSet.projectCombosList[i].VirtualGiftInfo)
                                                {
                                                    // The first detail whose SericeID equals the
                                                    // project's ProjectId provides the gift's DetailsID.
                                                    // With no match, the earlier value is kept.
                                                    foreach (var iChargedetail in chargeDetailsTableList)
                                                    {
                                                        //如果充值详情表中的服务或套餐ID等于会员购买的服务或套餐ID

                                                        if (iChargedetail.SericeID == newCardSet.projectCombosList[i].ProjectId)
                                                        {

                                                            //则将充值详情表的的ID值赋值给赠送详情表
                                                            iGift.DetailsID = iChargedetail.DetailsID;
                                                            // The first match wins when several details share a
                                                            // service key.
                                                            break;
                                                        }
                                                    }
                                                    //赠送唯一ID值
                                                    iGift.MemberCardProjectId = (int)memberCardProjectId;
                                                    //赠送剩余总量
                                                    iGift.Num = iGift.VirtualGiftNum;
                                                    //赠送数量
                                                    iGift.LastedNum = iGift.VirtualGiftNum;

                                                    //插入会员卡服务赠送表
                                                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertGiftInfo", iGift);

                                                    #region 虚拟仓出库操作

                                                    // Stock moves only for product gifts with a positive
                                                    // count. For example, 2 units give Quantity -2 and
                                                    // an outbound line of 2.
                                                    if (iGift.ProductId != 0 && iGift.VirtualGiftNum > 0)
                                                    {
                                                        //修改虚拟仓出库数据

                                                        InvWarehouseGoods invWarehouseGoods = new InvWarehouseGoods
                                                        {
                                                            WarehouseId = newCardSet.VirtualWarehouseId,
                                                            GoodsId = iGift.ProductId,
                                                            Quantity = -iGift.Num,
                                                        };


                                                        // One update per gift against the virtual warehouse.
                                                        // The outbound line is queued for the slip after the
                                                        // loop.
                                                        IBatisNet.DataMapper.Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGoods);

                                                        //添加销售出库信息
                                                        listInvChuRuKuDanGoods.Add(new InvChuRuKuDanGoods()
                                                        {
                                                            GoodsId = iGift.ProductId,
                                                            ChuRuKuShu = iGift.Num
                                                        });

                                                    }

                                                    #endregion
                                                }
                                            }

                                            #endregion
                                        }
                                    }


                                }
                            }

                            // A single slip for all collected lines, created only when at least
                            // one exists.
                            if (listInvChuRuKuDanGoods.Count > 0)
                            {
                                // The first type row for Mark "19" is used. An empty list throws
                                // at the index below, before Complete.
                                IList<InvChuRuKuDanType> invChuRuKuDanTypes = IBatisNet.DataMapper.Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList", new InvChuRuKuDanType()
                                {
                                    //开卡
                                    Mark = "19"
                                });

                                // The unboxed slip key is stamped on each line below. FromWho
                                // requires memberInfo to be set.
                                int invChuRuKuDanId = (int)IBatisNet.DataMapper.Mapper.Instance().Insert("InsertInvChuRuKuDan", new InvChuRuKuDan()
                                {
                                    //虚拟仓库ID
                                    WarehouseId = newCardSet.VirtualWarehouseId,
                                    //出入库单类型ID
                                    ChuRuKuDanTypeId = invChuRuKuDanTypes[0].ChuRuKuDanTypeId,
                                    //经手人
                                    FromWho = newCardSet.memberInfo.MemberName,
                                    //作废仓库ID
                                    ExWarehouseId = newCardSet.VirtualWarehouseId,
                                    //单据创建时间
                                    CreatTime = System.DateTime.Now,
                                    //测试创建者
                                    Creator = newCardSet.memberCardInfo.OperatorId,
                                    //类型
                                    Type = 0
                                });

                                //插入产品销售出库表数据
                                foreach (InvChuRuKuDanGoods ts in listInvChuRuKuDanGoods)
                                {
                                    // Lines receive the slip key after the slip insert, then are
                                    // inserted one by one.
                                    ts.ChuRuKuDanId = invChuRuKuDanId;
                                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", ts);
                                }
                            }
                            #endregion

                            #region 充值详情表的编辑操作

                            // Writes back every detail after the combo loop has replaced
                            // show-order placeholders in MemberCombosId with real member combo
                            // keys.
                            foreach (ChargeDetailsTable ChargeDetailsQuery in chargeDetailsTableList)
                            {
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateChargeDetailsTable", ChargeDetailsQuery);
                            }

                            #endregion

                            #region 充值欠款处理

                            // Positive ChargeMoney creates a debt with the full amount
                            // outstanding. Zero or a negative amount writes none.
                            if (newCardSet.historyTable.ChargeMoney > 0)
                            {
                                //会员欠款记录操作
                                LossesRecordTable LossesTable = new LossesRecordTable();

                                //设置会员最新交易的会员卡编号
                                LossesTable.CardID = _result.Id;

                                // The debt's ChargeID is the history key parsed from text.
                                LossesTable.ChargeID = int.Parse(ReturnObject.ToString());
                                //设置消费时间
                                LossesTable.Time = DateTime.Now;
                                //设置欠款
                                LossesTable.LossesPrice = newCardSet.historyTable.ChargeMoney;
                                //设置未还款
                                LossesTable.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                                //插入会员欠款记录信息
                                IBatisNet.DataMapper.Mapper.Instance().Insert("InsertLossesRecordTable", LossesTable);
                            }
                            #endregion

                            #region 插入员工业绩

                            // One staff row per entry, each pointing at the charge history.
                            foreach (StaffPercentageTable StaffTable in newCardSet.staffPercentageTable)
                            {
                                StaffTable.ChargeId = int.Parse(ReturnObject.ToString());
                                IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", StaffTable);

                            }

                            #endregion

                            #region 会员操作历史记录操作

                            //设置会员消费历史记录操作项目的会员卡编号
                            newCardSet.operationHistory.MemberCardId = _result.Id;

                            //会员消费历史记录操作项目[插入消费记录]
                            ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);

                            // When a sale record is present, IsComeBack is set to 2 and the record
                            // updated. When it is null, this is skipped.
                            if (newCardSet.VirtualCardSaleRecord != null)
                            {
                                newCardSet.VirtualCardSaleRecord.IsComeBack = 2;
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateCardSaleRecord", newCardSet.VirtualCardSaleRecord);
                            }
                            // Last step in try. Reaching it marks the session so that the dispose
                            // in finally commits.
                            session.Complete();

                            #endregion

                        }
                        finally
                        {
                            // Disposes the session that BeginTransaction returned before try. If
                            // Complete was not reached, the work is not committed.
                            if (session != null)
                            {
                                session.Dispose();
                            }
                        }
                    }
                    #endregion
                }
            }
            else if (newCardSet.cardSaleType == "PRICECARDS")
            {
                // PRICECARDS writes no projects, combos, gifts or slips, only the card, charge
                // history, debt, staff and history rows.
                if (newCardSet.isMember)//散客卡
                {
                    #region 专卡

                    ISqlMapper sqlMap = Mapper.Instance();

                    // Disposed by using. Complete at the end of the block is what commits.
                    using (ISqlMapSession session = sqlMap.BeginTransaction())
                    {
                        //插入会员卡
                        Object insertMCIId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo);


                        // The card key is stored for the debt row and as the returned Id.
                        _result.Id = int.Parse(insertMCIId.ToString());
                        #region 会员消费记录操作

                        //设置会员消费历史记录操作项目的会员卡编号
                        newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;

                        //会员消费历史记录操作项目[插入消费记录]
                        Object ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);

                        #endregion

                        #region 充值欠款处理

                        // Positive ChargeMoney becomes a debt with the full amount outstanding.
                        // For example, 300 gives LossesPrice 300 and LeftLossesPrice 300.
                        if (newCardSet.historyTable.ChargeMoney > 0)
                        {
                            //会员欠款记录操作
                            LossesRecordTable LossesTable = new LossesRecordTable();

                            //设置会员最新交易的会员卡编号
                            LossesTable.CardID = _result.Id;

                            // The history key is parsed from text for the debt link.
                            LossesTable.ChargeID = int.Parse(ReturnObject.ToString());
                            //设置消费时间
                            LossesTable.Time = DateTime.Now;
                            //设置欠款
                            LossesTable.LossesPrice = newCardSet.historyTable.ChargeMoney;
                            //设置未还款
                            LossesTable.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                            //插入会员欠款记录信息
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertLossesRecordTable", LossesTable);
                        }
                        #endregion

                        #region 插入员工业绩

                        // Staff rows are tied to the charge history key. Unlike the other card
                        // types, no charge detail rows are written here.
                        foreach (StaffPercentageTable StaffTable in newCardSet.staffPercentageTable)
                        {
                            StaffTable.ChargeId = int.Parse(ReturnObject.ToString());
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", StaffTable);

                        }

                        #endregion

                        #region 会员操作历史记录操作

                        //设置会员消费历史记录操作项目的会员卡编号
                        newCardSet.operationHistory.MemberCardId = newCardSet.memberCardInfo.MemberCardId;

                        //会员消费历史记录操作项目[插入消费记录]
                        ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);
                        // Commit point. The history row took MemberCardId from memberCardInfo, as
                        // on the other walk-in paths.
                        session.Complete();

                        #endregion

                    }

                    #endregion
                }
                else//会员卡
                {
                    // Member price card: member conversion and member insert, then the same short
                    // sequence as the walk-in price card.
                    ISqlMapper sqlMap = Mapper.Instance();

                    // Disposed in the finally, which runs whether or not Complete was reached.
                    ISqlMapSession session = sqlMap.BeginTransaction();
                    {
                        // No catch, so exceptions reach the caller once the session is disposed.
                        try
                        {
                            #region 散客不存在转为会员

                            //设置会员类型
                            newCardSet.memberNotInfo.MemberNotType = "MEMBERTYPE";
                            //散客转化会员
                            IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberNotInfo", newCardSet.memberNotInfo);
                            //插入会员基础信息
                            Object _MemberId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberInfo", newCardSet.memberInfo);
                            // Temporarily the member key, copied into memberCardInfo.MemberId
                            // before the card insert replaces _result.Id.
                            _result.Id = int.Parse(_MemberId.ToString());

                            //会员卡与会员进行关联，并做数据绑定

                            newCardSet.memberCardInfo.MemberId = _result.Id;

                            #endregion
                            //插入会员卡
                            Object insertMCIId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardInfo", newCardSet.memberCardInfo);


                            // From here, the card key links the debt and the operation history.
                            _result.Id = int.Parse(insertMCIId.ToString());
                            #region 会员消费记录操作

                            //设置会员消费历史记录操作项目的会员卡编号
                            newCardSet.historyTable.MemberCardId = newCardSet.memberCardInfo.MemberCardNo;

                            //会员消费历史记录操作项目[插入消费记录]
                            Object ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeHistoryTable", newCardSet.historyTable);

                            #endregion

                            #region 充值欠款处理

                            // A debt row is written only for a positive ChargeMoney, with
                            // LeftLossesPrice equal to LossesPrice.
                            if (newCardSet.historyTable.ChargeMoney > 0)
                            {
                                //会员欠款记录操作
                                LossesRecordTable LossesTable = new LossesRecordTable();

                                //设置会员最新交易的会员卡编号
                                LossesTable.CardID = _result.Id;

                                // The history key is parsed from its text form.
                                LossesTable.ChargeID = int.Parse(ReturnObject.ToString());
                                //设置消费时间
                                LossesTable.Time = DateTime.Now;
                                //设置欠款
                                LossesTable.LossesPrice = newCardSet.historyTable.ChargeMoney;
                                //设置未还款
                                LossesTable.LeftLossesPrice = newCardSet.historyTable.ChargeMoney;
                                //插入会员欠款记录信息
                                IBatisNet.DataMapper.Mapper.Instance().Insert("InsertLossesRecordTable", LossesTable);
                            }
                            #endregion

                            #region 插入员工业绩

                            // A null staff list throws here, before Complete.
                            foreach (StaffPercentageTable StaffTable in newCardSet.staffPercentageTable)
                            {
                                StaffTable.ChargeId = int.Parse(ReturnObject.ToString());
                                IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", StaffTable);

                            }

                            #endregion

                            #region 会员操作历史记录操作

                            //设置会员消费历史记录操作项目的会员卡编号
                            newCardSet.operationHistory.MemberCardId = _result.Id;

                            //会员消费历史记录操作项目[插入消费记录]
                            ReturnObject = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", newCardSet.operationHistory);

                            // The optional sale record is marked with IsComeBack 2 and updated, as
                            // in the other member branches.
                            if (newCardSet.VirtualCardSaleRecord != null)
                            {
                                newCardSet.VirtualCardSaleRecord.IsComeBack = 2;
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateCardSaleRecord", newCardSet.VirtualCardSaleRecord);
                            }
                            // Final step. It marks the session for commit before finally disposes
                            // it.
                            session.Complete();

                            #endregion
                        }
                        finally
                        {
                            // Guards against a null session. An exception from BeginTransaction
                            // itself never reaches this block.
                            if (session != null)
                            {
                                session.Dispose();
                            }
                        }
                    }
                }
            }
            else if (newCardSet.cardSaleType == "TIMECARDS")
            {
                //计时卡不做处理
            }
            else
            {
                // Unknown sale types add an error and touch no data. A null cardSaleType also
                // lands here, because each comparison is false.
                _result.Errors.Add("Exception", "错误！");
            }

            // Returns the fresh result. On success Id is the new card key, and Message is not set
            // by NewCard.
            return _result;

        }
        //储值退款
        ResultMessage IMemberCardInfoDao.BackFund(BackFundSet backFundSet)
        {
            // Every step runs inside this try, so failures are reported through Errors instead of
            // being thrown.
            try
            {
                // A new result per call. On success it carries no Id and no Message.
                _result = new ResultMessage();
                #region 会员余额退款

                ISqlMapper sqlMap = Mapper.Instance();

                // The using block disposes the session on any exit. If an exception skips
                // Complete, the writes are not committed and the catch records the message.
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    // The card row is written as supplied by the caller, with whatever balance it
                    // carries. This method does not compute that balance.
                    IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardInfo", backFundSet.memberCardInfo);
                    // For each debt being repaid, the stored row is reloaded by key and reduced.
                    // The caller's copy supplies only the key and VirtualPayDebt.
                    foreach (LossesRecordTable newItem in backFundSet.lossRecordList)
                    {
                        // A key with no stored row gives a null here if the mapper returns null
                        // for no match. The next line then throws and the catch records it.
                        LossesRecordTable OldItem =
                            IBatisNet.DataMapper.Mapper.Instance().QueryForObject<LossesRecordTable>(
                                "SelectLossesRecordTableByKey", newItem.LossesRecordTableID);
                        // Outstanding debt drops by the amount paid now. For example, 300 left
                        // minus 120 paid leaves 180.
                        OldItem.LeftLossesPrice -= newItem.VirtualPayDebt;
                        //将当前欠款改为零时插入还欠款记录表
                        if (OldItem.LeftLossesPrice < 0)
                        {
                            // An overpayment is clamped to zero rather than left negative. For
                            // example, 300 left minus 500 paid gives -200, stored as 0. The excess
                            // is not carried anywhere.
                            OldItem.LeftLossesPrice = 0;
                        }
                        // Writes the reloaded row back, so fields other than LeftLossesPrice keep
                        // their stored values.
                        IBatisNet.DataMapper.Mapper.Instance().Update("UpdateLossesRecordTable", OldItem);
                    }
                    // Holds each repayment record's key for the staff rows that follow it.
                    object Id;
                    // One repayment record per entry. An empty list inserts none, and a null list
                    // throws.
                    foreach (OffCreditRecordTable newItem in backFundSet.offCreditRecordList)
                    {
                        // The key returned here is unboxed for each staff row of this record, so
                        // it must be a boxed int.
                        Id = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertOffCreditRecordTable", newItem);
                        // Staff percentages are optional per repayment record. Null skips them.
                        if (newItem.VirtualStaffPercentageTable != null)
                        {
                            foreach (var VItem in newItem.VirtualStaffPercentageTable)
                            {
                                VItem.OffCreditRecordTableID = (int)Id;
                                // Every staff row on this path gets the type "P__BackFund" and is
                                // tied to the repayment record, not to a charge history.
                                VItem.PercentageType = "P__BackFund";

                                // The caller's staff objects are changed in place before insert.
                                IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", VItem);
                            }
                        }

                    }

                    // A single operation history row taken as supplied. Its card and operation
                    // fields come from the caller.
                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", backFundSet.operationHistory);
                    // Reached only after every debt, repayment and staff row succeeded.
                    session.Complete();
                    #endregion
                }
            }
            catch (Exception e)
            {
                // The exception message is recorded under "Exception" on the fresh result, and
                // nothing is rethrown.
                _result.Errors.Add("Exception", e.Message);
            }
            // The caller tells success from failure by whether Errors has an entry.
            return _result;
        }



        //会员制卡升级[现有开卡的复制+主动注销会员]
        ResultMessage IMemberCardInfoDao.LevelUp(MemberCardInfo LvUpMembercard)
        {
            // All steps run inside this try. An exception skips Complete, so nothing is committed,
            // and the message lands in Errors.
            try
            {
                // A new result per call. LevelUp sets no Id or Message on it.
                _result = new ResultMessage();
                #region 会员卡没有升级
               
               ISqlMapper sqlMap = Mapper.Instance();

               // Disposed by using. Complete at the end commits blocking the old card, inserting
               // the new one and copying projects and combos as one unit.
               using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    #region 保存老的会员卡

                    //获取原来的会员卡信息
                    MemberCardInfo OldMembercard = LvUpMembercard.VirtualOriginalCard;
                    // The original card is blocked and saved first in the same session, so a
                    // failure later in the method leaves this uncommitted too.
                    OldMembercard.State = "BLOCK";
                    IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardInfo", OldMembercard);

                    #endregion

                    #region 保存升级后的新卡

                    // The upgraded card is inserted from LvUpMembercard itself. Its unboxed key
                    // becomes MemberCardId for every copied project and combo and for the second
                    // history row.
                    int newCardId = (int)IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardInfo", LvUpMembercard);

                    #endregion
                    //计次卡与套餐卡需要进行卡项目的更新,以及会员套餐的新增，金额类型的卡可以不操作
                    if (OldMembercard.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS"
                        || OldMembercard.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                    {
                        // Keys of member combos already copied to the new card, by their old key.
                        Dictionary<int, int> newMemberCombosIds = new Dictionary<int, int>();
                        #region 会员卡卡项目更新
                        //查询会员卡卡项目
                        IList<MemberCardProject> OldMemberCardProject = IBatisNet.DataMapper.Mapper.Instance().QueryForList<MemberCardProject>
                                                    ("SelectMemberCardProjectList", new MemberCardProject{ MemberCardId = OldMembercard.MemberCardId });

                        //旧卡会员项目数大于0时，转入新卡对应的项目表中去
                        if (OldMemberCardProject.Count > 0)
                        {
                            // Copies each project of the old card onto the new card. The old
                            // project rows are left in place.
                            foreach (MemberCardProject iMCP in OldMemberCardProject)
                            {
                                //赋值ID
                                MemberCardProject NewMCP = new MemberCardProject();

                                // NewMCP refers to the loaded row itself, not a copy. The insert
                                // writes the old row's values with MemberCardId and the member
                                // combo link changed.
                                NewMCP = iMCP;
                                // The loaded object is retargeted in place, so after this it no
                                // longer describes the old row.
                                NewMCP.MemberCardId = newCardId;
                                // Only projects linked to a member combo need that link remapped.
                                // A key of 0 or less is inserted unchanged.
                                if (NewMCP.MemberCombosId > 0)
                                {
                                    // The first project seen for an old member combo copies that
                                    // combo. Later projects of the same combo reuse the new key
                                    // from the dictionary.
                                    if (!newMemberCombosIds.ContainsKey(NewMCP.MemberCombosId))
                                    {
                                        IList<MemberCombos> ProjectCombos = IBatisNet.DataMapper.Mapper.Instance().QueryForList<MemberCombos>
                                                    ("SelectMemberCombosList", new MemberCombos { MemberCombosId = NewMCP.MemberCombosId });
                                        // If no combo row is found for the old key, nothing is
                                        // added to the dictionary, and the project keeps its old
                                        // MemberCombosId.
                                        if (ProjectCombos.Count > 0)
                                        {
                                            ProjectCombos[0].MemberCardId = newCardId;
                                            // Maps the old key to the new one. For example, old
                                            // projects P1 and P2 both on combo 7: P1 inserts a
                                            // copy of combo 7, say key 15, and P2 reuses 15
                                            // without another insert.
                                            newMemberCombosIds[NewMCP.MemberCombosId] = (int)IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCombos", ProjectCombos[0]);
                                        }
                                    }
                                    if (newMemberCombosIds.ContainsKey(NewMCP.MemberCombosId))
                                    {
                                        // The project now points at the copied combo, so the new
                                        // card's rows do not reference the old card's combo.
                                        NewMCP.MemberCombosId = newMemberCombosIds[NewMCP.MemberCombosId];
                                    }
                                }

                                // The retargeted project is inserted as a new row. Its unboxed key
                                // becomes the parent of any gifts carried on the loaded object.
                                int memberCardProjectId = (int)IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardProject", NewMCP);
                                // Gifts are copied only when the list query filled
                                // VirtualGiftInfo. A null or empty list copies none.
                                if (NewMCP.VirtualGiftInfo != null && NewMCP.VirtualGiftInfo.Count > 0)
                                {
                                    foreach (var iGift in NewMCP.VirtualGiftInfo)
                                    {
                                        // Each gift object is re-parented to the new project and
                                        // inserted. Its other fields keep the values they were
                                        // read with.
                                        iGift.MemberCardProjectId = memberCardProjectId;
                                        IBatisNet.DataMapper.Mapper.Instance().Insert("InsertGiftInfo", iGift);
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 会员卡存在的会员套餐更新


                        //查询会员套餐项目
                        IList<MemberCombos> OldMemberCombos = IBatisNet.DataMapper.Mapper.Instance().QueryForList<MemberCombos>
                                                    ("SelectMemberCombosList", new MemberCombos { MemberCardId = OldMembercard.MemberCardId });

                        //旧卡存在会员套餐时，按照会员套餐中的套餐内涵转入新卡对应的项目表中去
                        if (OldMemberCombos.Count > 0)
                        {
                            // Copies the old card's member combos that no project copy has
                            // handled.
                            foreach (MemberCombos iMCP in OldMemberCombos)
                            {
                                //赋值ID
                                MemberCombos NewMCP = new MemberCombos();

                                // NewMCP is the loaded row itself, not a copy, so setting
                                // MemberCardId below changes that loaded object.
                                NewMCP = iMCP;
                                NewMCP.MemberCardId = newCardId;

                                // Combos already copied through a project link are skipped by
                                // their old key, so each old combo gets one new row. For example,
                                // with old combos 7 and 9 and 7 already mapped, only 9 is inserted
                                // here.
                                if (!newMemberCombosIds.ContainsKey(NewMCP.MemberCombosId))
                                {
                                    // The key this insert returns is not kept. No project on the
                                    // new card is linked to these combos.
                                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCombos", NewMCP);
                                }
                            }
                        }
                        #endregion
                    }
                    #region 会员消费历史记录操作

                    //设置会员消费历史记录操作项目的会员卡编号
                    MemberOperationHistory MemberOperationHistoryInfo = new MemberOperationHistory();

                    // The first history row goes to the old card, marking it as replaced by the
                    // upgrade.
                    MemberOperationHistoryInfo.MemberCardId = OldMembercard.MemberCardId;

                    MemberOperationHistoryInfo.Operation = "LEVELUP";
                    MemberOperationHistoryInfo.Remark = "会员卡升级，原卡停用";
                    MemberOperationHistoryInfo.Time = System.DateTime.Now;
                    // Both history rows take the operator from the new card's VirtualOperatorId.
                    MemberOperationHistoryInfo.OperatorId = LvUpMembercard.VirtualOperatorId;

                    //会员消费历史记录操作项目[插入消费记录]
                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", MemberOperationHistoryInfo);

                    #endregion

                    MemberOperationHistory OperationHistory = new MemberOperationHistory();
                    // The second history row goes to the new card, with the same operation code
                    // and the time it is created.
                    OperationHistory.MemberCardId = newCardId;

                    OperationHistory.Operation = "LEVELUP";
                    OperationHistory.Remark = "会员卡升级，新增会员卡";

                    OperationHistory.Time = System.DateTime.Now;
                    OperationHistory.OperatorId = LvUpMembercard.VirtualOperatorId;

                    // Both history inserts are inside the session, so they commit or fail together
                    // with the card changes.
                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberOperationHistory", OperationHistory);


                    // Committed only after both history rows. A failure in either leaves the old
                    // card unblocked.
                    session.Complete();
                    
               }
                #endregion

            }
            catch(Exception e)
            {
                // Any failure, including an empty VirtualMemberCardSaleTypeInfo list on the old
                // card, is reported here instead of thrown.
                _result.Errors.Add("Exception", e.Message);

            }
            // The result carries only errors, if any. Callers check Errors for success.
            return _result;
        }

        //会员卡转让
        ResultMessage IMemberCardInfoDao.Transfer(MemberCardInfo TransferCard, List<MemberCardProject> OldCardProjects,
            List<MemberCardProject> TransferCardProjects, ChargeHistoryTable ChargeTransfer, List<StaffPercentageTable> Staffs,
            List<InvGoods> TransferGoods,CashManageSerialTable serialTable)
        {
            // The whole transfer runs inside this try. Failures skip Complete and are reported
            // through Errors.
            try
            {
                // A new result per call. Transfer sets no Id or Message.
                _result = new ResultMessage();
              
               ISqlMapper sqlMap = Mapper.Instance();

               // Disposed by using. Changes to the old card and additions to the receiving card
               // are committed together at Complete.
               using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    #region 对原会员卡进行修改和对应转让消费历史记录的新增

                    /*转让计次卡并且项目剩余次数大于0的票券没有生成卡项目*/
                    int ComId = -1;//套餐编号
                    // Reduces the source card's projects by what is transferred.
                    // VirtualTransferTime is the amount moved for each item.
                    foreach (MemberCardProject item in OldCardProjects)
                    {
                        #region OldCardProject
                        // A standalone project loses exactly the transferred count. For example,
                        // 10 left minus 4 leaves 6. Nothing here stops the result from going
                        // negative.
                        if (item.CombosId == 0)//未附属套餐
                        {
                            item.LeavingTimes -= item.VirtualTransferTime;
                            IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardProject", item);
                        }
                        else if (item.CombosId > 0)//附属套餐
                        {
                            // A combo project with any transfer time empties the whole combo: its
                            // LeavingTimes becomes 0, its member combo is marked finished ("1")
                            // with SynthesizeTimes 0, and ComId remembers its show order.
                            if (item.VirtualTransferTime > 0)
                            {
                                ComId = item.VirtualShowOrder;
                                //变剩余次数
                                item.LeavingTimes = 0;
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardProject", item);
                                //标记完成
                                IList<MemberCombos> memberCombos = IBatisNet.DataMapper.Mapper.Instance().QueryForList
                                    <MemberCombos>("SelectMemberCombosList", new MemberCombos { MemberCombosId = item.MemberCombosId });
                                // Takes the first combo returned for the key. An empty list throws
                                // here, and the catch records it.
                                memberCombos[0].SynthesizeTimes = 0;
                                memberCombos[0].IsFinished = "1";
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCombos", memberCombos[0]);

                            }
                            else if (ComId == item.VirtualShowOrder)
                            {
                                // Later projects with the marked show order are zeroed too, even
                                // without transfer time of their own. Projects of that combo
                                // listed before the marked one are left as they were, so the order
                                // of OldCardProjects matters.
                                ComId = item.VirtualShowOrder;
                                item.LeavingTimes = 0;
                                IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardProject", item);

                            }
                        }
                        #endregion

                    }
                    #endregion
                    #region 对新会员卡进行新增，包括会员卡信息和会员卡项目还有消费记录，赠品出库，顾问业绩
                    
                    #region 会员卡入转让会员卡

                    // Null or empty TransferGoods picks the service-project path. Any goods pick
                    // the goods path, which does not use TransferCardProjects, does not insert
                    // ChargeTransfer and does not update TransferCard.
                    if (TransferGoods == null || TransferGoods.Count == 0)
                    {
                        // Show order of the last combo created on the receiving card. -1 means
                        // none yet.
                        int TranComId = -1;//套餐编号
                        // Key of the last member combo inserted. Consecutive items with the same
                        // show order are linked to it.
                        int TransMemComId = 0;
                        #region 服务项目
                        // The receiving card's current projects, loaded once. Merges below change
                        // these loaded objects before updating them.
                        IList<MemberCardProject> TransferProjects = IBatisNet.DataMapper.Mapper.Instance().QueryForList<MemberCardProject>
                                                        ("SelectMemberCardProjectList", new MemberCardProject { MemberCardId = TransferCard.MemberCardId });
                        foreach (MemberCardProject item in TransferCardProjects)
                        {
                            // Set to 1 when the incoming project merged into an existing row, so
                            // no new row is inserted for it.
                            int exist = 0;
                            foreach (MemberCardProject TItem in TransferProjects)
                            {
                                //计次卡判断服务项目是否相同来叠加次数
                                if (TransferCard.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS" && item.ProjectId == TItem.ProjectId)
                                {
                                    // A NUMCARDS receiving card with the same ProjectId adds the
                                    // moved count to that row. For example, 5 left plus 3 moved
                                    // gives 8. Only the first matching row changes.
                                    TItem.LeavingTimes += item.VirtualChargeTime;
                                    IBatisNet.DataMapper.Mapper.Instance().Update("UpdateMemberCardProject", TItem);
                                    exist = 1;
                                    break;
                                }
                            }
                            // Non-merged items become new rows. COMBOSCARDS items always get here,
                            // because merging is done only for NUMCARDS.
                            if (exist == 0)
                            {
                                if (TransferCard.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "NUMCARDS")
                                {
                                    // A new count project starts with Times and LeavingTimes both
                                    // equal to the moved count, and no expiry (DateTime.MaxValue).
                                    item.Times = item.LeavingTimes = item.VirtualChargeTime;
                                    item.InsertDateTime = System.DateTime.Now;
                                    item.Deadline = System.DateTime.MaxValue;
                                    item.MemberCardId = TransferCard.MemberCardId;
                                    IBatisNet.DataMapper.Mapper.Instance().Insert("InsertMemberCardProject", item);
                                }
                                //套餐卡新增会员套餐后加入卡项目
                                else if (TransferCard.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                                {
                                    // A new member combo is inserted whenever the show order
                                    // differs from the previous item's. For example, show orders
                                    // 1, 1, 2 insert two combos, and the first two items share one
                                    // key. A show order that returns after another one gets a
                                    // further combo.
                                    if (TranComId != item.VirtualShowOrder)
                                    {
                                        MemberCombos memberCombos = new MemberCombos();
                                        memberCombos.CombosId = item.CombosId;
                                        memberCombos.MemberCardId = TransferCard.MemberCardId;
                                        memberCombos.IsFinished = "0";
                                        // SynthesizeTimes comes from the item's first
                                        // VirtualCombosInfo entry. An empty list throws here.
                                        memberCombos.SynthesizeTimes = item.VirtualCombosInfo[0].SynthesizeTimes;
                                        TransMemComId = (int)IBatisNet.DataMapper.Mapper.Instance().Insert(
                                            "InsertMemberCombos", memberCombos);
                                        TranComId = item.VirtualShowOrder;
                                    }
                                    // Links the project to the current combo, then inserts it with
                                    // no expiry on the receiving card. For other sale types, such
                                    // as PRICECARDS, unmerged items insert nothing.
                                    item.MemberCombosId = TransMemComId;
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
                        // As in NewCard, the charge history's MemberCardId takes the card number,
                        // not the card key.
                        ChargeTransfer.MemberCardId = TransferCard.MemberCardNo;

                        // The history key is unboxed, so the insert must return a boxed int. It
                        // links details, staff and debt below.
                        int ReturnObject = (int)IBatisNet.DataMapper.Mapper.Instance().Insert("InsertChargeHistoryTable", ChargeTransfer);

                        #endregion

                        #region 充值详情表

                        // One detail per incoming project, whether merged or not. ChargePrice is
                        // Price times VirtualChargeTime, for example 50 × 4 = 200.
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

                        foreach (StaffPercentageTable item in Staffs)
                        {
                            item.ChargeId = ReturnObject;
                            // Staff rows on this path are typed "P__Charge" and point at the
                            // transfer's charge history.
                            item.PercentageType = "P__Charge";
                            IBatisNet.DataMapper.Mapper.Instance().Insert("InsertStaffPercentageTable", item);
                        }

                        #endregion

                        #region 欠款表
                        // Positive ChargeMoney opens a debt on the receiving card with the full
                        // amount outstanding. Zero or a negative amount writes none.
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
                        // The receiving card's history is recorded as "CHARGECARD", with the
                        // remark and operator taken from the transfer inputs.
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

                        // Each goods item reduces virtual-warehouse stock by its VirtualChargeNum,
                        // before any cash rows are written. For example, 2 units give Quantity -2.
                        foreach (var iGoods in TransferGoods)
                        {
                            InvWarehouseGoods invWarehouseGoods = new InvWarehouseGoods()
                            {
                                Quantity = -iGoods.VirtualChargeNum,
                                WarehouseId = ChargeTransfer.VirtualWarehouseId,
                                GoodsId = iGoods.GoodsId
                            };
                            // Whether low stock stops the transfer depends on this mapped update.
                            // An exception from it skips Complete and lands in the catch.
                            IBatisNet.DataMapper.Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGoods);
                        }


                        #endregion

                        #endregion

                        #region 会员卡费用
                        //插入转让收费记录
                        object cashSerialId = IBatisNet.DataMapper.Mapper.Instance().Insert("InsertCashManageSerialTable", serialTable);


                        #region 插入消费记录

                        // One service-info row per goods item, linked to the cash serial by an
                        // unboxed key. SalePrice equals PriceCurrentRetail, and SaleRate is the
                        // fixed 10d.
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

                        foreach (StaffPercentageTable StaffTable in Staffs)
                        {
                            //收费表唯一ID
                            StaffTable.CashManageId = (int)cashSerialId;
                            //业绩类型
                            StaffTable.PercentageType = "P__goods";
                            // Staff rows here are typed "P__goods" and tied to the cash serial
                            // record rather than a charge history.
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
                            // A positive serial ChargeMoney becomes a debt on the receiving card,
                            // keyed to the cash serial instead of a charge history.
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
                    // Commits the old card's changes and whichever receiving path ran. Any failure
                    // before this leaves all of them uncommitted.
                    session.Complete();

                }
                }
            catch(Exception e)
            {
                // The message is recorded under "Exception" and not rethrown.
                _result.Errors.Add("Exception", e.Message);

            }
            // The caller reads success from an empty Errors collection.
            return _result;
        }

        /// <summary>
        /// Count for a condition through its own mapped statement, separate from the count that
        /// GetCount returns.
        /// </summary>
        int IMemberCardInfoDao.GetFindAllCount(MemberCardInfo condition)
        {
            // No exception handling, so mapper failures reach the caller.
            return IBatisNet.DataMapper.Mapper.Instance().QueryForObject<int>("SelectMemberCardInfoFindAllCount", condition);
        }
    }

}
