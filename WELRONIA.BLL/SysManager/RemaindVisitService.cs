/*
 * Gives the business layer access to RemaindVisit records through a RemaindVisitDao that the
 * constructor creates. Besides the common IService reads and writes, it offers FindInfoForSearch
 * and GetInfoCount, and both of those call the DAO's FindInfoForSearch. Writes run under
 * TransactionMode.Requires through the inherited ServiceBase methods, which can call the Before
 * and Execute overrides here, all of which share the _result field. Any exception from a write is
 * caught and recorded in _result.Errors under RemaindVisitExecSqlError, and _result is returned
 * instead of the exception being thrown. GetInfoCount changes the caller's condition so that the
 * count covers every match, not one page.
 */
using System;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.DAL;
using WELRONIA.DAL.Interfaces;

using WELRONIA.Models.MemberManager;
using WELRONIA.BLL.Interfaces.MemberManager;
using WELRONIA.DAL.Interfaces.MemberManager;

using Castle.Facilities.IBatisNetIntegration;

namespace WELRONIA.BLL.SysManager
{
    [UsesAutomaticSessionCreation]
    [Castle.Services.Transaction.Transactional]
    public class RemaindVisitService : ServiceBase<RemaindVisit>,IRemaindVisitService
    {
        /// <summary>
        /// Set to a concrete RemaindVisitDao in the constructor and readonly afterwards.
        /// </summary>
        private readonly IRemaindVisitDao _RemaindVisitDao;
        /// <summary>
        /// Per-instance result shared by the hooks and the catch blocks; the catch blocks add
        /// errors to it and return it.
        /// </summary>
        private ResultMessage _result;
        public RemaindVisitService()
        {
            this._RemaindVisitDao = new WELRONIA.DAL.MemberManager.RemaindVisitDao();
            _result = new ResultMessage();
        }
        protected override ResultMessage BeforeInsert(RemaindVisit entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }
        protected override ResultMessage ExecuteInsert(RemaindVisit entity)
        {
            // Copies only the new entity's Id onto the ResultMessage that BeforeInsert stored.
            _result.Id = _RemaindVisitDao.Insert(entity).Id;
            return _result;
        }
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's delete result replaces _result outright.
            _result = _RemaindVisitDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(RemaindVisit entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(RemaindVisit entity)
        {
            _result = _RemaindVisitDao.Update(entity);
            return _result;
        }

        #region IRemaindVisitService Members

        /// <summary>
        /// Callers detect a failed insert through the Errors of the returned result, because this
        /// method does not throw.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<RemaindVisit>.Insert(RemaindVisit entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                // Adds the exception message to the current _result. If no hook had replaced
                // _result before the failure, this is the object left by the previous call on this
                // instance.
                _result.Errors.Add("RemaindVisitExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        /// <summary>
        /// Update reports its failures the same way, under the same RemaindVisitExecSqlError key.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<RemaindVisit>.Update(RemaindVisit entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("RemaindVisitExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        /// <summary>
        /// Delete also turns exceptions into an Errors entry on the returned _result.
        /// </summary>
        [Castle.Services.Transaction.Transaction(Castle.Services.Transaction.TransactionMode.Requires)]
        ResultMessage IService<RemaindVisit>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("RemaindVisitExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        RemaindVisit IService<RemaindVisit>.FindById(int id)
        {
            RemaindVisit entity = _RemaindVisitDao.FindById(id);
            return entity;
        }

        IList<RemaindVisit> IService<RemaindVisit>.FindAll(RemaindVisit condition)
        {
            return _RemaindVisitDao.FindAll(condition);
        }

        int IService<RemaindVisit>.GetCount(RemaindVisit condition)
        {
            return _RemaindVisitDao.GetCount(condition);
        }

        /// <summary>
        /// Runs the search query with the caller's condition, including its paging setting.
        /// </summary>
        IList<RemaindVisit> IRemaindVisitService.FindInfoForSearch(RemaindVisit condition)
        {
            return _RemaindVisitDao.FindInfoForSearch(condition);
        }

        int IRemaindVisitService.GetInfoCount(RemaindVisit condition)
        {
            // Switches paging off on the caller's own object, so the search returns every match.
            // The flag stays false on that object after this method returns.
            condition.IsStartPager = false;
            // The total is found by loading the full result list and counting it, not by a
            // separate count query.
            IList<RemaindVisit> list = _RemaindVisitDao.FindInfoForSearch(condition);
            // Both branches give list.Count. For example, with 23 matching rows and a page size of
            // 10, this returns 23, not 10.
            return list.Count == 0 ? 0 : list.Count;
        }

        #endregion
    }
}
