/*
 * Manages system users on top of ServiceBase. The constructor creates a SysUserDao and an empty
 * ResultMessage. The protected Before hooks take the base class's result, and the Execute hooks
 * call the DAO. The explicit IService members wrap the inherited Insert, Update and Delete in
 * Castle transactions, while FindById, FindAll and GetCount call the DAO directly. FindAll and
 * Login both limit matches to VirtualStates "0" and "2", and Login returns the first matching user
 * or null.
 */
using System;
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.DAL.SysManager;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// Castle's transaction facility only intercepts the [Transaction] methods below on a class
    /// marked [Transactional].
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class SysUserService : ServiceBase<SysUser>, ISysUserService, IService<SysUser>
    {
        /// <summary>
        /// Created directly in the constructor, so every instance of this service uses its own
        /// SysUserDao.
        /// </summary>
        private readonly ISysUserDao _SysUserDao;
        /// <summary>
        /// Shared by the Before and Execute steps.
        /// </summary>
        private ResultMessage _result;
        /// <summary>
        /// 构造
        /// </summary>
        public SysUserService()
        {
            _SysUserDao = new SysUserDao();
            _result = new ResultMessage();
        }

        /// <summary>
        /// 新增之前
        /// </summary>
        protected override ResultMessage BeforeInsert(SysUser entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 新增
        /// </summary>
        protected override ResultMessage ExecuteInsert(SysUser entity)
        {
            // Only the new Id is written onto _result, so any other fields keep whatever the
            // preceding BeforeInsert call left there.
            _result.Id = _SysUserDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// 删除之前
        /// </summary>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces _result with the DAO's ResultMessage, so whatever BeforeDelete returned is
            // not carried into the delete result.
            _result = _SysUserDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 修改之前
        /// </summary>
        protected override ResultMessage BeforeUpdate(SysUser entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 修改
        /// </summary>
        protected override ResultMessage ExecuteUpdate(SysUser entity)
        {
            // As with delete, the DAO's ResultMessage replaces the one from BeforeUpdate.
            _result = _SysUserDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// 插入用户信息【带事务】
        /// </summary>
        /// <param name="entity">用户信息实体对象</param>
        /// <returns>处理结果（ResultMessage）</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysUser>.Insert(SysUser entity)
        {
            try
            {
                // This calls the inherited Insert, not this interface method. An exception is
                // passed on to the caller.
                return Insert(entity);
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so the failure still leaves
                // through the transactional call.
                throw;
            }
        }

        /// <summary>
        /// 修改用户信息【带事务】
        /// </summary>
        /// <param name="entity">用户信息实体对象</param>
        /// <returns>处理结果（ResultMessage）</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysUser>.Update(SysUser entity)
        {
            try
            {
                // Resolves to the inherited public Update, not this explicit interface method, so
                // there is no recursion.
                return Update(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 删除用户信息【带事务】
        /// </summary>
        /// <param name="id">用户信息主键</param>
        /// <returns>处理结果（ResultMessage）</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysUser>.Delete(int id)
        {
            try
            {
                // Resolves to the inherited public Delete, the same way Insert and Update do.
                return Delete(id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 根据Id查询用户信息
        /// </summary>
        /// <param name="id">用户信息主键</param>
        /// <returns>用户信息实体对象</returns>
        SysUser IService<SysUser>.FindById(int id)
        {
            // No VirtualStates restriction is set here, unlike FindAll and Login.
            return _SysUserDao.FindById(id);
        }

        /// <summary>
        /// 根据条件查询用户信息
        /// </summary>
        /// <returns>返回符合条件的用户信息</returns>
        IList<SysUser> IService<SysUser>.FindAll(SysUser condition)
        {
            // This overwrites any VirtualStates the caller set and changes the caller's own
            // condition object. A null condition throws here.
            condition.VirtualStates=new List<string>();
            condition.VirtualStates.Add("0");
            condition.VirtualStates.Add("2");

            return _SysUserDao.FindAll(condition);
        }

        /// <summary>
        /// 获取符合查询条件的用户数量
        /// </summary>
        /// <param name="condition">条件实体类</param>
        /// <returns>符合查询条件的用户数量</returns>
        int IService<SysUser>.GetCount(SysUser condition)
        {
            // GetCount sets no VirtualStates, so its number can differ from the length of
            // FindAll's list unless the caller adds the same states.
            return _SysUserDao.GetCount(condition);
        }

        /// <summary>
        /// 登录
        /// </summary>
        SysUser ISysUserService.Login(string account, string pwd)
        {

            // Login builds its own condition, with the account in Username and pwd passed into
            // DesPassword unchanged.
            SysUser condition = new SysUser();
            condition.Username = account;
            condition.DesPassword = pwd;
            condition.VirtualStates = new List<string>();
            condition.VirtualStates.Add("0");
            condition.VirtualStates.Add("2");

            var userList = _SysUserDao.FindAll(condition);

            // Returns null when nothing matches. If several users match, the first one in the
            // DAO's order is returned.
            return userList.Count == 0 ? null : userList[0];

        }
    }
}
