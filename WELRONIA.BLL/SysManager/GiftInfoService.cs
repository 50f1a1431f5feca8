/*
 * Gift records are saved, changed, removed and read through a GiftInfoDao that the constructor
 * creates. The Before hooks store the base class's result in _result, which ExecuteInsert extends
 * with the new Id and ExecuteUpdate and ExecuteDelete replace. The explicit IService writes each
 * run in a new transaction. Unlike services that rethrow, they turn an exception into an error
 * entry on _result and return it.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.BLL.Interfaces.MemberManager;
using WELRONIA.Models.MemberManager;
using WELRONIA.DAL.MemberManager;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using log4net;

namespace WELRONIA.BLL.SysManager
{
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class GiftInfoService : ServiceBase<GiftInfo>, IGiftInfoService
    {
        private readonly IGiftInfoDao _GiftInfoDao;
        /// <summary>
        /// Holds the result of the last pipeline step on this instance; the catch blocks add to it,
        /// so its content depends on how far the failed call got.
        /// </summary>
        private ResultMessage _result;

        public GiftInfoService()
        {
            _GiftInfoDao = new GiftInfoDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(GiftInfo entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(GiftInfo entity)
        {
            _result.Id = _GiftInfoDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _GiftInfoDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(GiftInfo entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(GiftInfo entity)
        {
            _result = _GiftInfoDao.Update(entity);
            return _result;
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<GiftInfo>.Insert(GiftInfo entity)
        {
            try
            {
                // Binds to the inherited Insert, because explicit interface members can't be
                // invoked by their simple name.
                return Insert(entity);
            }
            catch (Exception ex)
            {
                // The exception message is added under the fixed key GiftInfoExecSqlError to
                // whatever _result holds, for example the Before step's result when the DAO call
                // threw, and no exception reaches the caller.
                _result.Errors.Add("GiftInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<GiftInfo>.Update(GiftInfo entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("GiftInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<GiftInfo>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("GiftInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        GiftInfo Interfaces.IService<GiftInfo>.FindById(int id)
        {
            return _GiftInfoDao.FindById(id);
        }

        IList<GiftInfo> Interfaces.IService<GiftInfo>.FindAll(GiftInfo condition)
        {
            return _GiftInfoDao.FindAll(condition);
        }

        int Interfaces.IService<GiftInfo>.GetCount(GiftInfo condition)
        {
            return _GiftInfoDao.GetCount(condition);
        }

        int IGiftInfoService.GetAllCount(GiftInfo condition)
        {
            // Unlike GetCount from IService, this count comes from a separate DAO query,
            // GetAllCount, with the condition passed unchanged.
            return _GiftInfoDao.GetAllCount(condition);
        }
    }
}
