/*
 * Exposes shift records through the generic IService contract over a ShiftInfoDao created in the
 * constructor. The protected overrides supply ServiceBase's Before and Execute steps and pass
 * their results through the shared _result field. The explicit IService methods run the inherited
 * Insert, Update and Delete in Castle transactions with Requires mode, which joins a running
 * transaction or starts one. Lookups and counts go straight to the DAO.
 */
using System;
using System.Collections.Generic;
using Castle.Services.Transaction;
using Castle.Facilities.IBatisNetIntegration;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.AttendanceManage;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.AttendanceManage;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.DAL.AttendanceManage;

namespace WELRONIA.BLL.AttendanceManage
{
    /// <summary>
    /// 班次服务实现类
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class ShiftInfoService : ServiceBase<ShiftInfo>, IShiftInfoService
    {
        #region 公共成员
        private readonly IShiftInfoDao _ShiftInfoDao;
        /// <summary>
        /// Holds the latest ResultMessage. Before steps replace it with the base result, while
        /// ExecuteInsert only fills in its Id.
        /// </summary>
        private ResultMessage _result;

        public ShiftInfoService()
        {
            _ShiftInfoDao = new ShiftInfoDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(ShiftInfo entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(ShiftInfo entity)
        {
            // The DAO's returned object supplies only the new Id; the rest of the returned message
            // is whatever _result already held.
            _result.Id = _ShiftInfoDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _ShiftInfoDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(ShiftInfo entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(ShiftInfo entity)
        {
            _result = _ShiftInfoDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Insert, update and delete each need a transaction; a thrown exception is passed on to the
        /// caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ShiftInfo>.Insert(ShiftInfo entity)
        {
            try
            {
                // Binds to the inherited Insert of ServiceBase, since an explicit implementation
                // cannot be called by its simple name, so this does not recurse.
                return Insert(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ShiftInfo>.Update(ShiftInfo entity)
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
        ResultMessage IService<ShiftInfo>.Delete(int id)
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
        /// Read methods carry no Transaction attribute and return the DAO's answer unchanged.
        /// </summary>
        ShiftInfo IService<ShiftInfo>.FindById(int id)
        {
            return _ShiftInfoDao.FindById(id);
        }

        IList<ShiftInfo> IService<ShiftInfo>.FindAll(ShiftInfo condition)
        {
            return _ShiftInfoDao.FindAll(condition);
        }

        int IService<ShiftInfo>.GetCount(ShiftInfo condition)
        {
            return _ShiftInfoDao.GetCount(condition);
        }

        #endregion
    }
}
