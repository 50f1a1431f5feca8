/*
 * Reads and writes InvWarehouseGoods records through the IBatisNet mapper singleton. Each method
 * runs one named mapped statement with the entity, key or condition as its parameter. Delete and
 * Update replace the shared ResultMessage on each call. Insert writes into whichever object is
 * current. Three extra queries, two list methods and a count, pass the same condition object to
 * their own statements.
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
    /// Members are explicit interface implementations, reached only through IInvWarehouseGoodsDao
    /// or IDao&lt;InvWarehouseGoods&gt;.
    /// </summary>
    public class InvWarehouseGoodsDao : IInvWarehouseGoodsDao
    {
        /// <summary>
        /// Delete and Update start a fresh ResultMessage on each call; Insert writes into the last one.
        /// </summary>
        private ResultMessage _result;
        public InvWarehouseGoodsDao()
        {
            _result = new ResultMessage();
        }
        ResultMessage IDao<InvWarehouseGoods>.Insert(InvWarehouseGoods entity)
        {
            object o = Mapper.Instance().Insert("InsertInvWarehouseGoods", entity);
            // The key the insert statement returns must parse as an integer: a returned 64 gives
            // Id 64. Because _result is not replaced here, that Id lands on the object an earlier
            // Delete or Update already returned.
            _result.Id = int.Parse(o.ToString());
            return _result;
        }
        ResultMessage IDao<InvWarehouseGoods>.Delete(int id)
        {
            int result = 0;
            // The reset comes before the try, so the exception entry and the in-use entry below go
            // into this call's object and not into an earlier one.
            _result = new ResultMessage();
            try
            {
                // A thrown exception leaves result at 0, so both the exception entry and the
                // in-use entry are recorded.
                result = Mapper.Instance().Delete("DeleteInvWarehouseGoods", id);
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
                // This branch runs both for zero deleted rows and for a failure.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }
        ResultMessage IDao<InvWarehouseGoods>.Update(InvWarehouseGoods  entity)
        {
           _result = new ResultMessage();
           // This call is not wrapped, so exceptions reach the caller. Only the affected-row count
           // chooses the message.
           int result =  Mapper.Instance().Update("UpdateInvWarehouseGoods", entity);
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
        InvWarehouseGoods IDao<InvWarehouseGoods>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<InvWarehouseGoods>("SelectInvWarehouseGoodsByKey", id);
        }
        IList<InvWarehouseGoods> IDao<InvWarehouseGoods>.FindAll(InvWarehouseGoods condition)
        {
            return Mapper.Instance().QueryForList<InvWarehouseGoods>("SelectInvWarehouseGoodsList", condition);
        }
        int IDao<InvWarehouseGoods>.GetCount(InvWarehouseGoods condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvWarehouseGoodsCount", condition);
        }

        /// <summary>
        /// FindAllInfo and FindSaleInfo differ only in the list statement they run. GetAllInfoCount
        /// runs its own count statement, separate from GetCount, with the same condition.
        /// </summary>
        IList<InvWarehouseGoods> IInvWarehouseGoodsDao.FindAllInfo(InvWarehouseGoods condition)
        {
            return Mapper.Instance().QueryForList<InvWarehouseGoods>("SelectInvWarehouseGoodsInfoList", condition);
        }

        int IInvWarehouseGoodsDao.GetAllInfoCount(InvWarehouseGoods condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectInvWarehouseGoodsAllInfoCount",condition);
        }

        IList<InvWarehouseGoods> IInvWarehouseGoodsDao.FindSaleInfo(InvWarehouseGoods condition)
        {
            return Mapper.Instance().QueryForList<InvWarehouseGoods>("SelectInvWarehouseGoodsSaleInfoList", condition);
        }
    }
}
