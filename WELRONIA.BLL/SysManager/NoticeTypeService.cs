using System;
using System.Collections.Generic;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.DAL.SysManager;
using WELRONIA.Models.SysManager;
using Castle.Facilities.IBatisNetIntegration;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// 公告类型配置服务
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class NoticeTypeService : ServiceBase<NoticeType>, INoticeTypeService
    {
        /// <summary>
        /// Created once per service instance; no other DAO is injected.
        /// </summary>
        private readonly INoticeTypeDao _NoticeTypeDao = null;
        /// <summary>
        /// Shared across calls on this instance. The catch blocks rethrow and do not return it.
        /// </summary>
        private  ResultMessage _result = null;

        public NoticeTypeService()
        {   
            _NoticeTypeDao = new NoticeTypeDao();
            _result = new ResultMessage();
        }

        #region 基本操作

        #region 重写基类方法
        /// <summary>
        /// 新增方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeInsert(NoticeType entity)
        {
            // Keeps the base class result, so ExecuteInsert sets Id on this same object.
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 新增方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteInsert(NoticeType entity)
        {
            // Only Id is written; other fields of _result come from BeforeInsert.
            _result.Id = _NoticeTypeDao.Insert(entity).Id;

            return _result;
        }

        /// <summary>
        /// 删除方法执行前。
        /// </summary>
        /// <param name="id">删除选定的索引</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);

            return _result;
        }

        /// <summary>
        /// 删除方法。
        /// </summary>
        /// <param name="id">删除选定的索引</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO result replaces _result completely.
            _result = _NoticeTypeDao.Delete(id);

            return _result;
        }

        /// <summary>
        /// 编辑方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeUpdate(NoticeType entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        /// <summary>
        /// 编辑方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteUpdate(NoticeType entity)
        {
            // The DAO result replaces _result completely.
            _result = _NoticeTypeDao.Update(entity);

            return _result;
        }
        #endregion

        #region 显示接口方法
        /// <summary>
        /// Runs inside a joined or new transaction. An exception is rethrown to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<NoticeType>.Insert(NoticeType entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (System.Exception)
            {
                // Rethrown so the caller sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Same pattern as Insert: the exception is rethrown.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<NoticeType>.Update(NoticeType entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same pattern as Insert: the exception is rethrown.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<NoticeType>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        NoticeType IService<NoticeType>.FindById(int id)
        {
            return _NoticeTypeDao.FindById(id);
        }

        IList<NoticeType> IService<NoticeType>.FindAll(NoticeType condition)
        {
            return _NoticeTypeDao.FindAll(condition);
        }

        int IService<NoticeType>.GetCount(NoticeType condition)
        {
            return _NoticeTypeDao.GetCount(condition);
        }
        #endregion
        #endregion
    }
}
