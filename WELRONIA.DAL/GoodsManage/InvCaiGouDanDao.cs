/*
 * Stores and reads purchase orders and their goods lines through iBATIS mapped statements,
 * reporting outcomes in one ResultMessage held by the DAO. The generic IDao members map one-to-one
 * onto single statements. The three order-saving methods open a session transaction, write the
 * header, then write each goods line, and complete the transaction only if every write reports a
 * positive result. Because the same ResultMessage is returned by every call, its Message is
 * overwritten and its Errors accumulate across calls on one instance.
 */
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;
using System;
using System.Collections.Generic;

namespace WELRONIA.DAL.GoodsManage
{
    public class InvCaiGouDanDao : IInvCaiGouDanDao, Interfaces.IDao<InvCaiGouDan>
    {
        /// <summary>
        /// Created once per DAO and handed back by every write method, so callers of one instance
        /// see the same object and any Errors left by earlier calls.
        /// </summary>
        private ResultMessage _result;

        public InvCaiGouDanDao()
        {
            _result = new ResultMessage();
        }
        #region ID 操作接口

        /// <summary>
        /// The Id is parsed from the value returned by the insert statement, which this code treats
        /// as the new row's key.
        /// </summary>
        ResultMessage Interfaces.IDao<InvCaiGouDan>.Insert(InvCaiGouDan entity)
        {
            object obj = Mapper.Instance().Insert("InsertInvCaiGouDan", entity);
            _result.Id = int.Parse(obj.ToString());
            return _result;
        }

