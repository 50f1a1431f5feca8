using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.DAL.SysManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// 公告设置服务
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class NoticesService : ServiceBase<Notices>, INoticesService
    {
        /// <summary>
        /// Created once per service instance and used by every call on it; no other DAO is
        /// injected.
        /// </summary>
        private readonly INoticesDao _NoticesDao = null;
        /// <summary>
        /// Shared across calls on this instance. Each step replaces it.
        /// </summary>
        private ResultMessage _result = null;

        public NoticesService()
        {
            _NoticesDao = new NoticesDao();
            _result = new ResultMessage();
        }

        #region 基本操作

        #region 重写基类方法
        /// <summary>
        /// 新增方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeInsert(Notices entity)
        {
            // Keeps the base class result in _result, so ExecuteInsert writes the new Id onto this
            // same object.
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 新增方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteInsert(Notices entity)
        {
            // Only Id is set here; any message or flag on _result comes from BeforeInsert.
            _result.Id = _NoticesDao.Insert(entity).Id;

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
            // Replaces _result with the DAO's own result, so nothing from BeforeDelete is carried
            // over.
            _result = _NoticesDao.Delete(id);

            return _result;
        }

        /// <summary>
        /// 编辑方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeUpdate(Notices entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        /// <summary>
        /// 编辑方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteUpdate(Notices entity)
        {
            // Replaces _result with the DAO's own result, so nothing from BeforeUpdate is carried
            // over.
            _result = _NoticesDao.Update(entity);

            return _result;
        }
        #endregion

        #region 显示接口方法
        /// <summary>
        /// Runs the base Insert inside a transaction that is joined or started. An exception is
        /// rethrown to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<Notices>.Insert(Notices entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same pattern as Insert: the exception is rethrown to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<Notices>.Update(Notices entity)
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
        /// Same pattern as Insert: the exception is rethrown to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<Notices>.Delete(int id)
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

        Notices IService<Notices>.FindById(int id)
        {
            return _NoticesDao.FindById(id);
        }

        IList<Notices> IService<Notices>.FindAll(Notices condition)
        {
            return _NoticesDao.FindAll(condition);
        }

        int IService<Notices>.GetCount(Notices condition)
        {
            return _NoticesDao.GetCount(condition);
        }
        #endregion

        #region 特殊的显示方法
        IList<Notices> INoticesService.FindAllInfo(Notices condition)
        {
            return _NoticesDao.FindAllInfo(condition);
        }

        IList<Notices> INoticesService.FindPreAndNextInfo(Notices condition)
        {
            return _NoticesDao.FindPreAndNextInfo(condition);
        }

        /// <summary>
        /// Counts by loading every matching row, not by a count query.
        /// </summary>
        int INoticesService.GetInfoCount(Notices condition)
        {
            // This changes the caller's condition object. Paging stays off after the call, so the
            // count covers every match, not one page.
            condition.IsStartPager = false;

            var staffs = _NoticesDao.FindAllInfo(condition);

            // A null list counts as 0.
            return staffs != null ? staffs.Count : 0;
        }
        #endregion

        #endregion
    }
}
