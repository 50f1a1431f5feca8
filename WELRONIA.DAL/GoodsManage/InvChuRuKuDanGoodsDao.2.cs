/*
 * Reads and writes InvChuRuKuDanGoods records through the IBatisNet mapper singleton. Each method
 * runs one named mapped statement and passes the entity, key or condition object to it as the
 * parameter. Insert, Delete and Update all write into the single ResultMessage made by the
 * constructor, so Id, Message and Errors from earlier calls stay on it for the life of the
 * instance. Reads return the mapper's result unchanged.
 */
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.GoodsManage
{
    /// <summary>
    /// Every member is an explicit interface implementation, so callers reach it only through
    /// IInvChuRuKuDanGoodsDao or IDao&lt;InvChuRuKuDanGoods&gt;.
    /// </summary>
    public class InvChuRuKuDanGoodsDao : IInvChuRuKuDanGoodsDao
    {
        private ResultMessage _result;
        public InvChuRuKuDanGoodsDao() 
        {
            _result = new ResultMessage();
        }

        ResultMessage IDao<InvChuRuKuDanGoods>.Insert(InvChuRuKuDanGoods entity)
        {
            object o = Mapper.Instance().Insert("InsertInvChuRuKuDanGoods", entity);
            // The key returned by the insert statement is turned into text and parsed, so it must
            // be an integer: a returned 57 sets Id to 57.
            _result.Id = int.Parse(o.ToString());
            return _result;
        }
        ResultMessage IDao<InvChuRuKuDanGoods>.Delete(int id)
        {
            int result = 0;
            // A thrown exception leaves result at 0, so the caller gets both the exception text
            // and the in-use entry below.
            try
            {
                result = Mapper.Instance().Delete("DeleteInvChuRuKuDanGoods", id);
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
                // This branch runs both when no row was deleted and when the delete failed. The
                // text says the record is in use elsewhere.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }
        ResultMessage IDao<InvChuRuKuDanGoods>.Update(InvChuRuKuDanGoods  entity)
        {
           // There is no try block here, so mapper exceptions reach the caller. Only the
           // affected-row count decides which message is set.
           int result =  Mapper.Instance().Update("UpdateInvChuRuKuDanGoods", entity);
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
        /// <summary>
        /// This method runs a separate statement from FindAll with the same condition object, so
        /// the two can return different shapes of data for the same filter.
        /// </summary>
        IList<InvChuRuKuDanGoods> IInvChuRuKuDanGoodsDao.FindAllInfo(InvChuRuKuDanGoods condition)
        {
            return Mapper.Instance().QueryForList<InvChuRuKuDanGoods>("SelectInvChuRuKuDanGoodsInfoList", condition);
        }

       
    }
}
