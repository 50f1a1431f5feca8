/*
 * Data access for stock-in and stock-out slips (InvChuRuKuDan), run through IBatisNet mapped
 * statements. Besides single-statement CRUD, it offers compound operations that write a slip
 * header, its goods lines and the matching warehouse stock rows inside one transaction. Each
 * compound method first inserts or updates the header and uses its key to tie the lines to it.
 * Only after that does it change InvWarehouseGoods quantities, so a failed header step skips all
 * line and stock work. The transaction is committed only when the header step succeeds, and every
 * method reports through the one ResultMessage held by the instance.
 */
using WELRONIA.Common;
using WELRONIA.Common.Enum;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;
using System;
using System.Collections.Generic;
using IBatisNet.Common;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.GoodsManage
{
    public class InvChuRuKuDanDao : IInvChuRuKuDanDao
    {
        /// <summary>
        /// Created once per DAO instance and returned by every method. Values written by one call
        /// (Message, Id, Errors) are still on the object the next call returns unless that call
        /// overwrites them.
        /// </summary>
        private ResultMessage _result;

        public InvChuRuKuDanDao()
        {
            _result = new ResultMessage();
        }

        #region IDao<InvChuRuKuDan> 成员

        ResultMessage IDao<InvChuRuKuDan>.Insert(InvChuRuKuDan entity)
        {
            // The mapped insert returns the new key as an object; it is parsed from its string
            // form into Id, and Message is left untouched.
            object obj = Mapper.Instance().Insert("InsertInvChuRuKuDan", entity);
            _result.Id = int.Parse(obj.ToString());
            return _result;
        }

        ResultMessage IDao<InvChuRuKuDan>.Delete(int id)
        {
            // A thrown exception is recorded under "Exception" and leaves count at 0, so the
            // in-use error below is added as well. Zero affected rows without an exception yields
            // only the in-use error.
            var count = 0;
            try
            {
                count = Mapper.Instance().Delete("DeleteInvChuRuKuDan", id);
            }
            catch (Exception e)
            {
                _result.Errors.Add("Exception", e.Message);
            }
            if (count > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        ResultMessage IDao<InvChuRuKuDan>.Update(InvChuRuKuDan entity)
        {
            // Only Message reflects the outcome: more than zero affected rows reads as success,
            // zero as failure. Id keeps whatever it held before.
            int count = Mapper.Instance().Update("UpdateInvChuRuKuDan", entity);
            if (count > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        InvChuRuKuDan IDao<InvChuRuKuDan>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvChuRuKuDan>("SelectInvChuRuKuDanByKey", id);
        }

        IList<InvChuRuKuDan> IDao<InvChuRuKuDan>.FindAll(InvChuRuKuDan condition)
        {
            return Mapper.Instance().QueryForList<InvChuRuKuDan>("SelectInvChuRuKuDanList", condition);
        }

        int IDao<InvChuRuKuDan>.GetCount(InvChuRuKuDan condition)
        {
            // Returns the scalar produced by the count statement for the same kind of condition
            // object that FindAll takes.
            return Mapper.Instance().QueryForObject<int>("SelectInvChuRuKuDanCount", condition);
        }

        #endregion

        #region IInvChuRuKuDanDao 成员


        IList<InvChuRuKuDan> IInvChuRuKuDanDao.FindAllInfo(InvChuRuKuDan condition)
        {
            // Takes the same condition type as FindAll and differs from it only in the mapped
            // statement it runs.
            return Mapper.Instance().QueryForList<InvChuRuKuDan>("SelectInvChuRuKuDanInfoList", condition);
        }

        /// <summary>
        /// Records a receipt against a purchase order. It inserts the slip, then handles each goods
        /// line: it adds the line's quantity to that goods' stock row in warehouse FromWhich,
        /// creating the row when none exists, and writes the line under the new slip id. Finally it
        /// sets the purchase order named by CaiGouDanId to state "3". Example: stock 10 and a line
        /// of 4 updates the row to 14; with no stock row, a new row of 4 is inserted.
        /// </summary>
        ResultMessage IInvChuRuKuDanDao.Discharge(InvChuRuKuDan invChuRuKuDan)
        {
            ISqlMapper mapper = Mapper.Instance();
            // Commit happens only through session.Complete below; leaving the block without it
            // ends the transaction uncommitted.
            using (IDalSession session = mapper.BeginTransaction())
            {
                var isSuccess = true;
                // The slip's key is needed before any line can be written, because every goods
                // line carries it as ChuRuKuDanId.
                var creatId = int.Parse(Mapper.Instance().Insert("InsertInvChuRuKuDan", invChuRuKuDan).ToString());
                if (creatId <= 0)
                {
                    isSuccess = false;
                }
                else
                {
                    // FromWhich serves as the receiving warehouse id for every line's stock
                    // change.
                    var objId = invChuRuKuDan.FromWhich;
                    foreach (var list in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        //货物入库数量
                        var enterCunt = list.ChuRuKuShu;
                        var gcondition = new InvWarehouseGoods() { GoodsId = list.GoodsId, WarehouseId = objId };
                        var infoss = mapper.QueryForList<InvWarehouseGoods>("SelectInvWarehouseGoodsList", gcondition);
                        // Only the first matching stock row is read and increased. The update
                        // itself is addressed by goods id and warehouse id, not by that row's key.
                        if (infoss.Count > 0 && infoss[0] != null)
                        {
                            var info = infoss[0];
                            mapper.Update("UpdateInvWarehouseGoodsByCondition",
                                new InvWarehouseGoods
                                {
                                    GoodsId = list.GoodsId,
                                    WarehouseId = objId,
                                    Quantity = info.Quantity + enterCunt
                                });
                        }
                        else
                        {
                            // With no stock row yet for this goods in this warehouse, a row is
                            // created holding just the received quantity.
                            var result2 = mapper.Insert("InsertInvWarehouseGoods",
                                new InvWarehouseGoods
                                {
                                    GoodsId = list.GoodsId,
                                    WarehouseId = objId,
                                    Quantity = enterCunt
                                });

                        }

                        // A fresh line object is written, copying only goods id and quantity plus
                        // the new slip id, so the incoming line objects are left unchanged.
                        var result3 = mapper.Insert("InsertInvChuRuKuDanGoods", new InvChuRuKuDanGoods()
                        {
                            ChuRuKuDanId = creatId,
                            GoodsId = list.GoodsId,
                            ChuRuKuShu = enterCunt

                        });
                    }
                    // Runs once after the loop, so the purchase order's state changes even when
                    // the line list is empty.
                    var caigoumodel = Mapper.Instance().QueryForObject<InvCaiGouDan>("SelectInvCaiGouDanByKey", invChuRuKuDan.CaiGouDanId);
                    caigoumodel.State = "3";
                    var result4 = Mapper.Instance().Update("UpdateInvCaiGouDan", caigoumodel);

                }

                // isSuccess turns false only when the header insert yields a key of zero or less;
                // the return values of the line, stock and purchase-order writes are not examined.
                if (isSuccess)
                {
                    session.Complete();
                    _result.Message = "修改成功";
                    _result.Id = 1;
                }
                else
                {
                    _result.Message = "修改失败";
                    _result.Id = 0;
                }
            }
            return _result;
        }

        /// <summary>
        /// Writes a transfer slip, and allocationType selects the stock effect for every line.
        /// AllocatingIn adds each line's quantity to warehouse FromWhich, as Discharge does.
        /// AllocationOut subtracts it from warehouse ExWarehouseId. Any other value writes the slip
        /// and its lines with no stock change.
        /// </summary>
        ResultMessage IInvChuRuKuDanDao.DischargeAllocation(InvChuRuKuDan invChuRuKuDan, int allocationType)
        {
            ISqlMapper mapper = Mapper.Instance();
            using (IDalSession session = mapper.BeginTransaction())
            {
                var isSuccess = true;
                var creatId = int.Parse((Mapper.Instance().Insert("InsertInvChuRuKuDan", invChuRuKuDan)).ToString());
                if (creatId <= 0)
                {
                    isSuccess = false;
                }
                else
                {
                    //操作仓库货物表
                    foreach (var allocalist in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        // The caller's own line objects receive the new slip id and are inserted
                        // as they are, so the passed list is modified.
                        allocalist.ChuRuKuDanId = creatId;
                        var craeteResult = mapper.Insert("InsertInvChuRuKuDanGoods", allocalist);
                        //再入库时 取货
                        if (allocationType == (int)AllocationEnum.AllocatingIn)
                        {
                            var gcondition = new InvWarehouseGoods() { GoodsId = allocalist.GoodsId, WarehouseId = invChuRuKuDan.FromWhich };
                            var infoss = mapper.QueryForList<InvWarehouseGoods>("SelectInvWarehouseGoodsList", gcondition);
                            // Same add-or-create rule as in Discharge: the first matching row gets
                            // old quantity plus the line's quantity, otherwise a new row holds
                            // just the line's quantity.
                            if (infoss.Count > 0 && infoss[0] != null)
                            {
                                var info = infoss[0];
                                var result = mapper.Update("UpdateInvWarehouseGoodsByCondition",
                                    new InvWarehouseGoods
                                    {
                                        GoodsId = allocalist.GoodsId,
                                        WarehouseId = invChuRuKuDan.FromWhich,
                                        Quantity = info.Quantity + allocalist.ChuRuKuShu
                                    });
                            }
                            else
                            {
                                var result2 = mapper.Insert("InsertInvWarehouseGoods",
                                    new InvWarehouseGoods
                                    {
                                        GoodsId = allocalist.GoodsId,
                                        WarehouseId = invChuRuKuDan.FromWhich,
                                        Quantity = allocalist.ChuRuKuShu
                                    });

                            }

                        }
                        //调出时 送货
                        else if (allocationType == (int)AllocationEnum.AllocationOut)
                        {
                            var gcondition = new InvWarehouseGoods() { GoodsId = allocalist.GoodsId, WarehouseId = invChuRuKuDan.ExWarehouseId };

                            var infoss = mapper.QueryForList<InvWarehouseGoods>("SelectInvWarehouseGoodsList", gcondition);
                            // Subtracts the line's quantity from the first matching stock row read
                            // above; for example, 10 in stock and a line of 3 writes 7.
                            var result = mapper.Update("UpdateInvWarehouseGoodsByCondition",
                                new InvWarehouseGoods
                                {
                                    GoodsId = allocalist.GoodsId,
                                    WarehouseId = invChuRuKuDan.ExWarehouseId,
                                    Quantity = infoss[0].Quantity - allocalist.ChuRuKuShu
                                });
                        }
                    }
                    // For an inbound transfer, the outbound slip it answers (ParentChuRuKuDanId)
                    // is marked State 1, once, after all lines are written.
                    if (allocationType == (int)AllocationEnum.AllocatingIn)
                    {
                        var allocationOutModel = mapper.QueryForObject<InvChuRuKuDan>("SelectInvChuRuKuDanByKey", invChuRuKuDan.ParentChuRuKuDanId);
                        allocationOutModel.State = 1;
                        var result3 = mapper.Update("UpdateInvChuRuKuDan", allocationOutModel);
                    }
                }

                if (isSuccess)
                {
                    session.Complete();
                    _result.Message = "调配货物成功";
                    _result.Id = 1;
                }
                else
                {
                    _result.Message = "调配货物失败";
                    _result.Id = 0;
                }
            }
            return _result;
        }

        IList<InvChuRuKuDan> IInvChuRuKuDanDao.FindChooseAllocationInfo(Models.GoodsManage.InvChuRuKuDan condition)
        {
            return Mapper.Instance().QueryForList<InvChuRuKuDan>("SelectChooseInvChuRuKuDanInfoList", condition);
        }

        /// <summary>
        /// Writes an outbound slip and its lines, and updates each line's stock row in warehouse
        /// ExWarehouseId. When a cash serial record is attached, it also records the sale: first
        /// the serial row, then one service-info row per goods line pointing at that row's key.
        /// </summary>
        ResultMessage IInvChuRuKuDanDao.ExDischarge(InvChuRuKuDan invChuRuKuDan)
        {
            ISqlMapper mapper = Mapper.Instance();
            using (IDalSession session = mapper.BeginTransaction())
            {
                var isSuccess = true;

                var creatId = int.Parse(Mapper.Instance().Insert("InsertInvChuRuKuDan", invChuRuKuDan).ToString());
                if (creatId <= 0)
                {
                    isSuccess = false;
                }
                else
                {
                    foreach (var list in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        // The caller's line objects are stamped with the new slip id before being
                        // inserted, as in DischargeAllocation.
                        list.ChuRuKuDanId = creatId;

                        var result = Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", list);

                        // The quantity passed is the line's VirtualRealChuRuKuShu as supplied, not
                        // a value computed from the current stock row as in the other compound
                        // methods.
                        var result2 = mapper.Update("UpdateInvWarehouseGoodsByCondition",
                            new InvWarehouseGoods
                            {
                                GoodsId = list.GoodsId,
                                WarehouseId = invChuRuKuDan.ExWarehouseId,
                                Quantity = list.VirtualRealChuRuKuShu
                            });

                    }

                }

                if (isSuccess)
                {
                    // The sale records are written after the stock work and before Complete, so
                    // they are committed together with it or not at all.
                    if (invChuRuKuDan.VirtualCashManageSerialTable != null)
                    {
                        // The serial row's key links every service-info row written below to that
                        // serial row.
                        var cashSerialTableId = (int)Mapper.Instance().Insert("InsertCashManageSerialTable", invChuRuKuDan.VirtualCashManageSerialTable);

                        foreach (var list in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                        {
                            // Price and SalePrice both take the line's current retail price,
                            // SaleRate is fixed at 10, and Num is the line's ChuRuKuShu.
                            var serviceInfoTable = new Models.CashManage.SerivesInfoTable()
                            {
                                CashManageId = cashSerialTableId,
                                SaleGoodsId = list.GoodsId,
                                Num = list.ChuRuKuShu,
                                Price = list.VirtualGoodsPriceCurrentRetail,
                                SaleRate = 10,
                                SalePrice = list.VirtualGoodsPriceCurrentRetail

                            };
                            var result = Mapper.Instance().Insert("InsertSerivesInfoTable", serviceInfoTable);
                        }
                    }

                   

                    session.Complete();
                    _result.Message = "修改成功";
                    _result.Id = 1;
                }
                else
                {
                    _result.Message = "修改失败";
                    _result.Id = 0;
                }
            }
            return _result;
        }

        /// <summary>
        /// Edits an existing slip: it updates the header, then replaces all of the slip's goods
        /// lines. Stock changes in warehouse VirtualCreatWarehouseId go through
        /// UpdateSaleGoodsByCondition and pass per-goods deltas rather than totals.
        /// </summary>
        ResultMessage IInvChuRuKuDanDao.DischargeEdit(InvChuRuKuDan invChuRuKuDan)
        {
            ISqlMapper mapper = Mapper.Instance();
            using (IDalSession session = mapper.BeginTransaction())
            {

                var isSuccess = true;
                var count = mapper.Update("UpdateInvChuRuKuDan", invChuRuKuDan);
                if (count <= 0)
                {
                    isSuccess = false;
                }
                else
                {
                    // Old quantities must be captured here, before the delete below removes the
                    // stored lines. Otherwise every line would count as new and its full quantity
                    // would be passed.
                    foreach (var list in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        var findGoodsParam = new InvChuRuKuDanGoods() { ChuRuKuDanId = invChuRuKuDan.ChuRuKuDanId, GoodsId = list.GoodsId };

                        var olderInfo = mapper.QueryForList<InvChuRuKuDanGoods>("SelectInvChuRuKuDanGoodsList", findGoodsParam);
                        // With zero or several stored lines for the goods, VirtualOriginalQty
                        // keeps whatever value it arrived with.
                        if (olderInfo.Count == 1)
                        {
                            list.VirtualOriginalQty = olderInfo[0].ChuRuKuShu;
                        }
                    }

                    //修改的时候先删除入库单所有商品的信息，再添加上新的的入库单商品信息
                    if (invChuRuKuDan.ChuRuKuDanId != 0)
                    {
                        // Goods dropped from the list have their old quantity taken back out.
                        var oldLines = mapper.QueryForList<InvChuRuKuDanGoods>("SelectInvChuRuKuDanGoodsList", new InvChuRuKuDanGoods() { ChuRuKuDanId = invChuRuKuDan.ChuRuKuDanId });
                        foreach (var oldLine in oldLines)
                        {
                            var kept = false;
                            foreach (var newLine in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                            {
                                // Matching is by GoodsId alone.
                                if (newLine.GoodsId == oldLine.GoodsId) kept = true;
                            }
                            if (!kept)
                            {
                                // For example, a dropped line that held 6 passes -6.
                                mapper.Update("UpdateSaleGoodsByCondition",
                                    new InvWarehouseGoods
                                    {
                                        WarehouseId = invChuRuKuDan.VirtualCreatWarehouseId,
                                        GoodsId = oldLine.GoodsId,
                                        Quantity = -oldLine.ChuRuKuShu
                                    });
                            }
                        }
                        // Removes every stored line of the slip in one call; the edited list is
                        // then inserted afresh.
                        var result = mapper.Delete("DeleteInvChuRuKuDanGoodsByOrderId", invChuRuKuDan.ChuRuKuDanId);
                    }

                    // Goods in the new list get a stock adjustment of new minus old, so 5 before
                    // and 8 now passes +3.
                    foreach (var list in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        list.ChuRuKuDanId = invChuRuKuDan.ChuRuKuDanId;
                        // Each line is reinserted under the slip's existing id, and the caller's
                        // objects are modified to carry it.
                        var result = mapper.Insert("InsertInvChuRuKuDanGoods", list);
                        //修改 仓库中货物的已售数量
                        var result2 = mapper.Update("UpdateSaleGoodsByCondition",
                            new InvWarehouseGoods
                            {
                                WarehouseId = invChuRuKuDan.VirtualCreatWarehouseId,
                                GoodsId = list.GoodsId,
                                Quantity = list.ChuRuKuShu - list.VirtualOriginalQty
                            });
                    }

                    

                }
                if (isSuccess)
                {
                    session.Complete();
                    _result.Message = "修改成功";
                    _result.Id = 1;
                }
                else
                {
                    _result.Message = "修改失败";
                    _result.Id = 0;
                }
            }
            return _result;
        }

        #endregion

    }
}
