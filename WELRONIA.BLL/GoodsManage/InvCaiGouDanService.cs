/*
 * Provides the business layer for InvCaiGouDan records and sends every data operation to one
 * IInvCaiGouDanDao instance. The protected Before and Execute overrides all work through one
 * _result field that is shared by every call on the instance. The Before hooks replace it with the
 * base result, ExecuteInsert writes the new Id into it, and ExecuteUpdate and ExecuteDelete
 * replace it with the DAO's own result. The explicit IService Insert, Update and Delete call the
 * inherited members inside Castle Requires transactions and let exceptions escape. Reads and the
 * IInvCaiGouDanService extras call the DAO directly, with no method-level transaction.
 */
using System;
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.GoodsManage;
using WELRONIA.Common;
using WELRONIA.DAL.GoodsManage;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.GoodsManage
{
    /// <summary>
    /// <功能描述> 采购单
    /// </功能描述>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvCaiGouDanService :ServiceBase<InvCaiGouDan>, IInvCaiGouDanService
    {
        private readonly IInvCaiGouDanDao _InvCaiGouDanDao;
        /// <summary>
        /// Holds state from one call to the next: whatever the last hook or Execute method stored
        /// stays here for the next operation on the same instance.
        /// </summary>
        private ResultMessage _result;
        /// <summary>
        /// 采购单构造函数
        /// </summary>
        public InvCaiGouDanService()
        {
            _InvCaiGouDanDao = new InvCaiGouDanDao();
            // Starts _result as an empty object, so ExecuteInsert has something to write Id into
            // even if no Before hook has replaced it yet.
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入之前的逻辑处理
        /// </summary>
        /// <param name="entity">采购单实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeInsert(InvCaiGouDan entity)
        {
            // Replaces the shared _result with the base class's result, so anything set on it by
            // an earlier call is dropped.
            _result = base.BeforeInsert(entity);
            return _result;
        }


        /// <summary>
        /// 执行新增操作
        /// </summary>
        /// <param name="entity">采购单实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteInsert(InvCaiGouDan entity)
        {
            // Unlike the update and delete paths, this keeps the current _result (from
            // BeforeInsert) and only sets its Id from the entity the DAO returns.
            _result.Id = _InvCaiGouDanDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// 删除之前的逻辑处理
        /// </summary>
        /// <param name="id">采购单编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        /// <param name="id">采购单编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces _result with the DAO's result instead of writing into it, so the base
            // result from BeforeDelete is not kept.
            _result = _InvCaiGouDanDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新之前的逻辑处理
        /// </summary>
        /// <param name="entity">采购单实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeUpdate(InvCaiGouDan entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="entity">采购单实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteUpdate(InvCaiGouDan entity)
        {
            // Same as ExecuteDelete: the DAO's result becomes the shared _result.
            _result = _InvCaiGouDanDao.Update(entity);
            return _result;
        }

        #region IService接口方法

        /// <summary>
        /// 新增一个新的采购单
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvCaiGouDan>.Insert(InvCaiGouDan entity)
        {
            try
            {
                // Inside an explicit interface member, the simple name Insert binds to the class's
                // inherited Insert, not to this method, so there is no recursion.
                return Insert(entity);
            }
            catch (Exception)
            {
                // The exception is passed on to the caller.
                throw;
            }
        }
        /// <summary>
        /// 更新一个现有的采购单
        /// 更新采购单必须满足记录在库
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvCaiGouDan>.Update(InvCaiGouDan entity)
        {
            // The bare throw keeps the original stack trace and lets the exception leave the
            // method, so the Castle transaction interceptor sees the failure.
            try
            {
                return Update(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 删除一个现有的采购单
        /// </summary>
        /// <param name="id">采购单编号</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvCaiGouDan>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 根据查询条件获取采购单列表信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>采购单列表</returns>
        IList<InvCaiGouDan> IService<InvCaiGouDan>.FindAll(InvCaiGouDan condition)
        {
            // This has no [Transaction] attribute, so it is not given the Requires transaction
            // that Insert, Update and Delete get.
            return _InvCaiGouDanDao.FindAll(condition);
        }

        /// <summary>
        /// 根据条件获取采购单数量
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>采购单数量</returns>
        int IService<InvCaiGouDan>.GetCount(InvCaiGouDan condition)
        {
            return _InvCaiGouDanDao.GetCount(condition);
        }

        /// <summary>
        /// 根据编号获取实体
        /// </summary>
        /// <param name="id">采购单编号</param>
        /// <returns>采购单实体</returns>
        InvCaiGouDan IService<InvCaiGouDan>.FindById(int id)
        {
            return _InvCaiGouDanDao.FindById(id);
        }

        #endregion

        #region IInvCaiGouDanService接口方法

        /// <summary>
        /// 获取采购单列表（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>采购单列表</returns>
        IList<InvCaiGouDan> IInvCaiGouDanService.FindAllInfo(InvCaiGouDan condition)
        {
            // Passes the condition on unchanged, so the result follows whatever IsStartPager value
            // the caller set.
            return _InvCaiGouDanDao.FindAllInfo(condition);
        }

        /// <summary>
        /// 获取采购单数量（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>采购单数量</returns>
        int IInvCaiGouDanService.GetInfoCount(InvCaiGouDan condition)
        {
            // Changes the caller's own condition object, and IsStartPager stays false after the
            // call returns.
            condition.IsStartPager = false;
            IList<InvCaiGouDan> entity = _InvCaiGouDanDao.FindAllInfo(condition);
            // Counts the whole returned list. For example, a list of 3 items gives 3, and a null
            // list gives 0.
            return entity == null ? 0 : entity.Count;
        }
        /// <summary>
        /// 提货提醒
        /// </summary>
        /// <param name="pullSignalHeaders">采购单实体列表</param>
        /// <param name="goodsList">采购物品列表</param>
        /// <returns>成功失败信息</returns>
        ResultMessage IInvCaiGouDanService.PullSignal(InvCaiGouDan pullSignalHeaders, List<InvCaiGouDanGoods> goodsList)
        {
            // The header and goods list go straight to the DAO with no checks here, and the shared
            // _result is neither used nor changed.
            return _InvCaiGouDanDao.PullSignal(pullSignalHeaders, goodsList);
        }

        /// <summary>
        /// 新增一个新的采购单(新)
        /// </summary>
        /// <param name="condition">采购单实体</param>
        /// <returns>操作结果</returns>
        ResultMessage IInvCaiGouDanService.InsertInvCaiGouDan(InvCaiGouDan condition)
        {
            // Calls the DAO directly, so BeforeInsert, ExecuteInsert and _result are not involved,
            // and there is no method-level transaction.
            return _InvCaiGouDanDao.InsertInvCaiGouDan(condition);
        }
        /// <summary>
        /// 更新一个现有的采购单已(新)
        /// </summary>
        /// <param name="condition">采购单实体</param>
        /// <returns>操作结果</returns>
        ResultMessage IInvCaiGouDanService.EditInvCaiGouDan(InvCaiGouDan condition)
        {
            // Like InsertInvCaiGouDan, this skips BeforeUpdate and ExecuteUpdate and returns the
            // DAO's result as is.
            return _InvCaiGouDanDao.EditInvCaiGouDan(condition);
        }
        #endregion
    }
}
