/*
 * Business service for InvCaiGouDanGoods records, with the same structure as the card services. It
 * creates a DAO in the constructor, uses Before* overrides that return ServiceBase's checks and
 * Execute* overrides that call the DAO, and wraps ServiceBase's Insert, Update and Delete in
 * Castle Requires transactions. Unlike the card services' wrappers, each wrapper here catches any
 * exception and records its message as an error entry in the shared _result instead of rethrowing.
 * Failures therefore reach callers only through ResultMessage.Errors. FindAll, GetCount and
 * FindById read straight from the DAO.
 */
using System;
using System.Collections.Generic;

using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;

using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.DAL.GoodsManage;

using WELRONIA.BLL.Interfaces.GoodsManage;
using WELRONIA.BLL.Interfaces;
namespace WELRONIA.BLL.GoodsManage
{
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvCaiGouDanGoodsService 
        : ServiceBase<InvCaiGouDanGoods>, IInvCaiGouDanGoodsService
    {
        private readonly IInvCaiGouDanGoodsDao _InvCaiGouDanGoodsDao;
        /// <summary>
        /// The ResultMessage the hooks last stored on this instance. It is kept between calls, and
        /// the catch blocks below also add their errors to it.
        /// </summary>
        private ResultMessage _result;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public InvCaiGouDanGoodsService()
        {
            _InvCaiGouDanGoodsDao = new InvCaiGouDanGoodsDao();
            _result = new ResultMessage();
        }

        #endregion

        /// <summary>
        /// 插入操作前先检查
        /// </summary>
        protected override ResultMessage BeforeInsert(InvCaiGouDanGoods entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 执行插入操作
        /// </summary>
        protected override ResultMessage ExecuteInsert(InvCaiGouDanGoods entity)
        {
            // Only the Id is taken from the DAO's returned entity; the object held in _result
            // keeps any entries it already had.
            _result.Id = _InvCaiGouDanGoodsDao.Insert(entity).Id;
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
            // Replaces the shared result, so a successful delete returns the DAO's ResultMessage
            // rather than the one BeforeDelete produced.
            _result = _InvCaiGouDanGoodsDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新操作前检查
        /// </summary>
        protected override ResultMessage BeforeUpdate(InvCaiGouDanGoods entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        protected override ResultMessage ExecuteUpdate(InvCaiGouDanGoods entity)
        {
            _result = _InvCaiGouDanGoodsDao.Update(entity);
            return _result;
        }
        /// <summary>
        /// Explicit implementation of IService&lt;InvCaiGouDanGoods&gt;.Insert, so the Requires
        /// transaction applies to calls made through that interface. It joins a running transaction
        /// or starts a new one.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<InvCaiGouDanGoods>.Insert(InvCaiGouDanGoods entity)
        {
            try
            {
                return base.Insert(entity);
            }
            catch (Exception e)
            {
                // Insert records its exception message under this key. Update and delete record
                // theirs under their own keys.
                _result.Errors.Add("InvCaiGouDanGoodsInsertError", e.Message.ToString());
                // The exception does not propagate, so the caller gets a normal return whose
                // Errors carries the message.
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<InvCaiGouDanGoods>.Update(InvCaiGouDanGoods entity)
        {
            try
            {
                return base.Update(entity);
            }
            catch (Exception e)
            {
                // The failure is recorded in the result held in the field, which the caller sees.
                _result.Errors.Add("InvCaiGouDanGoodsUpdateError", e.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<InvCaiGouDanGoods>.Delete(int id)
        {
            try
            {
                return base.Delete(id);
            }
            catch (Exception e)
            {
                // The message goes onto the ResultMessage currently in _result, which may be one a
                // Before* or Execute* step stored earlier on this instance. It is returned
                // together with whatever that object already holds.
                _result.Errors.Add("InvCaiGouDanGoodsDeleteError", e.Message.ToString());
                return _result;
            }
        }
   
        /// <summary>
        /// Queries skip ServiceBase and carry no Transaction attribute, returning the DAO result
        /// unchanged.
        /// </summary>
        IList<InvCaiGouDanGoods> Interfaces.IService<InvCaiGouDanGoods>.FindAll(InvCaiGouDanGoods condition)
        {
            return _InvCaiGouDanGoodsDao.FindAll(condition);
        }
        int Interfaces.IService<InvCaiGouDanGoods>.GetCount(InvCaiGouDanGoods condition)
        {
            return _InvCaiGouDanGoodsDao.GetCount(condition);
        }
        InvCaiGouDanGoods Interfaces.IService<InvCaiGouDanGoods>.FindById(int id)
        {
            return _InvCaiGouDanGoodsDao.FindById(id);
        }
    }
}
