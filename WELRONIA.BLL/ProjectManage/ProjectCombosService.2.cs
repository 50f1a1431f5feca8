/*
 * Provides create, update, delete and lookup operations for ProjectCombos records, with a
 * ProjectCombosDao doing the data work behind the ServiceBase hooks. Callers use the explicit
 * IService<ProjectCombos> members. Writes are wrapped in a Castle transaction and delegate to the
 * inherited Insert, Update and Delete, and any exception is rethrown. Reads go directly to the
 * DAO. Validation and execution hooks hand their outcome on through the shared _result field.
 */
using System;
using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;//需要增加的引用

 
using System.Collections.Generic;
using WELRONIA.Models.ProjectManage;   
using WELRONIA.DAL.Interfaces.ProjectManage;
using WELRONIA.DAL.ProjectManage;
using WELRONIA.Common;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.ProjectManage;

namespace WELRONIA.BLL.ProjectManage
{
    /// <summary>
    /// These attributes let Castle intercept the Transaction-marked members and let the iBATIS.NET
    /// integration open the data session for them.
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class ProjectCombosService : ServiceBase<ProjectCombos>, IProjectCombosService
    {
        /// <summary>
        /// Built in the constructor and never reassigned, so all hooks and queries of one instance
        /// share this DAO.
        /// </summary>
        private readonly IProjectCombosDao _ProjectCombosDao;
        private ResultMessage _result;

        public ProjectCombosService()
        {
            this._ProjectCombosDao = new ProjectCombosDao();
            // The result starts non-null even if no step has run.
            this._result = new ResultMessage();
        }
        #region ServiceBase的实现
        /// <summary>
        /// 添加之前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage BeforeInsert(ProjectCombos entity)
        {
            // Stores the base validation result in _result, which ExecuteInsert then extends with
            // the new Id.
            this._result = base.BeforeInsert(entity);
            return this._result;
        }
        /// <summary>
        /// 执行添加的操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage ExecuteInsert(ProjectCombos entity)
        {
            // Writes the DAO-assigned key into the object already held in _result instead of
            // creating a new result, so earlier validation content is kept.
            this._result.Id = this._ProjectCombosDao.Insert(entity).Id;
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
            // The object returned by the DAO becomes the new _result; the delete hook does not
            // merge it with the validation result.
            this._result = this._ProjectCombosDao.Delete(id);
            return this._result;
        }
        /// <summary>
        /// 更新前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage BeforeUpdate(ProjectCombos entity)
        {
            this._result = base.BeforeUpdate(entity);
            return this._result;
        }
        /// <summary>
        /// 执行更新的操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage ExecuteUpdate(ProjectCombos entity)
        {
            // As with delete, the DAO's update result replaces the stored one.
            this._result = this._ProjectCombosDao.Update(entity);
            return _result;
        }
        #endregion

        #region IProjectCombosService的增删改查
             /// <summary>
             /// Requires joins an existing transaction or starts one; this.Insert resolves to the
             /// inherited ServiceBase member, not this explicit implementation.
             /// </summary>
             [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ProjectCombos>.Insert(ProjectCombos entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception)
            {

                // The exception is passed on to the caller.
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ProjectCombos>.Update(ProjectCombos entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ProjectCombos>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Lookups use no transaction attribute and leave _result unchanged.
        /// </summary>
        ProjectCombos IService<ProjectCombos>.FindById(int id)
        {
           return this._ProjectCombosDao.FindById(id);
        }
        IList<ProjectCombos> IService<ProjectCombos>.FindAll(ProjectCombos condition)
        {
            return this._ProjectCombosDao.FindAll(condition);
        }

        int IService<ProjectCombos>.GetCount(ProjectCombos condition)
        {
            return this._ProjectCombosDao.GetCount(condition);
        }
        #endregion

    }
}
