/*
 * Handles AttendanceHistoryModification records: the usual IService create, update, delete, find
 * and count, plus an InsertModification operation that takes a ModificationSet. Changes made
 * through IService go through the ServiceBase template. There the Before hook resets the shared
 * _result, the Execute hook runs only while IsOk holds, and the outcome is logged. Finds, counts
 * and InsertModification call the DAO directly. All DAO work goes through one
 * AttendanceHistoryModificationDao created in the constructor.
 */
#region

using WELRONIA.BLL.Interfaces.AttendanceManage;
using WELRONIA.Common;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.DAL.AttendanceManage;
using WELRONIA.DAL.Interfaces.AttendanceManage;
using WELRONIA.Models.AttendanceManage;

#endregion

namespace WELRONIA.BLL.AttendanceManage
{
    #region Attr

    [UsesAutomaticSessionCreation]
    [Transactional]

    #endregion
    public class AttendanceHistoryModificationService : ServiceBase<AttendanceHistoryModification>, IAttendanceHistoryModificationService
    {
        #region Field

        private readonly IAttendanceHistoryModificationDao _AttendanceHistoryModificationDao;
        /// <summary>
        /// BeforeUpdate stores the fresh result ServiceBase made, and ExecuteUpdate then overwrites
        /// it with the DAO's result. The catch blocks below return whatever this field last held.
        /// </summary>
        private ResultMessage _result;

        #endregion

        #region Constructor

        public AttendanceHistoryModificationService()
        {
            _AttendanceHistoryModificationDao = new AttendanceHistoryModificationDao();
            _result = new ResultMessage();
        }

        #endregion

        protected override ResultMessage BeforeInsert(AttendanceHistoryModification entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(AttendanceHistoryModification entity)
        {
            // Writes onto the result BeforeInsert just created, keeping its state and adding only
            // the generated Id.
            _result.Id = _AttendanceHistoryModificationDao.Insert(entity).Id;
            return _result;

        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _AttendanceHistoryModificationDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(AttendanceHistoryModification entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(AttendanceHistoryModification entity)
        {
            _result = _AttendanceHistoryModificationDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// Requires mode joins a transaction already open for the caller or starts one for this
        /// call.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<AttendanceHistoryModification>.Insert(AttendanceHistoryModification entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (System.Exception )
            {
                // Exceptions from the hooks are caught and recorded inside ServiceBase.Insert, so
                // this path handles only ones that escape it.
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<AttendanceHistoryModification>.Update(AttendanceHistoryModification entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception )
            {
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<AttendanceHistoryModification>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception )
            {
                return _result;
            }
        }

        AttendanceHistoryModification Interfaces.IService<AttendanceHistoryModification>.FindById(int id)
        {
            return _AttendanceHistoryModificationDao.FindById(id);
        }

        System.Collections.Generic.IList<AttendanceHistoryModification> Interfaces.IService<AttendanceHistoryModification>.FindAll(AttendanceHistoryModification condition)
        {
            return _AttendanceHistoryModificationDao.FindAll(condition);
        }

        int Interfaces.IService<AttendanceHistoryModification>.GetCount(AttendanceHistoryModification condition)
        {
            return _AttendanceHistoryModificationDao.GetCount(condition);
        }

        /// <summary>
        /// Skips the Before check, logging and exception handling of ServiceBase and has no
        /// Transaction attribute. The DAO's ResultMessage, or any exception it throws, reaches the
        /// caller unchanged.
        /// </summary>
        WELRONIA.Common.ResultMessage Interfaces.AttendanceManage.IAttendanceHistoryModificationService.InsertModification(ModificationSet condition)
        {
            return _AttendanceHistoryModificationDao.InsertModification(condition);
        }
    }
}
