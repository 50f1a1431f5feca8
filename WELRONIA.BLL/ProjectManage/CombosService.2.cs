/*
 * Provides create, update, delete and lookup operations for Combos records by plugging a CombosDao
 * into the ServiceBase hooks. Callers come in through the explicit IService<Combos> members. The
 * three writes run under a Castle transaction and hand off to the inherited Insert, Update and
 * Delete. FindById, FindAll and GetCount go straight to the DAO. The hooks share the _result
 * field, so the object a before-hook stores is the same object ExecuteInsert later fills with the
 * new Id.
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
    /// Castle's transaction facility uses these attributes to wrap the members marked Transaction,
    /// and the iBATIS.NET integration opens the data session for those calls without explicit
    /// session code here.
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class CombosService : ServiceBase<Combos>, ICombosService
    {
        private readonly ICombosDao _CombosDao;
        /// <summary>
        /// Not readonly because the before-hooks and the delete and update hooks replace it; as an
        /// instance field its value carries over from one call to the next on the same service
        /// object.
        /// </summary>
        private ResultMessage _result;

        public CombosService()
        {
            this._CombosDao = new CombosDao();
            this._result = new ResultMessage();
        }
        #region ServiceBase的实现
        /// <summary>
        /// 添加之前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage BeforeInsert(Combos entity)
        {
            this._result = base.BeforeInsert(entity);
            return this._result;
        }
        /// <summary>
        /// 执行添加的操作
        /// </summary>
        /// <param name="entity">传入当前要添加的实体</param>
        /// <returns>返回添加方法是否执行成功</returns>
        protected override ResultMessage ExecuteInsert(Combos entity)
        {
            // Keeps the current _result object and only sets its Id from the entity the DAO
            // returns, so anything the validation step put into _result reaches the caller
            // together with the new key.
            this._result.Id = this._CombosDao.Insert(entity).Id;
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
            // The DAO's result replaces the object the validation step stored.
            this._result = this._CombosDao.Delete(id);
            return this._result;
        }
        /// <summary>
        /// 更新前的验证操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage BeforeUpdate(Combos entity)
        {
            this._result = base.BeforeUpdate(entity);
            return this._result;
        }
        /// <summary>
        /// 执行更新的操作
        /// </summary>
        /// <param name="entity">传入当前要修改的实体</param>
        /// <returns>返回修改方法是否执行成功</returns>
        protected override ResultMessage ExecuteUpdate(Combos entity)
        {
            this._result = this._CombosDao.Update(entity);
            return _result;
        }
        #endregion

        #region ICombosService的增删改查
             /// <summary>
             /// Requires joins a running transaction or opens one. Because this member is an
             /// explicit interface implementation, this.Insert binds to the inherited ServiceBase
             /// method instead of calling itself.
             /// </summary>
             [Transaction(TransactionMode.Requires)]
        ResultMessage IService<Combos>.Insert(Combos entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception)
            {

                // The exception is passed on so that the caller sees the error.
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<Combos>.Update(Combos entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<Combos>.Delete(int id)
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
        /// Reads bypass the hooks and _result and carry no Transaction attribute; whatever the DAO
        /// returns passes through unchanged.
        /// </summary>
        Combos IService<Combos>.FindById(int id)
        {
           return this._CombosDao.FindById(id);
        }
        IList<Combos> IService<Combos>.FindAll(Combos condition)
        {
            return this._CombosDao.FindAll(condition);
        }

        int IService<Combos>.GetCount(Combos condition)
        {
            return this._CombosDao.GetCount(condition);
        }
        #endregion

    }
}
