/*
 * Reads and writes InvGoods records through the IBatisNet mapper singleton, one named mapped
 * statement per method. Update is the one write that runs inside an explicit mapper transaction.
 * The other writes call the mapper directly. Insert, Delete and Update all fill the single
 * ResultMessage made by the constructor, which is never replaced, so entries from earlier calls
 * carry over. Three extra list methods pass the same condition object to their own statements.
 */
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.GoodsManage
{
    public class InvGoodsDao : IInvGoodsDao
    {
        private ResultMessage _result;
        public InvGoodsDao()
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<InvGoods>.Insert(InvGoods entity)
        {
            object o = Mapper.Instance().Insert("InsertInvGoods", entity);
            // The key the insert statement returns must parse as an integer: a returned 310 sets
            // Id to 310.
            _result.Id = int.Parse(o.ToString());
            return _result;
        }
        ResultMessage IDao<InvGoods>.Delete(int id)
        {
            int result = 0;
            // If the delete throws, result stays 0, and the caller receives the exception text
            // plus the in-use entry.
            try
            {
                result = Mapper.Instance().Delete("DeleteInvGoods", id);
            }
            catch (System.Exception e)
            {
                _result.Errors.Add("Exception", e.Message);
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
        ResultMessage IDao<InvGoods>.Update(InvGoods entity)
        {
            // BeginTransaction opens a session on the mapper. The Update below goes through the
            // same mapper while that session is open, so it runs inside it.
            using (ISqlMapSession session = Mapper.Instance().BeginTransaction())
            {
                int result = Mapper.Instance().Update("UpdateInvGoods", entity);
                if (result > 0)
                {
                    _result.Message = "修改成功";
                }
                else
                {
                    _result.Message = "修改失败";
                }
                // Complete commits. If Update throws, this line is skipped, and disposing the
                // session at the end of the using block ends it without a commit. An update that
                // changes no rows still commits and sets the failure message.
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

        /// <summary>
        /// FindAllInfo, FindAllChooseInfo and FindAllMyChooseInfo differ only in the mapped
        /// statement they run with the condition.
        /// </summary>
        IList<InvGoods> IInvGoodsDao.FindAllInfo(InvGoods condition)
        {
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
    }
}
