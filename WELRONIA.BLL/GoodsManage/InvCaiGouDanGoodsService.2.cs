/*
 * Runs transactional insert, update and delete for InvCaiGouDanGoods rows through the inherited
 * Before/Execute pipeline, backed by an InvCaiGouDanGoodsDao instance that the service creates
 * itself. Unlike the sibling services, its explicit write methods catch any exception, add the
 * exception message under an operation-specific key to _result.Errors, and return that message
 * instead of throwing. Callers must therefore inspect Errors on the returned message to detect a
 * failure. Queries go straight to the DAO.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.GoodsManage;
using WELRONIA.Common;
using WELRONIA.Common.Contracts;
using WELRONIA.Common.ExceptionHandler;
using WELRONIA.Common.Logging;
using WELRONIA.Common.Utils;
using WELRONIA.DAL;
using WELRONIA.DAL.GoodsManage;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models;
using WELRONIA.Models.GoodsManage;
using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;
using WELRONIA.DAL.Interfaces.GoodsManage;

namespace WELRONIA.BLL.GoodsManage
{
    #region InvCaiGouDanGoodsService
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class InvCaiGouDanGoodsService : ServiceBase<InvCaiGouDanGoods>, IInvCaiGouDanGoodsService
    {
        #region - Field -
        //readonly 只读字段
        private readonly IInvCaiGouDanGoodsDao _InvCaiGouDanGoodsDao;

        /// <summary>
        /// This field is shared by every call on the instance, so error entries added in the catch
        /// blocks stay on this object until a later Before or Execute step replaces it.
        /// </summary>
        private ResultMessage _result;
        #endregion

        #region - Constructor -
        public InvCaiGouDanGoodsService()
        {
            _InvCaiGouDanGoodsDao = new InvCaiGouDanGoodsDao();
            _result = new ResultMessage();
        }
        #endregion


        #region - override ServiceBase<InvCaiGouDanGoods> -

        protected override ResultMessage BeforeInsert(InvCaiGouDanGoods entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(InvCaiGouDanGoods entity)
        {
            // The DAO returns the inserted row, and its Id becomes the message's Id so the caller
            // can read the new key.
            _result.Id = _InvCaiGouDanGoodsDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // A successful delete leaves _result set to the DAO's message, which a later failing
            // call on this instance would then extend with its error.
            this._result = _InvCaiGouDanGoodsDao.Delete(id);
            return this._result;
        }

        protected override ResultMessage BeforeUpdate(InvCaiGouDanGoods entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(InvCaiGouDanGoods entity)
        {
            this._result = _InvCaiGouDanGoodsDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Requires wraps the inherited Insert in the ambient transaction, or in a new one if none
        /// is open.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvCaiGouDanGoods>.Insert(InvCaiGouDanGoods entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                // The error is recorded under the key "InvCaiGouDanGoodsInsertError" on the
                // current _result. If BeforeInsert ran first, that is the base class's message.
                _result.Errors.Add("InvCaiGouDanGoodsInsertError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvCaiGouDanGoods>.Update(InvCaiGouDanGoods entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception ex)
            {
                // Update failures go under their own key, so a caller can tell which operation
                // failed.
                _result.Errors.Add("InvCaiGouDanGoodsUpdateError", ex.Message.ToString());
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvCaiGouDanGoods>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception ex)
            {
                // The delete error is recorded on whatever message an earlier step stored, and
                // that message is returned.
                _result.Errors.Add("InvCaiGouDanGoodsDeleteError", ex.Message.ToString());
                return _result;
            }
        }

        IList<InvCaiGouDanGoods> IService<InvCaiGouDanGoods>.FindAll(InvCaiGouDanGoods condition)
        {
            // The condition entity is passed to the DAO unchanged, and its fields decide how the
            // rows are filtered.
            return _InvCaiGouDanGoodsDao.FindAll(condition);
        }

        int IService<InvCaiGouDanGoods>.GetCount(InvCaiGouDanGoods condition)
        {
            return _InvCaiGouDanGoodsDao.GetCount(condition);
        }

        InvCaiGouDanGoods IService<InvCaiGouDanGoods>.FindById(int id)
        {
            return _InvCaiGouDanGoodsDao.FindById(id);
        }
        #endregion
    }
    #endregion
}
