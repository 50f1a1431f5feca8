/*
 * Gives the business layer access to DefaultCommission records through a DefaultCommissionDao that
 * the constructor creates. Its only method beyond the common IService set is FindByProjectId,
 * which returns one DefaultCommission for a project id. The writes go under
 * TransactionMode.Requires to the Insert, Update and Delete inherited from ServiceBase, which can
 * call the Before and Execute overrides here. Those overrides share the _result field: the Before
 * hooks take the base result, ExecuteInsert puts the new Id on it, and ExecuteUpdate and
 * ExecuteDelete replace it with the DAO's result. Reads and counts go to the DAO without touching
 * _result, and write exceptions are rethrown.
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

using Castle.Facilities.IBatisNetIntegration;

namespace WELRONIA.BLL.ProjectManage
{
    [UsesAutomaticSessionCreation]
    [Castle.Services.Transaction.Transactional]
    public class DefaultCommissionService : ServiceBase<DefaultCommission>,IDefaultCommissionService
    {
        /// <summary>
        /// Readonly and set once, to a concrete DAO chosen here rather than supplied by a
        /// container.
        /// </summary>
        private readonly IDefaultCommissionDao _DefaultCommissionDao;
        /// <summary>
        /// Per-instance state read and written by every hook; values from one call stay until the
        /// next hook overwrites them.
        /// </summary>
        private ResultMessage _result;
        public DefaultCommissionService()
        {
            this._DefaultCommissionDao = new WELRONIA.DAL.ProjectManage.DefaultCommissionDao();
            _result = new ResultMessage();
        }
        protected override ResultMessage BeforeInsert(DefaultCommission entity)
        {
            // Stores the base class's pre-insert result so the following ExecuteInsert adds its Id
            // to the same object.
            _result = base.BeforeInsert(entity);
            return _result;
        }
        protected override ResultMessage ExecuteInsert(DefaultCommission entity)
        {
            // Only the Id is taken from the DAO's returned entity, and it is written onto the
            // object already in _result.
            _result.Id = _DefaultCommissionDao.Insert(entity).Id;
            return _result;
        }
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces _result with the DAO's delete result instead of editing the existing
            // object.
            _result = _DefaultCommissionDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(DefaultCommission entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(DefaultCommission entity)
        {
            // The update result from the DAO becomes the new _result in the same way.
            _result = _DefaultCommissionDao.Update(entity);
            return _result;
        }
        /// <summary>
        /// Requires joins the caller's transaction or starts one. Exceptions propagate to the
        /// caller.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<DefaultCommission>.Insert(DefaultCommission entity)
        {
            try
            {
                // Calls the ServiceBase Insert, not this method; explicit interface members are
                // not reachable through this.
                return this.Insert(entity);
            }
            catch (Exception)
            {
                // Rethrows with the original stack, so the exception leaves the Requires
                // transaction scope and reaches the caller as it was thrown.
                throw;
            }
        }
        /// <summary>
        /// Update uses the same transaction mode as Insert, and exceptions propagate to the
        /// caller.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<DefaultCommission>.Update(DefaultCommission entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Delete uses the same Requires mode as Insert and Update and rethrows its exceptions the
        /// same way.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<DefaultCommission>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        DefaultCommission IService<DefaultCommission>.FindById(int id)
        {
            DefaultCommission entity = _DefaultCommissionDao.FindById(id);
            return entity;
        }

        /// <summary>
        /// Unlike FindAll, this returns a single DefaultCommission for the project id, and it is
        /// reached only through the IDefaultCommissionService interface.
        /// </summary>
        DefaultCommission IDefaultCommissionService.FindByProjectId(int id)
        {
            return _DefaultCommissionDao.FindByProjectId(id);
        }

        IList<DefaultCommission> IService<DefaultCommission>.FindAll(DefaultCommission condition)
        {
            return _DefaultCommissionDao.FindAll(condition);
        }

        int IService<DefaultCommission>.GetCount(DefaultCommission condition)
        {
            // Counts with the same condition object used by FindAll, passed through unchanged.
            return _DefaultCommissionDao.GetCount(condition);
        }

    }
}
