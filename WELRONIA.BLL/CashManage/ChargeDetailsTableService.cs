/*
 * Exposes charge detail records through the generic IService contract, using a
 * ChargeDetailsTableDao made in the constructor. The protected overrides give ServiceBase its
 * Before and Execute steps. The Before steps store the base result in _result, and ExecuteInsert
 * adds the DAO's new Id to it. ExecuteUpdate and ExecuteDelete replace it with the DAO's message.
 * The explicit IService write methods run the inherited operations in Requires-mode transactions,
 * while reads and counts go directly to the DAO.
 */
using System;
using System.Collections.Generic;
using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.CashManage;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Models.CashManage;
using WELRONIA.DAL.CashManage;

namespace WELRONIA.BLL.CashManage
{
    /// <summary>
    /// 充值明细服务实现类
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class ChargeDetailsTableService : ServiceBase<ChargeDetailsTable>, IChargeDetailsTableService
    {
        #region 公共成员
        private readonly IChargeDetailsTableDao _ChargeDetailsTableDao;
        /// <summary>
        /// Starts as an empty message, so ExecuteInsert has an object to set Id on even if no
        /// Before step has assigned one yet.
        /// </summary>
        private ResultMessage _result;

        public ChargeDetailsTableService()
        {
            _ChargeDetailsTableDao = new ChargeDetailsTableDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(ChargeDetailsTable entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(ChargeDetailsTable entity)
        {
            _result.Id = _ChargeDetailsTableDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _ChargeDetailsTableDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(ChargeDetailsTable entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(ChargeDetailsTable entity)
        {
            _result = _ChargeDetailsTableDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Requires a transaction; on an exception the error is passed on to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ChargeDetailsTable>.Insert(ChargeDetailsTable entity)
        {
            try
            {
                // Calls ServiceBase's Insert. This explicit implementation is reachable only
                // through an IService<ChargeDetailsTable> reference, so code holding the concrete
                // type calls the inherited Insert without the Transaction attribute above.
                return Insert(entity);
            }
            catch (Exception ex)
            {                
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ChargeDetailsTable>.Update(ChargeDetailsTable entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {                
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ChargeDetailsTable>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {                
                throw;
            }
        }

        ChargeDetailsTable IService<ChargeDetailsTable>.FindById(int id)
        {
            // FindById, FindAll and GetCount return the DAO result as is, with no transaction
            // attribute and no exception handling.
            return _ChargeDetailsTableDao.FindById(id);
        }

        /// <summary>
        /// The condition object is passed unchanged to the DAO as the filter.
        /// </summary>
        IList<ChargeDetailsTable> IService<ChargeDetailsTable>.FindAll(ChargeDetailsTable condition)
        {
            return _ChargeDetailsTableDao.FindAll(condition);
        }

        int IService<ChargeDetailsTable>.GetCount(ChargeDetailsTable condition)
        {
            return _ChargeDetailsTableDao.GetCount(condition);
        }

        #endregion
    }
}
