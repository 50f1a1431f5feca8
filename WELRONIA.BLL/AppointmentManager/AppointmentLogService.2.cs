/*
 * Gives IAppointmentLogService callers insert, update, delete, lookup and count operations for
 * AppointmentLog records. Changes pass from the explicit interface methods into the protected
 * ServiceBase template. That template runs the Before hook, runs the Execute hook only while IsOk
 * holds, then logs. The hooks must run in that order because Before creates the result object that
 * Execute fills. Reads skip the template and go straight to the DAO.
 */
#region

using WELRONIA.BLL.Interfaces.AppointmentManager;
using WELRONIA.Common;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.DAL.AppointmentManager;
using WELRONIA.DAL.Interfaces.AppointmentManager;
using WELRONIA.Models.AppointmentManager;

#endregion

namespace WELRONIA.BLL.AppointmentManager
{
    #region Attr

    // Marks the class for the Castle iBATIS.NET facility's automatic session handling and for
    // Castle's transaction interception, which the Transaction attributes below rely on.
    [UsesAutomaticSessionCreation]
    [Transactional]

    #endregion
    public class AppointmentLogService : ServiceBase<AppointmentLog>, IAppointmentLogService
    {
        #region Field

        private readonly IAppointmentLogDao _AppointmentLogDao;
        /// <summary>
        /// Kept apart from ServiceBase's own private field and kept in step with it by storing
        /// whatever each hook returns.
        /// </summary>
        private ResultMessage _result;

        #endregion

        #region Constructor

        public AppointmentLogService()
        {
            _AppointmentLogDao = new AppointmentLogDao();
            _result = new ResultMessage();
        }

        #endregion

        protected override ResultMessage BeforeInsert(AppointmentLog entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(AppointmentLog entity)
        {
            // Only the new Id is copied from the entity the DAO returns, so the IsOk and errors
            // that BeforeInsert produced stay on the result.
            _result.Id = _AppointmentLogDao.Insert(entity).Id;
            return _result;

        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _AppointmentLogDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(AppointmentLog entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(AppointmentLog entity)
        {
            _result = _AppointmentLogDao.Update(entity);
            return _result;
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<AppointmentLog>.Insert(AppointmentLog entity)
        {
            try
            {
                // Resolves to the protected ServiceBase.Insert rather than recursing, since an
                // explicit interface member can't be called by its simple name.
                return Insert(entity);
            }
            catch (System.Exception )
            {
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<AppointmentLog>.Update(AppointmentLog entity)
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
        ResultMessage Interfaces.IService<AppointmentLog>.Delete(int id)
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

        AppointmentLog Interfaces.IService<AppointmentLog>.FindById(int id)
        {
            return _AppointmentLogDao.FindById(id);
        }

        System.Collections.Generic.IList<AppointmentLog> Interfaces.IService<AppointmentLog>.FindAll(AppointmentLog condition)
        {
            return _AppointmentLogDao.FindAll(condition);
        }

        int Interfaces.IService<AppointmentLog>.GetCount(AppointmentLog condition)
        {
            return _AppointmentLogDao.GetCount(condition);
        }
    }
}
