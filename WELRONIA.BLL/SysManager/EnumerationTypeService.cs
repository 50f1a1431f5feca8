/*
 * Provides create, update, delete and lookup for EnumerationType records on top of the generic
 * ServiceBase, with an EnumerationTypeDao doing the data work. Each write pairs a Before override,
 * which stores the base check's ResultMessage in the shared _result field, with an Execute
 * override. For insert, the Execute step adds the new Id to that stored object; for update and
 * delete, it replaces the object with the DAO's reply. The explicit IService methods add a Castle
 * transaction around the inherited write calls, while reads go directly to the DAO.
 */
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.DAL.SysManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// Castle intercepts members marked with Transaction, and the iBATIS integration attribute
    /// opens a data session for each call without the caller doing so.
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class EnumerationTypeService : ServiceBase<EnumerationType>, Interfaces.SysManager.IEnumerationTypeService
    {

        #region 变量和属性

        /// <summary>
        /// Built in the constructor and used for every read and write; no DAO is passed in from
        /// outside.
        /// </summary>
        private readonly IEnumerationTypeDao _EnumerationTypeDao;

        /// <summary>
        /// One result object shared between steps and between callers of the single instance.
        /// </summary>
        private ResultMessage _result;

        #endregion

        #region 构造函数

        public EnumerationTypeService()
        {
            _EnumerationTypeDao = new EnumerationTypeDao();
            _result = new ResultMessage();
        }

        #endregion

        #region 公共

        protected override ResultMessage BeforeInsert(EnumerationType entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// Relies on _result as BeforeInsert last set it on this instance. If that step did not run
        /// first, the Id is written onto whatever result an earlier call left behind.
        /// </summary>
        protected override ResultMessage ExecuteInsert(EnumerationType entity)
        {
            // Only Id is set here; the rest of the reply comes from the base BeforeInsert check.
            _result.Id = _EnumerationTypeDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // Delete and update return the DAO's own result object, not the one the Before step
            // built.
            _result = _EnumerationTypeDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(EnumerationType entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(EnumerationType entity)
        {
            _result = _EnumerationTypeDao.Update(entity);
            return _result;
        }

        #endregion

        #region

        /// <summary>
        /// Requires joins a running transaction or starts one. The bare throw rethrows with the
        /// original stack trace, so the exception still leaves the method for the interceptor to
        /// handle. Insert here binds to the inherited public Insert, not to this explicit method,
        /// so there is no recursion.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<EnumerationType>.Insert(EnumerationType entity)
        {
            // Errors are passed on to the caller.
            try
            {
                return Insert(entity);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the same pattern as Insert: the inherited Update runs inside a required
        /// transaction, and any exception is rethrown unchanged.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<EnumerationType>.Update(EnumerationType entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The inherited Delete runs under the same required transaction. The returned result is
        /// the DAO's, set by ExecuteDelete.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<EnumerationType>.Delete(int id)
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
        /// Reads go straight to the DAO with no Before step.
        /// </summary>
        EnumerationType Interfaces.IService<EnumerationType>.FindById(int id)
        {
            return _EnumerationTypeDao.FindById(id);
        }

        /// <summary>
        /// The condition entity is handed to the DAO as the filter, and the DAO decides how its
        /// fields are matched.
        /// </summary>
        System.Collections.Generic.IList<EnumerationType> Interfaces.IService<EnumerationType>.FindAll(EnumerationType condition)
        {
            return _EnumerationTypeDao.FindAll(condition);
        }

        int Interfaces.IService<EnumerationType>.GetCount(EnumerationType condition)
        {
            return _EnumerationTypeDao.GetCount(condition);
        }

        #endregion
    }
}
