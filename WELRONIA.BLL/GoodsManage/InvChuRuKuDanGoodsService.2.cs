using System;
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.DAL.GoodsManage;
using WELRONIA.BLL.Interfaces.GoodsManage;
using System.Collections;
namespace WELRONIA.BLL.GoodsManage
{
    /// <summary>
    /// InvChuRuKuDanGoodsService
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvChuRuKuDanGoodsService : ServiceBase<InvChuRuKuDanGoods>, IInvChuRuKuDanGoodsService
    {
       	/// <summary >
        /// 声明InvChuRuKuDanGoodsDao
        /// </summary>
        #region 声明InvChuRuKuDanGoodsDao
        private readonly IInvChuRuKuDanGoodsDao _InvChuRuKuDanGoodsDao;
        #endregion
        /// <summary>
        /// Shared by every call on this instance: the Before* hooks, ExecuteDelete and
        /// ExecuteUpdate replace it, while ExecuteInsert only sets its Id, so the catch blocks
        /// return whatever the last of these left here.
        /// </summary>
        private ResultMessage _result;

        /// <summary>
        /// InvChuRuKuDanGoods构造方法
        /// </summary>
        public InvChuRuKuDanGoodsService()
        {
            // Built directly rather than passed in, so each service instance has its own DAO.
            _InvChuRuKuDanGoodsDao = new InvChuRuKuDanGoodsDao();
            _result = new ResultMessage();
        }
        #region override
        protected override ResultMessage BeforeInsert(InvChuRuKuDanGoods entity)
        {
            _result = base.BeforeInsert(entity);
            //插入业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteInsert(InvChuRuKuDanGoods entity)
        {
            // Keeps the ResultMessage already in _result and only sets its Id from the entity the
            // DAO returns.
            _result.Id = _InvChuRuKuDanGoodsDao.Insert(entity).Id;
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
            _result = _InvChuRuKuDanGoodsDao.Delete(id);
            return _result;
        }
        protected override ResultMessage BeforeUpdate(InvChuRuKuDanGoods entity)
        {
            _result = base.BeforeUpdate(entity);
            //修改业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteUpdate(InvChuRuKuDanGoods entity)
        {
            _result = _InvChuRuKuDanGoodsDao.Update(entity);
            return _result;
        }
        #endregion

        #region IBaseService
        /// <summary>
        /// Castle's Requires mode joins a transaction already open on the caller or starts one for
        /// this call.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanGoods>.Insert(InvChuRuKuDanGoods entity)
        {
            try
            {
                // Explicit interface members cannot be called by simple name inside the class, so
                // this binds to the inherited Insert, not back to this method.
                return Insert(entity);
            }
            catch (System.Exception exc)
            {
                // Because the exception is caught, the caller gets a ResultMessage with the
                // message under this key instead of an exception.
                _result.Errors.Add("InvChuRuKuDanGoodsInsertError", exc.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanGoods>.Update(InvChuRuKuDanGoods entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception exc)
            {
                _result.Errors.Add("InvChuRuKuDanGoodsUpdateError", exc.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanGoods>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception exc)
            {
                _result.Errors.Add("InvChuRuKuDanGoodsDeleteError", exc.Message.ToString());
                return _result;
            }
        }
        IList<InvChuRuKuDanGoods> WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanGoods>.FindAll(InvChuRuKuDanGoods condition)
        {
            return _InvChuRuKuDanGoodsDao.FindAll(condition);
        }
        int WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanGoods>.GetCount(InvChuRuKuDanGoods condition)
        {
            return _InvChuRuKuDanGoodsDao.GetCount(condition);
        }
        InvChuRuKuDanGoods WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanGoods>.FindById(int id)
        {
            return _InvChuRuKuDanGoodsDao.FindById(id);
        }
        IList<InvChuRuKuDanGoods> IInvChuRuKuDanGoodsService.FindAllInfo(InvChuRuKuDanGoods condition)
        {
            return _InvChuRuKuDanGoodsDao.FindAllInfo(condition);
        }
        int IInvChuRuKuDanGoodsService.GetInfoCount(InvChuRuKuDanGoods condition)
        {
            // Clears the pager flag on the caller's own condition object, so FindAllInfo returns
            // the unpaged list, and the object stays unpaged afterwards.
            condition.IsStartPager = false;
            IList<InvChuRuKuDanGoods> result = _InvChuRuKuDanGoodsDao.FindAllInfo(condition);
            // A null list counts as 0; otherwise every matching row is loaded and counted, e.g. 45
            // rows returned gives 45.
            if(result != null)
                return result.Count;
            return 0;
        }
        #endregion
    }
}
