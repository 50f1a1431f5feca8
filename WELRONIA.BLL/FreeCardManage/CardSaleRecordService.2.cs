/*
 * Exposes insert, update, delete and lookup of CardSaleRecord entities as a transactional service
 * over a CardSaleRecordDao that the class creates itself. The Before hooks replace the shared
 * _result with whatever the base class returns, and the Execute hooks either stamp a new Id onto
 * that object or replace it with the DAO's message. The explicit IService methods run inside a
 * Castle transaction and pass control to the inherited pipeline. The query methods go straight to
 * the DAO.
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
    #region CardSaleRecordService
    /// <summary>
    /// These two attributes let the Castle transaction and IBatisNet facilities intercept calls to
    /// this class, but only when the container creates the instance.
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class CardSaleRecordService : ServiceBase<CardSaleRecord>, ICardSaleRecordService
    {
        #region - Field -
        //readonly 只读字段
        private readonly ICardSaleRecordDao _CardSaleRecordDao;
        /// <summary>
        /// One ResultMessage is reused across every call on this instance, so each Before or
        /// Execute step changes what the next step, or a later call, sees.
        /// </summary>
        private ResultMessage _result;
        #endregion

        #region - Constructor -
        public CardSaleRecordService()
        {
            _CardSaleRecordDao = new CardSaleRecordDao();
            _result = new ResultMessage();
        }
        #endregion


        #region - override ServiceBase<CardSaleRecord> -

        protected override ResultMessage BeforeInsert(CardSaleRecord entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(CardSaleRecord entity)
        {
            // The Id is written onto whatever _result holds at this moment, which is the object
            // BeforeInsert stored if it ran first; no other field of that message is changed.
            _result.Id =  _CardSaleRecordDao.Insert(entity).Id;
            return _result; 
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // Delete and update replace _result with the DAO's own message instead of adding to
            // it.
            this._result = _CardSaleRecordDao.Delete(id);
            return this._result;
        }

        protected override ResultMessage BeforeUpdate(CardSaleRecord entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(CardSaleRecord entity)
        {
            this._result = _CardSaleRecordDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// With TransactionMode.Requires, the call joins a transaction that is already open or
        /// starts a new one.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<CardSaleRecord>.Insert(CardSaleRecord entity)
        {
            try
            {
                // An explicit interface member can't be called by its plain name through this, so
                // this call goes to the inherited Insert and does not recurse.
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<CardSaleRecord>.Update(CardSaleRecord entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<CardSaleRecord>.Delete(int id)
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

        CardSaleRecord IService<CardSaleRecord>.FindById(int id)
        {
            // Reads bypass the Before/Execute hooks and carry no Transaction attribute.
            return _CardSaleRecordDao.FindById(id);
        }

        IList<CardSaleRecord> IService<CardSaleRecord>.FindAll(CardSaleRecord condition)
        {
            return _CardSaleRecordDao.FindAll(condition);
        }

        int IService<CardSaleRecord>.GetCount(CardSaleRecord condition)
        {
            return _CardSaleRecordDao.GetCount(condition);
        }
        #endregion

    }
    #endregion
    
}
