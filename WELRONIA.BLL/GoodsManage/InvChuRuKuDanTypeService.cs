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
    /// <功能描述> 出入库单类型
    /// </功能描述>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvChuRuKuDanTypeService : ServiceBase<InvChuRuKuDanType>, IInvChuRuKuDanTypeService
    {
        /// <summary>
        /// Each service instance creates and owns its own DAO.
        /// </summary>
        private readonly IInvChuRuKuDanTypeDao _InvChuRuKuDanTypeDao;
        /// <summary>
        /// This field persists between calls on the instance. Before hooks, ExecuteUpdate and
        /// ExecuteDelete replace it, but ExecuteInsert only writes Id into it.
        /// </summary>
        private ResultMessage _result;
        /// <summary>
        /// 出入库单类型构造函数
        /// </summary>
        public InvChuRuKuDanTypeService()
        {
            _InvChuRuKuDanTypeDao = new InvChuRuKuDanTypeDao();
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入之前的逻辑处理
        /// </summary>
        /// <param name="entity">出入库单类型实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeInsert(InvChuRuKuDanType entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }


        /// <summary>
        /// 执行新增操作
        /// </summary>
        /// <param name="entity">出入库单类型实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteInsert(InvChuRuKuDanType entity)
        {
            // Adds the new key to the existing result rather than replacing it, so messages from
            // base.BeforeInsert are kept.
            _result.Id = _InvChuRuKuDanTypeDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// 删除之前的逻辑处理
        /// </summary>
        /// <param name="id">出入库单类型编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        /// <param name="id">出入库单类型编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _InvChuRuKuDanTypeDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新之前的逻辑处理
        /// </summary>
        /// <param name="entity">出入库单类型实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeUpdate(InvChuRuKuDanType entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="entity">出入库单类型实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteUpdate(InvChuRuKuDanType entity)
        {
            _result = _InvChuRuKuDanTypeDao.Update(entity);
            return _result;
        }

        #region IService接口方法

        /// <summary>
        /// 新增一个新的出入库单类型
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvChuRuKuDanType>.Insert(InvChuRuKuDanType entity)
        {
            // Requires mode: joins the caller's transaction if present, otherwise starts one.
            try
            {
                // Insert binds to the inherited member because this explicit interface
                // implementation cannot be called by simple name, so there is no recursion.
                return Insert(entity);
            }
            catch (Exception)
            {
                // The exception is rethrown so the caller sees the failure.
                throw;
            }
        }
        /// <summary>
        /// 更新一个现有的出入库单类型
        /// 更新出入库单类型必须满足记录在库
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvChuRuKuDanType>.Update(InvChuRuKuDanType entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception)
            {
                // Same handling as Insert: the exception is rethrown.
                throw;
            }
        }

        /// <summary>
        /// 删除一个现有的出入库单类型
        /// </summary>
        /// <param name="id">出入库单类型编号</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvChuRuKuDanType>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception)
            {
                // Delete failures are also rethrown to the caller.
                throw;
            }
        }

        /// <summary>
        /// 根据编号获取实体
        /// </summary>
        /// <param name="id">出入库单类型编号</param>
        /// <returns>出入库单类型实体</returns>
        InvChuRuKuDanType IService<InvChuRuKuDanType>.FindById(int id)
        {
            return _InvChuRuKuDanTypeDao.FindById(id);
        }
        /// <summary>
        /// 根据查询条件获取出入库单类型列表信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单类型列表</returns>
        IList<InvChuRuKuDanType> IService<InvChuRuKuDanType>.FindAll(InvChuRuKuDanType condition)
        {
            return _InvChuRuKuDanTypeDao.FindAll(condition);
        }

        /// <summary>
        /// 根据条件获取出入库单类型数量
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单类型数量</returns>
        int IService<InvChuRuKuDanType>.GetCount(InvChuRuKuDanType condition)
        {
            return _InvChuRuKuDanTypeDao.GetCount(condition);
        }
        #endregion
    }
}
