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
    /// <功能描述> 出入库单
    /// </功能描述>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvChuRuKuDanService : ServiceBase<InvChuRuKuDan>, IInvChuRuKuDanService
    {
        /// <summary>
        /// Each instance builds its own DAO here, and the constructor takes no way to supply one.
        /// </summary>
        private readonly IInvChuRuKuDanDao _InvChuRuKuDanDao;
        /// <summary>
        /// Shared across all calls on the instance. Before hooks, ExecuteUpdate and ExecuteDelete
        /// overwrite it; ExecuteInsert only sets its Id.
        /// </summary>
        private ResultMessage _result;
        /// <summary>
        /// 出入库单构造函数
        /// </summary>
        public InvChuRuKuDanService()
        {
            _InvChuRuKuDanDao = new InvChuRuKuDanDao();
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入之前的逻辑处理
        /// </summary>
        /// <param name="entity">出入库单实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeInsert(InvChuRuKuDan entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }


        /// <summary>
        /// 执行新增操作
        /// </summary>
        /// <param name="entity">出入库单实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteInsert(InvChuRuKuDan entity)
        {
            // The Id is written into the existing result, so any messages from base.BeforeInsert
            // survive.
            _result.Id = _InvChuRuKuDanDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// 删除之前的逻辑处理
        /// </summary>
        /// <param name="id">出入库单编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        /// <param name="id">出入库单编号</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _InvChuRuKuDanDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 更新之前的逻辑处理
        /// </summary>
        /// <param name="entity">出入库单实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage BeforeUpdate(InvChuRuKuDan entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="entity">出入库单实体</param>
        /// <returns>返回结果</returns>
        protected override ResultMessage ExecuteUpdate(InvChuRuKuDan entity)
        {
            _result = _InvChuRuKuDanDao.Update(entity);
            return _result;
        }

        #region IService接口方法

        /// <summary>
        /// 新增一个新的出入库单
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvChuRuKuDan>.Insert(InvChuRuKuDan entity)
        {
            // Runs in a Requires transaction, joining an open one or starting a new one.
            try
            {
                return Insert(entity);
            }
            catch (Exception ex)
            {
                // The failure is stored under InvChuRuKuDanInsertError with the exception message
                // and does not propagate. Callers must check Errors.
                _result.Errors.Add("InvChuRuKuDanInsertError", ex.Message.ToString());
                return _result;
            }
        }
        /// <summary>
        /// 更新一个现有的出入库单
        /// 更新出入库单必须满足记录在库
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvChuRuKuDan>.Update(InvChuRuKuDan entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                // The failure is stored under InvChuRuKuDanUpdateError with the exception message
                // and does not propagate. Callers must check Errors.
                _result.Errors.Add("InvChuRuKuDanUpdateError", ex.Message.ToString());
                return _result;
            }
        }

        /// <summary>
        /// 删除一个现有的出入库单
        /// </summary>
        /// <param name="id">出入库单编号</param>
        /// <returns>操作结果</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvChuRuKuDan>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                // Same as Update: the failure is stored under InvChuRuKuDanDeleteError and _result returned.
                _result.Errors.Add("InvChuRuKuDanDeleteError", ex.Message.ToString());
                return _result;
            }
        }
        /// <summary>
        /// 根据查询条件获取出入库单列表信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单列表</returns>
        IList<InvChuRuKuDan> IService<InvChuRuKuDan>.FindAll(InvChuRuKuDan condition)
        {
            return _InvChuRuKuDanDao.FindAll(condition);
        }

        /// <summary>
        /// 根据条件获取出入库单数量
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单数量</returns>
        int IService<InvChuRuKuDan>.GetCount(InvChuRuKuDan condition)
        {
            return _InvChuRuKuDanDao.GetCount(condition);
        }

        /// <summary>
        /// 根据编号获取实体
        /// </summary>
        /// <param name="id">出入库单编号</param>
        /// <returns>出入库单实体</returns>
        InvChuRuKuDan IService<InvChuRuKuDan>.FindById(int id)
        {
            return _InvChuRuKuDanDao.FindById(id);
        }

        #endregion

        #region IInvChuRuKuDanService接口方法

        /// <summary>
        /// 获取出入库单列表（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单列表</returns>
        IList<InvChuRuKuDan> IInvChuRuKuDanService.FindAllInfo(InvChuRuKuDan condition)
        {
            return _InvChuRuKuDanDao.FindAllInfo(condition);
        }

        /// <summary>
        /// 领料出库
        /// </summary>
        /// <param name="invChuRuKuDan">出入库单实体</param>
        /// <returns>返回结果</returns>
        ResultMessage IInvChuRuKuDanService.Discharge(InvChuRuKuDan invChuRuKuDan)
        {
            // This method, DischargeAllocation, ExDischarge and DischargeEdit have no Transaction
            // attribute, so this layer opens no transaction around issuing stock. Atomicity rests
            // with the DAO or the caller.
            return _InvChuRuKuDanDao.Discharge(invChuRuKuDan);
        }

        /// <summary>
        /// 获取出入库单数量（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单数量</returns>
        int IInvChuRuKuDanService.GetInfoCount(InvChuRuKuDan condition)
        {
            // Clears paging on the caller's own condition object so the whole match set is
            // counted. A later paged query with the same object must turn it back on. A null
            // condition throws.
            condition.IsStartPager = false;
            IList<InvChuRuKuDan> entity = _InvChuRuKuDanDao.FindAllInfo(condition);
            // For example, 45 matches at 20 per page give 45, not 20. A null list counts as zero.
            return entity == null ? 0 : entity.Count;
        }

        /// <summary>
        /// 调拨
        /// </summary>
        /// <param name="invChuRuKuDan">调拨单领料单</param>
        /// <param name="allocationType">是否为调拨出库</param>
        /// <returns>返回结果</returns>
        ResultMessage IInvChuRuKuDanService.DischargeAllocation(InvChuRuKuDan invChuRuKuDan, int allocationType)
        {
            // allocationType is forwarded unchanged, and this layer does not check its value.
            return _InvChuRuKuDanDao.DischargeAllocation(invChuRuKuDan, allocationType);
        }

        /// <summary>
        /// 获取可选择调拨单领料单列表（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单列表</returns>
        IList<InvChuRuKuDan> IInvChuRuKuDanService.FindChooseAllocationInfo(InvChuRuKuDan condition)
        {
            return _InvChuRuKuDanDao.FindChooseAllocationInfo(condition);
        }

        /// <summary>
        /// 获取可选择调拨单领料单数量（扩展）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>出入库单数量</returns>
        int IInvChuRuKuDanService.GetAllocationInfoCount(InvChuRuKuDan condition)
        {
            // Uses the same query as FindChooseAllocationInfo with paging off, so the total
            // matches that list's filter. The caller's condition stays unpaged afterwards.
            condition.IsStartPager = false;
            IList<InvChuRuKuDan> entity = _InvChuRuKuDanDao.FindChooseAllocationInfo(condition);
            // A null list from the DAO counts as zero.
            return entity == null ? 0 : entity.Count;
        }

        /// <summary>
        /// 出库处理
        /// </summary>
        /// <param name="invChuRuKuDan">出入库单实体</param>
        /// <returns>返回结果</returns>
        ResultMessage IInvChuRuKuDanService.ExDischarge(InvChuRuKuDan invChuRuKuDan)
        {
            return _InvChuRuKuDanDao.ExDischarge(invChuRuKuDan);
        }

        /// <summary>
        /// 修改出库单
        /// </summary>
        /// <param name="invChuRuKuDan">出入库单实体</param>
        /// <returns>返回结果</returns>
        ResultMessage IInvChuRuKuDanService.DischargeEdit(InvChuRuKuDan invChuRuKuDan)
        {
            return _InvChuRuKuDanDao.DischargeEdit(invChuRuKuDan);
        }
        #endregion
    }
}
