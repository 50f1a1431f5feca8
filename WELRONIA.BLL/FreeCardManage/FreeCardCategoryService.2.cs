/*
 * Provides transactional create, update and delete of FreeCardCategory records, plus pass-through
 * queries, on top of a FreeCardCategoryDao that the constructor creates. Each write goes from the
 * explicit IService method into the inherited base pipeline, which calls the Before and Execute
 * overrides below. All of these steps share the single _result field. Insert rethrows failures,
 * but Update and Delete return _result when an exception is raised.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.FreeCardManage;
using WELRONIA.Common;
using WELRONIA.Common.Contracts;
using WELRONIA.Common.ExceptionHandler;
using WELRONIA.Common.Logging;
using WELRONIA.Common.Utils;
using WELRONIA.DAL;
using WELRONIA.DAL.FreeCardManage;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models;
using WELRONIA.Models.FreeCardManage;
using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;
using WELRONIA.DAL.Interfaces.FreeCardManage;

namespace WELRONIA.BLL.FreeCardManage
{
    #region FreeCardCategoryService
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class FreeCardCategoryService : ServiceBase<FreeCardCategory>, IFreeCardCategoryService
    {
        #region - Field -
        //readonly 只读字段
        private readonly IFreeCardCategoryDao _FreeCardCategoryDao;
        /// <summary>
        /// This field is shared mutable state. A failed Update or Delete hands back whatever
        /// message an earlier step or earlier call left here.
        /// </summary>
        private ResultMessage _result;
        #endregion

        #region - Constructor -
        public FreeCardCategoryService()
        {
            _FreeCardCategoryDao = new FreeCardCategoryDao();
            _result = new ResultMessage();
        }
        #endregion


        #region - override ServiceBase<FreeCardCategory> -

        protected override ResultMessage BeforeInsert(FreeCardCategory entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(FreeCardCategory entity)
        {
            // The DAO returns the inserted entity, and only its Id is copied onto the current
            // message.
            _result.Id =  _FreeCardCategoryDao.Insert(entity).Id;
            return _result; 
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            this._result = _FreeCardCategoryDao.Delete(id);
            return this._result;
        }

        protected override ResultMessage BeforeUpdate(FreeCardCategory entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(FreeCardCategory entity)
        {
            // The message the DAO returns becomes the new shared _result, so BeforeUpdate's
            // message is dropped here.
            this._result = _FreeCardCategoryDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Requires joins a transaction that is already open or starts one, and the call resolves
        /// to the inherited Insert, not to this member.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<FreeCardCategory>.Insert(FreeCardCategory entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                // Insert lets the exception reach the caller unchanged, while Update and Delete
                // below turn it into a return value.
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<FreeCardCategory>.Update(FreeCardCategory entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception ex)
            {
                // No exception leaves this method. The caller receives _result exactly as the last
                // completed step left it, and nothing about the exception is recorded.
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<FreeCardCategory>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception ex)
            {
                // Same as Update. If the DAO delete throws, _result still holds BeforeDelete's
                // message, and that message is returned.
                return _result;
            }
        }

        FreeCardCategory IService<FreeCardCategory>.FindById(int id)
        {
            return _FreeCardCategoryDao.FindById(id);
        }

        IList<FreeCardCategory> IService<FreeCardCategory>.FindAll(FreeCardCategory condition)
        {
            // The condition entity is passed to the DAO unchanged, and its fields decide how the
            // rows are filtered.
            return _FreeCardCategoryDao.FindAll(condition);
        }

        int IService<FreeCardCategory>.GetCount(FreeCardCategory condition)
        {
            return _FreeCardCategoryDao.GetCount(condition);
        }
        #endregion
        
    }
    #endregion
    
}
