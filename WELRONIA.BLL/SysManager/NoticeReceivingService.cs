/*
 * Manages NoticeReceiving records through the generic ServiceBase, with a NoticeReceivingDao
 * created by the constructor handling storage. Writes run as Before/Execute pairs that share the
 * _result field. BeforeInsert stores the base check's result and ExecuteInsert sets Id on it,
 * whereas the update and delete Execute steps discard the checked result in favour of the DAO's
 * own. Explicit IService members wrap the inherited writes in Castle transactions and send reads
 * to the DAO unchanged.
 */
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.DAL.SysManager;
using WELRONIA.Models.SysManager;
using INoticeReceivingService = WELRONIA.BLL.Interfaces.SysManager.INoticeReceivingService;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// These attributes let Castle open a data session automatically and apply the Transaction
    /// settings on the members below.
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class NoticeReceivingService : ServiceBase<NoticeReceiving>, INoticeReceivingService
    {

        #region 变量和属性

        /// <summary>
        /// This service creates and owns this DAO, and every data call goes through it.
        /// </summary>
        private readonly INoticeReceivingDao _NoticeReceivingDao;

        /// <summary>
        /// Shared across steps and across all callers of the single loaded instance.
        /// </summary>
        private ResultMessage _result;

        #endregion

        #region 构造函数

        public NoticeReceivingService()
        {
            _NoticeReceivingDao = new NoticeReceivingDao();
            _result = new ResultMessage();
        }

        #endregion

        #region 公共

        protected override ResultMessage BeforeInsert(NoticeReceiving entity)
        {
            // The base check's result becomes the object ExecuteInsert adds the Id to.
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// Insert's returned entity is read only for its Id. A null return from the DAO would throw
        /// here, and a missing earlier BeforeInsert would put the Id onto a stale result.
        /// </summary>
        protected override ResultMessage ExecuteInsert(NoticeReceiving entity)
        {
            // Only Id is set on the existing result here.
            _result.Id = _NoticeReceivingDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// The base check's result lives only until ExecuteDelete overwrites _result with the DAO's
        /// reply.
        /// </summary>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's result replaces the shared one.
            _result = _NoticeReceivingDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(NoticeReceiving entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(NoticeReceiving entity)
        {
            _result = _NoticeReceivingDao.Update(entity);
            return _result;
        }

        #endregion

        #region 调用

        /// <summary>
        /// Requires either enlists in an existing transaction or starts a new one. The unqualified
        /// Insert call resolves to the inherited public method, because an explicit interface
        /// member cannot be called by its simple name.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<NoticeReceiving>.Insert(NoticeReceiving entity)
        {
            // Any exception is passed on to the caller.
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
        /// The inherited Update runs in a required transaction. Because the exception is rethrown
        /// with throw alone, its stack trace is kept.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<NoticeReceiving>.Update(NoticeReceiving entity)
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
        /// The inherited Delete runs in a required transaction, and any failure propagates
        /// unchanged.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<NoticeReceiving>.Delete(int id)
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
        /// Reads pass straight through to the DAO.
        /// </summary>
        NoticeReceiving Interfaces.IService<NoticeReceiving>.FindById(int id)
        {
            return _NoticeReceivingDao.FindById(id);
        }

        System.Collections.Generic.IList<NoticeReceiving> Interfaces.IService<NoticeReceiving>.FindAll(NoticeReceiving condition)
        {
            return _NoticeReceivingDao.FindAll(condition);
        }

        /// <summary>
        /// Takes the same condition type as FindAll and passes it unchanged to the DAO's count
        /// query.
        /// </summary>
        int Interfaces.IService<NoticeReceiving>.GetCount(NoticeReceiving condition)
        {
            return _NoticeReceivingDao.GetCount(condition);
        }

        #endregion
    }
}
