/*
 * Business-layer service for Enumeration records, built the same way as EmployeeService. The
 * explicit IService<Enumeration> write members carry transaction attributes and pass to the base
 * class's operations. The overridden hooks go through one shared _result and an EnumerationDao
 * created in the constructor. Reads go to the DAO directly.
 */
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.DAL.SysManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.SysManager
{
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class EnumerationService : ServiceBase<Enumeration>, Interfaces.SysManager.IEnumerationService
    {

        #region 变量和属性

        private readonly IEnumerationDao _EnumerationDao;

        /// <summary>
        /// Shared by every call on this instance: Before* steps and ExecuteDelete/ExecuteUpdate
        /// replace it, and ExecuteInsert adds the Id to it.
        /// </summary>
        private ResultMessage _result;

        #endregion

        #region 构造函数

        public EnumerationService()
        {
            _EnumerationDao = new EnumerationDao();
            _result = new ResultMessage();
        }

        #endregion

        #region 公共

        protected override ResultMessage BeforeInsert(Enumeration entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(Enumeration entity)
        {
            // The Id goes onto the existing _result rather than a new ResultMessage, so whatever
            // the preceding Before* step returned now carries the new Id.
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
            _result = _EnumerationDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(Enumeration entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(Enumeration entity)
        {
            _result = _EnumerationDao.Update(entity);
            return _result;
        }

        #endregion

        #region

        /// <summary>
        /// TransactionMode.Requires joins any transaction already in progress or starts one for
        /// this call.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<Enumeration>.Insert(Enumeration entity)
        {
            // An exception is passed on to the caller.
            try
            {
                // Resolves to the inherited Insert, not this explicit member, so there is no
                // recursion.
                return Insert(entity);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<Enumeration>.Update(Enumeration entity)
        {
            try
            {
                // throw; later in this member rethrows the original exception unchanged, stack
                // trace included.
                return Update(entity);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<Enumeration>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads have no transaction attribute and bypass the Before* hooks and _result entirely.
        /// </summary>
        Enumeration Interfaces.IService<Enumeration>.FindById(int id)
        {
            return _EnumerationDao.FindById(id);
        }

        System.Collections.Generic.IList<Enumeration> Interfaces.IService<Enumeration>.FindAll(Enumeration condition)
        {
            return _EnumerationDao.FindAll(condition);
        }

        int Interfaces.IService<Enumeration>.GetCount(Enumeration condition)
        {
            // The count uses the same condition entity as FindAll, passed through unchanged.
            return _EnumerationDao.GetCount(condition);
        }

        #endregion
    }
}
