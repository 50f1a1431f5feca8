/*
 * Provides the business-layer service for MemberOperationHistory records. Inserts, updates and
 * deletes go through the inherited ServiceBase methods and the Before and Execute hooks overridden
 * here, while lookups and counts go straight to a MemberOperationHistoryDao that the constructor
 * creates. The hooks share one _result field: the Before hooks replace it with the base class's
 * message, ExecuteInsert adds the new Id to it, and ExecuteUpdate and ExecuteDelete replace it
 * with the DAO's reply. The IService write methods carry a Castle Requires transaction attribute
 * and catch every exception, recording it on that message instead of letting it propagate.
 */
using System;
using System.Collections.Generic;

using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.MemberManager;

using WELRONIA.Common;
using WELRONIA.DAL;
using WELRONIA.DAL.MemberManager;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.MemberManager;

using WELRONIA.Models;
using WELRONIA.Models.MemberManager;

using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// 会员操作历史
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MemberOperationHistoryService : ServiceBase<MemberOperationHistory>, IMemberOperationHistoryService, IService<MemberOperationHistory>
    {
        private readonly IMemberOperationHistoryDao _MemberOperationHistoryDao;
        /// <summary>
        /// Lives for the whole instance and is reused by every call, so reusing one service object
        /// for several operations carries message content from one to the next.
        /// </summary>
        private ResultMessage _result;

        public MemberOperationHistoryService()
        {
            _MemberOperationHistoryDao = new MemberOperationHistoryDao();
            _result = new ResultMessage();
        }

        #region  Base
        protected override ResultMessage BeforeInsert(MemberOperationHistory entity)
        {
            _result = base.BeforeInsert(entity);

            return _result;
        }

        protected override ResultMessage ExecuteInsert(MemberOperationHistory entity)
        {
            // Only the Id on the current message changes, so messages added by BeforeInsert reach
            // the caller together with the new row's Id.
            _result.Id = _MemberOperationHistoryDao.Insert(entity).Id;
            
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);

            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's reply replaces the shared message, so anything BeforeDelete produced is
            // dropped from the result.
            _result = _MemberOperationHistoryDao.Delete(id);

            return _result;
        }

        protected override ResultMessage BeforeUpdate(MemberOperationHistory entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MemberOperationHistory entity)
        {
            _result = _MemberOperationHistoryDao.Update(entity);

            return _result;
        }

        #endregion 

        #region IService Members
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberOperationHistory>.Insert(MemberOperationHistory entity)
        {
            try
            {
                // Calls the inherited ServiceBase Insert rather than this explicit interface
                // method, which cannot be called by simple name inside the class.
                return Insert(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberOperationHistoryExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberOperationHistory>.Update(MemberOperationHistory entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberOperationHistoryExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberOperationHistory>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                // The exception message is stored under this key on the shared message and the
                // method returns normally, so the caller must check Errors to detect failure.
                _result.Errors.Add("MemberOperationHistoryExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        /// <summary>
        /// Reads go directly to the DAO with no hooks and no exception handling, so DAO failures
        /// reach the caller as exceptions.
        /// </summary>
        MemberOperationHistory IService<MemberOperationHistory>.FindById(int id)
        {
            return _MemberOperationHistoryDao.FindById(id);
        }
        IList<MemberOperationHistory> IService<MemberOperationHistory>.FindAll(MemberOperationHistory condition)
        {
            return _MemberOperationHistoryDao.FindAll(condition);
        }
        int IService<MemberOperationHistory>.GetCount(MemberOperationHistory condition)
        {
            return _MemberOperationHistoryDao.GetCount(condition);
        }
        #endregion

        #region IMemberOperationHistoryService Members


        /// <summary>
        /// Separate from IService.GetCount: each forwards the condition to its own DAO method, so
        /// what distinguishes the two counts is decided in the DAO.
        /// </summary>
        int IMemberOperationHistoryService.GetAllCount(MemberOperationHistory condition)
        {
            return _MemberOperationHistoryDao.GetAllCount(condition);
        }

        #endregion
    }
}
