/*
 * Records a member's recharge in one database transaction: the recharge header and its detail
 * rows, staff commission rows, the card balance with operation history, new or updated
 * project-card and combo-card entries, gift stock deductions with their outbound slips, and an
 * optional loss record. ChargeInsert runs these steps in order. WriteChargeInfo supplies the new
 * recharge id, WriteProject and WriteCombos link the reloaded detail rows to the card entries they
 * create, and AddGift collects gift lines that GiftGoodsCk turns into one outbound slip per call.
 * The explicit IDao members are single-statement wrappers that report through one ResultMessage
 * kept for the life of the instance.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Models.CashManage;
using IBatisNet.DataMapper;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.ProjectManage;
using System.Linq;
using WELRONIA.Models.GoodsManage;
namespace WELRONIA.DAL.CashManage
{
    public class ChargeHistoryTableDao : IChargeHistoryTableDao, IDao<ChargeHistoryTable>
    {
        #region 字段
        /// <summary>
        /// Created once in the constructor and returned by every IDao member, so its Message, Id
        /// and Errors carry over between calls on the same instance; ChargeInsert builds its own
        /// fresh ResultMessage instead.
        /// </summary>
        private ResultMessage _result;
        #endregion

        #region 构造函数
        public ChargeHistoryTableDao()
        {
            _result = new ResultMessage();
        }
        #endregion

        /// <summary>
        /// 新增充值记录 同时新增充值详情
        /// </summary>
        /// <param name="chargehistory"></param>
        /// <param name="chargeDetiallist"></param>
        /// <returns></returns>
        public ResultMessage ChargeInsert(ChargeHistoryTable chargehistory, List<ChargeDetailsTable> chargeDetiallist, List<StaffPercentageTable> staffPercentageTable, MemberCardInfo memberCardInfo, List<MemberCardProject> CardProjectlist, IList<MemberCardProject> cardProjListExist, LossesRecordTable _lossesRecordTable, List<MemberOperationHistory> _memberOperationHistory, List<MemberCombos> _memberCombosList, int _invWarehouseId)
        {
            ISqlMapper mapper = Mapper.Instance();
            ResultMessage result = new ResultMessage();
            try
            {
                // Every step below runs inside this session, and session.Complete() is reached
                // only if none of them threw; any failed insert or update skips it and goes to the
                // catch.
                using (ISqlMapSession session = mapper.BeginTransaction())
                {
                    // Header and details are written first because the commission, loss and
                    // detail-linking steps below all need the new recharge id.
                    int newId = WriteChargeInfo(chargehistory, chargeDetiallist);
                    //要操作的detial记录
                    List<ChargeDetailsTable> chargeDetails = (List<ChargeDetailsTable>)Mapper.Instance().QueryForList<ChargeDetailsTable>("SelectChargeDetailsTableList", new ChargeDetailsTable() { ChargeID = newId });
                    object insertId;
                    //新增提成设置
                    foreach (StaffPercentageTable staffPer in staffPercentageTable)
                    {
                        staffPer.ChargeId = int.Parse(newId.ToString());//充值单id
                        insertId = Mapper.Instance().Insert("InsertStaffPercentageTable", staffPer);
                    }
                    //充值完更改memberCard Cash 新增会员操作记录
                    object updateId;
                    // The card balance is saved only when at least one operation-history row is
                    // supplied; with an empty list memberCardInfo is not written at all.
                    if (_memberOperationHistory.Count != 0)
                    {
                        //更改会员余额为充值后余额
                        updateId = Mapper.Instance().Update("UpdateMemberCardInfo", memberCardInfo);
                        for (int i = 0; i < _memberOperationHistory.Count; i++)
                        {
                            insertId = Mapper.Instance().Insert("InsertMemberOperationHistory", _memberOperationHistory[i]);
                        }
                    }
                    // WriteProject must run before WriteCombos: only WriteCombos saves
                    // chargeDetails back with UpdateChargeDetailsTable, so the links WriteProject
                    // sets would otherwise not be stored. Each call builds its own outbound slip
                    // for gifts, so one recharge can produce up to two slips.
                    WriteProject(CardProjectlist, cardProjListExist, _memberCombosList, _invWarehouseId, chargeDetails, chargehistory, memberCardInfo);
                    WriteCombos(CardProjectlist, cardProjListExist, _memberCombosList, _invWarehouseId, chargeDetails, chargehistory, memberCardInfo);
                    //当表_lossesRecordTable不为空时新增异常转务记录
                    if (_lossesRecordTable != null)
                    {
                        _lossesRecordTable.ChargeID = int.Parse(newId.ToString());
                        insertId = Mapper.Instance().Insert("InsertLossesRecordTable", _lossesRecordTable);
                    }
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is the only thing placed in
                // result; on success the returned object carries no Id or Message.
                result.Errors.Add("ChargeHistoryException", ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// 插入（明细）充值，返回充值id
        /// </summary>
        /// <param name="chargehistory"></param>
        /// <param name="chargeDetiallist"></param>
        /// <returns></returns>
        private int WriteChargeInfo(ChargeHistoryTable chargehistory, List<ChargeDetailsTable> chargeDetiallist)
        {
            // Insert returns the generated key of the header row, which becomes the ChargeID of
            // every detail row.
            object insertId = Mapper.Instance().Insert("InsertChargeHistoryTable", chargehistory);
            int newId = int.Parse(insertId.ToString());
            object detialId;
            foreach (ChargeDetailsTable detials in chargeDetiallist)
            {
                detials.ChargeID = int.Parse(insertId.ToString());
                detialId = Mapper.Instance().Insert("InsertChargeDetailsTable", detials);
            }
            return (int)insertId;
        }

        /// <summary>
        /// 充值项目卡
        /// </summary>
        /// <param name="CardProjectlist">充值项目列表</param>
        /// <param name="cardProjListExist">会员拥有的项目列表</param>
        /// <param name="chargeDetails">充值详细</param>
        private void WriteProject(List<MemberCardProject> CardProjectlist, IList<MemberCardProject> cardProjListExist, List<MemberCombos> _memberCombosList, int _invWarehouseId, List<ChargeDetailsTable> chargeDetails, ChargeHistoryTable chargehistory, MemberCardInfo memberCardInfo)
        {
            //请产品产生费用的赠送产品只能是自定义送卡
            //每单增加一个充值成功明细单、就会有一个出库明细单；出库明细数大于0才生成一个出库单
            //因为数据量过小，只for一次，同一张充值单的出库明细不合并
            //出库明细单列表
            List<InvChuRuKuDanGoods> giftGoods = new List<InvChuRuKuDanGoods>();
            //过滤出项目卡充值
            List<MemberCardProject> cardProjectList = CardProjectlist.Where(cp => cp.CombosId == 0).ToList();
            // Only entries with CombosId 0 are standalone project cards here; combo entries are
            // handled by WriteCombos.
            if (cardProjectList.Count != 0)
            {
                foreach (MemberCardProject cardProject in cardProjectList)
                {
                    MemberCardProject cardProj = cardProject;
                    //新增送次数结果
                    int idCardProject = (int)Mapper.Instance().Insert("InsertMemberCardProject", cardProj);
                    // The new key goes to the first detail of the same service that belongs to no
                    // combo; break limits the link to that one detail.
                    foreach (ChargeDetailsTable cdt in chargeDetails)
                    {
                        ChargeDetailsTable changeD = cdt;
                        if (changeD.SericeID == cardProj.ProjectId && changeD.CombosId == 0 && changeD.MemberCombosId == 0)
                        {
                            changeD.MemberCardProjectId = idCardProject;
                            break;
                        }
                    }
                    // AddGift uses the same key for any gifts on this entry and appends their
                    // stock-out lines to giftGoods.
                    AddGift(cardProj, ref giftGoods, _invWarehouseId, chargeDetails, chargehistory, idCardProject);
                }
            }
            // Cards the member already holds are updated in place and keep their existing
            // MemberCardProjectId; this list is not filtered by CombosId.
            if (cardProjListExist.Count != 0)
            {
                foreach (MemberCardProject cpt in cardProjListExist)
                {
                    MemberCardProject cardProj = cpt;
                    //修改，赠送结果
                    Mapper.Instance().Update("UpdateMemberCardProject", cardProj);
                    int idCardProject = cardProj.MemberCardProjectId;
                    foreach (ChargeDetailsTable cdt in chargeDetails)
                    {
                        ChargeDetailsTable changeD = cdt;
                        if (changeD.SericeID == cardProj.ProjectId && changeD.CombosId == 0 && changeD.MemberCombosId == 0)
                        {
                            changeD.MemberCardProjectId = idCardProject;
                            break;
                        }
                    }
                    AddGift(cardProj, ref giftGoods, _invWarehouseId, chargeDetails, chargehistory, idCardProject);
                }
            }
            // Gifts from both loops share a single outbound slip, which is created only if at
            // least one gift line was added.
            GiftGoodsCk(giftGoods, _invWarehouseId, chargehistory, memberCardInfo);
        }

        /// <summary>
        /// 充值组合卡
        /// </summary>
        /// <param name="CardProjectlist"></param>
        /// <param name="cardProjListExist"></param>
        /// <param name="_memberCombosList"></param>
        /// <param name="chargeDetails"></param>
        private void WriteCombos(List<MemberCardProject> CardProjectlist, IList<MemberCardProject> cardProjListExist, List<MemberCombos> _memberCombosList, int _invWarehouseId, List<ChargeDetailsTable> chargeDetails, ChargeHistoryTable chargehistory, MemberCardInfo memberCardInfo)
        {
            //请产品产生费用的赠送产品只能是自定义送卡
            //每单增加一个充值成功明细单、就会有一个出库明细单；出库明细数大于0才生成一个出库单
            //因为数据量过小，只for一次，同一张充值单的出库明细不合并
            //出库明细单列表
            List<InvChuRuKuDanGoods> giftGoods = new List<InvChuRuKuDanGoods>();
            //过滤出组合卡充值
            List<MemberCardProject> cardComboList = CardProjectlist.Where(cp => cp.CombosId > 0).ToList();
            object insertId;
            // When the combo list is null or empty nothing is inserted, but chargeDetails are
            // still saved at the end.
            if (_memberCombosList != null && _memberCombosList.Count > 0)
            {
                foreach (MemberCombos memerCombos in _memberCombosList)
                {
                    insertId = Mapper.Instance().Insert("InsertMemberCombos", memerCombos);
                    foreach (ChargeDetailsTable changeD in chargeDetails)
                    {
                        // Until now a detail's MemberCombosId holds the combo's VirtualShowOrder
                        // as a placeholder; it is replaced by the real key, e.g. placeholder 2
                        // with new key 57 turns every detail carrying 2 into 57.
                        if (changeD.MemberCombosId == memerCombos.VirtualShowOrder)
                        {
                            changeD.MemberCombosId = (int)insertId;
                        }
                    }
                    if (cardComboList.Count != 0)
                    {
                        foreach (MemberCardProject cardCombo in cardComboList)
                        {
                            // A card entry belongs to this combo when both the placeholder order
                            // and the combo type match.
                            if (cardCombo.VirtualShowOrder == memerCombos.VirtualShowOrder && cardCombo.CombosId == memerCombos.CombosId)
                            {
                                cardCombo.MemberCombosId = (int)insertId;//会员组合Id
                                Combos combos = Mapper.Instance().QueryForObject<Combos>("SelectCombosByKey", cardCombo.CombosId);
                                // When the combo definition has SynthesizeTimes above 0, the entry
                                // is stored with LeavingTimes 0.
                                if (combos.SynthesizeTimes > 0)
                                {
                                    cardCombo.LeavingTimes = 0;
                                }
                                int idCardProject = (int)Mapper.Instance().Insert("InsertMemberCardProject", cardCombo);//会员组合里面的一个项目
                                foreach (ChargeDetailsTable cdt in chargeDetails)
                                {
                                    ChargeDetailsTable changeD = cdt;
                                    // Matching uses the real MemberCombosId, so it relies on the
                                    // detail having been remapped from its placeholder above.
                                    if (changeD.SericeID == cardCombo.ProjectId && changeD.CombosId == cardCombo.CombosId && changeD.MemberCombosId == cardCombo.MemberCombosId)
                                    {
                                        changeD.MemberCardProjectId = idCardProject;
                                        break;
                                    }
                                }
                                AddGift(cardCombo, ref giftGoods, _invWarehouseId, chargeDetails, chargehistory, idCardProject);
                            }
                        }
                    }
                }
            }
            GiftGoodsCk(giftGoods, _invWarehouseId, chargehistory, memberCardInfo);
            // Every reloaded detail is saved here, including the MemberCardProjectId links set in
            // WriteProject; the returned update count is not checked.
            foreach (ChargeDetailsTable changeD in chargeDetails)
            {
                int suc = Mapper.Instance().Update("UpdateChargeDetailsTable", changeD);
            }
        }

        /// <summary>
        /// 如果有赠送的产品插入赠品表，给出库明细单表插入明细，同时修改出库项目单表
        /// </summary>
        /// <param name="CardProject"></param>
        /// <param name="_invWarehouseId"></param>
        private void AddGift(MemberCardProject CardProject, ref List<InvChuRuKuDanGoods> giftGoods, int _invWarehouseId, List<ChargeDetailsTable> chargeDetails, ChargeHistoryTable chargehistory, int idCardProject)
        {
            //充值的时候判断CardProject.VirtualGiftInfo！=null
            if (CardProject.VirtualGiftInfo != null)
            {
                //找出符合的detialID
                //比较这条充值项目或充值组合ID的正确性
                foreach (GiftInfo giftInfo in CardProject.VirtualGiftInfo)
                {
                    // Each gift takes the DetailsID of the first detail with the same service id;
                    // combo ids are not compared, so with several details for one service the
                    // first in query order wins.
                    foreach (ChargeDetailsTable detials in chargeDetails)
                    {
                        if (detials.SericeID == CardProject.ProjectId)
                        {
                            giftInfo.DetailsID = detials.DetailsID;
                            break;
                        }
                    }
                    // GiftInfoId 0 marks a gift not yet stored, so its total and remaining counts
                    // both start at VirtualGiftNum; a negative id matches neither branch and is
                    // skipped.
                    if (giftInfo.GiftInfoId == 0)//新会员新卡或者老会员新卡
                    {
                        giftInfo.MemberCardProjectId = idCardProject;
                        giftInfo.Num = giftInfo.VirtualGiftNum;
                        giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                        Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                        //更新到化工库仓库配置商品表
                        if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                        {
                            //仓库id,商品id,仓库商品数，比
                            InvWarehouseGoods invWarehouseGoods = new InvWarehouseGoods();
                            invWarehouseGoods.WarehouseId = _invWarehouseId;
                            invWarehouseGoods.GoodsId = giftInfo.ProductId;
                            // Stock is lowered by passing a negative quantity, e.g. 3 gifted units
                            // give Quantity -3, and the same 3 becomes a line on the outbound
                            // slip.
                            invWarehouseGoods.Quantity = -giftInfo.Num;
                            int suc = (int)Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGoods);
                            InvChuRuKuDanGoods data = new InvChuRuKuDanGoods();
                            data.GoodsId = giftInfo.ProductId;
                            data.ChuRuKuShu = giftInfo.Num;
                            giftGoods.Add(data);
                        }
                    }
                    else if (giftInfo.GiftInfoId > 0)
                    {
                        // An existing gift adds the new count to what remains, e.g. 4 left plus 2
                        // gifted gives LastedNum 6; Num is left unchanged.
                        giftInfo.LastedNum += giftInfo.VirtualGiftNum;//累加剩余数
                        Mapper.Instance().Update("UpdateGiftInfo", giftInfo);
                        //更新到化工库仓库配置商品表
                        if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                        {
                            //仓库id,商品id,仓库商品数，比
                            InvWarehouseGoods invWarehouseGoods = new InvWarehouseGoods();
                            // Same stock and slip step as for a new gift, using the newly added
                            // count giftInfo.VirtualGiftNum.
                            invWarehouseGoods.WarehouseId = _invWarehouseId;
                            invWarehouseGoods.GoodsId = giftInfo.ProductId;
                            invWarehouseGoods.Quantity = -giftInfo.VirtualGiftNum;
                            int suc = (int)Mapper.Instance().Update("UpdateInToHGCondition", invWarehouseGoods);
                            InvChuRuKuDanGoods data = new InvChuRuKuDanGoods();
                            data.GoodsId = giftInfo.ProductId;
                            data.ChuRuKuShu = giftInfo.VirtualGiftNum;
                            giftGoods.Add(data);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 赠品统一生成出库单
        /// </summary>
        /// <param name="giftGoods"></param>
        private void GiftGoodsCk(List<InvChuRuKuDanGoods> giftGoods, int _invWarehouseId, ChargeHistoryTable chargehistory, MemberCardInfo memberCardInfo)
        {
            // With no gift lines, no slip header is created.
            if (giftGoods.Count > 0)
            {
                // The first slip type whose Mark is "19" is used; an empty result makes inTypes[0]
                // throw, which ChargeInsert catches before its transaction is completed.
                IList<InvChuRuKuDanType> inTypes = Mapper.Instance().QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList", new InvChuRuKuDanType() { Mark = "19" });//销售出库
                // The same warehouse is both WarehouseId and ExWarehouseId, the member's name goes
                // into FromWho and the recharge's operator is recorded as Creator.
                int chuRuKuDanId = (int)Mapper.Instance().Insert("InsertInvChuRuKuDan", new InvChuRuKuDan() { WarehouseId = _invWarehouseId, ChuRuKuDanTypeId = inTypes[0].ChuRuKuDanTypeId, FromWho = memberCardInfo.VirtualMemberName, ExWarehouseId = _invWarehouseId, CreatTime = DateTime.Now, Creator = chargehistory.OperateId, Type = 0 });
                foreach (InvChuRuKuDanGoods goods in giftGoods)
                {
                    // Every collected line gets the new slip key before it is inserted.
                    goods.ChuRuKuDanId = chuRuKuDanId;
                    Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", goods);
                }
            }
        }

        #region IDAO成员
        /// <summary>
        /// Explicit interface members, callable only through an IDao&lt;ChargeHistoryTable&gt;
        /// reference.
        /// </summary>
        ResultMessage IDao<ChargeHistoryTable>.Insert(ChargeHistoryTable entity)
        {
            try
            {
                object insertId = Mapper.Instance().Insert("InsertChargeHistoryTable", entity);
                _result.Id = int.Parse(insertId.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Success is judged by a positive key in the shared _result rather than by the absence
            // of an exception.
            if (_result.Id > 0)
            {
                _result.Message = "插入成功！";
            }
            else
            {

                _result.Errors.Add("插入失败", "插入失败！");
            }
            return _result;
        }

        ResultMessage IDao<ChargeHistoryTable>.Delete(int id)
        {
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteChargeHistoryTable", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Zero rows, whether from an exception or from no matching id, is reported with the
            // same in-use message.
            if (result > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        ResultMessage IDao<ChargeHistoryTable>.Update(ChargeHistoryTable entity)
        {
            // No try block here, so a mapper exception reaches the caller; zero affected rows only
            // sets a failure Message, not an error entry.
            int result = Mapper.Instance().Update("UpdateChargeHistoryTable", entity);
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else { _result.Message = "修改失败"; }
            return _result;
        }

        ChargeHistoryTable IDao<ChargeHistoryTable>.FindById(int id)
        {
            ChargeHistoryTable chargehistory = Mapper.Instance().QueryForObject<ChargeHistoryTable>("SelectChargeHistoryTableByKey", id);
            return chargehistory;
        }

        IList<ChargeHistoryTable> IDao<ChargeHistoryTable>.FindAll(ChargeHistoryTable condition)
        {
            IList<ChargeHistoryTable> chargehistorys = Mapper.Instance().QueryForList<ChargeHistoryTable>("SelectChargeHistoryTableList", condition);
            return chargehistorys;
        }

        int IDao<ChargeHistoryTable>.GetCount(ChargeHistoryTable condition)
        {
            int count = Mapper.Instance().QueryForObject<int>("SelectChargeHistoryTableCount", condition);
            return count;
        }
        #endregion
    }
}
