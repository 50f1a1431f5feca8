using System;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.DAL.GoodsManage;
using WELRONIA.BLL.Interfaces.GoodsManage;
using System.Collections.Generic;
namespace WELRONIA.BLL.GoodsManage
{
    /// <summary>
    /// InvChuRuKuDanTypeService
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvChuRuKuDanTypeService : ServiceBase<InvChuRuKuDanType>, IInvChuRuKuDanTypeService
    {
       	/// <summary >
        /// 声明InvChuRuKuDanTypeDao
        /// </summary>
        #region 声明InvChuRuKuDanTypeDao
        private readonly IInvChuRuKuDanTypeDao _InvChuRuKuDanTypeDao;
        #endregion
        /// <summary>
        /// Replaced by each Before* hook and by ExecuteDelete and ExecuteUpdate; ExecuteInsert only
        /// writes its Id.
        /// </summary>
        private ResultMessage _result;

        /// <summary>
        /// InvChuRuKuDanType构造方法
        /// </summary>
        public InvChuRuKuDanTypeService()
        {
            _InvChuRuKuDanTypeDao = new InvChuRuKuDanTypeDao();
            _result = new ResultMessage();
        }
        #region override
        protected override ResultMessage BeforeInsert(InvChuRuKuDanType entity)
        {
            _result = base.BeforeInsert(entity);
            //插入业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteInsert(InvChuRuKuDanType entity)
        {
            // The Id comes from the entity the DAO returns after inserting.
            _result.Id = _InvChuRuKuDanTypeDao.Insert(entity).Id;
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
            _result = _InvChuRuKuDanTypeDao.Delete(id);
            return _result;
        }
        protected override ResultMessage BeforeUpdate(InvChuRuKuDanType entity)
        {
            _result = base.BeforeUpdate(entity);
            //修改业务逻辑
            return _result;
        }
        protected override ResultMessage ExecuteUpdate(InvChuRuKuDanType entity)
        {
            _result = _InvChuRuKuDanTypeDao.Update(entity);
            return _result;
        }
        #endregion

        #region IBaseService
        /// <summary>
        /// Requires joins the caller's transaction or starts one.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanType>.Insert(InvChuRuKuDanType entity)
        {
            try
            {
                // Binds to the inherited Insert, because an explicit interface member cannot call
                // itself by simple name.
                return Insert(entity);
            }
            catch (System.Exception)
            {
                // Any exception is swallowed and _result is returned as it stands, with no error
                // recorded, so the caller receives a result rather than an exception.
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanType>.Update(InvChuRuKuDanType entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception)
            {
                // As in Insert, the exception is dropped and the caller only gets _result.
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanType>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception)
            {
                return _result;
            }
        }
        InvChuRuKuDanType WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanType>.FindById(int id)
        {
            return _InvChuRuKuDanTypeDao.FindById(id);
        }
         IList<InvChuRuKuDanType> WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanType>.FindAll(InvChuRuKuDanType condition)
        {
            return _InvChuRuKuDanTypeDao.FindAll(condition);
        }
        /// <summary>
        /// Counts through the DAO's own GetCount rather than by loading a list, as the GetInfoCount
        /// methods of the other services do.
        /// </summary>
        int WELRONIA.BLL.Interfaces.IService<InvChuRuKuDanType>.GetCount(InvChuRuKuDanType condition)
        {
            return _InvChuRuKuDanTypeDao.GetCount(condition);
        }
        #endregion
    }
}
