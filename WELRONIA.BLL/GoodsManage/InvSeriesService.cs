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
    /// InvSeriesService
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvSeriesService : ServiceBase<InvSeries>, IInvSeriesService
    {
       	/// <summary >
        /// 声明InvSeriesDao
        /// </summary>
        #region 声明InvSeriesDao
        private readonly IInvSeriesDao _InvSeriesDao;
        #endregion
        /// <summary>
        /// Reused by all calls on the instance; ExecuteInsert adds an Id to it, while the other
        /// hooks replace it.
        /// </summary>
        private ResultMessage _result;

        /// <summary>
        /// InvSeries构造方法
        /// </summary>
        public InvSeriesService()
        {
            _InvSeriesDao = new InvSeriesDao();
            _result = new ResultMessage();
        }
        #region override
        protected override ResultMessage BeforeInsert(InvSeries entity)
        {
            _result = base.BeforeInsert(entity);
            //插入业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteInsert(InvSeries entity)
        {
            // Takes the Id from the entity the DAO returns.
            _result.Id = _InvSeriesDao.Insert(entity).Id;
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
            // The DAO's own ResultMessage becomes _result.
            _result = _InvSeriesDao.Delete(id);
            return _result;
        }
        protected override ResultMessage BeforeUpdate(InvSeries entity)
        {
            _result = base.BeforeUpdate(entity);
            //修改业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteUpdate(InvSeries entity)
        {
            _result = _InvSeriesDao.Update(entity);
            return _result;
        }
        #endregion

        #region IBaseService
        /// <summary>
        /// Requires joins the caller's transaction or opens a new one for this call.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvSeries>.Insert(InvSeries entity)
        {
            try
            {
                // Binds to the inherited Insert, not this explicit member; the catch rethrows with
                // the original stack trace, so the exception reaches the caller and the
                // transaction interceptor.
                return Insert(entity);
            }
            catch (System.Exception)
            {
                // The insert exception is passed on to the caller.
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvSeries>.Update(InvSeries entity)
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
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvSeries>.Delete(int id)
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
        InvSeries WELRONIA.BLL.Interfaces.IService<InvSeries>.FindById(int id)
        {
            return _InvSeriesDao.FindById(id);
        }
        IList<InvSeries> WELRONIA.BLL.Interfaces.IService<InvSeries>.FindAll(InvSeries condition)
        {
            return _InvSeriesDao.FindAll(condition);
        }
        int WELRONIA.BLL.Interfaces.IService<InvSeries>.GetCount(InvSeries condition)
        {
            // Counts through the DAO's GetCount query; this service has no list-based count.
            return _InvSeriesDao.GetCount(condition);
        }
        #endregion
    }
}
