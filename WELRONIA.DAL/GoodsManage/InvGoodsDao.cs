/*
 * IBatisNet data access for goods (InvGoods): single-statement create, delete, lookup by key, list
 * and count, plus three extra list queries. Write methods report through one ResultMessage held by
 * the instance. Update is the one method that opens a transaction.
 */
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;
using System;
using System.Collections.Generic;
using IBatisNet.Common;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.GoodsManage
{
    public class InvGoodsDao : IInvGoodsDao
    {
        /// <summary>
        /// One instance per DAO, returned by every method, so earlier Message, Id or Errors values
        /// remain unless a later call overwrites them.
        /// </summary>
        private ResultMessage _result;

        public InvGoodsDao()
        {
            _result = new ResultMessage();
        }

        #region IDao<InvGoods> 成员

        ResultMessage IDao<InvGoods>.Insert(InvGoods entity)
        {
            object obj = Mapper.Instance().Insert("InsertInvGoods", entity);
            // The key returned by the mapped insert is parsed from its string form into Id.
            _result.Id = int.Parse(obj.ToString());
            return _result;
        }

        ResultMessage IDao<InvGoods>.Delete(int id)
        {
            // If the delete throws, the exception message is recorded and count stays 0, so the
            // in-use error is added as well.
            var count = 0;
            try
            {
                count = Mapper.Instance().Delete("DeleteInvGoods", id);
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

        ResultMessage IDao<InvGoods>.Update(InvGoods entity)
        {
            // Complete is called whether or not a row changed, so the transaction always commits
            // and the outcome shows only in Message.
            ISqlMapper mapper = Mapper.Instance();
            using (IDalSession session = mapper.BeginTransaction())
            {
                int count = Mapper.Instance().Update("UpdateInvGoods", entity);
                if (count > 0)
                {
                    _result.Message = "修改成功";
                }
                else
                {
                    _result.Message = "修改失败";
                }
                session.Complete();
            }
            return _result;
        }

        InvGoods IDao<InvGoods>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvGoods>("SelectInvGoodsByKey", id);
        }

        IList<InvGoods> IDao<InvGoods>.FindAll(InvGoods condition)
        {
            return Mapper.Instance().QueryForList<InvGoods>("SelectInvGoodsList", condition);
        }

        int IDao<InvGoods>.GetCount(InvGoods condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvGoodsCount", condition);
        }

        #endregion

        #region IInvGoodsDao 成员

        IList<InvGoods> IInvGoodsDao.FindAllInfo(InvGoods condition)
        {
            // The three list methods below take the same condition type as FindAll and differ from
            // it only in the mapped statement they run.
            return Mapper.Instance().QueryForList<InvGoods>("SelectInvGoodsInfoList", condition);
        }

        IList<InvGoods> IInvGoodsDao.FindAllChooseInfo(InvGoods condition)
        {
            return Mapper.Instance().QueryForList<InvGoods>("SelectChooseInvGoodsInfoList", condition);
        }

        IList<InvGoods> IInvGoodsDao.FindAllMyChooseInfo(InvGoods condition)
        {
            return Mapper.Instance().QueryForList<InvGoods>("SelectChooseMyInvGoodsInfoList", condition);
        }

        #endregion
    }
}
