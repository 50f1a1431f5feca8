/*
 * Wraps FreeCardSaleProjectDao in a transactional service that inserts, updates and deletes
 * FreeCardSaleProject rows and answers queries by id or by a condition entity. Each write passes
 * from an explicit IService method, under a Castle transaction, into the inherited base flow,
 * which calls the Before and Execute overrides here. The Before overrides store the base result in
 * _result, and the Execute overrides either copy the new Id onto it or replace it with the DAO's
 * message. Every write failure is rethrown to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.FreeCardManage;
using WELRONIA.Common;
using WELRONIA.Common.Contracts;
using WELRONIA.Common.ExceptionHandler;
using WELRONIA.Common.Logging;
using WELRONIA.Common.Utils;
using WELRONIA.DAL;
using WELRONIA.DAL.FreeCardManage;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models;
using WELRONIA.Models.FreeCardManage;
using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;
using WELRONIA.DAL.Interfaces.FreeCardManage;

namespace WELRONIA.BLL.FreeCardManage
{
    #region FreeCardSaleProjectService
    /// <summary>
    /// The attributes take effect only when the Castle container creates the instance, because the
    /// interceptors live in its proxy.
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class FreeCardSaleProjectService : ServiceBase<FreeCardSaleProject>, IFreeCardSaleProjectService
    {
        #region - Field -
        //readonly 只读字段
        private readonly IFreeCardSaleProjectDao _FreeCardSaleProjectDao;
        private ResultMessage _result;
        #endregion

        #region - Constructor -
        public FreeCardSaleProjectService()
        {
            // The DAO is created directly, not injected, so each service instance has its own DAO
            // object.
            _FreeCardSaleProjectDao = new FreeCardSaleProjectDao();
            _result = new ResultMessage();
        }
        #endregion


        #region - override ServiceBase<FreeCardSaleProject> -

        protected override ResultMessage BeforeInsert(FreeCardSaleProject entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(FreeCardSaleProject entity)
        {
            // After a successful insert the caller reads the generated key from the returned
            // message's Id. For example, if the DAO assigns 15, Id becomes 15.
            _result.Id =  _FreeCardSaleProjectDao.Insert(entity).Id;
            return _result; 
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's message replaces _result outright, so nothing from BeforeDelete carries
            // over into the result.
            this._result = _FreeCardSaleProjectDao.Delete(id);
            return this._result;
        }

        protected override ResultMessage BeforeUpdate(FreeCardSaleProject entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(FreeCardSaleProject entity)
        {
            this._result = _FreeCardSaleProjectDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// TransactionMode.Requires makes the base Insert, and the DAO call inside it, run in the
        /// same ambient transaction.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<FreeCardSaleProject>.Insert(FreeCardSaleProject entity)
        {
            try
            {
                // This call goes to the inherited Insert, because explicit interface members
                // aren't reachable through this by their plain name.
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<FreeCardSaleProject>.Update(FreeCardSaleProject entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, and the exception then passes out
                // through the transaction interceptor.
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<FreeCardSaleProject>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        FreeCardSaleProject IService<FreeCardSaleProject>.FindById(int id)
        {
            return _FreeCardSaleProjectDao.FindById(id);
        }

        IList<FreeCardSaleProject> IService<FreeCardSaleProject>.FindAll(FreeCardSaleProject condition)
        {
            // FindAll, GetCount and FindById bypass the hooks and the transaction attribute and
            // simply return what the DAO returns.
            return _FreeCardSaleProjectDao.FindAll(condition);
        }

        int IService<FreeCardSaleProject>.GetCount(FreeCardSaleProject condition)
        {
            return _FreeCardSaleProjectDao.GetCount(condition);
        }
        #endregion
        
    }
    #endregion
    
}
