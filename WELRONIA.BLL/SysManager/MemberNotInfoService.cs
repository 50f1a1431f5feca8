/*
 * Gives the business layer access to MemberNotInfo records through a MemberNotInfoDao that the
 * constructor creates. Reads, counts and the extra public FindByPhone lookup call the DAO
 * directly. Writes run under TransactionMode.Requires and go to the Insert, Update and Delete
 * inherited from ServiceBase, which can call the Before and Execute overrides here. All of these
 * share the _result field. Unlike services that rethrow, each write catches any exception and
 * returns _result with the exception message added under the key MemberNotInfoExecSqlError.
 * Callers therefore learn of a failure from Errors, not from an exception.
 */
using System;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.DAL;
using WELRONIA.DAL.Interfaces;

using WELRONIA.Models.NotMemberManager;
using WELRONIA.BLL.Interfaces.NotMemberManager;
using WELRONIA.DAL.Interfaces.NotMemberManager;

using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;

namespace WELRONIA.BLL.SysManager
{
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MemberNotInfoService : ServiceBase<MemberNotInfo>,IMemberNotInfoService
    {
        /// <summary>
        /// Assigned a concrete MemberNotInfoDao once in the constructor; the readonly modifier
        /// keeps it from being replaced.
        /// </summary>
        private readonly IMemberNotInfoDao _MemberNotInfoDao;
        /// <summary>
        /// Shared across calls on this instance: hooks replace or edit it, and the catch blocks add
        /// errors to it and return it.
        /// </summary>
        private ResultMessage _result;
        public MemberNotInfoService()
        {
            this._MemberNotInfoDao = new WELRONIA.DAL.NotMemberManager.MemberNotInfoDao();
            _result = new ResultMessage();
        }
        protected override ResultMessage BeforeInsert(MemberNotInfo entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }
        protected override ResultMessage ExecuteInsert(MemberNotInfo entity)
        {
            // Takes the Id from the entity the DAO returns and sets it on the _result that
            // BeforeInsert left.
            _result.Id = _MemberNotInfoDao.Insert(entity).Id;
            return _result;
        }
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces _result with the DAO's delete result; any later error is added to this new
            // object.
            _result = _MemberNotInfoDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(MemberNotInfo entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MemberNotInfo entity)
        {
            _result = _MemberNotInfoDao.Update(entity);
            return _result;
        }


        #region IMemberNotInfoService Members

        /// <summary>
        /// No exception leaves this method, so callers must check the returned Errors to detect a
        /// failed insert.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<MemberNotInfo>.Insert(MemberNotInfo entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                // The message is added to whatever object _result holds when the exception
                // surfaces: the one set by the last hook that ran on this instance, or the one
                // from an earlier call if no hook ran first.
                _result.Errors.Add("MemberNotInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        /// <summary>
        /// Update follows the same pattern: a failure becomes an entry under
        /// MemberNotInfoExecSqlError instead of an exception.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<MemberNotInfo>.Update(MemberNotInfo entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberNotInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        /// <summary>
        /// Delete catches its exceptions in the same way and reports them through the shared
        /// _result.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<MemberNotInfo>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberNotInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        /// <summary>
        /// Returns the DAO's entity directly; the catch-and-record handling of the writes does not
        /// apply to reads.
        /// </summary>
        MemberNotInfo IService<MemberNotInfo>.FindById(int id)
        {
            MemberNotInfo entity = _MemberNotInfoDao.FindById(id);
            return entity;
        }

        IList<MemberNotInfo> IService<MemberNotInfo>.FindAll(MemberNotInfo condition)
        {
            return _MemberNotInfoDao.FindAll(condition);
        }

        int IService<MemberNotInfo>.GetCount(MemberNotInfo condition)
        {
            return _MemberNotInfoDao.GetCount(condition);
        }

        /// <summary>
        /// Declared public rather than as an explicit interface member, so it can be called on the
        /// class itself. The phone string is passed to the DAO unchanged.
        /// </summary>
        public MemberNotInfo FindByPhone(string s)
        {
            return _MemberNotInfoDao.FindByPhone(s);
        }

        #endregion
    }
}
