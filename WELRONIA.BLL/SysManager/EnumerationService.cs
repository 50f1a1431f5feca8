/*
 * Serves Models.SysManager.Enumeration records by forwarding create, read, update, delete and
 * count calls to an EnumerationDao built in the constructor, with the protected overrides filling
 * ServiceBase's before and execute hooks. The explicit IService Insert, Update and Delete run the
 * inherited methods under a new Castle transaction, each rethrowing any exception. FindById,
 * FindAll and GetCount hand their arguments to the DAO unchanged. The insert, update and delete
 * hooks read or replace the one _result object kept on the instance.
 */
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.DAL.SysManager;
using WELRONIA.Models.SysManager;


namespace WELRONIA.BLL.SysManager
{
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class EnumerationService : ServiceBase<Models.SysManager.Enumeration>, IEnumerationService, WELRONIA.BLL.Interfaces.IService<Models.SysManager.Enumeration>
    {
        /// <summary>
        /// Created with new in the constructor; every data call in this class goes through it.
        /// </summary>
        private readonly IEnumerationDao _EnumerationDao;

        /// <summary>
        /// This field is shared by every call on this instance.
        /// </summary>
        private ResultMessage _result;

        /// <summary>
        /// Builds the DAO and a starting result; if ExecuteInsert runs before any Before step, the
        /// Id is written onto this starting object.
        /// </summary>
        public EnumerationService()
        {
            _EnumerationDao = new EnumerationDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(Models.SysManager.Enumeration entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(Models.SysManager.Enumeration entity)
        {
            // Changes the held result instead of replacing it, so only Id comes from the entity
            // the DAO returns.
            _result.Id = _EnumerationDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces the shared result with the DAO's, dropping whatever BeforeDelete stored.
            _result = _EnumerationDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(Models.SysManager.Enumeration entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(Models.SysManager.Enumeration entity)
        {
            _result = _EnumerationDao.Update(entity);
            return _result;
        }


        /// <summary>
        /// RequiresNew asks Castle's transaction services for a fresh transaction for this call.
        /// </summary>
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<Models.SysManager.Enumeration>.Insert(Models.SysManager.Enumeration entity)
        {
            try
            {
                // Resolves to the inherited Insert, since an explicit interface member can't be
                // reached by its simple name.
                return Insert(entity);
            }
            catch (System.Exception ex)
            {
                // The exception is passed on to the caller.
                throw;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<Models.SysManager.Enumeration>.Update(Models.SysManager.Enumeration entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception ex)
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<Models.SysManager.Enumeration>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        Models.SysManager.Enumeration WELRONIA.BLL.Interfaces.IService<Models.SysManager.Enumeration>.FindById(int id)
        {
            return _EnumerationDao.FindById(id);
        }

        /// <summary>
        /// The condition goes through unchanged, so unlike the employee service no state filter is
        /// added here.
        /// </summary>
        IList<Models.SysManager.Enumeration> WELRONIA.BLL.Interfaces.IService<Models.SysManager.Enumeration>.FindAll(Models.SysManager.Enumeration condition)
        {
            return _EnumerationDao.FindAll(condition);

        }

        int WELRONIA.BLL.Interfaces.IService<Models.SysManager.Enumeration>.GetCount(Models.SysManager.Enumeration condition)
        {
            // Counts with the same unmodified condition that FindAll would use.
            return _EnumerationDao.GetCount(condition);
        }
    }
}