        /// <summary>
        /// Errors come from two sources. If the delete throws, result stays 0, so both the
        /// exception text and the "in use elsewhere" error are added. A successful call that
        /// removes no row adds only the second error.
        /// </summary>
        ResultMessage Interfaces.IDao<InvCaiGouDan>.Delete(int id)
        {
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteInvCaiGouDan", id);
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



        /// <summary>
        /// Failure here only changes Message and adds no error. Zero affected rows gives "修改失败".
        /// </summary>
        ResultMessage Interfaces.IDao<InvCaiGouDan>.Update(InvCaiGouDan entity)
        {
            int result = Mapper.Instance().Update("UpdateInvCaiGouDan", entity);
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

        InvCaiGouDan Interfaces.IDao<InvCaiGouDan>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvCaiGouDan>("SelectInvCaiGouDanByKey", id);
        }

        IList<InvCaiGouDan> Interfaces.IDao<InvCaiGouDan>.FindAll(InvCaiGouDan condition)
        {
            return Mapper.Instance().QueryForList<InvCaiGouDan>("SelectInvCaiGouDanList", condition);
        }

        int Interfaces.IDao<InvCaiGouDan>.GetCount(InvCaiGouDan condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvCaiGouDanCount", condition);
        }

        #endregion

        /// <summary>
        /// Runs a separate list statement from FindAll, so the columns returned may differ even
        /// when the condition object is the same.
        /// </summary>
        IList<InvCaiGouDan> IInvCaiGouDanDao.FindAllInfo(InvCaiGouDan condition)
        {
            return Mapper.Instance().QueryForList<InvCaiGouDan>("SelectInvCaiGouDanInfoList", condition);

        }

        /// <summary>
        /// Saves the header and the given goods list as one unit. The lines come from the separate
        /// goodsList argument and not from the header object.
        /// </summary>
        ResultMessage IInvCaiGouDanDao.PullSignal(InvCaiGouDan pullSignalHeaders, List<InvCaiGouDanGoods> goodsList)
        {
            var session = Mapper.Instance();
            // Only a transaction marked by Complete is committed when the using block disposes it.
            // Any other exit leaves the writes uncommitted.
            using (var trans = session.BeginTransaction())
            {
                var flag = true;
                object obj = Mapper.Instance().Insert("InsertInvCaiGouDan", pullSignalHeaders);
                if (int.Parse(obj.ToString()) <= 0)
                {
                    flag = false;
                }
                else
                {
                    foreach (var p in goodsList)
                    {
                        // Every line takes the header key from the insert. For example, if the
                        // header insert returns 57, each goods row is stored with CaiGouDanId 57.
                        p.CaiGouDanId = int.Parse(obj.ToString());
                        var obje = Mapper.Instance().Insert("InsertInvCaiGouDanGoods", p);
                        // The first line whose insert result parses to 0 or less stops the loop,
                        // so Complete is skipped.
                        if (int.Parse(obje.ToString()) <= 0)
                        {
                            flag = false;
                            break;
                        }
                    }
                }
                if (flag)
                {
                    trans.Complete();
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
        /// Works like PullSignal but reads the lines from VirtualInvCaiGouDanGoods. Any exception,
        /// including a parse failure on an insert result, is caught and reported only as "修改失败".
        /// </summary>
        ResultMessage IInvCaiGouDanDao.InsertInvCaiGouDan(InvCaiGouDan condition)
        {
            try
            {
                var session = Mapper.Instance();
                using (var trans = session.BeginTransaction())
                {
                    var flag = true;
                    object obj =Mapper.Instance().Insert("InsertInvCaiGouDan", condition);
                    if (int.Parse(obj.ToString()) <= 0)
                    {
                        flag = false;
                    }
                    else
                    {
                        foreach (InvCaiGouDanGoods p  in condition.VirtualInvCaiGouDanGoods)
                        {
                            p.CaiGouDanId = int.Parse(obj.ToString());
                            var obje =  Mapper.Instance().Insert("InsertInvCaiGouDanGoods", p);
                            if (int.Parse(obje.ToString()) <= 0)
                            {
                                flag = false;
                                break;
                            }
                        }
                    }
                    if (flag)
                    {
                        trans.Complete();
                        _result.Message = "修改成功";
                    }
                    else
                    {
                        _result.Message = "修改失败";
                    }
                }
            }
            catch (Exception)
            {

                _result.Message = "修改失败";
            }

            return _result;
        }

        /// <summary>
        /// Replaces the order's goods. It updates the header, deletes the existing lines for
        /// CaiGouDanId, then inserts the current list.
        /// </summary>
        ResultMessage IInvCaiGouDanDao.EditInvCaiGouDan(InvCaiGouDan condition)
        {
            try
            {
                var session = Mapper.Instance();
                using (var trans = session.BeginTransaction())
                {
                    var flag = true;
                    //采购信息
                    object obj = session.Update("UpdateInvCaiGouDan", condition);
                    // If the update affects no rows, lines are neither deleted nor inserted, and
                    // the transaction is not completed.
                    if (int.Parse(obj.ToString()) <= 0)
                    {
                        flag = false;
                    }
                    else
                    {                       
                        //清除采购信息
                        if (condition.CaiGouDanId != 0)
                        {
                            // This runs only when the key is nonzero. With a key of 0, new lines
                            // are added without first deleting any existing ones.
                            var delgoods = session.Delete("DeleteInvCaiGouDanGoodsCaiGouDanId", condition.CaiGouDanId);
                        }

                        //新增采购信息
                        foreach (InvCaiGouDanGoods p in condition.VirtualInvCaiGouDanGoods)
                        {
                            // The lines reuse the header's own key, because an update produces no
                            // new id.
                            p.CaiGouDanId = condition.CaiGouDanId;                            
                            var obje = Mapper.Instance().Insert("InsertInvCaiGouDanGoods", p);
                            if (int.Parse(obje.ToString()) <= 0)
                            {
                                flag = false;
                                break;
                            }
                        }
                    }
                    // If one line insert fails, Complete is skipped, so the delete and any lines
                    // already inserted are left uncommitted along with the header update.
                    if (flag)
                    {
                        trans.Complete();
                        _result.Message = "修改成功";
                    }
                    else
                    {
                        _result.Message = "修改失败";
                    }
                }
            }
            catch (Exception)
            {

                _result.Message = "修改失败";
            }

            return _result;
        }


    }
}
