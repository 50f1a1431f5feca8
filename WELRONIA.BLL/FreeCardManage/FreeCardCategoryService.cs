/*
 * Handles FreeCardCategory records for the business layer, delegating storage to a
 * FreeCardCategoryDao built in the constructor. The explicit IService<FreeCardCategory> Insert,
 * Update and Delete each call ServiceBase's method under a Castle transaction in Requires mode and
 * let exceptions propagate. The overrides split each write into a Before* step, which returns
 * ServiceBase's check result, and an Execute* step, which calls the DAO. These steps share the
 * ResultMessage held in _result. Update and delete overwrite it with the DAO's result, whereas
 * insert sets only the new Id on it. FindById, FindAll and GetCount return DAO results directly.
 */
using System;
using System.Collections.Generic;

using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;

using WELRONIA.Common;

using WELRONIA.Models.FreeCardManage;

using WELRONIA.DAL.Interfaces.FreeCardManage;
using WELRONIA.DAL.FreeCardManage;

using WELRONIA.BLL.Interfaces.FreeCardManage;
using WELRONIA.BLL.Interfaces;

namespace WELRONIA.BLL.FreeCardManage
{
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class FreeCardCategoryService
        : ServiceBase<FreeCardCategory>, IFreeCardCategoryService
    {
        private readonly IFreeCardCategoryDao _FreeCardCategoryDao;
        /// <summary>
        /// One ResultMessage per service instance, reused across calls and set up front so that
        /// ExecuteInsert can assign Id without a null check.
        /// </summary>
        private ResultMessage _result;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FreeCardCategoryService()
        {
            _FreeCardCategoryDao = new FreeCardCategoryDao();
            _result = new ResultMessage();
        }

        #endregion

        /// <summary>
        /// 插入操作前先检查
        /// </summary>
        protected override ResultMessage BeforeInsert(FreeCardCategory entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 执行插入操作
        /// </summary>
        protected override ResultMessage ExecuteInsert(FreeCardCategory entity)
        {
            // The DAO's Insert result contributes only its Id; any messages already on _result,
            // for example from a preceding Before* step, are left in place.
            _result.Id = _FreeCardCategoryDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// 执行删除操作前检查
        /// </summary>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces the shared result outright, so the caller gets the DAO's ResultMessage
            // rather than the one BeforeDelete stored.
            _result = _FreeCardCategoryDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新操作前检查
        /// </summary>
        protected override ResultMessage BeforeUpdate(FreeCardCategory entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        protected override ResultMessage ExecuteUpdate(FreeCardCategory entity)
        {
            _result = _FreeCardCategoryDao.Update(entity);
            return _result;
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<FreeCardCategory>.Insert(FreeCardCategory entity)
        {
            try
            {
                return base.Insert(entity);
            }
            catch (Exception)
            {
                // The exception propagates to the caller.
                throw;
            }
        }
        /// <summary>
        /// The Requires transaction covers this explicit implementation when it is called through
        /// IService&lt;FreeCardCategory&gt;. It joins an ambient transaction, or opens one if none
        /// is running.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<FreeCardCategory>.Update(FreeCardCategory entity)
        {
            try
            {
                return base.Update(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<FreeCardCategory>.Delete(int id)
        {
            try
            {
                return base.Delete(id);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Queries skip ServiceBase and transactions entirely, forwarding the id or condition
        /// object to the DAO.
        /// </summary>
        FreeCardCategory Interfaces.IService<FreeCardCategory>.FindById(int id)
        {
            return _FreeCardCategoryDao.FindById(id);
        }
        IList<FreeCardCategory> Interfaces.IService<FreeCardCategory>.FindAll(FreeCardCategory condition)
        {
            return _FreeCardCategoryDao.FindAll(condition);
        }
        int Interfaces.IService<FreeCardCategory>.GetCount(FreeCardCategory condition)
        {
            return _FreeCardCategoryDao.GetCount(condition);
        }
    }
}
