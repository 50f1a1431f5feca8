/*
 * Provides create, update, delete and lookup operations for DefaultCommission records by routing
 * the ServiceBase hooks to a DefaultCommissionDao built in the constructor. The explicit
 * IService<DefaultCommission> members are the entry points. Writes run under a Castle transaction
 * and go through the inherited Insert, Update and Delete, and reads call the DAO directly. When a
 * write throws, the exception does not reach the caller. Instead the catch blocks return the
 * shared _result field, so what the caller sees depends on which hooks had already run.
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
    public class DefaultCommissionService : ServiceBase<DefaultCommission>, IDefaultCommissionService
    {
        /// <summary>
        /// Readonly and set once in the constructor, so every hook and query on this instance uses
        /// the same DAO object.
        /// </summary>
        private readonly IDefaultCommissionDao _DefaultCommissionDao;
        private ResultMessage _result;

        public DefaultCommissionService()
        {
            this._DefaultCommissionDao = new DefaultCommissionDao();
            this._result = new ResultMessage();
        }
        #region ServiceBase的实现
        /// <summary>
        /// 添加之前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage BeforeInsert(DefaultCommission entity)
        {
            // Replaces _result with the base check's outcome; a following ExecuteInsert adds the
            // Id to this same object.
            this._result = base.BeforeInsert(entity);
            return this._result;
        }
        /// <summary>
        /// 执行添加的操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage ExecuteInsert(DefaultCommission entity)
        {
            // Only the Id is written into the existing _result, so the validation outcome and the
            // new key come back as one object.
            this._result.Id = this._DefaultCommissionDao.Insert(entity).Id;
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
            // Swaps in the DAO's result, discarding the object the validation step stored.
            this._result = this._DefaultCommissionDao.Delete(id);
            return this._result;
        }
        /// <summary>
        /// 更新前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage BeforeUpdate(DefaultCommission entity)
        {
            this._result = base.BeforeUpdate(entity);
            return this._result;
        }
        /// <summary>
        /// 执行更新的操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage ExecuteUpdate(DefaultCommission entity)
        {
            this._result = this._DefaultCommissionDao.Update(entity);
            return _result;
        }
        #endregion

        #region IDefaultCommissionService的增删改查
             /// <summary>
             /// Requires joins or opens a transaction; this.Insert reaches the inherited
             /// ServiceBase method because an explicit interface member cannot be called by its
             /// plain name.
             /// </summary>
             [Transaction(TransactionMode.Requires)]
        ResultMessage IService<DefaultCommission>.Insert(DefaultCommission entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception)
            {

                // The exception object is dropped. Example: if the DAO insert throws after
                // BeforeInsert returned, _result is still the object BeforeInsert stored, so the
                // caller gets that object without an Id from this call.
                return _result;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<DefaultCommission>.Update(DefaultCommission entity)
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
        ResultMessage IService<DefaultCommission>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception)
            {
                // Same fallback for deletes: if the DAO delete throws, _result still holds what
                // BeforeDelete stored, since ExecuteDelete never reached its assignment.
                return this._result;
            }
        }
        DefaultCommission IService<DefaultCommission>.FindById(int id)
        {
           return this._DefaultCommissionDao.FindById(id);
        }
        /// <summary>
        /// The condition entity is passed to the DAO untouched.
        /// </summary>
        IList<DefaultCommission> IService<DefaultCommission>.FindAll(DefaultCommission condition)
        {
            return this._DefaultCommissionDao.FindAll(condition);
        }

        int IService<DefaultCommission>.GetCount(DefaultCommission condition)
        {
            return this._DefaultCommissionDao.GetCount(condition);
        }
        #endregion

    }
}
