/*
 * Exposes shift detail records through the generic IService contract, wrapping a
 * ShiftDetailsInfoDao that the constructor creates. The protected Before and Execute overrides
 * plug into ServiceBase. The Before steps keep whatever the base returns in the shared _result
 * field, and the Execute steps call the DAO. The explicit IService methods run the inherited
 * Insert, Update and Delete under a Castle transaction in Requires mode. The find and count
 * methods, and the group insert, go straight to the DAO.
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
    /// 班次明细服务实现类
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class ShiftDetailsInfoService : ServiceBase<ShiftDetailsInfo>, IShiftDetailsInfoService
    {
        #region 公共成员
        /// <summary>
        /// Built in the constructor rather than passed in, so every instance of this service works
        /// with its own ShiftDetailsInfoDao.
        /// </summary>
        private readonly IShiftDetailsInfoDao _ShiftDetailsInfoDao;
        /// <summary>
        /// Shared by all the hooks below. It holds the most recent ResultMessage and each step
        /// replaces or changes it, so one instance carries this state from call to call.
        /// </summary>
        private ResultMessage _result;

        public ShiftDetailsInfoService()
        {
            _ShiftDetailsInfoDao = new ShiftDetailsInfoDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(ShiftDetailsInfo entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(ShiftDetailsInfo entity)
        {
            // Sets Id on the object _result already holds, either the one BeforeInsert stored or
            // the constructor's, instead of replacing it as the Update and Delete steps do.
            _result.Id = _ShiftDetailsInfoDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _ShiftDetailsInfoDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(ShiftDetailsInfo entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(ShiftDetailsInfo entity)
        {
            _result = _ShiftDetailsInfoDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an
        /// IService&lt;ShiftDetailsInfo&gt; reference. The unqualified Insert inside binds to the
        /// inherited ServiceBase method, not back to this one.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ShiftDetailsInfo>.Insert(ShiftDetailsInfo entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (Exception ex)
            {
                // On an exception the error is passed on to the caller.
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<ShiftDetailsInfo>.Update(ShiftDetailsInfo entity)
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
        ResultMessage IService<ShiftDetailsInfo>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception ex)
            {
                return _result;
            }
        }

        ShiftDetailsInfo IService<ShiftDetailsInfo>.FindById(int id)
        {
            return _ShiftDetailsInfoDao.FindById(id);
        }

        IList<ShiftDetailsInfo> IService<ShiftDetailsInfo>.FindAll(ShiftDetailsInfo condition)
        {
            return _ShiftDetailsInfoDao.FindAll(condition);
        }

        int IService<ShiftDetailsInfo>.GetCount(ShiftDetailsInfo condition)
        {
            return _ShiftDetailsInfoDao.GetCount(condition);
        }

        #endregion

        #region Implementation of IShiftDetailsInfoService

        /// <summary>
        /// Passes the ShiftSet straight to the DAO and returns its message; unlike Insert, Update
        /// and Delete, it has no Transaction attribute.
        /// </summary>
        ResultMessage IShiftDetailsInfoService.InsertForGroup(ShiftSet shiftSet)
        {
            return _ShiftDetailsInfoDao.InsertForGroup(shiftSet);
        }

        #endregion
    }
}
