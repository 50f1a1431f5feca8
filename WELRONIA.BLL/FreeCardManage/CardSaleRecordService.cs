/*
 * Exposes CardSaleRecord persistence to the business layer through a CardSaleRecordDao that the
 * constructor creates. Writes go through the explicit IService<CardSaleRecord> Insert, Update and
 * Delete. Each of these runs ServiceBase's matching method under a Castle Requires transaction and
 * rethrows any exception. The Before* overrides pass on ServiceBase's checks, and the Execute*
 * overrides call the DAO. The ResultMessage kept in _result carries state between these steps:
 * update and delete swap in the DAO's result, and insert adds only the new Id to the object
 * already there. Reads go straight to the DAO.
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
    public class CardSaleRecordService
        : ServiceBase<CardSaleRecord>, ICardSaleRecordService
    {
        private readonly ICardSaleRecordDao _CardSaleRecordDao;
        /// <summary>
        /// Shared by every hook on this instance and kept between calls; it is initialised in the
        /// constructor so it is never null when ExecuteInsert writes to it.
        /// </summary>
        private ResultMessage _result;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public CardSaleRecordService()
        {
            _CardSaleRecordDao = new CardSaleRecordDao();
            _result = new ResultMessage();
        }

        #endregion

        /// <summary>
        /// 插入操作前先检查
        /// </summary>
        protected override ResultMessage BeforeInsert(CardSaleRecord entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 执行插入操作
        /// </summary>
        protected override ResultMessage ExecuteInsert(CardSaleRecord entity)
        {
            // Mutates rather than replaces _result: the DAO's returned record supplies only its
            // Id, which is set on the object _result holds at this point.
            _result.Id = _CardSaleRecordDao.Insert(entity).Id;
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
            _result = _CardSaleRecordDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新操作前检查
        /// </summary>
        protected override ResultMessage BeforeUpdate(CardSaleRecord entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        protected override ResultMessage ExecuteUpdate(CardSaleRecord entity)
        {
            _result = _CardSaleRecordDao.Update(entity);
            return _result;
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<CardSaleRecord>.Insert(CardSaleRecord entity)
        {
            try
            {
                return base.Insert(entity);
            }
            catch (Exception)
            {
                // The failure is passed on to the caller.
                throw;
            }
        }
        /// <summary>
        /// Explicit interface member, so the Requires transaction covers calls made through
        /// IService&lt;CardSaleRecord&gt;; an enclosing transaction is joined if one exists,
        /// otherwise a new one starts.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<CardSaleRecord>.Update(CardSaleRecord entity)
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
        ResultMessage Interfaces.IService<CardSaleRecord>.Delete(int id)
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
        /// Read paths call the DAO directly, with no ServiceBase checks and no transaction
        /// attribute.
        /// </summary>
        CardSaleRecord Interfaces.IService<CardSaleRecord>.FindById(int id)
        {
            return _CardSaleRecordDao.FindById(id);
        }
        IList<CardSaleRecord> Interfaces.IService<CardSaleRecord>.FindAll(CardSaleRecord condition)
        {
            return _CardSaleRecordDao.FindAll(condition);
        }
        int Interfaces.IService<CardSaleRecord>.GetCount(CardSaleRecord condition)
        {
            return _CardSaleRecordDao.GetCount(condition);
        }
    }
}
