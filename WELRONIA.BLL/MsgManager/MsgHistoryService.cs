/*
 * Gives the business layer access to MsgHistory records through one MsgHistoryDao instance.
 * FindById, FindAll and GetCount go straight to the DAO. Insert, Update and Delete go through the
 * matching methods inherited from ServiceBase, which can call the protected Before and Execute
 * hooks overridden below. Every hook reads or replaces the one _result field, so what one hook
 * leaves there is what the next hook on the same instance works with. The write methods run under
 * TransactionMode.Requires.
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
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MsgHistoryService : ServiceBase<MsgHistory>,IMsgHistoryService
    {
        private readonly IMsgHistoryDao _MsgHistoryDao;
        /// <summary>
        /// Belongs to the instance, not to one call: it starts as an empty ResultMessage and each
        /// hook either swaps it out or edits it.
        /// </summary>
        private ResultMessage _result;
        public MsgHistoryService()
        {
            this._MsgHistoryDao = new WELRONIA.DAL.MsgManager.MsgHistoryDao();
            _result = new ResultMessage();
        }
        protected override ResultMessage BeforeInsert(MsgHistory entity)
        {
            // Adopts the base class's validation result as the shared _result, so ExecuteInsert
            // later writes its Id into this same object.
            _result = base.BeforeInsert(entity);
            return _result;
        }
        protected override ResultMessage ExecuteInsert(MsgHistory entity)
        {
            // Only the Id of the entity returned by the DAO is copied, onto the existing _result;
            // any other fields it holds are kept as they were.
            _result.Id = _MsgHistoryDao.Insert(entity).Id;
            return _result;
        }
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }
        protected override ResultMessage ExecuteDelete(int id)
        {
            // Swaps in the DAO's own ResultMessage, unlike ExecuteInsert, which edits the one
            // already held.
            _result = _MsgHistoryDao.Delete(id);
            return _result;
        }
        protected override ResultMessage BeforeUpdate(MsgHistory entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MsgHistory entity)
        {
            _result = _MsgHistoryDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Requires joins the caller's transaction or starts one. Exceptions propagate to the
        /// caller.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<MsgHistory>.Insert(MsgHistory entity)
        {
            // A bare throw rethrows the original exception with its stack trace, so callers see
            // the DAO or base-class failure unchanged.
            try
            {
                // Inside the class, this.Insert binds to the inherited Insert and not to this
                // explicit interface method, so the call does not recurse.
                return this.Insert(entity);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Same transaction mode as Insert, and exceptions likewise propagate to the caller.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<MsgHistory>.Update(MsgHistory entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception) { throw; }
        }

        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<MsgHistory>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Reads skip the hooks and _result and return the DAO's answer as it is.
        /// </summary>
        MsgHistory IService<MsgHistory>.FindById(int id) { return _MsgHistoryDao.FindById(id); }

        IList<MsgHistory> IService<MsgHistory>.FindAll(MsgHistory condition)
        {
            return _MsgHistoryDao.FindAll(condition);
        }

        int IService<MsgHistory>.GetCount(MsgHistory condition)
        {
            return _MsgHistoryDao.GetCount(condition);
        }
    }
}
