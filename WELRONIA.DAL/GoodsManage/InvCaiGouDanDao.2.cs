/*
 * Persists InvCaiGouDan headers and their InvCaiGouDanGoods rows through named iBATIS statements
 * taken from Mapper.Instance(). The plain IDao members each run one statement. PullSignal,
 * InsertInvCaiGouDan and EditInvCaiGouDan write a header and its goods inside one BeginTransaction
 * session, and they call Complete only when every checked write returned a positive value. Every
 * write method reports through the one _result object the constructor creates. Message and Id are
 * overwritten on each call, but entries added to Errors stay because nothing here clears them.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;
using IBatisNet.DataMapper;


namespace WELRONIA.DAL.GoodsManage
{
    public class InvCaiGouDanDao : IInvCaiGouDanDao, IDao<InvCaiGouDan>
    {
        //封装消息对象
        private ResultMessage _result;

        public InvCaiGouDanDao()
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<InvCaiGouDan>.Insert(InvCaiGouDan entity)
        {
            object objId = Mapper.Instance().Insert("InsertInvCaiGouDan", entity);
            // The insert's returned key is parsed through its string form, so it must be numeric
            // text. Message is not set here and keeps whatever an earlier call left.
            _result.Id = Int32.Parse(objId.ToString());
            return _result;
        }

        ResultMessage IDao<InvCaiGouDan>.Delete(int id)
        {
            int intLine = 0;
            try
            {
                intLine = Mapper.Instance().Delete("DeleteInvCaiGouDan", id);
            }
            catch (Exception e)
            {
                _result.Errors.Add("Exception", e.Message);
            }
            // intLine stays 0 when the delete throws, so a failure records both the exception
            // entry and the in-use entry. A delete that matches no row records only the in-use
            // entry.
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

        ResultMessage IDao<InvCaiGouDan>.Update(InvCaiGouDan entity)
        {
            var count = Mapper.Instance().Update("UpdateInvCaiGouDan", entity);
            // Only the affected-row count decides the message; Id is left unchanged.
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

        InvCaiGouDan IDao<InvCaiGouDan>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvCaiGouDan>("SelectInvCaiGouDanByKey", id);

        }

        IList<InvCaiGouDan> IDao<InvCaiGouDan>.FindAll(InvCaiGouDan condition)
        {
            return Mapper.Instance().QueryForList<InvCaiGouDan>("SelectInvCaiGouDanList", condition);
        }

        int IDao<InvCaiGouDan>.GetCount(InvCaiGouDan condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvCaiGouDanCount", condition);
        }

        IList<InvCaiGouDan> IInvCaiGouDanDao.FindAllInfo(InvCaiGouDan condition)
        {
            // Uses SelectInvCaiGouDanInfoList rather than the statement FindAll uses, and both
            // take the entity itself as the filter.
            return Mapper.Instance().QueryForList<InvCaiGouDan>("SelectInvCaiGouDanInfoList", condition);
        }

        /// <summary>
        /// Writes the header and the separately passed goodsList as one unit. Unlike
        /// InsertInvCaiGouDan it has no try/catch, so an exception leaves the using block without
        /// Complete and reaches the caller.
        /// </summary>
        ResultMessage IInvCaiGouDanDao.PullSignal(InvCaiGouDan pullSignalHeaders, List<InvCaiGouDanGoods> goodsList)
        {

            ISqlMapper sqlMap = Mapper.Instance();
            using (ISqlMapSession session = sqlMap.BeginTransaction())
            {
                bool trans = true;
                object objOrderId = Mapper.Instance().Insert("InsertInvCaiGouDan", pullSignalHeaders);
                // A non-positive header key ends with the failure message, and no goods rows are
                // inserted.
                if (Int32.Parse(objOrderId.ToString()) <= 0)
                {
                    trans = false;
                }
                else
                {
                    foreach (InvCaiGouDanGoods goods in goodsList)
                    {
                        // Each row is linked to the new header key before its insert, replacing
                        // any CaiGouDanId the caller set. The first insert returning a
                        // non-positive value stops the loop, so later rows are not attempted.
                        goods.CaiGouDanId = Int32.Parse(objOrderId.ToString());
                        var retCnt = Mapper.Instance().Insert("InsertInvCaiGouDanGoods", goods);
                        if (Int32.Parse(retCnt.ToString()) <= 0)
                        {
                            trans = false;
                            break;
                        }
                    }
                }
                if (trans)
                {
                    // Reached only when the header and every goods insert succeeded; on the
                    // failure path the session is disposed without this call.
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
        /// Follows the same flow as PullSignal, but the goods come from
        /// condition.VirtualInvCaiGouDanGoods. Any exception, including one from parsing a key, is
        /// caught and turned into the failure message.
        /// </summary>
        ResultMessage IInvCaiGouDanDao.InsertInvCaiGouDan(InvCaiGouDan condition)
        {
            try
            {
                ISqlMapper sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    bool trans = true;
                    object objOrderId = Mapper.Instance().Insert("InsertInvCaiGouDan", condition);
                    if (Int32.Parse(objOrderId.ToString()) <= 0)
                    {
                        trans = false;
                    }
                    else
                    {
                        foreach (InvCaiGouDanGoods goods in condition.VirtualInvCaiGouDanGoods)
                        {
                            goods.CaiGouDanId = Int32.Parse(objOrderId.ToString());
                            var retCnt = Mapper.Instance().Insert("InsertInvCaiGouDanGoods", goods);
                            if (Int32.Parse(retCnt.ToString()) <= 0)
                            {
                                trans = false;
                                break;
                            }
                        }
                    }
                    if (trans)
                    {
                        session.Complete();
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

        ResultMessage IInvCaiGouDanDao.EditInvCaiGouDan(InvCaiGouDan condition)
        {
            try
            {
                ISqlMapper sqlMap = Mapper.Instance();
                using (ISqlMapSession session = sqlMap.BeginTransaction())
                {
                    bool trans = true;
                    var retCntHeader = sqlMap.Update("UpdateInvCaiGouDan", condition);
                    // A header update that matches no row skips both the delete and the inserts.
                    if (Int32.Parse(retCntHeader.ToString()) <= 0)
                    {
                        trans = false;
                    }
                    else
                    {
                        // Goods are replaced, not compared: every existing row for CaiGouDanId is
                        // deleted and the submitted list is inserted afresh, so an empty
                        // VirtualInvCaiGouDanGoods leaves the header with no goods. When
                        // CaiGouDanId is 0 the delete is skipped and the inserts still run with 0.
                        if (condition.CaiGouDanId != 0)
                        {
                            sqlMap.Delete("DeleteInvCaiGouDanGoodsCaiGouDanId", condition.CaiGouDanId);
                        }
                        foreach (InvCaiGouDanGoods goods in condition.VirtualInvCaiGouDanGoods)
                        {
                            // Rows take the header's existing CaiGouDanId, since an edit generates
                            // no new key.
                            goods.CaiGouDanId = condition.CaiGouDanId;
                            var retCnt1 = Mapper.Instance().Insert("InsertInvCaiGouDanGoods", goods);
                            if (Int32.Parse(retCnt1.ToString()) <= 0)
                            {
                                trans = false;
                                break;
                            }
                        }
                    }
                    if (trans)
                    {
                        session.Complete();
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
