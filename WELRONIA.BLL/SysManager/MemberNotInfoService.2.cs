/*
 * Provides create, update, delete and lookup operations for MemberNotInfo records through a
 * MemberNotInfoDao and the ServiceBase hooks. The explicit IService<MemberNotInfo> writes run
 * under a Castle transaction and delegate to the inherited Insert, Update and Delete. When one of
 * them throws, the exception message is added to the shared _result's Errors under a fixed key and
 * that object is returned. Reads go directly to the DAO. GetAllCount is a separate count that
 * calls the DAO's GetAllCount rather than GetCount.
 */
using System;
using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;//需要增加的引用

using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.NotMemberManager;
using System.Collections.Generic;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.DAL.Interfaces.NotMemberManager;
using WELRONIA.DAL.NotMemberManager;
using WELRONIA.Common;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// These attributes let Castle wrap the Transaction-marked members and have the iBATIS.NET
    /// integration open the data session for them.
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MemberNotInfoService : ServiceBase<MemberNotInfo>, IMemberNotInfoService
    {
        private readonly IMemberNotInfoDao _MemberNotInfoDao;
        /// <summary>
        /// Shared by every hook and catch block, and kept between calls on the same instance, so
        /// errors added in a catch land on whatever object the last hook stored.
        /// </summary>
        private ResultMessage _result;

        public MemberNotInfoService()
        {
            this._MemberNotInfoDao = new MemberNotInfoDao();
            this._result = new ResultMessage();
        }
        #region ServiceBase的实现
        /// <summary>
        /// 添加之前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage BeforeInsert(MemberNotInfo entity)
        {
            // Stores the base validation outcome, which ExecuteInsert later extends with the Id.
            this._result = base.BeforeInsert(entity);
            return this._result;
        }
        /// <summary>
        /// 执行添加的操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage ExecuteInsert(MemberNotInfo entity)
        {
            // Sets only the Id on the existing _result, keeping anything validation put there.
            this._result.Id = this._MemberNotInfoDao.Insert(entity).Id;
            return _result;
        }
        /// <summary>
        /// 删除前的验证操作
        /// </summary>
        /// <param name="id">传入当前要删除的实体的id</param>
        /// <returns>返回删除方法是否执行成功</returns>
        protected override ResultMessage BeforeDelete(int id)
        {
            this._result = base.BeforeDelete(id);
            return this._result;
        }
        /// <summary>
        /// 执行删除的操作
        /// </summary>
        /// <param name="id">传入当前要删除的实体的id</param>
        /// <returns>返回删除方法是否执行成功</returns>
        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's delete result replaces the stored one.
            this._result = this._MemberNotInfoDao.Delete(id);
            return this._result;
        }
        /// <summary>
        /// 更新前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage BeforeUpdate(MemberNotInfo entity)
        {
            this._result = base.BeforeUpdate(entity);
            return this._result;
        }
        /// <summary>
        /// 执行更新的操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage ExecuteUpdate(MemberNotInfo entity)
        {
            // The DAO's update result replaces the stored one.
            this._result = this._MemberNotInfoDao.Update(entity);
            return _result;
        }
        #endregion

        #region IMemberNotInfoService的增删改查
             /// <summary>
             /// Requires joins or opens a transaction; this.Insert binds to the inherited
             /// ServiceBase method, not this explicit member.
             /// </summary>
             [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberNotInfo>.Insert(MemberNotInfo entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                // Records the failure on the current _result instead of rethrowing. Example: if
                // the DAO insert throws after validation, the caller gets the validation object
                // with one added entry under MemberNotInfoExecSqlError holding the exception
                // message.
                this._result.Errors.Add("MemberNotInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberNotInfo>.Update(MemberNotInfo entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception ex)
            {
                // Same handling for updates: the message goes into the errors of the object stored
                // by BeforeUpdate if ExecuteUpdate never replaced it.
                this._result.Errors.Add("MemberNotInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberNotInfo>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception ex)
            {
                // For deletes the error is added to the result from BeforeDelete when the DAO
                // delete throws before its result is assigned.
                this._result.Errors.Add("MemberNotInfoExecSqlError", ex.Message.ToString());
                return this._result;
            }
        }
        MemberNotInfo IService<MemberNotInfo>.FindById(int id)
        {
           return this._MemberNotInfoDao.FindById(id);
        }
        IList<MemberNotInfo> IService<MemberNotInfo>.FindAll(MemberNotInfo condition)
        {
            return this._MemberNotInfoDao.FindAll(condition);
        }

        int IService<MemberNotInfo>.GetCount(MemberNotInfo condition)
        {
            return this._MemberNotInfoDao.GetCount(condition);
        }
        #endregion


        /// <summary>
        /// Counting goes through the DAO's GetAllCount query, which is separate from the GetCount
        /// used by IService.
        /// </summary>
        int IMemberNotInfoService.GetAllCount(MemberNotInfo condition)
        {
            return this._MemberNotInfoDao.GetAllCount(condition);
        }
    }
}
