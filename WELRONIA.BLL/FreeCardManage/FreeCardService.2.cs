/*
 * Gives FreeCard entities a transactional create, update and delete service, plus condition-based
 * queries, on top of a FreeCardDao instance that the service creates itself. Writes enter through
 * the explicit IService methods, run inside a required transaction, and go through the inherited
 * pipeline, which calls the Before and Execute overrides. Those overrides share one _result field,
 * and the Execute step for delete or update replaces it with the DAO's message. Exceptions are
 * always rethrown.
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
    #region FreeCardService
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class FreeCardService : ServiceBase<FreeCard>, IFreeCardService
    {
        #region - Field -
        //readonly 只读字段
        private readonly IFreeCardDao _FreeCardDao;
        private ResultMessage _result;
        #endregion

        #region - Constructor -
        public FreeCardService()
        {
            // Constructing the service also constructs its DAO, and _result starts as an empty
            // ResultMessage.
            _FreeCardDao = new FreeCardDao();
            _result = new ResultMessage();
        }
        #endregion


        #region - override ServiceBase<FreeCard> -

        protected override ResultMessage BeforeInsert(FreeCard entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(FreeCard entity)
        {
            // Only the Id is taken from the entity that the DAO returns. Any other value the DAO
            // sets on it is not copied onto the message.
            _result.Id =  _FreeCardDao.Insert(entity).Id;
            return _result; 
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The returned message comes entirely from the DAO and replaces the one that
            // BeforeDelete stored.
            this._result = _FreeCardDao.Delete(id);
            return this._result;
        }

        protected override ResultMessage BeforeUpdate(FreeCard entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(FreeCard entity)
        {
            // Like delete, the DAO's message becomes the shared _result, so a later call starts
            // from this message.
            this._result = _FreeCardDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Requires either joins the caller's transaction or opens a new one around this insert.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<FreeCard>.Insert(FreeCard entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<FreeCard>.Update(FreeCard entity)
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
        ResultMessage IService<FreeCard>.Delete(int id)
        {
            try
            {
                // This call goes to the inherited Delete, not back into this explicit member, so
                // it does not recurse.
                return this.Delete(id);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        FreeCard IService<FreeCard>.FindById(int id)
        {
            return _FreeCardDao.FindById(id);
        }

        IList<FreeCard> IService<FreeCard>.FindAll(FreeCard condition)
        {
            return _FreeCardDao.FindAll(condition);
        }

        int IService<FreeCard>.GetCount(FreeCard condition)
        {
            // The count comes straight from the DAO for the given condition entity, without any
            // filtering here.
            return _FreeCardDao.GetCount(condition);
        }
        #endregion
        
    }
    #endregion
    
}
