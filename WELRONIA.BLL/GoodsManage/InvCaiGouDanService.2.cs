/*
 * Manages InvCaiGouDan records through the same Before/Execute write pipeline as its sibling
 * services, backed by an InvCaiGouDanDao that the service creates itself. Its interface adds
 * detail queries and operations (PullSignal, InsertInvCaiGouDan, EditInvCaiGouDan) that call the
 * DAO directly, without the hooks or a Transaction attribute. The standard writes swallow
 * exceptions and return the shared _result unchanged. GetInfoCount counts rows by loading the
 * whole unpaged detail list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.GoodsManage;
using WELRONIA.Common;
using WELRONIA.Common.Contracts;
using WELRONIA.Common.ExceptionHandler;
using WELRONIA.Common.Logging;
using WELRONIA.Common.Utils;
using WELRONIA.DAL;
using WELRONIA.DAL.GoodsManage;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models;
using WELRONIA.Models.GoodsManage;
using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;
using WELRONIA.DAL.Interfaces.GoodsManage;

namespace WELRONIA.BLL.GoodsManage
{
    #region InvCaiGouDanService
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class InvCaiGouDanService : ServiceBase<InvCaiGouDan>, IInvCaiGouDanService
    {
        #region - Field -
        //readonly 只读字段
        private readonly IInvCaiGouDanDao _InvCaiGouDanDao;

        /// <summary>
        /// Both the write pipeline and the catch blocks read and write this field, so a failed
        /// write returns the message left by the last step that succeeded.
        /// </summary>
        private ResultMessage _result;
        #endregion

        #region - Constructor -
        public InvCaiGouDanService()
        {
            _InvCaiGouDanDao = new InvCaiGouDanDao();
            _result = new ResultMessage();
        }
        #endregion


        #region - override ServiceBase<InvCaiGouDan> -

        protected override ResultMessage BeforeInsert(InvCaiGouDan entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(InvCaiGouDan entity)
        {
            // The Id of the entity the DAO returns is copied onto the current message and becomes
            // the caller's new key.
            _result.Id = _InvCaiGouDanDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            this._result = _InvCaiGouDanDao.Delete(id);
            return this._result;
        }

        protected override ResultMessage BeforeUpdate(InvCaiGouDan entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(InvCaiGouDan entity)
        {
            this._result = _InvCaiGouDanDao.Update(entity);
            return _result;
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvCaiGouDan>.Insert(InvCaiGouDan entity)
        {
            try
            {
                return this.Insert(entity);
            }
            catch (Exception ex)
            {
                // No error is recorded. The exception is discarded, and the caller gets _result as
                // BeforeInsert or an earlier call left it.
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvCaiGouDan>.Update(InvCaiGouDan entity)
        {
            try
            {
                return this.Update(entity);
            }
            catch (Exception ex)
            {
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<InvCaiGouDan>.Delete(int id)
        {
            try
            {
                return this.Delete(id);
            }
            catch (Exception ex)
            {
                return _result;
            }
        }

        IList<InvCaiGouDan> IService<InvCaiGouDan>.FindAll(InvCaiGouDan condition)
        {
            return _InvCaiGouDanDao.FindAll(condition);
        }

        int IService<InvCaiGouDan>.GetCount(InvCaiGouDan condition)
        {
            return _InvCaiGouDanDao.GetCount(condition);
        }

        InvCaiGouDan IService<InvCaiGouDan>.FindById(int id)
        {
            return _InvCaiGouDanDao.FindById(id);
        }
        #endregion
        #region IInvCaiGouDanService 成员

        /// <summary>
        /// FindAllInfo goes to a separate DAO query, while FindAll uses the standard one.
        /// </summary>
        IList<InvCaiGouDan> IInvCaiGouDanService.FindAllInfo(InvCaiGouDan condition)
        {
            return _InvCaiGouDanDao.FindAllInfo(condition);
        }

        int IInvCaiGouDanService.GetInfoCount(InvCaiGouDan condition)
        {
            // Turning paging off makes the query below return every matching row, not just one
            // page. This also changes the caller's condition object, which keeps IsStartPager
            // false afterwards, and a null condition throws here.
            condition.IsStartPager = false;
            // The count is found by loading all matching rows. If 37 rows match, all 37 are read
            // and 37 is returned, whatever the page size.
            IList<InvCaiGouDan> list = _InvCaiGouDanDao.FindAllInfo(condition);
            // A null list from the DAO is counted as 0 rows.
            if (list != null)
                return list.Count;
            else 
                return 0;
        }

        /// <summary>
        /// 拉取采购单信息
        /// </summary>
        /// <returns></returns>
        WELRONIA.Common.ResultMessage IInvCaiGouDanService.PullSignal(InvCaiGouDan pullSignalHeaders, List<InvCaiGouDanGoods> goodsList)
        {
            // The header and its goods list are passed to the DAO together in one call, and the
            // DAO's message is returned unchanged.
            return _InvCaiGouDanDao.PullSignal(pullSignalHeaders, goodsList);
        }

        /// <summary>
        ///  插入采购入库主表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        WELRONIA.Common.ResultMessage IInvCaiGouDanService.InsertInvCaiGouDan(InvCaiGouDan condition)
        {
            // This write bypasses BeforeInsert and ExecuteInsert, so the base checks don't run and
            // _result is not touched.
            return _InvCaiGouDanDao.InsertInvCaiGouDan(condition);
        }


        /// <summary>
        ///  修改
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        WELRONIA.Common.ResultMessage IInvCaiGouDanService.EditInvCaiGouDan(InvCaiGouDan condition)
        {
            // Like InsertInvCaiGouDan, this edit goes straight to the DAO, without the Update
            // pipeline or a Transaction attribute.
            return _InvCaiGouDanDao.EditInvCaiGouDan(condition);
        }
        #endregion
        
    }
    #endregion
    
}
