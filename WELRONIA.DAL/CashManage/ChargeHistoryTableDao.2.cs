/*
 * Records a whole checkout sale, and also offers the plain single-table operations for charge
 * history rows. ChargeInsert writes the charge header first, then the detail and staff percentage
 * rows keyed to the new charge id, and reads the details back. It then branches on the member
 * card's first sale type: ordinary cards save new and existing card projects with their gifts,
 * while COMBOSCARDS saves each member combo first and attaches its projects to it. Gifts that hand
 * out a product lower warehouse stock and are gathered into one stock-out document per path. One
 * isSuccess flag gates the later steps and decides whether the session is completed.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.CashManage
{
    public class ChargeHistoryTableDao : IChargeHistoryTableDao
    {
        /// <summary>
        /// This object is created once in the constructor, and no method here replaces it. Id,
        /// Message and Errors left by one call therefore remain in the result of later calls on the
        /// same instance.
        /// </summary>
        private ResultMessage _result;

        public ChargeHistoryTableDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// Runs the sale inside one transaction session and returns _result carrying the outcome
        /// message. chargeDetiallist, staffPercentageTable, _memberOperationHistory,
        /// CardProjectlist and cardProjListExist must be non-null when their step is reached.
        /// memberCardInfo needs at least one sale type entry. _memberCombosList and
        /// _lossesRecordTable may be null. No exception is caught, so a throwing statement leaves
        /// the using block without reaching Complete.
        /// </summary>
        public ResultMessage ChargeInsert(ChargeHistoryTable chargehistory, List<ChargeDetailsTable> chargeDetiallist, List<StaffPercentageTable> staffPercentageTable, MemberCardInfo memberCardInfo, List<MemberCardProject> CardProjectlist, IList<MemberCardProject> cardProjListExist, LossesRecordTable _lossesRecordTable, List<MemberOperationHistory> _memberOperationHistory, List<MemberCombos> _memberCombosList, int _invWarehouseId)
        { 
            ISqlMapper mapper = Mapper.Instance();
            // All writes below happen while this session is open. session.Complete is called at
            // the end only if isSuccess is still true.
            using (ISqlMapSession session = mapper.BeginTransaction())
            { 
                ResultMessage result = new ResultMessage();
                ResultMessage resultpor = new ResultMessage();
                ResultMessage resultmcp = new ResultMessage();
                ResultMessage resutlgi = new ResultMessage();
                // Each checked step clears this flag on a non-positive key or row count, and most
                // later steps test it before they run.
                bool isSuccess = true;
                // The header goes first because its generated id is the key written into the
                // details, the staff percentages and the losses record.
                object getId = Mapper.Instance().Insert("InsertChargeHistoryTable", chargehistory);
                result.Id = int.Parse(getId.ToString());
                // A non-positive header id skips every other step, so nothing further is written
                // and the session is not completed.
                if (int.Parse(getId.ToString()) <= 0)
                {
                    isSuccess = false;
                }
                else
                {
                    //消费历史保存
                    foreach (ChargeDetailsTable ch in chargeDetiallist)
                    {
                        // Each detail is linked to the new charge. The loop stops at the first
                        // detail whose insert returns a non-positive key.
                        ch.ChargeID = int.Parse(getId.ToString());
                        object Getid = Mapper.Instance().Insert("InsertChargeDetailsTable", ch);
                        if (int.Parse(Getid.ToString()) <= 0)
                        {
                            isSuccess = false;
                            break;
                        }
                    }
                    // Reads the inserted details back with their database DetailsID values, so
                    // that gifts can point at their service's detail and combo details can be
                    // re-keyed. The unboxing cast requires the header insert to have returned an
                    // int.
                    IList<ChargeDetailsTable> chargedetaillist = mapper.QueryForList<ChargeDetailsTable>("SelectChargeDetailsTableList", new ChargeDetailsTable
                    {
                        ChargeID = (int)getId
                    });
              
                    if (isSuccess)
                    {
                        // Staff percentage rows are written only after every detail succeeded,
                        // each keyed to the same charge id.
                        foreach (StaffPercentageTable sp in staffPercentageTable)
                        {
                            sp.ChargeId = int.Parse(getId.ToString());
                            object Getid = Mapper.Instance().Insert("InsertStaffPercentageTable", sp);

                            // Stops at the first staff row whose insert returns a non-positive
                            // key.
                            if (int.Parse(Getid.ToString()) <= 0)
                            {
                                isSuccess = false;
                                break;
                            }
                        }
                        if (isSuccess)
                        {
                            #region 卡外销售操作记录
                            // A non-empty operation history also triggers one update of the member
                            // card row. With an empty list the card is not updated here at all.
                            if (_memberOperationHistory.Count > 0)
                            {
                                //更新基本信息
                                object UPMministrator = Mapper.Instance().Update("UpdateMemberCardInfo", memberCardInfo);
                                for (int i = 0; i < _memberOperationHistory.Count; i++)
                                {
                                    object insertoperate = Mapper.Instance().Insert("InsertMemberOperationHistory", _memberOperationHistory[i]);
                                    // The card update's row count is checked again with every
                                    // history insert. A card update touching zero rows therefore
                                    // fails on the first entry, after that entry has already been
                                    // inserted.
                                    if (int.Parse(UPMministrator.ToString()) <= 0 || int.Parse(insertoperate.ToString()) <= 0)
                                    {
                                        isSuccess = false;
                                        break;
                                    }
                                }
                            }
                            #endregion


                            #region 会员卡消费保存
                            // The first sale type entry chooses the path: COMBOSCARDS saves member
                            // combos and attaches projects to them, while any other code saves
                            // card projects directly. An empty sale type list makes this index
                            // throw.
                            if (memberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo != "COMBOSCARDS")
                            {
                                if (isSuccess)
                                {
                                    // Gathers one stock-out line for each gift that moves stock.
                                    // After both project loops, all of them are written under a
                                    // single document.
                                    List<InvChuRuKuDanGoods> listInvChuRuKuDanGoodses = new List<InvChuRuKuDanGoods>();
                                    if (CardProjectlist.Count > 0)
                                    {
                                        foreach (MemberCardProject memberCardProject in CardProjectlist)
                                        {
                                            #region 服务
                                            // Inserts a newly bought service. Its returned key
                                            // becomes the MemberCardProjectId of any new gift
                                            // under it.
                                            object Getid = Mapper.Instance().Insert("InsertMemberCardProject", memberCardProject);
                                            if (int.Parse(Getid.ToString()) <= 0)
                                            {
                                                isSuccess = false;
                                                break;
                                            }
                                            #endregion
                                            #region 赠品信息
                                            if (memberCardProject.VirtualGiftInfo != null)
                                            {
                                                // Each gift on the project is first tied to a charge
                                                // detail, then created or topped up depending on its
                                                // GiftInfoId.
                                                foreach (GiftInfo giftInfo in memberCardProject.VirtualGiftInfo)
                                                {
                                                    // Takes the first detail whose SericeID equals the
                                                    // project's ProjectId. If none matches, DetailsID
                                                    // keeps the value the gift came with.
                                                    foreach (ChargeDetailsTable chargeDetailsTable in chargedetaillist)
                                                    {
                                                        if (chargeDetailsTable.SericeID == memberCardProject.ProjectId)
                                                        {
                                                            giftInfo.DetailsID = chargeDetailsTable.DetailsID;
                                                            break;
                                                        }
                                                    }
                                                    // GiftInfoId 0 inserts a new gift row, and a
                                                    // positive id updates the existing row. A negative
                                                    // id matches neither branch, so that gift is left
                                                    // untouched.
                                                    if (giftInfo.GiftInfoId == 0)
                                                    {
                                                        #region 添加礼品赠送
                                                        giftInfo.MemberCardProjectId = (int)Getid;
                                                        // A new gift starts with Num and LastedNum both
                                                        // equal to the amount given now; for example,
                                                        // VirtualGiftNum 3 gives Num 3 and LastedNum 3.
                                                        giftInfo.Num = giftInfo.VirtualGiftNum;
                                                        giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                                                        Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                                                        //赠品减少数量
                                                        if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                                        {
                                                            // Only gifts with a product and a positive amount
                                                            // move stock. The warehouse row is changed by a
                                                            // negative Quantity, so giving 3 means Quantity -3,
                                                            // and a stock-out line with ChuRuKuShu 3 is queued.
                                                            InvWarehouseGoods whg = new InvWarehouseGoods
                                                            {
                                                                WarehouseId = _invWarehouseId,
                                                                GoodsId = giftInfo.ProductId,
                                                                Quantity = -giftInfo.Num
                                                            };
                                                            InvWarehouseGoods waregoods = whg;
                                                            // Applies the negative quantity to the warehouse's
                                                            // stock row for that product.
                                                            Mapper.Instance().Update("UpdateInToHGCondition", waregoods);
                                                            InvChuRuKuDanGoods invChuRuKuDanGoods = new InvChuRuKuDanGoods
                                                            {
                                                                GoodsId = giftInfo.ProductId,
                                                                ChuRuKuShu = giftInfo.Num
                                                            };
                                                            listInvChuRuKuDanGoodses.Add(invChuRuKuDanGoods);
                                                        }
                                                        #endregion
                                                    }
                                                    else if (giftInfo.GiftInfoId > 0)
                                                    {
                                                        #region 仅更新赠送数量
                                                        // An existing gift adds the new amount to what
                                                        // remains and leaves Num unchanged; LastedNum 2 plus
                                                        // VirtualGiftNum 3 becomes 5.
                                                        giftInfo.LastedNum = giftInfo.LastedNum + giftInfo.VirtualGiftNum;
                                                        Mapper.Instance().Update("UpdateGiftInfo", giftInfo);
                                                        //赠品减少数量
                                                        if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                                        {
                                                            // Stock drops only by the amount given in this sale,
                                                            // not by the gift's total Num.
                                                            InvWarehouseGoods waregood = new InvWarehouseGoods
                                                            {
                                                                WarehouseId = _invWarehouseId,
                                                                GoodsId = giftInfo.ProductId,
                                                                Quantity = -giftInfo.VirtualGiftNum
                                                            };
                                                            InvWarehouseGoods waregoodst = waregood;
                                                            Mapper.Instance().Update("UpdateInToHGCondition", waregoodst);
                                                            InvChuRuKuDanGoods invChuRuKuDanGoods = new InvChuRuKuDanGoods
                                                            {
                                                                GoodsId = giftInfo.ProductId,
                                                                ChuRuKuShu = giftInfo.VirtualGiftNum
                                                            };
                                                            listInvChuRuKuDanGoodses.Add(invChuRuKuDanGoods);
                                                        }
                                                        #endregion
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                    }

                                    if (isSuccess)
                                    {
                                        // Projects the member already holds are updated rather
                                        // than inserted. Their gifts follow the same
                                        // create-or-top-up rules.
                                        if (cardProjListExist.Count > 0)
                                        {
                                            foreach (MemberCardProject memberCardProject in cardProjListExist)
                                            {
                                                // A project update that touches zero rows stops this
                                                // loop and fails the sale.
                                                object Getid = Mapper.Instance().Update("UpdateMemberCardProject", memberCardProject);
                                                if (int.Parse(Getid.ToString()) <= 0)
                                                {
                                                    isSuccess = false;
                                                    break;
                                                }
                                                #region 赠品信息
                                                if (memberCardProject.VirtualGiftInfo != null)
                                                {
                                                    foreach (GiftInfo giftInfo in memberCardProject.VirtualGiftInfo)
                                                    {
                                                        foreach (ChargeDetailsTable chargeDetailsTable in chargedetaillist)
                                                        {
                                                            if (chargeDetailsTable.SericeID == memberCardProject.ProjectId)
                                                            {
                                                                giftInfo.DetailsID = chargeDetailsTable.DetailsID;
                                                                break;
                                                            }
                                                        }
                                                        if (giftInfo.GiftInfoId == 0)
                                                        {
                                                            #region 添加礼品赠送
                                                            // An update returns no new key, so a new gift takes
                                                            // the existing project's own id.
                                                            giftInfo.MemberCardProjectId = memberCardProject.MemberCardProjectId;
                                                            giftInfo.Num = giftInfo.VirtualGiftNum;
                                                            giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                                                            Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                                                            //赠品减少数量
                                                            if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                                            {
                                                                InvWarehouseGoods whg = new InvWarehouseGoods
                                                                {
                                                                    WarehouseId = _invWarehouseId,
                                                                    GoodsId = giftInfo.ProductId,
                                                                    Quantity = -giftInfo.Num
                                                                };

                                                                Mapper.Instance().Update("UpdateInToHGCondition", whg);
                                                                InvChuRuKuDanGoods invChuRuKuDanGoods = new InvChuRuKuDanGoods
                                                                {
                                                                    GoodsId = giftInfo.ProductId,
                                                                    ChuRuKuShu = giftInfo.Num
                                                                };
                                                                listInvChuRuKuDanGoodses.Add(invChuRuKuDanGoods);
                                                            }
                                                            #endregion
                                                        }
                                                        else if (giftInfo.GiftInfoId > 0)
                                                        {
                                                            #region 仅更新赠送数量
                                                            giftInfo.LastedNum = giftInfo.LastedNum + giftInfo.VirtualGiftNum;
                                                            Mapper.Instance().Update("UpdateGiftInfo", giftInfo);
                                                            //赠品减少数量
                                                            if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                                            {
                                                                InvWarehouseGoods waregood = new InvWarehouseGoods
                                                                {
                                                                    WarehouseId = _invWarehouseId,
                                                                    GoodsId = giftInfo.ProductId,
                                                                    Quantity = -giftInfo.VirtualGiftNum
                                                                };
                                                                InvWarehouseGoods waregoods = waregood;
                                                                Mapper.Instance().Update("UpdateInToHGCondition", waregoods);
                                                                InvChuRuKuDanGoods invChuRuKuDanGoods = new InvChuRuKuDanGoods
                                                                {
                                                                    GoodsId = giftInfo.ProductId,
                                                                    ChuRuKuShu = giftInfo.VirtualGiftNum
                                                                };
                                                                listInvChuRuKuDanGoodses.Add(invChuRuKuDanGoods);
                                                            }
                                                            #endregion
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                        }

                                        // Created only when at least one gift moved stock, so a
                                        // sale without stock movement writes no document.
                                        if (listInvChuRuKuDanGoodses.Count > 0)
                                        {
                                            // The document type is looked up with Mark "19" and
                                            // the first match is used. At least one such type must
                                            // exist, or the index throws.
                                            IList<InvChuRuKuDanType> invChuRuKuDanTypes = mapper.QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList",new InvChuRuKuDanType{Mark = "19"});
                                            // The same warehouse is stored as both WarehouseId and
                                            // ExWarehouseId, with the member's name as FromWho and
                                            // the charge's operator as Creator. The cast requires
                                            // the insert to return an int key.
                                            int ChuRuKuDanId = (int)mapper.Insert("InsertInvChuRuKuDan", new InvChuRuKuDan
                                            {
                                                WarehouseId = _invWarehouseId,
                                                ChuRuKuDanTypeId =  invChuRuKuDanTypes[0].ChuRuKuDanTypeId,
                                                FromWho = memberCardInfo.VirtualMemberName,
                                                ExWarehouseId = _invWarehouseId,
                                                CreatTime = DateTime.Now,
                                                Creator = chargehistory.OperateId,
                                                Type = 0
                                            });
                                            foreach (InvChuRuKuDanGoods goodses in listInvChuRuKuDanGoodses)
                                            {
                                                // Each queued line is stamped with the new document
                                                // id just before its insert.
                                                goodses.ChuRuKuDanId = ChuRuKuDanId;
                                                Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", goodses);
                                            }
                                        }

                                        // The losses record is optional. When given, it is keyed
                                        // to the charge, and a non-positive insert key fails the
                                        // sale.
                                        if (isSuccess && _lossesRecordTable != null)
                                        {
                                            _lossesRecordTable.ChargeID = int.Parse(getId.ToString());
                                            object getlossesid = Mapper.Instance().Insert("InsertLossesRecordTable",_lossesRecordTable);
                                            if (int.Parse(getlossesid.ToString()) <= 0)
                                            {
                                                isSuccess = false;
                                            }

                                        }
                                        #region 消费卡套餐销售历史
                                        // On ordinary cards the member combos are inserted in list
                                        // order, stopping at the first non-positive key.
                                        if (isSuccess && _memberCombosList != null && _memberCombosList.Count>0)
                                        {
                                            foreach (MemberCombos mebo in _memberCombosList)
                                            {
                                                object combosId = Mapper.Instance().Insert("InsertMemberCombos", mebo);
                                                if (int.Parse(combosId.ToString()) <= 0)
                                                {
                                                    isSuccess = false;
                                                    break;
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }
                            }
                            else if (memberCardInfo.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo == "COMBOSCARDS")
                            {
                                if(isSuccess)
                                {
                                    // A separate list of stock-out lines for the combo path,
                                    // written under one document after all combos are processed.
                                    List<InvChuRuKuDanGoods> listInvChuRuKuDanGoodses = new List<InvChuRuKuDanGoods>();
                                    if (_memberCombosList != null && _memberCombosList.Count > 0)
                                    {
                                        foreach (MemberCombos mebo in _memberCombosList)
                                        {
                                            // The combo is inserted first because the charge
                                            // details and the projects belonging to it both need
                                            // its new id.
                                            object combosId = Mapper.Instance().Insert("InsertMemberCombos", mebo);
                                            foreach (ChargeDetailsTable ct in chargedetaillist)
                                            {
                                                // Details arrive holding the combo's
                                                // VirtualShowOrder in MemberCombosId, and matching
                                                // ones are rewritten in memory to the real key. For
                                                // example, a detail holding 2 becomes 57 when the
                                                // combo with show order 2 gets key 57. The update
                                                // loop over the details saves this later.
                                                if (ct.MemberCombosId == mebo.VirtualShowOrder)
                                                {
                                                    ct.MemberCombosId = (int)combosId;
                                                } 
                                            }
                                            // The key is checked only after the remap. A
                                            // non-positive key ends the combo loop.
                                            if (int.Parse(combosId.ToString()) <= 0)
                                            {
                                                isSuccess = false;
                                                break;
                                            }
                                             #region 添加服务
                                                if (isSuccess)
                                                {
                                                    if (CardProjectlist.Count > 0)
                                                    {
                                                        foreach (MemberCardProject memberCardProject in CardProjectlist)
                                                        {
                                                            // A project belongs to this combo only when both its
                                                            // VirtualShowOrder and its CombosId match the
                                                            // combo's. Other projects wait for their own combo's
                                                            // pass, and a project matching no combo is never
                                                            // inserted.
                                                            if (memberCardProject.VirtualShowOrder == mebo.VirtualShowOrder && memberCardProject.CombosId == mebo.CombosId)
                                                            {
                                                                // Set before the insert so that the project row
                                                                // refers to the combo just created.
                                                                memberCardProject.MemberCombosId = (int) combosId;
                                                                object getmcpId = Mapper.Instance().Insert("InsertMemberCardProject", memberCardProject);
                                                                if (int.Parse(getmcpId.ToString()) <= 0)
                                                                {
                                                                    isSuccess = false;
                                                                    // This break leaves only the project loop. The combo
                                                                    // loop goes on, but with isSuccess false the later
                                                                    // combos insert no projects.
                                                                    break;
                                                                }

                                                                if (memberCardProject.VirtualGiftInfo != null)
                                                                {
                                                                    foreach (GiftInfo giftInfo in memberCardProject.VirtualGiftInfo)
                                                                    {
                                                                        foreach (ChargeDetailsTable cts in chargedetaillist)
                                                                        {
                                                                            if (cts.SericeID == memberCardProject.ProjectId)
                                                                            {
                                                                                giftInfo.DetailsID = cts.DetailsID;
                                                                                break;
                                                                            }
                                                                        }
                                                                        if (giftInfo.GiftInfoId == 0)
                                                                        {
                                                                            #region 添加礼品赠送
                                                                            // The gift takes MemberCardProjectId from the
                                                                            // project object just inserted.
                                                                            giftInfo.MemberCardProjectId = memberCardProject.MemberCardProjectId;
                                                                            giftInfo.Num = giftInfo.VirtualGiftNum;
                                                                            giftInfo.LastedNum = giftInfo.VirtualGiftNum;
                                                                            // Creation follows the same rule as on ordinary
                                                                            // cards: Num and LastedNum both start at the amount
                                                                            // given now.
                                                                            Mapper.Instance().Insert("InsertGiftInfo", giftInfo);
                                                                            //赠品减少数量
                                                                            if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                                                            {

                                                                                InvWarehouseGoods whg = new InvWarehouseGoods
                                                                                {
                                                                                    WarehouseId = _invWarehouseId,
                                                                                    GoodsId = giftInfo.ProductId,
                                                                                    Quantity = -giftInfo.Num
                                                                                };
                                                                                InvWarehouseGoods waregood = whg;
                                                                                Mapper.Instance().Update("UpdateInToHGCondition", waregood);
                                                                                InvChuRuKuDanGoods invChuRuKuDanGoods = new InvChuRuKuDanGoods
                                                                                {
                                                                                    GoodsId = giftInfo.ProductId,
                                                                                    ChuRuKuShu = giftInfo.Num
                                                                                };
                                                                                listInvChuRuKuDanGoodses.Add(invChuRuKuDanGoods);
                                                                            }
                                                                            #endregion
                                                                        }
                                                                        else if (giftInfo.GiftInfoId > 0)
                                                                        {
                                                                            #region 仅更新赠送数量
                                                                            // Same top-up rule as on ordinary cards: the
                                                                            // remaining count grows by the amount given now, and
                                                                            // Num stays as it is.
                                                                            giftInfo.LastedNum = giftInfo.LastedNum + giftInfo.VirtualGiftNum;
                                                                            Mapper.Instance().Update("UpdateGiftInfo", giftInfo);
                                                                            //赠品减少数量
                                                                            if (giftInfo.ProductId != 0 && giftInfo.VirtualGiftNum > 0)
                                                                            {
                                                                                InvWarehouseGoods whg = new InvWarehouseGoods
                                                                                {
                                                                                    WarehouseId = _invWarehouseId,
                                                                                    GoodsId = giftInfo.ProductId,
                                                                                    Quantity = -giftInfo.VirtualGiftNum
                                                                                };
                                                                                InvWarehouseGoods waregood = whg;
                                                                                Mapper.Instance().Update("UpdateInToHGCondition", waregood);
                                                                                InvChuRuKuDanGoods invChuRuKuDanGoods = new InvChuRuKuDanGoods
                                                                                {
                                                                                    GoodsId = giftInfo.ProductId,
                                                                                    ChuRuKuShu = giftInfo.VirtualGiftNum
                                                                                };
                                                                                listInvChuRuKuDanGoodses.Add(invChuRuKuDanGoods);
                                                                            }
                                                                            #endregion
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            #endregion 
                                        }
                                    }

                                    if (listInvChuRuKuDanGoodses.Count > 0)
                                    {
                                        // Same document type lookup and header as on the ordinary
                                        // path. An empty type list for Mark "19" makes the index
                                        // throw.
                                        IList<InvChuRuKuDanType> invChuRuKuDanTypes = mapper.QueryForList<InvChuRuKuDanType>("SelectInvChuRuKuDanTypeList", new InvChuRuKuDanType { Mark = "19" });
                                        int ChuRuKuDanId = (int)mapper.Insert("InsertInvChuRuKuDan", new InvChuRuKuDan
                                        {
                                            WarehouseId = _invWarehouseId,
                                            ChuRuKuDanTypeId = invChuRuKuDanTypes[0].ChuRuKuDanTypeId,
                                            FromWho = memberCardInfo.VirtualMemberName,
                                            ExWarehouseId = _invWarehouseId,
                                            CreatTime = DateTime.Now,
                                            Creator = chargehistory.OperateId,
                                            Type = 0
                                        });
                                        foreach (InvChuRuKuDanGoods goodses in listInvChuRuKuDanGoodses)
                                        {
                                            goodses.ChuRuKuDanId = ChuRuKuDanId;
                                            Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", goodses);
                                        }
                                    }

                                    // Writes back every detail so that the combo ids assigned in
                                    // memory are stored. Details that matched no combo are written
                                    // back with their values unchanged.
                                    foreach (ChargeDetailsTable chargeDetailses in chargedetaillist)
                                    {
                                        Mapper.Instance().Update("UpdateChargeDetailsTable", chargeDetailses);
                                    }
                                }
                                // Losses handling matches the ordinary path: the record is keyed
                                // to the charge, and a non-positive key fails the sale.
                                if (isSuccess)
                                {
                                    if (isSuccess && _lossesRecordTable != null)
                                    {
                                        _lossesRecordTable.ChargeID = int.Parse(getId.ToString());
                                        object getlossesid = Mapper.Instance().Insert("InsertLossesRecordTable", _lossesRecordTable);
                                        if (int.Parse(getlossesid.ToString()) <= 0)
                                        {
                                            isSuccess = false;
                                        }

                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
                // Success completes the session, while failure leaves it uncompleted. Both
                // outcomes are reported only through _result.Message.
                if (isSuccess)
                {
                    session.Complete();
                    _result.Message = "修改成功";
                }
                else
                {
                    _result.Message = "修改失败";
                }
            }
            return _result;
        }


        /// <summary>
        /// Inserts a single header row without opening a session here. An exception is recorded in
        /// Errors instead of propagating.
        /// </summary>
        ResultMessage WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeHistoryTable>.Insert(WELRONIA.Models.CashManage.ChargeHistoryTable entity)
        {
            try
            {
                object getId = Mapper.Instance().Insert("InsertChargeHistoryTable", entity);
                _result.Id = int.Parse(getId.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // A positive Id sets the success message. Otherwise a failure entry is added to
            // Errors.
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

        ResultMessage WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeHistoryTable>.Delete(int id)
        {
            // This stays 0 when the statement throws, so an exception records its text and the
            // in-use error together.
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteChargeHistoryTable", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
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

        ResultMessage WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeHistoryTable>.Update(WELRONIA.Models.CashManage.ChargeHistoryTable entity)
        {
            // Not wrapped in try, so a failing statement propagates. The outcome is reported
            // through Message only.
            int result = Mapper.Instance().Update("UpdateChargeHistoryTable", entity);
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        /// <summary>
        /// The read methods go straight to their mapped statements and never touch _result.
        /// </summary>
        ChargeHistoryTable WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeHistoryTable>.FindById(int id)
        {
           return Mapper.Instance().QueryForObject<ChargeHistoryTable>("SelectChargeHistoryTableByKey", id);
        }

        IList<ChargeHistoryTable> WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeHistoryTable>.FindAll(ChargeHistoryTable condition)
        {
            return Mapper.Instance().QueryForList<ChargeHistoryTable>("SelectChargeHistoryTableList", condition);
        }

        int WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeHistoryTable>.GetCount(ChargeHistoryTable condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectChargeHistoryTableCount", condition);
        }
    }
}
