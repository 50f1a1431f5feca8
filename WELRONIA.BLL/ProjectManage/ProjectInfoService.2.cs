/*
 * Provides create, update, delete and lookup operations for ProjectInfo records through a
 * ProjectInfoDao and the ServiceBase hooks. The explicit IService<ProjectInfo> writes run under a
 * Castle transaction, call the inherited Insert, Update and Delete, and on an exception return the
 * shared _result field rather than throwing. Reads and counts go straight to the DAO. GetInfoCount
 * counts by loading the matching list with paging switched off.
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
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class ProjectInfoService : ServiceBase<ProjectInfo>, IProjectInfoService
    {
        /// <summary>
        /// Set once by the constructor; every hook, query and count on this instance uses it.
        /// </summary>
        private readonly IProjectInfoDao _ProjectInfoDao;
        private ResultMessage _result;

        public ProjectInfoService()
        {
            this._ProjectInfoDao = new ProjectInfoDao();
            this._result = new ResultMessage();
        }
        #region ServiceBase的实现
        /// <summary>
        /// 添加之前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage BeforeInsert(ProjectInfo entity)
        {
            // The base validation result becomes _result, and ExecuteInsert later sets the Id on
            // this same object.
            this._result = base.BeforeInsert(entity);
            return this._result;
        }
        /// <summary>
        /// 执行添加的操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage ExecuteInsert(ProjectInfo entity)
        {
            // Only the Id changes on the existing _result, so validation content and the new key
            // travel back together.
            this._result.Id = this._ProjectInfoDao.Insert(entity).Id;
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
            // Replaces _result with the DAO's result object.
            this._result = this._ProjectInfoDao.Delete(id);
            return this._result;
        }
        /// <summary>
        /// 更新前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage BeforeUpdate(ProjectInfo entity)
        {
            this._result = base.BeforeUpdate(entity);
            return this._result;
        }
        /// <summary>
        /// 执行更新的操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage ExecuteUpdate(ProjectInfo entity)
        {
            this._result = this._ProjectInfoDao.Update(entity);
            return _result;
        }
        #endregion

        #region IProjectInfoService的增删改查
             /// <summary>
             /// Requires joins or opens a transaction; this.Insert binds to the inherited
             /// ServiceBase method because explicit interface members are not reachable by their
             /// plain name.
             /// </summary>
             [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ProjectInfo>.Insert(ProjectInfo entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception)
            {

                // The exception is dropped and the caller receives whatever _result holds at this
                // point. Example: if the DAO insert throws after validation, that is the
                // validation object without an Id from this call.
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ProjectInfo>.Update(ProjectInfo entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception)
            {
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ProjectInfo>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception)
            {
                // If the DAO delete throws, ExecuteDelete never replaced _result, so the object
                // from BeforeDelete comes back.
                return this._result;
            }
        }
        ProjectInfo IService<ProjectInfo>.FindById(int id)
        {
           return this._ProjectInfoDao.FindById(id);
        }
        IList<ProjectInfo> IService<ProjectInfo>.FindAll(ProjectInfo condition)
        {
            return this._ProjectInfoDao.FindAll(condition);
        }

        int IService<ProjectInfo>.GetCount(ProjectInfo condition)
        {
            return this._ProjectInfoDao.GetCount(condition);
        }
        #endregion

        #region IProjectInfoService个性分页查询方法
        /// <summary>
        /// Counts by fetching the full matching list instead of calling GetCount. Example: if
        /// FindAll returns 37 entities, the result is 37; a null list gives 0.
        /// </summary>
        int IProjectInfoService.GetInfoCount(ProjectInfo condition)
        {
            // Turns paging off so the list holds every match and not a single page. The caller's
            // condition object keeps this false value after the call, so reusing it for a paged
            // query needs IsStartPager set again.
            condition.IsStartPager = false;
            IList<ProjectInfo> list = this._ProjectInfoDao.FindAll(condition);
            // A null list is counted as zero instead of causing an exception on Count.
            if (list != null)
            {
                return list.Count;
            }
            else
            {
                return 0;
            }
        }
        #endregion
    }
}
