/*
 * SysPositionInfo records are kept here through ServiceBase<SysPositionInfo> and a
 * SysPositionInfoDao. Insert, Update and Delete arrive at the explicit IService members. Each runs
 * the ServiceBase method of the same name inside a Castle Requires transaction and lets any
 * exception propagate. ServiceBase's virtual Before and Execute hooks are overridden to defer to
 * the base checks and the DAO, and they pass their messages through the shared _result field.
 * FindById, FindAll and GetCount go to the DAO with no checks or transaction attribute.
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
    /// 职务设置服务
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class SysPositionInfoService : ServiceBase<SysPositionInfo>, ISysPositionInfoService
    {
        /// <summary>
        /// Readonly and set once in the constructor; all writes and lookups below share it.
        /// </summary>
        private readonly ISysPositionInfoDao _SysPositionInfoDao = null;
        /// <summary>
        /// Shared across calls on this instance.
        /// </summary>
        private ResultMessage _result = null;

        public SysPositionInfoService()
        {
            _SysPositionInfoDao = new SysPositionInfoDao();
            // Starts non-null so that ExecuteInsert, which only sets Id on _result, always has an
            // object to write to.
            _result = new ResultMessage();
        }

        #region 基本操作

        #region 重写基类方法
        /// <summary>
        /// 新增方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeInsert(SysPositionInfo entity)
        {
            // The base checks are kept unchanged, and their message is stored in _result so that
            // the Id set by ExecuteInsert lands on it.
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 新增方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteInsert(SysPositionInfo entity)
        {
            // Only the Id of the entity the DAO returns is used. With Id 30, the caller receives
            // the message that _result already held, now with Id 30.
            _result.Id = _SysPositionInfoDao.Insert(entity).Id;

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
            // The DAO's message replaces _result instead of being merged into it.
            _result = _SysPositionInfoDao.Delete(id);

            return _result;
        }

        /// <summary>
        /// 编辑方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeUpdate(SysPositionInfo entity)
        {
            // Position-specific required fields are not checked; only ServiceBase's update checks
            // apply.
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        /// <summary>
        /// 编辑方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteUpdate(SysPositionInfo entity)
        {
            _result = _SysPositionInfoDao.Update(entity);

            return _result;
        }
        #endregion

        #region 显示接口方法
        /// <summary>
        /// Runs inside a joined or new transaction. An exception is rethrown to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysPositionInfo>.Insert(SysPositionInfo entity)
        {
            try
            {
                // Binds to the inherited ServiceBase.Insert; this explicit member cannot be called
                // by that simple name, so there is no recursion.
                return Insert(entity);
            }
            catch (System.Exception)
            {
                // A bare throw preserves the stack trace and lets the Requires transaction see the
                // failure.
                throw;
            }
        }

        /// <summary>
        /// Same pattern as Insert: the exception is rethrown.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysPositionInfo>.Update(SysPositionInfo entity)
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
        ResultMessage IService<SysPositionInfo>.Delete(int id)
        {
            try
            {
                // Delete by id is passed to the inherited method without any range check here.
                return Delete(id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        SysPositionInfo IService<SysPositionInfo>.FindById(int id)
        {
            // With no Before hook, the DAO result for the id is returned unchanged, even when no
            // row matches.
            return _SysPositionInfoDao.FindById(id);
        }

        IList<SysPositionInfo> IService<SysPositionInfo>.FindAll(SysPositionInfo condition)
        {
            // The condition entity serves as the DAO's filter, and its meaning is defined by the
            // DAO.
            return _SysPositionInfoDao.FindAll(condition);
        }

        int IService<SysPositionInfo>.GetCount(SysPositionInfo condition)
        {
            return _SysPositionInfoDao.GetCount(condition);
        }
        #endregion
        #endregion
    }
}
