/*
 * Gives the business layer insert, update, delete and lookup operations for CardSaleProject
 * entities, using one CardSaleProjectDao created in the constructor. The explicit
 * IService<CardSaleProject> Insert, Update and Delete methods call ServiceBase's versions inside a
 * Castle transaction in Requires mode. The protected Before* overrides return ServiceBase's own
 * checks, and the Execute* overrides do the DAO work. All of these hooks share the ResultMessage
 * held in _result: the delete and update steps replace it, while ExecuteInsert only writes the new
 * Id into whatever object it holds. FindById, FindAll and GetCount read straight from the DAO.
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
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class CardSaleProjectService
        : ServiceBase<CardSaleProject>, ICardSaleProjectService
    {
        private readonly ICardSaleProjectDao _CardSaleProjectDao;
        /// <summary>
        /// Per-instance result that outlives a single call; it starts as an empty ResultMessage so
        /// ExecuteInsert always has an object to set Id on, even if no Before* step has stored one
        /// yet.
        /// </summary>
        private ResultMessage _result;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public CardSaleProjectService()
        {
            _CardSaleProjectDao = new CardSaleProjectDao();
            _result = new ResultMessage();
        }

        #endregion

        /// <summary>
        /// 插入操作前先检查
        /// </summary>
        protected override ResultMessage BeforeInsert(CardSaleProject entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 执行插入操作
        /// </summary>
        protected override ResultMessage ExecuteInsert(CardSaleProject entity)
        {
            // Only Id is copied from the DAO's returned object, so anything else already in
            // _result stays; update and delete instead replace _result with the DAO's own result.
            _result.Id = _CardSaleProjectDao.Insert(entity).Id;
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
            _result = _CardSaleProjectDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新操作前检查
        /// </summary>
        protected override ResultMessage BeforeUpdate(CardSaleProject entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        protected override ResultMessage ExecuteUpdate(CardSaleProject entity)
        {
            _result = _CardSaleProjectDao.Update(entity);
            return _result;
        }
        /// <summary>
        /// Because this is an explicit interface implementation, the Requires transaction applies
        /// only to calls made through an IService&lt;CardSaleProject&gt; reference; it joins a
        /// running transaction or starts a new one.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<CardSaleProject>.Insert(CardSaleProject entity)
        {
            try
            {
                return base.Insert(entity);
            }
            catch (Exception)
            {
                // The exception is rethrown, so the caller sees the failure.
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<CardSaleProject>.Update(CardSaleProject entity)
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
        ResultMessage Interfaces.IService<CardSaleProject>.Delete(int id)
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
        /// Lookups bypass ServiceBase and have no Transaction attribute; each returns the DAO
        /// result unchanged.
        /// </summary>
        CardSaleProject Interfaces.IService<CardSaleProject>.FindById(int id)
        {
           return _CardSaleProjectDao.FindById(id);
        }
        IList<CardSaleProject> Interfaces.IService<CardSaleProject>.FindAll(CardSaleProject condition)
        {
            return _CardSaleProjectDao.FindAll(condition);
        }
        int Interfaces.IService<CardSaleProject>.GetCount(CardSaleProject condition)
        {
           return _CardSaleProjectDao.GetCount(condition);
        }
    }
}
