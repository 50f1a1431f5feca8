/*
 * Supplier records are written and read by delegating to an InvSupplierDao that the constructor
 * creates itself. The Before overrides store the base class's result in _result. The Execute
 * overrides either add the new Id to that stored result or replace it with the DAO's result.
 * Callers reach the explicit IService members: each write runs in a new transaction and hands off
 * to the inherited Insert, Update or Delete, while reads go straight to the DAO.
 */
using System;
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces.GoodsManage;
using WELRONIA.Common;
using WELRONIA.DAL.GoodsManage;
using WELRONIA.DAL.Interfaces.GoodsManage;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.GoodsManage
{
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvSupplierService : ServiceBase<InvSupplier>, IInvSupplierService
    {
        private readonly IInvSupplierDao _InvSupplierDao;
        /// <summary>
        /// Shared across calls on this instance: the Before and Execute steps each overwrite it,
        /// and the catch blocks rethrow instead of returning it.
        /// </summary>
        private ResultMessage _result;

        public InvSupplierService()
        {
            _InvSupplierDao = new InvSupplierDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(InvSupplier entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(InvSupplier entity)
        {
            // Sets only Id on the stored result, so any messages the Before step put there are
            // kept; if no earlier step has run on this instance, it is the empty result from the
            // constructor.
            _result.Id = _InvSupplierDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // Replaces the stored result outright, so anything the Before step recorded is dropped
            // in favour of the DAO's result.
            _result = _InvSupplierDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(InvSupplier entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(InvSupplier entity)
        {
            _result = _InvSupplierDao.Update(entity);
            return _result;
        }

        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<InvSupplier>.Insert(InvSupplier entity)
        {
            // Any exception is rethrown, so the caller sees the error instead of the result of
            // an earlier step.
            try
            {
                // An explicit interface member can't be invoked by its simple name, so this binds
                // to the inherited Insert rather than recursing.
                return Insert(entity);
            }
            catch (Exception)
            {

                throw;
            }
        }

        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<InvSupplier>.Update(InvSupplier entity)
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

        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<InvSupplier>.Delete(int id)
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

        InvSupplier Interfaces.IService<InvSupplier>.FindById(int id)
        {
            // Reads carry no Transaction attribute and pass the DAO's result back unchanged,
            // whether it is null, empty or filled.
            return _InvSupplierDao.FindById(id);
        }

        IList<InvSupplier> Interfaces.IService<InvSupplier>.FindAll(InvSupplier condition)
        {
            return _InvSupplierDao.FindAll(condition);
        }

        int Interfaces.IService<InvSupplier>.GetCount(InvSupplier condition)
        {
            return _InvSupplierDao.GetCount(condition);
        }


    }
}
