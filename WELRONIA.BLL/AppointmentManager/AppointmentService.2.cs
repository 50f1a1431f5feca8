/*
 * Gives IAppointmentService callers create, change, removal and query operations for Appointment
 * records. Each change goes from an explicit interface method into the protected ServiceBase
 * routine. That routine calls the matching Before hook, runs the Execute hook only if that
 * result's IsOk is true, and writes an info log. The hooks share the _result field: Before
 * installs a fresh result, and Execute then fills or replaces it. Finds and counts call the DAO
 * directly, with no logging or result wrapping.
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

    [UsesAutomaticSessionCreation]
    [Transactional]

    #endregion
    public class AppointmentService : ServiceBase<Appointment>, IAppointmentService
    {
        #region Field

        private readonly IAppointmentDao _AppointmentDao;
        private ResultMessage _result;

        #endregion

        #region Constructor

        public AppointmentService()
        {
            // Each service instance creates and keeps its own AppointmentDao for its whole
            // lifetime.
            _AppointmentDao = new AppointmentDao();
            _result = new ResultMessage();
        }

        #endregion

        protected override ResultMessage BeforeInsert(WELRONIA.Models.AppointmentManager.Appointment entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(WELRONIA.Models.AppointmentManager.Appointment entity)
        {
            // This depends on BeforeInsert having just reset _result, an order ServiceBase.Insert
            // enforces. If IsOk stayed true and the DAO returns an entity with Id 42, the caller
            // gets that same result object with Id 42.
            _result.Id = _AppointmentDao.Insert(entity).Id;
            return _result;

        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            // Unlike insert, the DAO's ResultMessage replaces the one from BeforeDelete outright,
            // so the caller sees the IsOk and errors the DAO reports.
            _result = _AppointmentDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(WELRONIA.Models.AppointmentManager.Appointment entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(WELRONIA.Models.AppointmentManager.Appointment entity)
        {
            _result = _AppointmentDao.Update(entity);
            return _result;
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<WELRONIA.Models.AppointmentManager.Appointment>.Insert(WELRONIA.Models.AppointmentManager.Appointment entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (System.Exception )
            {
                // Reached only when an exception escapes ServiceBase.Insert itself, because that
                // method already catches failures from the hooks; the last result this class
                // stored is returned.
                return _result;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<WELRONIA.Models.AppointmentManager.Appointment>.Update(WELRONIA.Models.AppointmentManager.Appointment entity)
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
        ResultMessage Interfaces.IService<WELRONIA.Models.AppointmentManager.Appointment>.Delete(int id)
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

        WELRONIA.Models.AppointmentManager.Appointment Interfaces.IService<WELRONIA.Models.AppointmentManager.Appointment>.FindById(int id)
        {
            // Lookups bypass the Before/Execute template, so they produce no log entry and return
            // the DAO's value unchanged.
            return _AppointmentDao.FindById(id);
        }

        System.Collections.Generic.IList<WELRONIA.Models.AppointmentManager.Appointment> Interfaces.IService<WELRONIA.Models.AppointmentManager.Appointment>.FindAll(WELRONIA.Models.AppointmentManager.Appointment condition)
        {
            return _AppointmentDao.FindAll(condition);
        }

        int Interfaces.IService<WELRONIA.Models.AppointmentManager.Appointment>.GetCount(WELRONIA.Models.AppointmentManager.Appointment condition)
        {
            return _AppointmentDao.GetCount(condition);
        }
    }
}
