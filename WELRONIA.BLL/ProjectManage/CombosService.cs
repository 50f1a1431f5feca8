/*
 * Gives the business layer access to Combos records through a CombosDao built in the constructor.
 * The explicit IService members split into two paths. FindById, FindAll and GetCount return DAO
 * results directly. Insert, Update and Delete run under TransactionMode.Requires and call the
 * ServiceBase methods of the same name, which can call the protected hooks overridden here. The
 * hooks pass their outcome along in the _result field: the Before hooks store the base class's
 * result, ExecuteInsert stamps the new Id on it, and ExecuteUpdate and ExecuteDelete replace it.
 * Exceptions from any write are rethrown without change.
 */
using System;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.DAL;
using WELRONIA.DAL.Interfaces;

using WELRONIA.Models.ProjectManage;
using WELRONIA.BLL.Interfaces.ProjectManage;
using WELRONIA.DAL.Interfaces.ProjectManage;

using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;

namespace WELRONIA.BLL.ProjectManage
{
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class CombosService : ServiceBase<Combos>,ICombosService
    {
        /// <summary>
        /// A concrete CombosDao is assigned in the constructor and never changed, since the field
        /// is readonly.
        /// </summary>
        private readonly ICombosDao _CombosDao;
        private ResultMessage _result;
        public CombosService()
        {
            this._CombosDao = new WELRONIA.DAL.ProjectManage.CombosDao();
            // Starts as an empty result so that _result is never null, even before the first hook
            // runs.
            _result = new ResultMessage();
        }
        protected override ResultMessage BeforeInsert(Combos entity)
        {
            // The base validation result becomes the shared _result that ExecuteInsert will later
            // extend.
            _result = base.BeforeInsert(entity);

            return _result;
        }
        protected override ResultMessage ExecuteInsert(Combos entity)
        {
            // Copies the Id of the inserted entity into the result held now; nothing else about
            // the returned entity is kept.
            _result.Id = _CombosDao.Insert(entity).Id;
            return _result;
        }
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's ResultMessage replaces _result, so nothing from BeforeDelete survives
            // unless the DAO carried it over.
            _result = _CombosDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(Combos entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(Combos entity)
        {
            // Same replacement as ExecuteDelete, using the DAO's update result.
            _result = _CombosDao.Update(entity);
            return _result;
        }


        #region ICombosService 成员

        /// <summary>
        /// Requires joins the caller's transaction or starts one. Exceptions propagate to the
        /// caller.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<Combos>.Insert(Combos entity)
        {
            try
            {
                // Resolves to the inherited ServiceBase.Insert; an explicit interface member
                // cannot be reached through this, so there is no recursion.
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                // The unused ex and bare throw leave the exception and its stack trace as they
                // were, so the Requires transaction sees the failure.
                throw;
            }
        }
        /// <summary>
        /// Update uses the same transaction mode as Insert, and exceptions propagate to the
        /// caller.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<Combos>.Update(Combos entity)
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
        /// Delete uses the same transaction mode, and exceptions propagate to the caller.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<Combos>.Delete(int id)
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

        /// <summary>
        /// Returns the DAO's entity as is; the local variable changes nothing.
        /// </summary>
        Combos IService<Combos>.FindById(int id)
        {
            Combos entity = _CombosDao.FindById(id);
            return entity;
        }

        IList<Combos> IService<Combos>.FindAll(Combos condition)
        {
            return _CombosDao.FindAll(condition);
        }

        /// <summary>
        /// The condition is passed through unchanged, so counting follows the same filter fields as
        /// FindAll.
        /// </summary>
        int IService<Combos>.GetCount(Combos condition)
        {
            return _CombosDao.GetCount(condition);
        }

        #endregion
    }
}
