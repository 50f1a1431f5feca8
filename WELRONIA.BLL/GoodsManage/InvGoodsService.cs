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
    /// <功能描述> 物品
    /// </功能描述>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvGoodsService : ServiceBase<InvGoods>, IInvGoodsService
    {
        /// <summary>
        /// Created in the constructor, so each service instance owns one DAO and none can be
        /// supplied from outside.
        /// </summary>
        private readonly IInvGoodsDao _InvGoodsDao;
        /// <summary>
        /// Shared by every call on this instance. Before hooks, ExecuteUpdate and ExecuteDelete
        /// replace it; ExecuteInsert only sets its Id.
        /// </summary>
        private ResultMessage _result;
        /// <summary>
        /// 物品构造函数
        /// </summary>
        public InvGoodsService()
        {
            _InvGoodsDao = new InvGoodsDao();
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入之前的逻辑处理
        /// </summary>
        /// <param name="entity">物品实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeInsert(InvGoods entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }


        /// <summary>
        /// 执行新增操作
        /// </summary>
        /// <param name="entity">物品实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteInsert(InvGoods entity)
        {
            // Writes the new key into the result from base.BeforeInsert instead of replacing it.
            _result.Id = _InvGoodsDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// 删除之前的逻辑处理
        /// </summary>
        /// <param name="id">物品编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        /// <param name="id">物品编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _InvGoodsDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新之前的逻辑处理
        /// </summary>
        /// <param name="entity">物品实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeUpdate(InvGoods entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="entity">物品实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteUpdate(InvGoods entity)
        {
            _result = _InvGoodsDao.Update(entity);
            return _result;
        }

        #region IService接口方法

        /// <summary>
        /// 新增一个新的物品
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvGoods>.Insert(InvGoods entity)
        {
            // Requires mode joins an open transaction or starts a new one. Insert binds to the
            // inherited member, so there is no recursion.
            try
            {
                return Insert(entity);
            }
            catch (Exception)
            {
                // The exception propagates to the caller.
                throw;
            }
        }
        /// <summary>
        /// 更新一个现有的物品
        /// 更新物品必须满足记录在库
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvGoods>.Update(InvGoods entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception)
            {
                // Same as Insert: the exception propagates to the caller.
                throw;
            }
        }

        /// <summary>
        /// 删除一个现有的物品
        /// </summary>
        /// <param name="id">物品编号</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvGoods>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception)
            {
                // Delete failures are handled the same way.
                throw;
            }
        }
        /// <summary>
        /// 根据查询条件获取物品列表信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>物品列表</returns>
        IList<InvGoods> IService<InvGoods>.FindAll(InvGoods condition)
        {
            return _InvGoodsDao.FindAll(condition);
        }

        /// <summary>
        /// 根据条件获取物品数量
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>物品数量</returns>
        int IService<InvGoods>.GetCount(InvGoods condition)
        {
            return _InvGoodsDao.GetCount(condition);
        }

        /// <summary>
        /// 根据编号获取实体
        /// </summary>
        /// <param name="id">物品编号</param>
        /// <returns>物品实体</returns>
        InvGoods IService<InvGoods>.FindById(int id)
        {
            return _InvGoodsDao.FindById(id);
        }

        #endregion

        #region IInvGoodsService接口方法

        /// <summary>
        /// 获取物品列表（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>物品列表</returns>
        IList<InvGoods> IInvGoodsService.FindAllInfo(InvGoods condition)
        {
            return _InvGoodsDao.FindAllInfo(condition);
        }

        /// <summary>
        /// 获取物品数量（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>物品数量</returns>
        int IInvGoodsService.GetInfoCount(InvGoods condition)
        {
            // Switches paging off on the caller's condition so FindAllInfo returns every match.
            // Reusing that object for a paged list later needs IsStartPager set again. A null
            // condition throws.
            condition.IsStartPager = false;
            IList<InvGoods> entity = _InvGoodsDao.FindAllInfo(condition);
            // For example, 45 matches shown 20 per page give 45 here, not 20. A null list counts
            // as zero.
            return entity == null ? 0 : entity.Count;
        }

        /// <summary>
        /// 获取可选择物品列表（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>物品列表</returns>
        IList<InvGoods> IInvGoodsService.FindAllChooseInfo(InvGoods condition)
        {
            return _InvGoodsDao.FindAllChooseInfo(condition);
        }

        /// <summary>
        /// 获取可选择物品数量（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>物品数量</returns>
        int IInvGoodsService.GetChooseInfoCount(InvGoods condition)
        {
            // Counts with the same query FindAllChooseInfo pages, so the total agrees with that
            // list's filter. The caller's condition is left unpaged.
            condition.IsStartPager = false;
            IList<InvGoods> entity = _InvGoodsDao.FindAllChooseInfo(condition);
            // Same null-as-zero rule as GetInfoCount, written with the test reversed.
            return entity != null ? entity.Count : 0;
        }

        /// <summary>
        /// 我的物品(领用物品中用)
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>物品列表</returns>
        IList<InvGoods> IInvGoodsService.FindAllMyChooseInfo(InvGoods condition)
        {
            return _InvGoodsDao.FindAllMyChooseInfo(condition);
        }

        /// <summary>
        /// 我的物品(领用物品中用)
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>物品数量</returns>
        int IInvGoodsService.GetChooseMyInfoCount(InvGoods condition)
        {
            // Counts with FindAllMyChooseInfo, not FindAllChooseInfo, so this total belongs to the
            // my-goods list only. Paging stays cleared on the caller's condition, and a null
            // condition throws.
            condition.IsStartPager = false;
            IList<InvGoods> entity = _InvGoodsDao.FindAllMyChooseInfo(condition);
            // A null list from the DAO counts as zero.
            return entity != null ? entity.Count : 0;
        }
        #endregion
    }
}
