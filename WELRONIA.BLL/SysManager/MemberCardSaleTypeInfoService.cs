/*
 * Provides the business-layer service for MemberCardSaleTypeInfo records and follows the same
 * pattern as the other member-card services here. Inserts, updates and deletes go through the
 * inherited ServiceBase methods, whose Before and Execute hooks this class overrides. Lookups and
 * counts go straight to a MemberCardSaleTypeInfoDao that the constructor creates. All hooks share
 * one _result field: the Before hooks replace it with the base class's message, ExecuteInsert only
 * sets its Id, and ExecuteUpdate and ExecuteDelete replace it with the DAO's reply. The explicit
 * IService write methods run under a Castle transaction and report exceptions as a keyed error on
 * that shared message instead of throwing.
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
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MemberCardSaleTypeInfoService : ServiceBase<MemberCardSaleTypeInfo>, IMemberCardSaleTypeInfoService, IService<MemberCardSaleTypeInfo>
    {
        private readonly IMemberCardSaleTypeInfoDao _MemberCardSaleTypeInfoDao;
        /// <summary>
        /// Kept across calls rather than created per call, so a later operation starts from the
        /// message an earlier one left, including any errors added there.
        /// </summary>
        private ResultMessage _result;

        public MemberCardSaleTypeInfoService()
        {
            _MemberCardSaleTypeInfoDao = new MemberCardSaleTypeInfoDao();
            _result = new ResultMessage();
        }

        #region  Base
        protected override ResultMessage BeforeInsert(MemberCardSaleTypeInfo entity)
        {
            _result = base.BeforeInsert(entity);

            return _result;
        }

        protected override ResultMessage ExecuteInsert(MemberCardSaleTypeInfo entity)
        {
            // Only the Id of the message is changed, so whatever BeforeInsert stored in _result
            // stays in the reply; the DAO's returned entity is used for nothing but its Id.
            _result.Id = _MemberCardSaleTypeInfoDao.Insert(entity).Id;
            
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);

            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces _result outright, so anything BeforeDelete added to the old message is not
            // part of what is returned.
            _result = _MemberCardSaleTypeInfoDao.Delete(id);

            return _result;
        }

        protected override ResultMessage BeforeUpdate(MemberCardSaleTypeInfo entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MemberCardSaleTypeInfo entity)
        {
            _result = _MemberCardSaleTypeInfoDao.Update(entity);

            return _result;
        }

        #endregion 

        #region IService Members
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardSaleTypeInfo>.Insert(MemberCardSaleTypeInfo entity)
        {
            try
            {
                // Calls ServiceBase's Insert; explicit interface members are not reachable by
                // simple name inside the class, so this does not call itself.
                return Insert(entity);
            }
            catch (Exception ex)
            {
                // Exceptions from any step become an entry under this key on the shared message,
                // and a normal return follows instead of a throw.
                _result.Errors.Add("MemberCardSaleTypeInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardSaleTypeInfo>.Update(MemberCardSaleTypeInfo entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardSaleTypeInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCardSaleTypeInfo>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardSaleTypeInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        /// <summary>
        /// Reads skip the Before hooks and the try/catch, so a DAO exception here reaches the
        /// caller directly.
        /// </summary>
        MemberCardSaleTypeInfo IService<MemberCardSaleTypeInfo>.FindById(int id)
        {
            return _MemberCardSaleTypeInfoDao.FindById(id);
        }
        IList<MemberCardSaleTypeInfo> IService<MemberCardSaleTypeInfo>.FindAll(MemberCardSaleTypeInfo condition)
        {
            return _MemberCardSaleTypeInfoDao.FindAll(condition);
        }
        int IService<MemberCardSaleTypeInfo>.GetCount(MemberCardSaleTypeInfo condition)
        {
            return _MemberCardSaleTypeInfoDao.GetCount(condition);
        }
        #endregion
    }
}
