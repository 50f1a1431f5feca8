/*
 * Maintains InvChuRuKuDan records, their InvChuRuKuDanGoods rows and the per-warehouse
 * InvWarehouseGoods quantities those rows change, through named iBATIS statements. The plain IDao
 * members run one statement each. Discharge, DischargeAllocation, ExDischarge and DischargeEdit
 * each open a BeginTransaction session and write the header first. Its key or update count decides
 * whether the goods and stock writes run, and Complete is called only on that path. These four set
 * _result.Id to 1 or 0 as a success flag, while Insert alone puts the new record key in Id.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using IBatisNet.DataMapper;


namespace WELRONIA.DAL.GoodsManage
{
    public class InvChuRuKuDanDao : IInvChuRuKuDanDao, IDao<InvChuRuKuDan>
    {
        //封装消息对象
        private ResultMessage _result;

        public InvChuRuKuDanDao()
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<InvChuRuKuDan>.Insert(InvChuRuKuDan entity)
        {
            object objId = Mapper.Instance().Insert("InsertInvChuRuKuDan", entity);
            // Unlike the transactional methods, Id here holds the parsed new key itself.
            _result.Id = Int32.Parse(objId.ToString());
            return _result;
        }

        ResultMessage IDao<InvChuRuKuDan>.Delete(int id)
        {
            int intLine = 0;
            try
            {
                intLine = Mapper.Instance().Delete("DeleteInvChuRuKuDan", id);
            }
            catch (Exception e)
            {
                _result.Errors.Add("Exception", e.Message);
            }
            // On an exception intLine is still 0, so both the exception entry and the in-use entry
            // are added.
            if (intLine > 0)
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
            var count = Mapper.Instance().Update("UpdateInvChuRuKuDan", entity);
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
            return Mapper.Instance().QueryForObject<int>("SelectInvChuRuKuDanCount", condition);
        }

        IList<InvChuRuKuDan> IInvChuRuKuDanDao.FindAllInfo(InvChuRuKuDan condition)
        {
            return Mapper.Instance().QueryForList<InvChuRuKuDan>("SelectInvChuRuKuDanInfoList", condition);
        }

        /// <summary>
        /// Adds incoming stock: it inserts the header, then for each submitted goods row raises the
        /// FromWhich quantity and records a goods row under the new key. Only the header key's sign
        /// is checked, and the stock and goods writes do not affect trans. An exception propagates
        /// without Complete.
        /// </summary>
        ResultMessage IInvChuRuKuDanDao.Discharge(InvChuRuKuDan invChuRuKuDan)
        {
            ISqlMapper sqlMap = Mapper.Instance();
            using (ISqlMapSession session = sqlMap.BeginTransaction())
            {
                bool trans = true;
                int id = 0;


                // This key is both the success test and the ChuRuKuDanId for every goods row
                // written below.
                int intRet = Int32.Parse(Mapper.Instance().Insert("InsertInvChuRuKuDan", invChuRuKuDan).ToString());
                id = intRet;
                if (intRet <= 0)
                {
                    trans = false;
                }
                else
                {
                    //获取出发/目标仓库ID
                    int warehouse = invChuRuKuDan.FromWhich;

                    foreach (InvChuRuKuDanGoods goods in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        int amount = goods.ChuRuKuShu;
                        IList<InvWarehouseGoods> goodsList = sqlMap.QueryForList<InvWarehouseGoods>("SelectInvWarehouseGoodsList", new InvWarehouseGoods() { GoodsId = goods.GoodsId, WarehouseId = warehouse });
                        // Only the first matching stock row is used. Example: an existing Quantity
                        // of 10 with ChuRuKuShu 4 is updated to 14; with no row, a new one is
                        // inserted with Quantity 4.
                        if (goodsList.Count > 0 && goodsList[0] != null)
                        {
                            InvWarehouseGoods invWarehouseGoods = goodsList[0];
                            sqlMap.Update("UpdateInvWarehouseGoodsByCondition", new InvWarehouseGoods() { GoodsId = goods.GoodsId, WarehouseId = warehouse, Quantity = invWarehouseGoods.Quantity + amount });
                        }
                        else
                        {
                            sqlMap.Insert("InsertInvWarehouseGoods", new InvWarehouseGoods() { GoodsId = goods.GoodsId, WarehouseId = warehouse, Quantity = amount });
                        }
                        // A new object carrying only the key, GoodsId and amount is inserted, so
                        // other fields set on the submitted row are not stored.
                        sqlMap.Insert("InsertInvChuRuKuDanGoods", new InvChuRuKuDanGoods() { ChuRuKuDanId = id, GoodsId = goods.GoodsId, ChuRuKuShu = amount });
                    }
                    //销售进行出库操作后,生成入库单后改变销售状态
                    if (invChuRuKuDan.CaiGouDanId != 0)
                    {
                        // When CaiGouDanId is non-zero, the InvCaiGouDan with that key is loaded,
                        // its State is set to "3" and it is written back before Complete.
                        var invcaigoudan = Mapper.Instance().QueryForObject<InvCaiGouDan>("SelectInvCaiGouDanByKey", invChuRuKuDan.CaiGouDanId);
                        invcaigoudan.State = "3";
                        Mapper.Instance().Update("UpdateInvCaiGouDan", invcaigoudan);
                    }
                }
                if (trans)
                {
                    session.Complete();
                    _result.Message = "修改成功";
                    // Id is a flag here; the new key stays in the local id.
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
        /// Records an allocation under a new key. Every goods row is inserted whatever the type,
        /// but warehouse quantities and the parent record's State change only when allocationType
        /// is 1.
        /// </summary>
        ResultMessage IInvChuRuKuDanDao.DischargeAllocation(InvChuRuKuDan invChuRuKuDan, int allocationType)
        {
            //调拨  数据库
            //入库表添加数据 id 
            //入库货物表添加相关信息
            //修改仓库货物表 （allocationType == 1 ）
            //调拨中（allocationType != 1）
            ISqlMapper sqlMap = Mapper.Instance();
            using (ISqlMapSession session = sqlMap.BeginTransaction())
            {
                bool trans = true;
                // Only the header key is checked; goods inserts and stock writes do not affect
                // trans.
                int id = Int32.Parse(sqlMap.Insert("InsertInvChuRuKuDan", invChuRuKuDan).ToString());
                if (id <= 0)
                {
                    trans = false;
                }
                else
                {
                    foreach (InvChuRuKuDanGoods goods in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        // The submitted goods object itself is inserted after its ChuRuKuDanId is
                        // set, so all of its fields are stored, unlike in Discharge.
                        goods.ChuRuKuDanId = id;
                        sqlMap.Insert("InsertInvChuRuKuDanGoods", goods);
                        if (allocationType == 1)
                        {
                            IList<InvWarehouseGoods> goodsList = sqlMap.QueryForList<InvWarehouseGoods>("SelectInvWarehouseGoodsList", new InvWarehouseGoods() { GoodsId = goods.GoodsId, WarehouseId = invChuRuKuDan.FromWhich });
                            // FromWhich gains ChuRuKuShu: the first matching row is updated, or a
                            // row is inserted with that quantity.
                            if (goodsList.Count > 0 && goodsList[0] != null)
                            {
                                InvWarehouseGoods invWarehouseGoods = goodsList[0];
                                sqlMap.Update("UpdateInvWarehouseGoodsByCondition", new InvWarehouseGoods() { GoodsId = goods.GoodsId, WarehouseId = invChuRuKuDan.FromWhich, Quantity = invWarehouseGoods.Quantity + goods.ChuRuKuShu });
                            }
                            else
                            {
                                sqlMap.Insert("InsertInvWarehouseGoods", new InvWarehouseGoods() { GoodsId = goods.GoodsId, WarehouseId = invChuRuKuDan.FromWhich, Quantity = goods.ChuRuKuShu });
                            }
                            IList<InvWarehouseGoods> goodsList1 = sqlMap.QueryForList<InvWarehouseGoods>("SelectInvWarehouseGoodsList", new InvWarehouseGoods() { GoodsId = goods.GoodsId, WarehouseId = invChuRuKuDan.ExWarehouseId });
                            // ExWarehouseId loses the same amount, read from its first stock row.
                            // Example: FromWhich at 5 and ExWarehouseId at 20 with ChuRuKuShu 3
                            // end at 8 and 17.
                            sqlMap.Update("UpdateInvWarehouseGoodsByCondition", new InvWarehouseGoods() { GoodsId = goods.GoodsId, WarehouseId = invChuRuKuDan.ExWarehouseId, Quantity = goodsList1[0].Quantity - goods.ChuRuKuShu });
                        }
                    }
                    if (allocationType == 1)
                    {
                        // Runs once after the loop: the record named by ParentChuRuKuDanId gets
                        // State 1.
                        InvChuRuKuDan invChuRuKuDan1 = sqlMap.QueryForObject<InvChuRuKuDan>("SelectInvChuRuKuDanByKey", invChuRuKuDan.ParentChuRuKuDanId);
                        invChuRuKuDan1.State = 1;
                        sqlMap.Update("UpdateInvChuRuKuDan", invChuRuKuDan1);
                    }
                }
                if (trans)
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

        IList<InvChuRuKuDan> IInvChuRuKuDanDao.FindChooseAllocationInfo(InvChuRuKuDan condition)
        {
            return Mapper.Instance().QueryForList<InvChuRuKuDan>("SelectChooseInvChuRuKuDanInfoList", condition);
        }
        //出库开始
        ResultMessage IInvChuRuKuDanDao.ExDischarge(InvChuRuKuDan invChuRuKuDan)
        {
            // Outgoing flow: a header insert, then for each goods row an insert and a stock update
            // for ExWarehouseId, then optional cash records, all before Complete. Only the header
            // key decides trans.
            ISqlMapper sqlMap = Mapper.Instance();
            using (ISqlMapSession session = sqlMap.BeginTransaction())
            {
                bool trans = true;
                //入库单添加
                int id = Int32.Parse(Mapper.Instance().Insert("InsertInvChuRuKuDan", invChuRuKuDan).ToString());
                if (id <= 0)
                {
                    trans = false;
                }
                else
                {
                    foreach (InvChuRuKuDanGoods goods in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        goods.ChuRuKuDanId = id;
                        // The stock update sends VirtualRealChuRuKuShu unchanged as Quantity, to
                        // the same statement Discharge feeds a computed total. No arithmetic
                        // happens in this method; the caller supplies the value used.
                        Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", goods);
                        //更改仓库的商品数量
                        sqlMap.Update("UpdateInvWarehouseGoodsByCondition",
                            new InvWarehouseGoods
                            {
                                GoodsId = goods.GoodsId,
                                WarehouseId = invChuRuKuDan.ExWarehouseId,
                                Quantity = goods.VirtualRealChuRuKuShu
                            });
                    }
                }
                if (trans)
                {
                    // Cash records are written only on the success path and only when
                    // VirtualCashManageSerialTable is set, before Complete.
                    if (invChuRuKuDan.VirtualCashManageSerialTable != null)
                    {
                        //开单后添加销售信息
                        var cashManageId = Mapper.Instance().Insert("InsertCashManageSerialTable",
                            invChuRuKuDan.VirtualCashManageSerialTable);
                        foreach (InvChuRuKuDanGoods goods in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                        {
                            // The (int) cast unboxes the insert's returned key, so that key must
                            // be a boxed int. One row is written per goods row: Num mirrors
                            // ChuRuKuShu, and both Price and SalePrice take
                            // VirtualGoodsPriceCurrentRetail.
                            var serivesInfoTable = new SerivesInfoTable
                            {
                                CashManageId = (int)cashManageId,
                                SaleGoodsId = goods.GoodsId,
                                Num = goods.ChuRuKuShu,
                                Price = goods.VirtualGoodsPriceCurrentRetail,
                                SaleRate = 10,
                                SalePrice = goods.VirtualGoodsPriceCurrentRetail
                            };
                            Mapper.Instance().Insert("InsertSerivesInfoTable", serivesInfoTable);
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
        /// Edits a record by replacing its goods rows and sending each row's quantity change
        /// through UpdateSaleGoodsByCondition for VirtualCreatWarehouseId.
        /// </summary>
        ResultMessage IInvChuRuKuDanDao.DischargeEdit(InvChuRuKuDan invChuRuKuDan)
        {
            ISqlMapper sqlMap = Mapper.Instance();
            using (ISqlMapSession session = sqlMap.BeginTransaction())
            {
                bool trans = true;
                // id is the header update's affected-row count, not a key; a count of zero skips
                // all goods work.
                int id = sqlMap.Update("UpdateInvChuRuKuDan", invChuRuKuDan);
                if (id <= 0)
                {
                    trans = false;
                }
                else
                {

                    foreach (InvChuRuKuDanGoods goods in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        IList<InvChuRuKuDanGoods> ChuRuKuDanGoodslist = sqlMap.QueryForList<InvChuRuKuDanGoods>("SelectInvChuRuKuDanGoodsList", new InvChuRuKuDanGoods() { ChuRuKuDanId = invChuRuKuDan.ChuRuKuDanId, GoodsId = goods.GoodsId });
                        // Old quantities are captured before the delete below removes the rows
                        // that hold them. Only an exactly-one match is copied; otherwise
                        // VirtualOriginalQty keeps whatever the caller set.
                        if (ChuRuKuDanGoodslist.Count == 1)
                        {
                            goods.VirtualOriginalQty = ChuRuKuDanGoodslist[0].ChuRuKuShu;
                        }
                    }
                    if (invChuRuKuDan.ChuRuKuDanId != 0)
                    {
                        // Every goods row of the record is removed, including ones absent from the
                        // submitted list, and no quantity statement runs for those.
                        sqlMap.Delete("DeleteInvChuRuKuDanGoodsByOrderId", invChuRuKuDan.ChuRuKuDanId);
                    }
                    foreach (InvChuRuKuDanGoods goods in invChuRuKuDan.VirtualInvChuRuKuDanGoods)
                    {
                        goods.ChuRuKuDanId = invChuRuKuDan.ChuRuKuDanId;
                        sqlMap.Insert("InsertInvChuRuKuDanGoods", goods);
                        // Quantity carries new minus original. Example: an original 5 edited to 8
                        // sends 3, and edited to 2 it sends -3.
                        sqlMap.Update("UpdateSaleGoodsByCondition", new InvWarehouseGoods() { WarehouseId = invChuRuKuDan.VirtualCreatWarehouseId, GoodsId = goods.GoodsId, Quantity = goods.ChuRuKuShu - goods.VirtualOriginalQty });

                    }

                }
                if (trans)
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
    }
}
