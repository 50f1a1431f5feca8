/*
 * Provides the business-layer service for MemberCardTypeInfo records. It routes inserts, updates
 * and deletes through the inherited ServiceBase methods and the Before and Execute hooks it
 * overrides, and sends lookups and counts straight to a MemberCardTypeInfoDao it constructs
 * itself. One _result field is shared by every hook: the Before hooks overwrite it with the base
 * class's message, ExecuteInsert sets only its Id, and ExecuteUpdate and ExecuteDelete overwrite
 * it with the DAO's reply. The three IService write methods carry a Castle Requires transaction
 * attribute and catch every exception, returning it as a keyed entry on that message instead of
 * throwing.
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
    /// 会员卡类型
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MemberCardTypeInfoService : ServiceBase<MemberCardTypeInfo>, IMemberCardTypeInfoService, IService<MemberCardTypeInfo>
    {
        private readonly IMemberCardTypeInfoDao _MemberCardTypeInfoDao;
        /// <summary>
        /// Shared by all operations on this instance; each call mutates or replaces it, so its
        /// content after a call depends on the path that call took.
        /// </summary>
        private ResultMessage _result;

        public MemberCardTypeInfoService()
        {
            _MemberCardTypeInfoDao = new MemberCardTypeInfoDao();
            _result = new ResultMessage();
        }

        #region  Base
        protected override ResultMessage BeforeInsert(MemberCardTypeInfo entity)
        {
            _result = base.BeforeInsert(entity);

            return _result;
        }

        protected override ResultMessage ExecuteInsert(MemberCardTypeInfo entity)
        {
            // Keeps the message produced by BeforeInsert and adds the DAO-assigned Id to it; for
            // example, if the DAO stores the row as id 15, the caller reads 15 from the returned
            // message's Id.
            _result.Id = _MemberCardTypeInfoDao.Insert(entity).Id;
            
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);

            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _MemberCardTypeInfoDao.Delete(id);

            return _result;
        }

        protected override ResultMessage BeforeUpdate(MemberCardTypeInfo entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MemberCardTypeInfo entity)
        {
            // The DAO's message replaces the one from BeforeUpdate, so the caller sees only what
            // the DAO reports for the update.
            _result = _MemberCardTypeInfoDao.Update(entity);

            return _result;
        }

        #endregion 

        #region IService Members
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardTypeInfo>.Insert(MemberCardTypeInfo entity)
        {
            try
            {
                // The inherited ServiceBase Insert is what this name resolves to inside the class,
                // not the interface method being implemented.
                return Insert(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardTypeInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardTypeInfo>.Update(MemberCardTypeInfo entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardTypeInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardTypeInfo>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                // Adds the error to whatever _result held when the failure occurred, which may be
                // the base class's message or the DAO's, depending on which step threw.
                _result.Errors.Add("MemberCardTypeInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        /// <summary>
        /// Passes the id through with no check; what is returned for an unknown id is decided by
        /// the DAO.
        /// </summary>
        MemberCardTypeInfo IService<MemberCardTypeInfo>.FindById(int id)
        {
            return _MemberCardTypeInfoDao.FindById(id);
        }
        IList<MemberCardTypeInfo> IService<MemberCardTypeInfo>.FindAll(MemberCardTypeInfo condition)
        {
            return _MemberCardTypeInfoDao.FindAll(condition);
        }
        int IService<MemberCardTypeInfo>.GetCount(MemberCardTypeInfo condition)
        {
            return _MemberCardTypeInfoDao.GetCount(condition);
        }
        #endregion
    }
}
