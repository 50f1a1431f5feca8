/*
 * Provides the business layer for InvChuRuKuDanGoods records and sends all data access to one
 * IInvChuRuKuDanGoodsDao. The Before and Execute overrides share one _result field across calls on
 * the instance: Before hooks and the update and delete paths replace it, while ExecuteInsert only
 * sets its Id. The explicit IService Insert, Update and Delete run the inherited operations in
 * Castle Requires transactions. They catch any exception, add its message to _result.Errors under
 * a key for that operation, and return _result instead of throwing. Reads and the count helper go
 * straight to the DAO.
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
    /// <功能描述> 出入库单物品
    /// </功能描述>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvChuRuKuDanGoodsService : ServiceBase<InvChuRuKuDanGoods>, IInvChuRuKuDanGoodsService
    {
        private readonly IInvChuRuKuDanGoodsDao _InvChuRuKuDanGoodsDao;
        /// <summary>
        /// Is reused from call to call, so Errors added by one failed operation stay here until a
        /// later hook or Execute method replaces the object.
        /// </summary>
        private ResultMessage _result;
        /// <summary>
        /// 出入库单物品构造函数
        /// </summary>
        public InvChuRuKuDanGoodsService()
        {
            _InvChuRuKuDanGoodsDao = new InvChuRuKuDanGoodsDao();
            // Gives the catch blocks and ExecuteInsert an object to write into before any hook has
            // run.
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入之前的逻辑处理
        /// </summary>
        /// <param name="entity">出入库单物品实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeInsert(InvChuRuKuDanGoods entity)
        {
            // Replaces the shared _result, which drops any Errors or Id left from earlier calls.
            _result = base.BeforeInsert(entity);
            return _result;
        }


        /// <summary>
        /// 执行新增操作
        /// </summary>
        /// <param name="entity">出入库单物品实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteInsert(InvChuRuKuDanGoods entity)
        {
            // Keeps the object BeforeInsert returned and only sets Id from the entity the DAO
            // returns.
            _result.Id = _InvChuRuKuDanGoodsDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// 删除之前的逻辑处理
        /// </summary>
        /// <param name="id">出入库单物品编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        /// <param name="id">出入库单物品编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces _result with the DAO's result, so the base result from BeforeDelete is not
            // kept.
            _result = _InvChuRuKuDanGoodsDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新之前的逻辑处理
        /// </summary>
        /// <param name="entity">出入库单物品实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeUpdate(InvChuRuKuDanGoods entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="entity">出入库单物品实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteUpdate(InvChuRuKuDanGoods entity)
        {
            // The DAO's result becomes the shared _result, just as in ExecuteDelete.
            _result = _InvChuRuKuDanGoodsDao.Update(entity);
            return _result;
        }

        #region IService接口方法

        /// <summary>
        /// 新增一个新的出入库单物品
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvChuRuKuDanGoods>.Insert(InvChuRuKuDanGoods entity)
        {
            try
            {
                // Binds to the inherited class Insert, not this explicit interface member, so it
                // does not call itself.
                return Insert(entity);
            }
            catch (Exception ex)
            {
                // Because the exception is caught, the method returns normally, and callers learn
                // of the failure only by checking Errors. The object written to is whatever
                // _result held when the failure happened.
                _result.Errors.Add("InvChuRuKuDanGoodsInsertError", ex.Message.ToString());
                return _result;
            }
        }
        /// <summary>
        /// 更新一个现有的出入库单物品
        /// 更新出入库单物品必须满足记录在库
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvChuRuKuDanGoods>.Update(InvChuRuKuDanGoods entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                // As with Insert, the exception is recorded in Errors and is not rethrown.
                _result.Errors.Add("InvChuRuKuDanGoodsUpdateError", ex.Message.ToString());
                return _result;
            }
        }

        /// <summary>
        /// 删除一个现有的出入库单物品
        /// </summary>
        /// <param name="id">出入库单物品编号</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvChuRuKuDanGoods>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                // As with Update, the exception is recorded in Errors and is not rethrown.
                _result.Errors.Add("InvChuRuKuDanGoodsDeleteError", ex.Message.ToString());
                return _result;
            }
        }
        /// <summary>
        /// 根据查询条件获取出入库单物品列表信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单物品列表</returns>
        IList<InvChuRuKuDanGoods> IService<InvChuRuKuDanGoods>.FindAll(InvChuRuKuDanGoods condition)
        {
            // This has no [Transaction] attribute, unlike the write methods above.
            return _InvChuRuKuDanGoodsDao.FindAll(condition);
        }

        /// <summary>
        /// 根据条件获取出入库单物品数量
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单物品数量</returns>
        int IService<InvChuRuKuDanGoods>.GetCount(InvChuRuKuDanGoods condition)
        {
            return _InvChuRuKuDanGoodsDao.GetCount(condition);
        }

        /// <summary>
        /// 根据编号获取实体
        /// </summary>
        /// <param name="id">出入库单物品编号</param>
        /// <returns>出入库单物品实体</returns>
        InvChuRuKuDanGoods IService<InvChuRuKuDanGoods>.FindById(int id)
        {
            return _InvChuRuKuDanGoodsDao.FindById(id);
        }

        #endregion

        #region IInvChuRuKuDanGoodsService接口方法

        /// <summary>
        /// 获取出入库单物品列表（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单物品列表</returns>
        IList<InvChuRuKuDanGoods> IInvChuRuKuDanGoodsService.FindAllInfo(InvChuRuKuDanGoods condition)
        {
            // Passes the condition unchanged, so the caller's IsStartPager setting decides what
            // comes back.
            return _InvChuRuKuDanGoodsDao.FindAllInfo(condition);
        }

        /// <summary>
        /// 获取出入库单物品数量（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单物品数量</returns>
        int IInvChuRuKuDanGoodsService.GetInfoCount(InvChuRuKuDanGoods condition)
        {
            // Changes the caller's condition object, and IsStartPager stays false afterwards.
            condition.IsStartPager = false;
            IList<InvChuRuKuDanGoods> entity = _InvChuRuKuDanGoodsDao.FindAllInfo(condition);
            // The count is the length of the returned list. For example, 5 items give 5, and null
            // gives 0 rather than an exception.
            return entity == null ? 0 : entity.Count;
        }
        #endregion
    }
}
