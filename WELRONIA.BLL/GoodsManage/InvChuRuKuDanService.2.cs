using System;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.DAL.GoodsManage;
using System.Collections.Generic;
using System.Collections;
using WELRONIA.BLL.Interfaces.GoodsManage;
namespace WELRONIA.BLL.GoodsManage
{
    /// <summary>
    /// InvChuRuKuDanService
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvChuRuKuDanService : ServiceBase<InvChuRuKuDan>, IInvChuRuKuDanService
    {
       	/// <summary >
        /// 声明InvChuRuKuDanDao
        /// </summary>
        #region 声明InvChuRuKuDanDao
        private readonly IInvChuRuKuDanDao _InvChuRuKuDanDao;
        #endregion
        /// <summary>
        /// Shared by every call on this instance; the hooks below replace it, except ExecuteInsert,
        /// which only sets its Id.
        /// </summary>
        private ResultMessage _result;

        /// <summary>
        /// InvChuRuKuDan构造方法
        /// </summary>
        public InvChuRuKuDanService()
        {
            _InvChuRuKuDanDao = new InvChuRuKuDanDao();
            _result = new ResultMessage();
        }
        #region override
        protected override ResultMessage BeforeInsert(InvChuRuKuDan entity)
        {
            _result = base.BeforeInsert(entity);
            //插入业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteInsert(InvChuRuKuDan entity)
        {
            // Sets the Id that the DAO's inserted entity reports and keeps any content already on
            // _result.
            _result.Id = _InvChuRuKuDanDao.Insert(entity).Id;
            return _result;
        }
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            //删除业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _InvChuRuKuDanDao.Delete(id);
            return _result;
        }
        protected override ResultMessage BeforeUpdate(InvChuRuKuDan entity)
        {
            _result = base.BeforeUpdate(entity);
            //修改业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteUpdate(InvChuRuKuDan entity)
        {
            _result = _InvChuRuKuDanDao.Update(entity);
            return _result;
        }
        #endregion

        #region IBaseService
        /// <summary>
        /// Requires joins the caller's transaction or opens a new one. The unqualified Insert call
        /// below binds to the inherited method, since explicit interface members are not reachable
        /// by simple name.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvChuRuKuDan>.Insert(InvChuRuKuDan entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (System.Exception exc)
            {
                // The message is stored under this key, so the caller gets a result instead of the
                // exception.
                _result.Errors.Add("InvChuRuKuDanInsertError", exc.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvChuRuKuDan>.Update(InvChuRuKuDan entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception)
            {
                // The exception is dropped and _result is returned as the last hook left it, with
                // no error entry added.
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvChuRuKuDan>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception)
            {
                // As in Update, the exception is discarded and the current _result returned.
                return _result;
            }
        }
        IList<InvChuRuKuDan> WELRONIA.BLL.Interfaces.IService<InvChuRuKuDan>.FindAll(InvChuRuKuDan condition)
        {
            return _InvChuRuKuDanDao.FindAll(condition);
        }
        int WELRONIA.BLL.Interfaces.IService<InvChuRuKuDan>.GetCount(InvChuRuKuDan condition)
        {
            return _InvChuRuKuDanDao.GetCount(condition);
        }
        InvChuRuKuDan WELRONIA.BLL.Interfaces.IService<InvChuRuKuDan>.FindById(int id)
        {
            return _InvChuRuKuDanDao.FindById(id);
        }
        /// <summary>
        /// 实例InvChuRuKuDan
        /// </summary>
        IList<InvChuRuKuDan> IInvChuRuKuDanService.FindAllInfo(InvChuRuKuDan condition)
        {
            return _InvChuRuKuDanDao.FindAllInfo(condition);
        }
        /// <summary>
        /// 实例InvChuRuKuDan
        /// </summary>
        ResultMessage IInvChuRuKuDanService.Discharge(InvChuRuKuDan invChuRuKuDan)
        {
            // Passed straight to the DAO, whose ResultMessage is returned; unlike Insert, there is
            // no Transaction attribute or exception handling here.
            return _InvChuRuKuDanDao.Discharge(invChuRuKuDan);
        }
        /// <summary>
        /// 实例InvChuRuKuDan
        /// </summary>
        int IInvChuRuKuDanService.GetInfoCount(InvChuRuKuDan condition)
        {
            // Clears the pager flag on the caller's condition object, which stays cleared after
            // this call, so the FindAllInfo list being counted is unpaged.
            condition.IsStartPager = false;
            IList<InvChuRuKuDan> result = _InvChuRuKuDanDao.FindAllInfo(condition);
            // Null gives 0; otherwise every matching row is loaded and counted, e.g. 12 rows gives
            // 12.
            if(result != null)
                return result.Count;
            return 0;
        }
        /// <summary>
        /// 实例InvChuRuKuDan
        /// </summary>
        ResultMessage IInvChuRuKuDanService.DischargeAllocation(InvChuRuKuDan invChuRuKuDan,int allocationType)
        {
            // allocationType is forwarded unchanged; its handling is up to the DAO.
            return _InvChuRuKuDanDao.DischargeAllocation(invChuRuKuDan,allocationType);
        }

        /// <summary>
        /// 实例调出singdanxuanze
        /// </summary>
        IList<InvChuRuKuDan> IInvChuRuKuDanService.FindChooseAllocationInfo(InvChuRuKuDan condition)
        {
            return _InvChuRuKuDanDao.FindChooseAllocationInfo(condition);
        }
        /// <summary>
        /// 实例InvChuRuKuDan
        /// </summary>
        int IInvChuRuKuDanService.GetAllocationInfoCount(InvChuRuKuDan condition)
        {
            // Counts with the same query as FindChooseAllocationInfo, unpaged, so the count
            // matches the full list rather than one page.
            condition.IsStartPager = false;
            IList<InvChuRuKuDan> result = _InvChuRuKuDanDao.FindChooseAllocationInfo(condition);
            if(result != null)
                return result.Count;
            return 0;
        }
        /// <summary>
        /// 实例InvChuRuKuDan
        /// </summary>
        ResultMessage IInvChuRuKuDanService.ExDischarge(InvChuRuKuDan invChuRuKuDan)
        {
            return _InvChuRuKuDanDao.ExDischarge(invChuRuKuDan);
        }
        /// <summary>
        /// 实例编辑出入库单
        /// </summary>
        ResultMessage IInvChuRuKuDanService.DischargeEdit(InvChuRuKuDan invChuRuKuDan)
        {
            return _InvChuRuKuDanDao.DischargeEdit(invChuRuKuDan);
        }
        #endregion
    }
}
