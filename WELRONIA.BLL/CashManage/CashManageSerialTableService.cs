/*
 * Business layer for cash serial records. Alongside the generic IService operations, it exposes
 * checkout and save methods that hand sale lines, loss records, member history and card data to a
 * CashManageSerialTableDao created in the constructor. The single-argument SaveCash is the only
 * method that branches: it picks a DAO call from the record's FileStatus and customer type.
 * Insert, Update and Delete run the inherited ServiceBase methods under Castle transactions, and
 * the protected overrides pass each step's ResultMessage through the shared _result field. The
 * statistics count reruns the statistics query and counts its rows.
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
    /// 收银服务实现类
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class CashManageSerialTableService : ServiceBase<CashManageSerialTable>, ICashManageSerialTableService
    {
        #region 公共成员
        private readonly ICashManageSerialTableDao _CashManageSerialTableDao;
        /// <summary>
        /// Shared between hook calls and SaveCash. SaveCash resets it first, so a message from an
        /// earlier call never reaches its return value.
        /// </summary>
        private ResultMessage _result;

        public CashManageSerialTableService()
        {
            _CashManageSerialTableDao = new CashManageSerialTableDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(CashManageSerialTable entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(CashManageSerialTable entity)
        {
            // Writes the new Id onto the message already in _result rather than replacing it,
            // unlike ExecuteUpdate and ExecuteDelete, which take the DAO's message whole.
            _result.Id = _CashManageSerialTableDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _CashManageSerialTableDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(CashManageSerialTable entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(CashManageSerialTable entity)
        {
            _result = _CashManageSerialTableDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Exceptions inside the transaction are rethrown, so callers see the failure.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<CashManageSerialTable>.Insert(CashManageSerialTable entity)
        {
            // The unqualified Insert binds to ServiceBase's method. Explicit implementations
            // cannot be called by simple name, so this does not call itself.
            try
            {
                return Insert(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<CashManageSerialTable>.Update(CashManageSerialTable entity)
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
        ResultMessage IService<CashManageSerialTable>.Delete(int id)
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

        CashManageSerialTable IService<CashManageSerialTable>.FindById(int id)
        {
            return _CashManageSerialTableDao.FindById(id);
        }

        IList<CashManageSerialTable> IService<CashManageSerialTable>.FindAll(CashManageSerialTable condition)
        {
            return _CashManageSerialTableDao.FindAll(condition);
        }

        int IService<CashManageSerialTable>.GetCount(CashManageSerialTable condition)
        {
            return _CashManageSerialTableDao.GetCount(condition);
        }

        #endregion

        #region Implementation of ICashManageSerialTableService

        /// <summary>
        /// Both CashManage overloads forward every argument to the DAO in the same order and carry
        /// no Transaction attribute. One takes a single loss record and the other takes a list of
        /// member card projects.
        /// </summary>
        ResultMessage ICashManageSerialTableService.CashManage(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfoLossesRecordTable, LossesRecordTable lossesRecordTable,
          MemberOperationHistory memberOperationHistory, MemberCardInfo memberCardInfo)
        {
            return _CashManageSerialTableDao.CashManage( serialTable,  saleInfoLossesRecordTable,  lossesRecordTable,
          memberOperationHistory,  memberCardInfo);
        }

        ResultMessage ICashManageSerialTableService.CashManage(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfoLossesRecordTable,
          MemberOperationHistory memberOperationHistory, List<MemberCardProject> memberCardProList, MemberCardInfo memberCardInfo)
        {
            return _CashManageSerialTableDao.CashManage(serialTable, saleInfoLossesRecordTable, memberOperationHistory, memberCardProList, memberCardInfo);
        }

        ResultMessage ICashManageSerialTableService.SaveCash(CashManageSerialTable serialTable, List<SerivesInfoTable> saleInfo)
        {
            return _CashManageSerialTableDao.SaveCash(serialTable,saleInfo);
        }
       

        /// <summary>
        /// Counts through the DAO's GetAllCount, which is separate from the IService GetCount
        /// above.
        /// </summary>
        int ICashManageSerialTableService.GetAllCount(CashManageSerialTable condition)
        {
            return _CashManageSerialTableDao.GetAllCount(condition);
        }


        ResultMessage ICashManageSerialTableService.SaveCash(CashManageSerialTable serialTable)
        {
            // A fresh message, so that a FileStatus matching neither branch returns an empty
            // result instead of the previous call's result.
            _result = new ResultMessage();
            // These comparisons use string ==, so they are case-sensitive, and a null FileStatus
            // falls through to the empty result.
            if (serialTable.FileStatus == "SAVEDACCOUNTS")
            {
                // A CashManageID of 0 means the order was never held before, so it is saved as
                // new; any other ID edits the stored order.
                if (serialTable.CashManageID == 0) _result = _CashManageSerialTableDao.SaveCash(serialTable);
                //没有暂存过的订单
                else
                    _result = _CashManageSerialTableDao.EditCash(serialTable); //暂存过的订单
            }
            else if (serialTable.FileStatus == "SETTLEACCOUNTS")//结账
            {
                if (serialTable.CustomerType == "UNMEMBERWOMAN" || serialTable.CustomerType == "UNMEMBERMAN")
                {
                    _result = _CashManageSerialTableDao.CashOtherPay(serialTable);
                }
                else if (serialTable.CustomerType == "MEMBERTYPE" && serialTable.VirtualMemberCardSaleTypeCode == "PRICECARDS")
                {
                    _result = _CashManageSerialTableDao.CashMoneyPay(serialTable);
                }
                else if (serialTable.CustomerType == "MEMBERTYPE")
                {
                    _result = _CashManageSerialTableDao.CashNumPay(serialTable);
                }
                else
                {
                    // Any customer type other than the two unmember values and MEMBERTYPE,
                    // including null, is settled the same way as unmembers.
                    _result = _CashManageSerialTableDao.CashOtherPay(serialTable);
                }
            }
            return _result;
        }


        IList<CashManageSerialTable> ICashManageSerialTableService.FindSaleGoodsStatisticsInfo(CashManageSerialTable condition)
        {
            return _CashManageSerialTableDao.FindSaleGoodsStatisticsInfo(condition);
        }

        int ICashManageSerialTableService.GetStatisticsCount(CashManageSerialTable condition)
        {
            // Sets the flag on the caller's own condition object, so it stays false after this
            // call returns.
            condition.IsStartPager = false;
            IList<CashManageSerialTable> tableInfo = _CashManageSerialTableDao.FindSaleGoodsStatisticsInfo(condition);
            if (tableInfo != null)
            {
                // For example, if the query returns 12 rows the count is 12; a null list gives 0.
                return tableInfo.Count;
            }
            else
            {
                return 0;
            }
        }

        #endregion
    }
}
