/*
 * Single-statement IBatisNet data access for the goods lines of a stock slip (InvChuRuKuDanGoods).
 * Each method runs one mapped statement and either returns the query result or records the outcome
 * in the ResultMessage held by the instance. No transaction is opened in this class.
 */
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;
using System;
using System.Collections.Generic;

namespace WELRONIA.DAL.GoodsManage
{
    public class InvChuRuKuDanGoodsDao : IInvChuRuKuDanGoodsDao
    {
        /// <summary>
        /// One ResultMessage per instance, returned by every method, so earlier Message, Id or
        /// Errors values remain unless a later call overwrites them.
        /// </summary>
        private ResultMessage _result;

        public InvChuRuKuDanGoodsDao()
        {
            _result = new ResultMessage();
        }

        #region IDao<InvChuRuKuDanGoods> 成员

        ResultMessage IDao<InvChuRuKuDanGoods>.Insert(InvChuRuKuDanGoods entity)
        {
            object obj = Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", entity);
            // The key returned by the mapped insert is parsed from its string form into Id.
            _result.Id = int.Parse(obj.ToString());
            return _result;
        }

        ResultMessage IDao<InvChuRuKuDanGoods>.Delete(int id)
        {
            // If the delete throws, the exception message is recorded and count stays 0, so the
            // in-use error is added too.
            var count = 0;
            try
            {
                count = Mapper.Instance().Delete("DeleteInvChuRuKuDanGoods", id);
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

        ResultMessage IDao<InvChuRuKuDanGoods>.Update(InvChuRuKuDanGoods entity)
        {
            // Reports the outcome only through Message: more than zero affected rows is success,
            // zero is failure.
            int count = Mapper.Instance().Update("UpdateInvChuRuKuDanGoods", entity);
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

        InvChuRuKuDanGoods IDao<InvChuRuKuDanGoods>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvChuRuKuDanGoods>("SelectInvChuRuKuDanGoodsByKey", id);
        }

        IList<InvChuRuKuDanGoods> IDao<InvChuRuKuDanGoods>.FindAll(InvChuRuKuDanGoods condition)
        {
            return Mapper.Instance().QueryForList<InvChuRuKuDanGoods>("SelectInvChuRuKuDanGoodsList", condition);
        }

        int IDao<InvChuRuKuDanGoods>.GetCount(InvChuRuKuDanGoods condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvChuRuKuDanGoodsCount", condition);
        }

        #endregion

        #region IInvChuRuKuDanGoodsDao 成员

        IList<InvChuRuKuDanGoods> IInvChuRuKuDanGoodsDao.FindAllInfo(InvChuRuKuDanGoods condition)
        {
            // Same condition type as FindAll; only the mapped statement differs.
            return Mapper.Instance().QueryForList<InvChuRuKuDanGoods>("SelectInvChuRuKuDanGoodsInfoList", condition);
        }

        #endregion
    }
}
