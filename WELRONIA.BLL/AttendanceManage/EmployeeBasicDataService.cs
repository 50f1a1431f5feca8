/*
 * Exposes EmployeeBasicData records through IEmployeeBasicDataService, with changes running
 * through the ServiceBase Before/Execute template and reads going straight to the DAO. It also
 * offers a public lookup of records by department id. Unlike the sibling services, an exception
 * that escapes the base routine is rethrown for Insert and Update. Delete instead returns the last
 * stored result.
 */
#region

using System.Collections.Generic;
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
    public class EmployeeBasicDataService : ServiceBase<EmployeeBasicData>, IEmployeeBasicDataService
    {
        #region Field

        private readonly IEmployeeBasicDataDao _EmployeeBasicDataDao;
        private ResultMessage _result;

        #endregion

        #region Constructor

        public EmployeeBasicDataService()
        {
            _EmployeeBasicDataDao = new EmployeeBasicDataDao();
            _result = new ResultMessage();
        }

        #endregion

        protected override ResultMessage BeforeInsert(EmployeeBasicData entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// Relies on BeforeInsert having replaced _result first, so the Id lands on the result of
        /// the current call.
        /// </summary>
        protected override ResultMessage ExecuteInsert(EmployeeBasicData entity)
        {
            _result.Id = _EmployeeBasicDataDao.Insert(entity).Id;
            return _result;

        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// Replaces the result with the one the DAO returns rather than adding to the BeforeDelete
        /// result.
        /// </summary>
        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _EmployeeBasicDataDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(EmployeeBasicData entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(EmployeeBasicData entity)
        {
            _result = _EmployeeBasicDataDao.Update(entity);
            return _result;
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<EmployeeBasicData>.Insert(EmployeeBasicData entity)
        {
            // ServiceBase.Insert already catches exceptions from the hooks, so the rethrow below
            // fires only for one that escapes it.
            try
            {
                return Insert(entity);
            }
            catch (System.Exception )
            {
                // Rethrows so the caller sees the failure.
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<EmployeeBasicData>.Update(EmployeeBasicData entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception )
            {
                // Same as Insert: an exception escaping ServiceBase.Update propagates out of this
                // transactional method.
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<EmployeeBasicData>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception )
            {
                // Unlike Insert and Update here, an escaping delete exception is swallowed and the
                // last stored result is returned.
                return _result;
            }
        }

        EmployeeBasicData Interfaces.IService<EmployeeBasicData>.FindById(int id)
        {
            return _EmployeeBasicDataDao.FindById(id);
        }

        /// <summary>
        /// Public and outside IService, with no Transaction attribute; the department id goes
        /// unchanged to the DAO and its list comes back as is.
        /// </summary>
        public IList<EmployeeBasicData> SelectEmployeeBasicDataByDepartID(int DepartID)
        {
            return _EmployeeBasicDataDao.SelectEmployeeBasicDataByDepartID(DepartID);
        }

        System.Collections.Generic.IList<EmployeeBasicData> Interfaces.IService<EmployeeBasicData>.FindAll(EmployeeBasicData condition)
        {
            return _EmployeeBasicDataDao.FindAll(condition);
        }

        int Interfaces.IService<EmployeeBasicData>.GetCount(EmployeeBasicData condition)
        {
            return _EmployeeBasicDataDao.GetCount(condition);
        }
 
    }
}
