/*
 * SysDutyCategory records are inserted, updated, deleted and queried through
 * ServiceBase<SysDutyCategory> and a SysDutyCategoryDao. Writes enter through the explicit
 * IService members, which run the inherited Insert, Update or Delete under a Castle Requires
 * transaction. The Before and Execute overrides are the virtual hooks of ServiceBase; each sets
 * the shared _result field and returns it. Reads skip the hooks and the transaction attribute and
 * go straight to the DAO.
 */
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
    /// 值班职务服务
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class SysDutyCategoryService : ServiceBase<SysDutyCategory>, ISysDutyCategoryService
    {
        /// <summary>
        /// Assigned only in the constructor, so every operation on one service instance uses the
        /// same DAO object.
        /// </summary>
        private readonly ISysDutyCategoryDao _SysDutyCategoryDao = null;
        /// <summary>
        /// Shared across calls on this instance.
        /// </summary>
        private ResultMessage _result = null;

        public SysDutyCategoryService()
        {
            // Built with new here, so the service is bound to the concrete SysDutyCategoryDao
            // class.
            _SysDutyCategoryDao = new SysDutyCategoryDao();
            // Needed before any hook runs, because ExecuteInsert writes Id onto _result instead of
            // creating a new message.
            _result = new ResultMessage();
        }

        #region 基本操作

        #region 重写基类方法
        /// <summary>
        /// 新增方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeInsert(SysDutyCategory entity)
        {
            // No duty-category rules are added; the base check's message is kept in _result for
            // the insert step to extend.
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 新增方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteInsert(SysDutyCategory entity)
        {
            // The DAO's returned entity is used only for its Id. If it comes back with Id 7, the
            // message already in _result is returned with Id 7 and all its other fields untouched.
            _result.Id = _SysDutyCategoryDao.Insert(entity).Id;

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
            // The DAO's own ResultMessage becomes _result, replacing whatever an earlier call left
            // there.
            _result = _SysDutyCategoryDao.Delete(id);

            return _result;
        }

        /// <summary>
        /// 编辑方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeUpdate(SysDutyCategory entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        /// <summary>
        /// 编辑方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteUpdate(SysDutyCategory entity)
        {
            // As with delete, the DAO's message is returned as given and kept in _result.
            _result = _SysDutyCategoryDao.Update(entity);

            return _result;
        }
        #endregion

        #region 显示接口方法
        /// <summary>
        /// Runs inside a joined or new transaction. An exception is rethrown to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysDutyCategory>.Insert(SysDutyCategory entity)
        {
            try
            {
                // Calls the inherited Insert of ServiceBase, not this explicit member, since
                // explicit interface members cannot be reached by simple name.
                return Insert(entity);
            }
            catch (System.Exception)
            {
                // Rethrowing keeps the stack trace and lets the exception reach the transaction
                // interceptor around this call.
                throw;
            }
        }

        /// <summary>
        /// Same pattern as Insert: the exception is rethrown.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysDutyCategory>.Update(SysDutyCategory entity)
        {
            try
            {
                // Binds to the inherited Update in the same way as Insert above.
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
        ResultMessage IService<SysDutyCategory>.Delete(int id)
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

        /// <summary>
        /// Whatever the DAO yields for an id with no row is handed back as is.
        /// </summary>
        SysDutyCategory IService<SysDutyCategory>.FindById(int id)
        {
            return _SysDutyCategoryDao.FindById(id);
        }

        IList<SysDutyCategory> IService<SysDutyCategory>.FindAll(SysDutyCategory condition)
        {
            // The condition object is passed through as the DAO's filter; matching is decided
            // there.
            return _SysDutyCategoryDao.FindAll(condition);
        }

        int IService<SysDutyCategory>.GetCount(SysDutyCategory condition)
        {
            return _SysDutyCategoryDao.GetCount(condition);
        }
        #endregion
        #endregion
    }
}
