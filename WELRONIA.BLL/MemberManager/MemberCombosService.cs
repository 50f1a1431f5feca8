/*
 * Business service for member combo records that fronts a MemberCombosDao it creates itself. It
 * exposes insert, update and delete through explicit IService implementations that run under a
 * Castle transaction, and read methods that pass straight through to the DAO. The write wrappers
 * call the inherited Insert, Update and Delete, while the protected overrides send checks to
 * ServiceBase and writes to the DAO. Every override stores into or changes the shared field
 * _result, so each call replaces or alters the object an earlier call returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.MemberManager;

using WELRONIA.Common;
using WELRONIA.DAL;
using WELRONIA.DAL.MemberManager;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.MemberManager;

using WELRONIA.Models;
using WELRONIA.Models.MemberManager;

using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;

namespace WELRONIA.BLL.MemberManager
{
    /// <summary>
    /// 会员套餐
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class MemberCombosService : ServiceBase<MemberCombos>, IMemberCombosService, IService<MemberCombos>
    {
        /// <summary>
        /// Created in the constructor rather than supplied from outside.
        /// </summary>
        private readonly IMemberCombosDao _MemberCombosDao;
        /// <summary>
        /// The catch blocks below rethrow instead of returning it.
        /// </summary>
        private ResultMessage _result;

        public MemberCombosService()
        {
            // Because the DAO is built here, no other DAO can be given to this service, and each
            // instance holds its own.
            _MemberCombosDao = new MemberCombosDao();
            _result = new ResultMessage();
        }

        #region  Base
        protected override ResultMessage BeforeInsert(MemberCombos entity)
        {
            // The base result becomes the shared _result, so if ExecuteInsert runs next on this
            // instance, it sets the Id on this same object.
            _result = base.BeforeInsert(entity);

            return _result;
        }

        /// <summary>
        /// Unlike ExecuteDelete and ExecuteUpdate, this keeps the current _result and only writes
        /// its Id, so anything BeforeInsert put there stays.
        /// </summary>
        protected override ResultMessage ExecuteInsert(MemberCombos entity)
        {
            // Only the Id is copied into the result after the insert.
            _result.Id = _MemberCombosDao.Insert(entity).Id;
            
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);

            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's result replaces the shared one.
            _result = _MemberCombosDao.Delete(id);

            return _result;
        }

        protected override ResultMessage BeforeUpdate(MemberCombos entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MemberCombos entity)
        {
            // As in ExecuteDelete, the DAO's result becomes the shared _result, dropping whatever
            // BeforeUpdate left in it.
            _result = _MemberCombosDao.Update(entity);

            return _result;
        }

        #endregion 

        #region IService Members
        /// <summary>
        /// Requires joins or starts a transaction.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCombos>.Insert(MemberCombos entity)
        {
            try
            {
                // The simple name resolves to the inherited Insert, not this explicit interface
                // member, so the call does not recurse.
                return Insert(entity);
            }
            catch (Exception)
            {
                // The exception is rethrown so the caller sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Callers reach this only through an IService&lt;MemberCombos&gt; reference, since
        /// explicit implementations are hidden on the class type.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCombos>.Update(MemberCombos entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<MemberCombos>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The read methods carry no Transaction attribute and return the DAO's result unchanged.
        /// </summary>
        MemberCombos IService<MemberCombos>.FindById(int id)
        {
            return _MemberCombosDao.FindById(id);
        }
        /// <summary>
        /// A lookup by combo id, separate from FindById, which takes the record id.
        /// </summary>
        MemberCombos IMemberCombosService.FindByCombosId(int id)
        {
            return _MemberCombosDao.FindByCombosId(id);
        }
        IList<MemberCombos> IService<MemberCombos>.FindAll(MemberCombos condition)
        {
            // The condition entity goes to the DAO as is, and the DAO decides how its fields
            // filter the rows.
            return _MemberCombosDao.FindAll(condition);
        }
        int IService<MemberCombos>.GetCount(MemberCombos condition)
        {
            // The count uses the same kind of condition entity as FindAll, so the same filter
            // object can be passed to both.
            return _MemberCombosDao.GetCount(condition);
        }
        #endregion
    }
}
