using System;
using System.Collections.Generic;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.DAL.SysManager;
using WELRONIA.Models.SysManager;
using Castle.Facilities.IBatisNetIntegration;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// 部门设置服务
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class SysDepartmentService : ServiceBase<SysDepartment>, ISysDepartmentService
    {
        /// <summary>
        /// Created once per service instance; no other DAO is injected.
        /// </summary>
        private readonly ISysDepartmentDao _SysDepartmentDao = null;
        /// <summary>
        /// Shared across calls on this instance.
        /// </summary>
        private ResultMessage _result = null;

        public SysDepartmentService()
        {
            _SysDepartmentDao = new SysDepartmentDao();
            _result = new ResultMessage();
        }

        #region 基本操作

        #region 重写基类方法
        /// <summary>
        /// 新增方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeInsert(SysDepartment entity)
        {
            // Keeps the base result object, so ExecuteInsert can set its Id.
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 新增方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteInsert(SysDepartment entity)
        {
            // Only Id is written; other fields come from BeforeInsert.
            _result.Id = _SysDepartmentDao.Insert(entity).Id;

            return _result;
        }

        /// <summary>
        /// 删除方法执行前。
        /// </summary>
        /// <param name="id">删除选定的索引</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);

            return _result;
        }

        /// <summary>
        /// 删除方法。
        /// </summary>
        /// <param name="id">删除选定的索引</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteDelete(int id)
        {
            // The DAO result replaces _result entirely.
            _result = _SysDepartmentDao.Delete(id);

            return _result;
        }

        /// <summary>
        /// 编辑方法执行前，做业务必填项的判断
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage BeforeUpdate(SysDepartment entity)
        {
            _result = base.BeforeUpdate(entity);

            return _result;
        }

        /// <summary>
        /// 编辑方法。
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>提示信息</returns>
        protected override ResultMessage ExecuteUpdate(SysDepartment entity)
        {
            // The DAO result replaces _result entirely.
            _result = _SysDepartmentDao.Update(entity);

            return _result;
        }
        #endregion

        #region 显示接口方法
        /// <summary>
        /// Runs inside a joined or new transaction. An exception is rethrown to the caller.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysDepartment>.Insert(SysDepartment entity)
        {
            try
            {
                return Insert(entity);
            }
            catch (System.Exception)
            {
                // Rethrown so the caller sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Same pattern as Insert: the exception is rethrown.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysDepartment>.Update(SysDepartment entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same pattern as Insert: the exception is rethrown.
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysDepartment>.Delete(int id)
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

        SysDepartment IService<SysDepartment>.FindById(int id)
        {
            return _SysDepartmentDao.FindById(id);
        }

        IList<SysDepartment> IService<SysDepartment>.FindAll(SysDepartment condition)
        {
            return _SysDepartmentDao.FindAll(condition);
        }

        int IService<SysDepartment>.GetCount(SysDepartment condition)
        {
            return _SysDepartmentDao.GetCount(condition);
        }
        #endregion
        #endregion
    }
}
