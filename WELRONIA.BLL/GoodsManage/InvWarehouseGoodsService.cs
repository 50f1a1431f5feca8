/*
 * Warehouse stock entries follow the same pattern as the other services: Before hooks keep the
 * base class's result in _result, ExecuteInsert adds the new Id to it, and ExecuteUpdate and
 * ExecuteDelete replace it with the DAO's result. Besides the plain IService reads, the service
 * exposes detail and sale queries from the DAO. GetInfoCount derives a count by fetching the
 * detail list itself rather than asking the DAO for a count.
 */
using System;
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces.GoodsManage;
using WELRONIA.Common;
using WELRONIA.DAL.GoodsManage;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.GoodsManage
{
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvWarehouseGoodsService : ServiceBase<InvWarehouseGoods>, IInvWarehouseGoodsService
    {
        private readonly IInvWarehouseGoodsDao _InvWarehouseGoodsDao;
        /// <summary>
        /// Per-instance state shared by the pipeline steps, so one
        /// instance should not serve concurrent calls.
        /// </summary>
        private ResultMessage _result;

        public InvWarehouseGoodsService()
        {
            _InvWarehouseGoodsDao = new InvWarehouseGoodsDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(InvWarehouseGoods entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(InvWarehouseGoods entity)
        {
            // Keeps whatever the Before step stored and fills in only Id.
            _result.Id = _InvWarehouseGoodsDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _InvWarehouseGoodsDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(InvWarehouseGoods entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(InvWarehouseGoods entity)
        {
            _result = _InvWarehouseGoodsDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Each write runs in its own new transaction. An exception is passed on to the caller.
        /// </summary>
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<InvWarehouseGoods>.Insert(InvWarehouseGoods entity)
        {
            try
            {
                // Resolves to the inherited Insert, because an explicit interface member is not
                // callable by its simple name.
                return Insert(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<InvWarehouseGoods>.Update(InvWarehouseGoods entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<InvWarehouseGoods>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        IList<InvWarehouseGoods> Interfaces.IService<InvWarehouseGoods>.FindAll(InvWarehouseGoods condition)
        {
            return _InvWarehouseGoodsDao.FindAll(condition);
        }

        int Interfaces.IService<InvWarehouseGoods>.GetCount(InvWarehouseGoods condition)
        {
            return _InvWarehouseGoodsDao.GetCount(condition);
        }

        InvWarehouseGoods Interfaces.IService<InvWarehouseGoods>.FindById(int id)
        {
            return _InvWarehouseGoodsDao.FindById(id);
        }

        IList<InvWarehouseGoods> IInvWarehouseGoodsService.FindAllInfo(InvWarehouseGoods condition)
        {
            // Returns the DAO's detail list for the condition as given, whereas GetInfoCount below
            // first changes IsStartPager on it.
            return _InvWarehouseGoodsDao.FindAllInfo(condition);
        }

        int IInvWarehouseGoodsService.GetInfoCount(InvWarehouseGoods condition)
        {
            // Writes to the caller's own condition object, so IsStartPager stays false after this
            // returns and applies to later queries made with the same object.
            condition.IsStartPager = false;
            IList<InvWarehouseGoods> list = _InvWarehouseGoodsDao.FindAllInfo(condition);

            // A null list counts as zero; otherwise the result is the number of rows fetched, for
            // example 3 rows give 3.
            if (list != null)
            {
                return list.Count;
            }
            return 0;
        }

        int IInvWarehouseGoodsService.GetAllInfoCount(InvWarehouseGoods condition)
        {
            // Counting is left to the DAO here, with the condition passed through unchanged.
            return _InvWarehouseGoodsDao.GetAllInfoCount(condition);
        }
        IList<InvWarehouseGoods> IInvWarehouseGoodsService.FindSaleInfo(InvWarehouseGoods condition)
        {
          // Sale data comes straight from the DAO, with no Transaction attribute or error handling
          // in this method.
          return   _InvWarehouseGoodsDao.FindSaleInfo(condition);
        }
    }
}
