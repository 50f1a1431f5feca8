/*
 * Provides the business-layer service for MemberInfo records, built on ServiceBase with the same
 * hook pattern as the other member services here. Writes pass through the overridden Before and
 * Execute hooks, which share a single _result message per instance, and the IService write methods
 * wrap them in a Castle transaction attribute and report exceptions as entries on that message.
 * Lookups and counts go straight to a MemberInfoDao the constructor creates. It also offers a
 * search list through FindInfoForSearch and a count that reruns the same search with the
 * IsStartPager flag cleared and returns how many rows came back.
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
    /// 会员信息BLL
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MemberInfoService : ServiceBase<MemberInfo>, IMemberInfoService, IService<MemberInfo>
    {
        private readonly IMemberInfoDao _MemberInfoDao;
        /// <summary>
        /// One message object per instance, overwritten or added to by each operation; errors from
        /// a failed call are added to whatever an earlier step stored.
        /// </summary>
        private ResultMessage _result;

        public MemberInfoService()
        {
            _MemberInfoDao = new MemberInfoDao();
            _result = new ResultMessage();
        }

        #region  Base
        protected override ResultMessage BeforeInsert(MemberInfo entity)
        {
            _result = base.BeforeInsert(entity);

            return _result;
        }

        protected override ResultMessage ExecuteInsert(MemberInfo entity)
        {
            // Sets only the Id on the message from BeforeInsert, keeping its other content; update
            // and delete instead return the DAO's message.
            _result.Id = _MemberInfoDao.Insert(entity).Id;
            
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);

            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _MemberInfoDao.Delete(id);

            return _result;
        }

        protected override ResultMessage BeforeUpdate(MemberInfo entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MemberInfo entity)
        {
            _result = _MemberInfoDao.Update(entity);

            return _result;
        }

        #endregion 

        #region IService Members
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberInfo>.Insert(MemberInfo entity)
        {
            try
            {
                // Calls the inherited ServiceBase Insert; this explicit interface method is not
                // reachable by that simple name, so there is no recursion.
                return Insert(entity);
            }
            catch (Exception ex)
            {
                // Any exception, not only database ones, is recorded under this key and returned
                // as a normal result.
                _result.Errors.Add("MemberInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberInfo>.Update(MemberInfo entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberInfo>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        MemberInfo IService<MemberInfo>.FindById(int id)
        {
            return _MemberInfoDao.FindById(id);
        }
        IList<MemberInfo> IService<MemberInfo>.FindAll(MemberInfo condition)
        {
            return _MemberInfoDao.FindAll(condition);
        }
        int IService<MemberInfo>.GetCount(MemberInfo condition)
        {
            return _MemberInfoDao.GetCount(condition);
        }
        #endregion

        #region IMemberInfoService Members

        /// <summary>
        /// Goes directly to the DAO with the condition as given, so the caller's IsStartPager
        /// setting applies to this search.
        /// </summary>
        IList<MemberInfo> IMemberInfoService.FindInfoForSearch(MemberInfo condition)
        {
            return _MemberInfoDao.FindInfoForSearch(condition);
        }

        int IMemberInfoService.GetInfoCount(MemberInfo condition)
        {
            // Changes the caller's own condition object, so the flag stays false after this call
            // returns; a null condition throws here.
            condition.IsStartPager = false;
            // The count is the length of the list this search returns, so the whole result list is
            // loaded just to be counted.
            IList<MemberInfo> MemberInfoList = _MemberInfoDao.FindInfoForSearch(condition);
            // Both branches return the list's Count; for example, 37 matching rows give 37, and an
            // empty list gives 0.
            if (MemberInfoList.Count != 0)
            {
                return MemberInfoList.Count;
            }
            else
            {
                return 0;
            }
        }

        #endregion
    }
}
