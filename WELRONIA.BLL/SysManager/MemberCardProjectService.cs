/*
 * Provides the business-layer service for MemberCardProject records: inserts, updates and deletes
 * go through the inherited ServiceBase hooks, while lookups and counts are passed straight to a
 * MemberCardProjectDao that the constructor creates itself. Each Before hook replaces the shared
 * _result field with the base class's answer. ExecuteInsert then writes the new row's Id onto that
 * same object, while ExecuteUpdate and ExecuteDelete replace it with the DAO's own ResultMessage.
 * The explicit IService write methods run under a Castle transaction and turn any exception into
 * an error entry on _result, so callers learn of failure from the returned message rather than
 * from a throw. ModifyProject hands a whole batch of saved and deleted projects to the DAO in one
 * call.
 */
using System;
using System.Collections;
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
    /// 会员卡类型明细
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MemberCardProjectService : ServiceBase<MemberCardProject>, IMemberCardProjectService, IService<MemberCardProject>
    {
        private readonly IMemberCardProjectDao _MemberCardProjectDao;
        /// <summary>
        /// One ResultMessage per service instance, shared by every operation on it; each call
        /// either replaces this object or adds to whatever the previous call left here, so a caught
        /// error is recorded on the message that call last stored.
        /// </summary>
        private ResultMessage _result;

        public MemberCardProjectService()
        {
            _MemberCardProjectDao = new MemberCardProjectDao();
            _result = new ResultMessage();
        }

        #region  Base
        protected override ResultMessage BeforeInsert(MemberCardProject entity)
        {
            _result = base.BeforeInsert(entity);

            return _result;
        }

        protected override ResultMessage ExecuteInsert(MemberCardProject entity)
        {
            // Unlike update and delete, this keeps the current _result and only sets its Id, so
            // anything BeforeInsert put into the message survives into the reply; a null return
            // from the DAO throws here and is then caught by the IService wrapper.
            _result.Id = _MemberCardProjectDao.Insert(entity).Id;
            
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);

            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _MemberCardProjectDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(MemberCardProject entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MemberCardProject entity)
        {
            _result = _MemberCardProjectDao.Update(entity);

            return _result;
        }

        #endregion 

        #region IService Members
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardProject>.Insert(MemberCardProject entity)
        {
            try
            {
                // Resolves to the inherited Insert, not to this method, because an explicit
                // interface implementation cannot be called by simple name inside the class, so
                // there is no recursion.
                return Insert(entity);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; the caller gets back _result with this keyed
                // error added, whatever state the failed step left it in.
                _result.Errors.Add("MemberCardProjectExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardProject>.Update(MemberCardProject entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardProjectExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardProject>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardProjectExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        MemberCardProject IService<MemberCardProject>.FindById(int id)
        {
            return _MemberCardProjectDao.FindById(id);
        }
        IList<MemberCardProject> IService<MemberCardProject>.FindAll(MemberCardProject condition)
        {
            return _MemberCardProjectDao.FindAll(condition);
        }
        int IService<MemberCardProject>.GetCount(MemberCardProject condition)
        {
            return _MemberCardProjectDao.GetCount(condition);
        }
        #endregion

        #region IMemberCardProjectService Members

        /// <summary>
        /// Both lists are passed to the DAO unchanged, and the DAO alone decides how saves and
        /// deletions are applied; no Before hook and no try/catch runs on this path, so exceptions
        /// reach the caller.
        /// </summary>
        ResultMessage IMemberCardProjectService.ModifyProject(IList<MemberCardProject> ProjectList, IList<int> DeletionList)
        {
            return _MemberCardProjectDao.ModifyProject(ProjectList, DeletionList);
        }

        /// <summary>
        /// Separate from IService.GetCount: both forward the condition to DAO methods with
        /// different names, so any difference in what they count lies in the DAO.
        /// </summary>
        int IMemberCardProjectService.GetAllCount(MemberCardProject condition)
        {
            return _MemberCardProjectDao.GetAllCount(condition);
        }
        #endregion

    }
}
