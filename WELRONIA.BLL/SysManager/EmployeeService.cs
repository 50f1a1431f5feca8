/*
 * Serves Employee records by forwarding create, read, update, delete and count calls to an
 * EmployeeDao built in the constructor, with the protected overrides filling ServiceBase's before
 * and execute hooks. The explicit IService Insert, Update and Delete run the inherited methods
 * under a new Castle transaction. FindAll and GetCount both overwrite the condition's
 * VirtualStates and DeleteState before querying, so a list and its count get the same filter
 * values whatever the caller set. FindByNo passes the number straight to the DAO.
 */
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.DAL.SysManager;
using WELRONIA.Models.SysManager;


namespace WELRONIA.BLL.SysManager
{
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class EmployeeService : ServiceBase<Employee>, IEmployeeService, WELRONIA.BLL.Interfaces.IService<Employee>
    {
        private readonly IEmployeeDao _EmployeeDao;

        /// <summary>
        /// One object for all hooks on this instance; through ServiceLoader, a single
        /// EmployeeService and so one _result serve every caller.
        /// </summary>
        private ResultMessage _result;

        public EmployeeService()
        {
            _EmployeeDao = new EmployeeDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(Employee entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(Employee entity)
        {
            // Only Id is written, onto the result BeforeInsert stored if it ran first on this
            // instance.
            _result.Id = _EmployeeDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _EmployeeDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(Employee entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(Employee entity)
        {
            _result = _EmployeeDao.Update(entity);
            return _result;
        }


        /// <summary>
        /// RequiresNew asks Castle's transaction services for a fresh transaction for this call.
        /// </summary>
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<Employee>.Insert(Employee entity)
        {
            try
            {
                // Resolves to the inherited Insert, since an explicit interface member can't be
                // reached by its simple name.
                return Insert(entity);
            }
            catch (System.Exception ex)
            {
                // The exception is passed on to the caller.
                throw;
            }
        }

        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<Employee>.Update(Employee entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception ex)
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<Employee>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        Employee WELRONIA.BLL.Interfaces.IService<Employee>.FindById(int id)
        {
            return _EmployeeDao.FindById(id);
        }

        IList<Employee> WELRONIA.BLL.Interfaces.IService<Employee>.FindAll(Employee condition)
        {
            // Replaces any VirtualStates the caller gave with a new list holding "0" and "2", and
            // forces DeleteState to 0; these edits remain on the caller's object after the call.
            condition.VirtualStates = new List<string>();
            condition.VirtualStates.Add("0");
            condition.VirtualStates.Add("2");
            condition.DeleteState = 0;
            return _EmployeeDao.FindAll(condition);
        }

        int WELRONIA.BLL.Interfaces.IService<Employee>.GetCount(Employee condition)
        {
            // The same values as in FindAll, so both queries send identical filter settings to the
            // DAO.
            condition.VirtualStates = new List<string>();
            condition.VirtualStates.Add("0");
            condition.VirtualStates.Add("2");
            condition.DeleteState = 0;
            return _EmployeeDao.GetCount(condition);
        }

        Employee IEmployeeService.FindByNo(string condition)
        {
            // The string goes to the DAO as given; no null or empty check is made here.
            return _EmployeeDao.FindByNo(condition);
        }
    }
}
