using System;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.DAL.GoodsManage;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces.GoodsManage;
namespace WELRONIA.BLL.GoodsManage
{
    /// <summary>
    /// InvGoodsService
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvGoodsService : ServiceBase<InvGoods>, IInvGoodsService
    {
       	/// <summary >
        /// 声明InvGoodsDao
        /// </summary>
        #region 声明InvGoodsDao
        private readonly IInvGoodsDao _InvGoodsDao;
        #endregion
        /// <summary>
        /// Shared across calls on this instance; ExecuteInsert writes only its Id, while the other
        /// hooks replace it.
        /// </summary>
        private ResultMessage _result;

        /// <summary>
        /// InvGoods构造方法
        /// </summary>
        public InvGoodsService()
        {
            _InvGoodsDao = new InvGoodsDao();
            _result = new ResultMessage();
        }
        #region override
        protected override ResultMessage BeforeInsert(InvGoods entity)
        {
            _result = base.BeforeInsert(entity);
            //插入业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteInsert(InvGoods entity)
        {
            // The DAO's returned entity supplies the new Id.
            _result.Id = _InvGoodsDao.Insert(entity).Id;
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
            _result = _InvGoodsDao.Delete(id);
            return _result;
        }
        protected override ResultMessage BeforeUpdate(InvGoods entity)
        {
            _result = base.BeforeUpdate(entity);
            //修改业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteUpdate(InvGoods entity)
        {
            _result = _InvGoodsDao.Update(entity);
            return _result;
        }
        #endregion

        #region IBaseService
        /// <summary>
        /// Requires joins an open transaction or starts one; because the catch below rethrows, a
        /// failure leaves this method as an exception.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvGoods>.Insert(InvGoods entity)
        {
            try
            {
                // Resolves to the inherited Insert, since explicit interface members are not
                // callable by simple name inside the class.
                return Insert(entity);
            }
            catch (System.Exception)
            {
                // The insert exception is passed on to the caller.
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvGoods>.Update(InvGoods entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception)
            {
                // The update exception is passed on to the caller.
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvGoods>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception)
            {
                // The delete exception is passed on to the caller.
                throw;
            }
        }
        IList<InvGoods> WELRONIA.BLL.Interfaces.IService<InvGoods>.FindAll(InvGoods condition)
        {
            return _InvGoodsDao.FindAll(condition);
        }
        int WELRONIA.BLL.Interfaces.IService<InvGoods>.GetCount(InvGoods condition)
        {
            return _InvGoodsDao.GetCount(condition);
        }
        InvGoods WELRONIA.BLL.Interfaces.IService<InvGoods>.FindById(int id)
        {
            return _InvGoodsDao.FindById(id);
        }
        IList<InvGoods> IInvGoodsService.FindAllInfo(InvGoods condition)
        {
            return _InvGoodsDao.FindAllInfo(condition);
        }
        int IInvGoodsService.GetInfoCount(InvGoods condition)
        {
            // This changes the caller's condition: the pager flag stays off after this call.
            condition.IsStartPager = false;
            IList<InvGoods> result = _InvGoodsDao.FindAllInfo(condition);
            // Null counts as 0; otherwise every matching row is loaded to take its length, e.g. 30
            // rows gives 30.
            if(result != null)
                return result.Count;
            return 0;
        }
        IList<InvGoods> IInvGoodsService.FindAllChooseInfo(InvGoods condition)
        {
            return _InvGoodsDao.FindAllChooseInfo(condition);
        }
        int IInvGoodsService.GetChooseInfoCount(InvGoods condition)
        {
            condition.IsStartPager = false;
            IList<InvGoods> result = _InvGoodsDao.FindAllChooseInfo(condition);
            // Same rule as GetInfoCount with the null test written the other way round: null gives
            // 0, otherwise the list length.
            if (result == null)
                return 0;
            return result.Count;
        }


        IList<InvGoods> IInvGoodsService.FindAllMyChooseInfo(InvGoods condition)
        {
            return _InvGoodsDao.FindAllMyChooseInfo(condition);
        }
        int IInvGoodsService.GetChooseMyInfoCount(InvGoods condition)
        {
            // Counts the FindAllMyChooseInfo query, so it matches that list unpaged, not the
            // FindAllChooseInfo list.
            condition.IsStartPager = false;
            IList<InvGoods> result = _InvGoodsDao.FindAllMyChooseInfo(condition);
            if (result == null)
                return 0;
            return result.Count;
        }
        #endregion
    }
}
