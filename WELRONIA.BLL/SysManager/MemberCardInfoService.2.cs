/*
 * Member cards are managed through a MemberCardInfoDao created in the constructor. Insert, Update
 * and Delete follow the shared pipeline: Before hooks store the base class's result in _result,
 * ExecuteInsert adds the new Id, and ExecuteUpdate and ExecuteDelete replace it with the DAO's
 * result. Each explicit write runs in a new transaction and reports an exception as an error entry
 * on the returned result instead of throwing. NewCard, BackFund, LevelUp and Transfer bypass that
 * pipeline and go directly to the DAO.
 */
using System;
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces.MemberManager;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.DAL.MemberManager;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.SysManager
{
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class MemberCardInfoService : ServiceBase<MemberCardInfo>,IMemberCardInfoService
    {
        private readonly IMemberCardInfoDao _MemberCardInfoDao;
        /// <summary>
        /// Shared by the hooks and the catch blocks, so an error entry lands on the result of the
        /// last step that finished on this instance.
        /// </summary>
        private ResultMessage _result;

        public MemberCardInfoService()
        {
            _MemberCardInfoDao = new MemberCardInfoDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(MemberCardInfo entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(MemberCardInfo entity)
        {
            // Only Id is set, so whatever the Before step recorded stays in the result.
            _result.Id = _MemberCardInfoDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _MemberCardInfoDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(MemberCardInfo entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(MemberCardInfo entity)
        {
            _result = _MemberCardInfoDao.Update(entity);
            return _result;
        }

        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<MemberCardInfo>.Insert(MemberCardInfo entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (Exception ex)
            {
                // Errors are keyed MemberCardInfoExecSqlError and the message is returned inside
                // the result, so the caller must inspect Errors rather than catch an exception.
                _result.Errors.Add("MemberCardInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<MemberCardInfo>.Update(MemberCardInfo entity)
        {
            try
            {
                return Update(entity);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage Interfaces.IService<MemberCardInfo>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("MemberCardInfoExecSqlError", ex.Message.ToString());
                return _result;
            }
        }

        MemberCardInfo Interfaces.IService<MemberCardInfo>.FindById(int id)
        {
            return _MemberCardInfoDao.FindById(id);
        }

        IList<MemberCardInfo> Interfaces.IService<MemberCardInfo>.FindAll(MemberCardInfo condition)
        {
            return _MemberCardInfoDao.FindAll(condition);
        }

        int Interfaces.IService<MemberCardInfo>.GetCount(MemberCardInfo condition)
        {
            return _MemberCardInfoDao.GetCount(condition);
        }

        IList<MemberCardInfo> IMemberCardInfoService.FindInfoForSearch(MemberCardInfo condition)
        {
            return _MemberCardInfoDao.FindInfoForSearch(condition);
        }

        int IMemberCardInfoService.GetInfoCount(MemberCardInfo condition)
        {
            // Sets the flag on the caller's object before querying, so it remains false
            // afterwards.
            condition.IsStartPager = false;
            IList<MemberCardInfo> list= _MemberCardInfoDao.FindInfoForSearch(condition);
            // Both branches yield list.Count: an empty list gives 0 and five rows give 5.
            if (list.Count==0)
            {
                return 0;
            }
            else
            {
                return list.Count;
            }
        }

        ResultMessage IMemberCardInfoService.NewCard(NewCardSet newCardSet)
        {
            // The card operations have no Transaction attribute or try/catch, so the DAO's
            // ResultMessage or exception reaches the caller unchanged.
            return _MemberCardInfoDao.NewCard(newCardSet);
        }

        ResultMessage IMemberCardInfoService.BackFund(BackFundSet backFundSet)
        {
            return _MemberCardInfoDao.BackFund(backFundSet);
        }

        ResultMessage IMemberCardInfoService.LevelUp(MemberCardInfo LvUpMembercard)
        {
            return _MemberCardInfoDao.LevelUp(LvUpMembercard);
        }

        ResultMessage IMemberCardInfoService.Transfer(MemberCardInfo TransferCard, List<MemberCardProject> OldCardProjects, List<MemberCardProject> TransferCardProjects, ChargeHistoryTable ChargeTransfer, List<StaffPercentageTable> Staffs, List<InvGoods> TransferGoods, CashManageSerialTable serialTable)
        {
            // All seven arguments are forwarded in the same order, so the DAO's parameter order
            // must match this one.
            return _MemberCardInfoDao.Transfer(TransferCard, OldCardProjects, TransferCardProjects,ChargeTransfer, Staffs, TransferGoods, serialTable);
        }
        int IMemberCardInfoService.GetFindAllCount(MemberCardInfo condition)
        {
            // A DAO-side count, separate both from GetCount and from GetInfoCount's count of
            // fetched rows.
            return _MemberCardInfoDao.GetFindAllCount(condition);
        }
    }
}
