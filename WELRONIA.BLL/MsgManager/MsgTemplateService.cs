/*
 * Gives the business layer access to MsgTemplate records through a MsgTemplateDao that the
 * constructor creates. Lookups and counts go straight to the DAO. Writes arrive through the
 * explicit IService members and pass to the Insert, Update and Delete inherited from ServiceBase,
 * which can call the overridden Before and Execute hooks. Those hooks share one _result field: the
 * Before hooks replace it with the base class's result. ExecuteInsert adds the new Id to that
 * object, and ExecuteUpdate and ExecuteDelete replace it with what the DAO returns. Failures are
 * rethrown, so the Requires transaction sees the exception.
 */
using System;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.DAL;
using WELRONIA.DAL.Interfaces;

using WELRONIA.Models.MsgManager;
using WELRONIA.BLL.Interfaces.MsgManager;
using WELRONIA.DAL.Interfaces.MsgManager;

using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;

namespace WELRONIA.BLL.MsgManager
{
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class MsgTemplateService : ServiceBase<MsgTemplate>,IMsgTemplateService
    {
        /// <summary>
        /// Created with new in the constructor, not passed in, so each service instance has its own
        /// concrete DAO.
        /// </summary>
        private readonly IMsgTemplateDao _MsgTemplateDao;
        /// <summary>
        /// Carries state between hook calls on this instance; a hook that reads it sees whatever
        /// the previous hook left.
        /// </summary>
        private ResultMessage _result;
        public MsgTemplateService()
        {
            this._MsgTemplateDao = new WELRONIA.DAL.MsgManager.MsgTemplateDao();
            _result = new ResultMessage();
        }
        protected override ResultMessage BeforeInsert(MsgTemplate entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }
        protected override ResultMessage ExecuteInsert(MsgTemplate entity)
        {
            // The entity the DAO returns supplies only its Id, which is set on the ResultMessage
            // already held in _result.
            _result.Id = _MsgTemplateDao.Insert(entity).Id;
            return _result;
        }
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }
        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces _result with the DAO's result object instead of merging into the existing
            // one.
            _result = _MsgTemplateDao.Delete(id);
            return _result;
        }
        protected override ResultMessage BeforeUpdate(MsgTemplate entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MsgTemplate entity)
        {
            _result = _MsgTemplateDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Requires joins an existing transaction or starts one. Exceptions propagate out of
        /// this method.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<MsgTemplate>.Insert(MsgTemplate entity)
        {
            try
            {
                // Binds to the inherited Insert, because explicit interface members cannot be
                // reached through this, so it does not call itself.
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                // ex is never read; throw without an operand keeps the original stack trace, where
                // throw ex would reset it.
                throw;
            }
        }
        /// <summary>
        /// Same Requires mode as Insert; a failure in the base Update or the DAO is rethrown to the
        /// caller unchanged.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<MsgTemplate>.Update(MsgTemplate entity)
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

        /// <summary>
        /// Delete behaves the same way as Insert and Update: the transaction is required, and
        /// exceptions propagate to the caller.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<MsgTemplate>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Lookups do not touch _result or the hooks.
        /// </summary>
        MsgTemplate IService<MsgTemplate>.FindById(int id) { return _MsgTemplateDao.FindById(id); }

        IList<MsgTemplate> IService<MsgTemplate>.FindAll(MsgTemplate condition)
        {
            return _MsgTemplateDao.FindAll(condition);
        }

        int IService<MsgTemplate>.GetCount(MsgTemplate condition)
        {
            return _MsgTemplateDao.GetCount(condition);
        }
    }
}
