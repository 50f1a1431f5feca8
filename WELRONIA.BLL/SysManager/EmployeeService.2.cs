/*
 * Business-layer service for Employee records, reached through ServiceLoader.EmployeeService.
 * Writes arrive through the explicit IService<Employee> members, which carry transaction
 * attributes and pass to the base class's Insert, Update and Delete. The overridden Before* and
 * Execute* hooks keep their outcome in the shared _result field. Execute* and every read go to an
 * EmployeeDao created in the constructor.
 */
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.DAL.SysManager;
using WELRONIA.Models.SysManager;
using IEmployeeService = WELRONIA.BLL.Interfaces.SysManager.IEmployeeService;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// Marks the class for Castle's iBATIS.NET integration facility. [Transactional] marks it for
    /// Castle's transaction facility, which reads the [Transaction] attributes on the methods
    /// below.
    /// </summary>
    [UsesAutomaticSessionCreation]
    [Transactional]
    public class EmployeeService : ServiceBase<Employee>, IEmployeeService
    {

        #region 变量和属性

        private readonly IEmployeeDao _EmployeeDao;

        /// <summary>
        /// One ResultMessage per service instance, replaced by each Before* step and by
        /// ExecuteDelete and ExecuteUpdate, and written to by ExecuteInsert. Since ServiceLoader
        /// keeps one EmployeeService, every caller uses this same field.
        /// </summary>
        private ResultMessage _result;

        #endregion

        #region 构造函数

        public EmployeeService()
        {
            _EmployeeDao = new EmployeeDao();
            _result = new ResultMessage();
        }

        #endregion

        #region 公共

        protected override ResultMessage BeforeInsert(Employee entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(Employee entity)
        {
            // Writes the new Id into whatever object _result currently holds, either the one the
            // latest Before* or Execute* call left or the one from the constructor, instead of
            // replacing it. The DAO's returned entity is used only for its Id.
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
            // Unlike ExecuteInsert, this returns the DAO's own ResultMessage and makes it the new
            // _result.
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

        #endregion

        #region 外部接口

        /// <summary>
        /// TransactionMode.Requires joins a transaction already in progress or starts one around
        /// this call. Only the three writes carry it; the Find and Count members do not.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<Employee>.Insert(Employee entity)
        {
            // Any exception is passed on to the caller.
            try
            {
                // An explicit interface member cannot be called by its simple name, so this Insert
                // binds to the class's inherited Insert and does not call itself. Callers holding
                // the concrete EmployeeService type reach that inherited Insert directly, without
                // this attribute.
                return Insert(entity);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<Employee>.Update(Employee entity)
        {
            // throw without an operand rethrows the same exception with its original stack trace.
            try
            {
                return Update(entity);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        [Transaction(TransactionMode.Requires)]
        ResultMessage Interfaces.IService<Employee>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads go straight to the DAO with no Before step and no change to _result. Whether a
        /// missing id gives null depends on EmployeeDao.FindById.
        /// </summary>
        Employee Interfaces.IService<Employee>.FindById(int id)
        {
            return _EmployeeDao.FindById(id);
        }

        System.Collections.Generic.IList<Employee> Interfaces.IService<Employee>.FindAll(Employee condition)
        {
            // The condition entity is handed to the DAO unchanged; which of its properties filter
            // the list is decided there.
            return _EmployeeDao.FindAll(condition);
        }

        int Interfaces.IService<Employee>.GetCount(Employee condition)
        {
            return _EmployeeDao.GetCount(condition);
        }
        /// <summary>
        /// 获取所有数据的条数
        /// </summary>
        int IEmployeeService.GetAllCount(Employee condition)
        {
            // GetAllCount is part of IEmployeeService and is separate from the GetCount above.
            // Both take the same condition type and go to different DAO methods.
            return _EmployeeDao.GetAllCount(condition);
        }
        /// <summary>
        /// 部门查询
        /// </summary>
        System.Collections.Generic.IList<Employee> IEmployeeService.FindDeptEmployeeAll(Employee condition)
        {
            return _EmployeeDao.FindDeptEmployeeAll(condition);
        }

        /// <summary>
        /// 按编号查找
        /// </summary>
        Employee Interfaces.SysManager.IEmployeeService.FindByNo(string condition)
        {
            // Looks up a single employee by the number string, passed to the DAO as given.
            return _EmployeeDao.FindByNo(condition);
        }
        #endregion
    }
}
