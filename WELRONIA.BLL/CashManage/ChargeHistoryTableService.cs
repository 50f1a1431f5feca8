/*
 * Business layer for charge history records. Besides the generic IService operations, it offers
 * ChargeInsert, which hands a ChargeHistoryTableDao all of the following in one call: a charge
 * record with its detail lines, staff percentage rows, member card, card projects, loss record,
 * member operation history, member combos and a warehouse id. The protected overrides supply
 * ServiceBase's Before and Execute steps and pass their results through the shared _result field.
 * Insert, Update and Delete through the IService interface run inside Castle transactions in
 * Requires mode.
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
using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.CashManage
{
    /// <summary>
    /// 充值历史服务实现类
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class ChargeHistoryTableService : ServiceBase<ChargeHistoryTable>, IChargeHistoryTableService
    {
        #region 公共成员
        private readonly IChargeHistoryTableDao _ChargeHistoryTableDao;
        /// <summary>
        /// Holds the most recent ResultMessage. ChargeInsert and the delete and update steps
        /// overwrite it, while ExecuteInsert only sets its Id.
        /// </summary>
        private ResultMessage _result;

        public ChargeHistoryTableService()
        {
            _ChargeHistoryTableDao = new ChargeHistoryTableDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(ChargeHistoryTable entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(ChargeHistoryTable entity)
        {
            // Keeps the message already in _result and sets only its Id from the DAO's returned
            // object.
            _result.Id = _ChargeHistoryTableDao.Insert(entity).Id;
            return _result;
        }
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }
       

      /// <summary>
      /// Public and not one of the explicit IService methods. It carries no Transaction attribute,
      /// returns the DAO's message and also stores it in _result.
      /// </summary>
      public ResultMessage ChargeInsert(ChargeHistoryTable chargehistory, List<ChargeDetailsTable> chargeDetiallist,
                       List<StaffPercentageTable> staffPercentageTable, MemberCardInfo memberCardInfo,
                       List<MemberCardProject> CardProjectlist, IList<MemberCardProject> cardProjListExist, LossesRecordTable _lossesRecordTable,
          List<MemberOperationHistory> _memberOperationHistory, List<MemberCombos> _memberCombosList, int _invWarehouseId)
        {
            // Arguments are forwarded in their declared order. cardProjListExist is typed IList
            // while CardProjectlist is a List, so any IList implementation can be passed for the
            // existing projects.
            _result = _ChargeHistoryTableDao.ChargeInsert(chargehistory, chargeDetiallist, staffPercentageTable, memberCardInfo,
                CardProjectlist, cardProjListExist, _lossesRecordTable, _memberOperationHistory, _memberCombosList,_invWarehouseId);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _ChargeHistoryTableDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(ChargeHistoryTable entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(ChargeHistoryTable entity)
        {
            _result = _ChargeHistoryTableDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Requires a transaction; an exception is passed on to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ChargeHistoryTable>.Insert(ChargeHistoryTable entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (Exception ex)
            {                
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ChargeHistoryTable>.Update(ChargeHistoryTable entity)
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
        ResultMessage IService<ChargeHistoryTable>.Delete(int id)
        {
            try
            {
                // Resolves to ServiceBase's Delete, not this explicit method, so it does not call
                // itself. The rethrow below lets the failure leave the transaction scope.
                return Delete(id);
            }
            catch (Exception ex)
            {                
                throw;
            }
        }

        ChargeHistoryTable IService<ChargeHistoryTable>.FindById(int id)
        {
            return _ChargeHistoryTableDao.FindById(id);
        }

        IList<ChargeHistoryTable> IService<ChargeHistoryTable>.FindAll(ChargeHistoryTable condition)
        {
            return _ChargeHistoryTableDao.FindAll(condition);
        }

        int IService<ChargeHistoryTable>.GetCount(ChargeHistoryTable condition)
        {
            return _ChargeHistoryTableDao.GetCount(condition);
        }

        #endregion       
    }
}
