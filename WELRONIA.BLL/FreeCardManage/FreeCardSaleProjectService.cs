/*
 * Serves FreeCardSaleProject records, the per-card project entries, to the business layer through
 * a FreeCardSaleProjectDao made in the constructor. The explicit IService<FreeCardSaleProject>
 * Insert, Update and Delete call ServiceBase's methods inside a Castle Requires transaction.
 * Insert and Update rethrow failures, while Delete catches them and returns the current _result.
 * The Before* overrides return ServiceBase's checks and the Execute* overrides call the DAO, all
 * sharing the ResultMessage held in _result. Lookups go straight to the DAO.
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
    public class FreeCardSaleProjectService
        : ServiceBase<FreeCardSaleProject>, IFreeCardSaleProjectService
    {
        private readonly IFreeCardSaleProjectDao _FreeCardSaleProjectDao;
        /// <summary>
        /// Holds the last ResultMessage any hook stored on this instance. It starts empty, so
        /// ExecuteInsert can set Id even before any other step runs.
        /// </summary>
        private ResultMessage _result;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FreeCardSaleProjectService()
        {
            _FreeCardSaleProjectDao = new FreeCardSaleProjectDao();
            _result = new ResultMessage();
        }

        #endregion

        /// <summary>
        /// 插入操作前先检查
        /// </summary>
        protected override ResultMessage BeforeInsert(FreeCardSaleProject entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 执行插入操作
        /// </summary>
        protected override ResultMessage ExecuteInsert(FreeCardSaleProject entity)
        {
            // Sets only the Id from the DAO's returned entity on the existing result object; the
            // other write paths replace the object instead.
            _result.Id = _FreeCardSaleProjectDao.Insert(entity).Id;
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
            _result=_FreeCardSaleProjectDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新操作前检查
        /// </summary>
        protected override ResultMessage BeforeUpdate(FreeCardSaleProject entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        protected override ResultMessage ExecuteUpdate(FreeCardSaleProject entity)
        {
            _result=_FreeCardSaleProjectDao.Update(entity);
            return _result;
        }
        /// <summary>
        /// Explicit implementation of IService&lt;FreeCardSaleProject&gt;.Insert. The Requires
        /// transaction applies when it is reached through that interface, joining an existing
        /// transaction or starting one.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<FreeCardSaleProject>.Insert(FreeCardSaleProject entity)
        {
            try
            {
                return base.Insert(entity);
            }
            catch (Exception)
            {
                // The exception passes on to the caller.
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<FreeCardSaleProject>.Update(FreeCardSaleProject entity)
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
        ResultMessage Interfaces.IService<FreeCardSaleProject>.Delete(int id)
        {
            try
            {
                return base.Delete(id);
            }
            catch (Exception)
            {
                // Unlike Insert and Update, a failure here is not rethrown. The caller gets the
                // ResultMessage currently held in _result, and nothing about the exception is
                // added to it.
                return _result;
            }
        }
        /// <summary>
        /// These reads bypass ServiceBase and carry no Transaction attribute; they return the DAO's
        /// result as is.
        /// </summary>
        FreeCardSaleProject Interfaces.IService<FreeCardSaleProject>.FindById(int id)
        {
            return _FreeCardSaleProjectDao.FindById(id);
        }
        IList<FreeCardSaleProject> Interfaces.IService<FreeCardSaleProject>.FindAll(FreeCardSaleProject condition)
        {
            return _FreeCardSaleProjectDao.FindAll(condition);
        }
        int Interfaces.IService<FreeCardSaleProject>.GetCount(FreeCardSaleProject condition)
        {
            return _FreeCardSaleProjectDao.GetCount(condition);
        }
    }
}
