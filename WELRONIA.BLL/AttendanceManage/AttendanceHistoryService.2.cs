/*
 * Serves AttendanceHistory records through IAttendanceHistoryService. It plugs insert, update and
 * delete hooks into ServiceBase and forwards find and count straight to its DAO. A change runs
 * Before, then Execute if the result is still OK, then a log entry, with both hooks handing one
 * ResultMessage along through _result.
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
    public class AttendanceHistoryService : ServiceBase<AttendanceHistory>, IAttendanceHistoryService
    {
        #region Field

        private readonly IAttendanceHistoryDao _AttendanceHistoryDao;
        /// <summary>
        /// Set fresh by each Before hook, then filled by ExecuteInsert or replaced by ExecuteDelete
        /// and ExecuteUpdate.
        /// </summary>
        private ResultMessage _result;

        #endregion

        #region Constructor

        public AttendanceHistoryService()
        {
            _AttendanceHistoryDao = new AttendanceHistoryDao();
            _result = new ResultMessage();
        }

        #endregion

        protected override ResultMessage BeforeInsert(AttendanceHistory entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(AttendanceHistory entity)
        {
            // Keeps the object from BeforeInsert and copies only the Id from the inserted entity
            // the DAO returns.
            _result.Id = _AttendanceHistoryDao.Insert(entity).Id;
            return _result;

        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO's ResultMessage becomes the result as it is, so its IsOk and errors decide
            // what the caller sees.
            _result = _AttendanceHistoryDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(AttendanceHistory entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(AttendanceHistory entity)
        {
            _result = _AttendanceHistoryDao.Update(entity);
            return _result;
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<AttendanceHistory>.Insert(AttendanceHistory entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (System.Exception )
            {
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<AttendanceHistory>.Update(AttendanceHistory entity)
        {
            try
            {
                // Calls the protected ServiceBase.Update template, which records hook failures
                // under "Exception" instead of throwing.
                return Update(entity);
            }
            catch (System.Exception )
            {
                // Handles only exceptions that escape ServiceBase.Update and returns this class's
                // last stored result.
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<AttendanceHistory>.Delete(int id)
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

        AttendanceHistory Interfaces.IService<AttendanceHistory>.FindById(int id)
        {
            // Not routed through ServiceBase, so no check, log or error capture applies to
            // lookups.
            return _AttendanceHistoryDao.FindById(id);
        }

        System.Collections.Generic.IList<AttendanceHistory> Interfaces.IService<AttendanceHistory>.FindAll(AttendanceHistory condition)
        {
            return _AttendanceHistoryDao.FindAll(condition);
        }

        int Interfaces.IService<AttendanceHistory>.GetCount(AttendanceHistory condition)
        {
            return _AttendanceHistoryDao.GetCount(condition);
        }
    }
}
