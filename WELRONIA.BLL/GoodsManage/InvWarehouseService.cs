/*
 * Provides insert, update, delete and lookup of warehouse records through a concrete
 * InvWarehouseDao. The explicit interface write methods each call the same-named inherited
 * ServiceBase method inside a new transaction. The overridden Before and Execute steps all store
 * their result in the shared _result field, so calls on one instance pass results through it.
 * Lookups skip those steps and return the DAO's answer directly.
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
    /// <summary>
    /// Castle applies the session and transaction attributes only when the container creates this
    /// service.
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvWarehouseService : ServiceBase<InvWarehouse>,IInvWarehouseService
    {
        /// <summary>
        /// Built directly instead of injected, so this service always uses the concrete
        /// InvWarehouseDao.
        /// </summary>
        private readonly IInvWarehouseDao _InvWarehouseDao;
        /// <summary>
        /// Holds the result of the most recent pipeline step.
        /// </summary>
        private ResultMessage _result;

        public InvWarehouseService()
        {
            _InvWarehouseDao = new InvWarehouseDao();
            // Starting with an empty result means _result is never null, even before any Before
            // step has run.
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(InvWarehouse entity)
        {
            // ExecuteInsert writes its Id onto whatever object this field holds, so the base
            // check's result becomes the one returned from an insert.
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(InvWarehouse entity)
        {
            // Only the Id comes from the inserted entity. Other fields on the result are the ones
            // BeforeInsert set.
            _result.Id = _InvWarehouseDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's result replaces the field, so anything BeforeDelete stored there is not
            // passed on.
            _result = _InvWarehouseDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(InvWarehouse entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(InvWarehouse entity)
        {
            // As with delete, the DAO's result replaces whatever BeforeUpdate stored.
            _result = _InvWarehouseDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Every write gets a RequiresNew transaction. Exceptions are passed on to the caller.
        /// </summary>
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<InvWarehouse>.Insert(InvWarehouse entity)
        {
            try
            {
                // Inside the class, the plain name resolves to the inherited Insert, not to this
                // explicit interface method, so there is no recursion.
                return Insert(entity);
            }
            catch (Exception)
            {

                // A bare throw passes the exception on with its original stack trace.
                throw;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<InvWarehouse>.Update(InvWarehouse entity)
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
        ResultMessage Interfaces.IService<InvWarehouse>.Delete(int id)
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

        /// <summary>
        /// Lookups run outside any declared transaction.
        /// </summary>
        IList<InvWarehouse> Interfaces.IService<InvWarehouse>.FindAll(InvWarehouse condition)
        {
            return _InvWarehouseDao.FindAll(condition);
        }

        int Interfaces.IService<InvWarehouse>.GetCount(InvWarehouse condition)
        {
            return _InvWarehouseDao.GetCount(condition);
        }

        InvWarehouse Interfaces.IService<InvWarehouse>.FindById(int id)
        {
            return _InvWarehouseDao.FindById(id);
        }
    }
}
