/*
 * SysUser records are managed here through ServiceBase<SysUser> and a SysUserDao, and a login
 * lookup is added. Insert, Update and Delete enter through explicit IService members that run the
 * inherited ServiceBase method under a Castle Requires transaction. ServiceBase's Before and
 * Execute hooks are overridden and share the _result field. Reads and Login query the DAO
 * directly. Login reuses the general FindAll with a filter built from the account and password.
 */
using System;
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
    /// 业务用户服务
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class SysUserService : ServiceBase<SysUser>, ISysUserService
    {
        /// <summary>
        /// Set once in the constructor; every write hook, lookup and Login goes through this one
        /// DAO.
        /// </summary>
        private readonly ISysUserDao _SysUserDao = null;
        /// <summary>
        /// Shared across calls on this instance.
        /// </summary>
        private ResultMessage _result = null;

        public SysUserService()
        {
            // Constructed with new, so this service always uses the concrete SysUserDao.
            _SysUserDao = new SysUserDao();
            // Gives ExecuteInsert an existing message to attach an Id to before any hook has
            // replaced _result.
            _result = new ResultMessage();
        }

        #region 基本操作

        #region 重写基类方法
        /// <summary>
        /// 新增方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeInsert(SysUser entity)
        {
            // No user-specific required fields are checked; ServiceBase's result is kept in
            // _result for the insert step.
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 新增方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteInsert(SysUser entity)
        {
            // Only Id is taken from the DAO's returned user. With Id 5, the current _result is
            // returned with Id 5 and its other fields as they were.
            _result.Id = _SysUserDao.Insert(entity).Id;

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
            // The DAO's message replaces _result entirely, unlike ExecuteInsert, which only sets
            // Id.
            _result = _SysUserDao.Delete(id);

            return _result;
        }

        /// <summary>
        /// 编辑方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeUpdate(SysUser entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        /// <summary>
        /// 编辑方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteUpdate(SysUser entity)
        {
            _result = _SysUserDao.Update(entity);

            return _result;
        }
        #endregion

        #region 显示接口方法
        /// <summary>
        /// Runs inside a joined or new transaction. An exception is rethrown to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysUser>.Insert(SysUser entity)
        {
            try
            {
                // Resolves to the inherited ServiceBase.Insert, since this explicit member cannot
                // be called by simple name.
                return Insert(entity);
            }
            catch (System.Exception)
            {
                // Rethrowing with a bare throw keeps the stack trace and lets the transaction
                // around this call see the failure.
                throw;
            }
        }

        /// <summary>
        /// Same pattern as Insert: the exception is rethrown.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysUser>.Update(SysUser entity)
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
        ResultMessage IService<SysUser>.Delete(int id)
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

        SysUser IService<SysUser>.FindById(int id)
        {
            // No hook and no transaction attribute; the DAO's result for the id is returned as is.
            return _SysUserDao.FindById(id);
        }

        IList<SysUser> IService<SysUser>.FindAll(SysUser condition)
        {
            return _SysUserDao.FindAll(condition);
        }

        int IService<SysUser>.GetCount(SysUser condition)
        {
            return _SysUserDao.GetCount(condition);
        }
        #endregion

        #region 特殊显示方法
        /// <summary>
        /// Not transactional and not routed through any Before hook; it is a read-only query.
        /// </summary>
        SysUser ISysUserService.Login(string account, string pwd)
        {
            // Matching is left to the DAO's general FindAll: account goes into Username and pwd
            // goes into DesPassword unchanged, and no other filter fields are set.
            var users = _SysUserDao.FindAll(new SysUser {Username = account, DesPassword = pwd});
            // Zero matches yields null. With one or more matches, the first row in the DAO's order
            // is returned, so two users matching the same account and pwd give back only the
            // first.
            return users.Count != 0 ? users[0] : null;
        }
        #endregion
        #endregion
    }
}
