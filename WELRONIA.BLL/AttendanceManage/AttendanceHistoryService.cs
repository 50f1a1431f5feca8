/*
 * Offers create, update, delete, lookup and count for AttendanceHistory records, backed by an
 * AttendanceHistoryDao. For each write, the IService method calls ServiceBase, which runs the
 * Before hook here, then the Execute hook only if the result is ok, and logs the outcome. Both
 * hooks keep the current ResultMessage in _result, shared with the base class, so they depend on
 * that order. Reads bypass the pipeline.
 */
using System;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.AttendanceManage;
using WELRONIA.Common;
using WELRONIA.DAL.AttendanceManage;

using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.DAL.Interfaces.AttendanceManage;

namespace WELRONIA.BLL.AttendanceManage
{       
    /// <summary>
    /// [Transactional] marks the class for Castle's transaction facility, which wraps the
    /// [Transaction] methods below; the IBatisNet facility handles the data-mapper session.
    /// </summary>
    [UsesAutomaticSessionCreation]      
    [Transactional] 
    public class AttendanceHistoryService : ServiceBase<AttendanceHistory>, IAttendanceHistoryService
    {            
		#region Fields                                                                         
		/// <summary>
		/// The concrete AttendanceHistoryDao is created here, in the constructor.
		/// </summary>
		private readonly IAttendanceHistoryDao _AttendanceHistoryDao;
        /// <summary>
        /// One ResultMessage slot per instance, so overlapping calls on one instance would write
        /// into the same object.
        /// </summary>
        private ResultMessage _result;
		
		#endregion                                   
					
		#region Ctor	                                 
        /// <summary>
        /// Ctor 
        /// </summary>
        public AttendanceHistoryService()
        {                       			   
			this._AttendanceHistoryDao = new AttendanceHistoryDao();
            _result = new ResultMessage();
        }
		#endregion    

		#region Method Of ServiceBase

        #region now insert

        /// <summary>
        /// 插入之前			
        /// </summary>
        protected override ResultMessage BeforeInsert(AttendanceHistory entity) 
        {
            // After this, the base and derived _result are the same object, which ExecuteInsert
            // then fills.
            _result = base.BeforeInsert(entity);
		    return _result;
        }

        /// <summary>
        /// 开始进行插入
        /// </summary>
        protected override ResultMessage ExecuteInsert(AttendanceHistory entity)
        {
            // Id comes from the object the DAO's Insert returns. A null return throws, and the
            // base Insert then logs it and adds an Exception entry to the result.
            _result.Id = _AttendanceHistoryDao.Insert(entity).Id;
            return _result;
        }
    
        #endregion

        #region now delete

        /// <summary>
        /// 删除之前
        /// </summary>
        /// <param name="id">编码</param>
        protected override ResultMessage BeforeDelete(int id) 
        {
             _result = base.BeforeDelete(id);
			return _result;
        }

        /// <summary>
        /// 开始进行删除
        /// </summary>
        /// <param name="id">编码</param>
        protected override ResultMessage ExecuteDelete(int id) 
        {
            // The DAO's ResultMessage replaces BeforeDelete's object and is returned.
            _result = _AttendanceHistoryDao.Delete(id);
            return _result;
        }

        #endregion

        #region now update

        /// <summary>
        /// 修改之前
        /// </summary>
        protected override ResultMessage BeforeUpdate(AttendanceHistory entity) 
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 开始进行修改
        /// </summary>
        protected override ResultMessage ExecuteUpdate(AttendanceHistory entity)
        {
            // Likewise, the DAO's ResultMessage becomes the update's result.
            _result = _AttendanceHistoryDao.Update(entity);
            return _result;
        }

        #endregion	

		#endregion	 

        #region IAttendanceHistoryService Members

        #region IService Members

        /// <summary>
        /// Insert
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<AttendanceHistory>.Insert(AttendanceHistory entity)
        {
            // The base Insert already catches failures. This outer catch rethrows, so an
            // exception that escapes it reaches the caller.
            try
            {
                return Insert(entity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Update
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<AttendanceHistory>.Update(AttendanceHistory entity)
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

        /// <summary>
        /// Delete
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<AttendanceHistory>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception)
            {
                // Returns _result instead of rethrowing: if ExecuteDelete threw, that is
                // BeforeDelete's fresh object; if it returned, it is the DAO's result.
                return _result;
            }
        }

        /// <summary>
        /// FindById			
        /// </summary>
        AttendanceHistory IService<AttendanceHistory>.FindById(int id)
        {
            // Passes straight to the DAO; no hook, log entry or transaction attribute applies.
            return _AttendanceHistoryDao.FindById(id);
        }

        /// <summary>
        /// FindAll			  
        /// </summary>
        IList<AttendanceHistory> IService<AttendanceHistory>.FindAll(AttendanceHistory condition)
        {
            return _AttendanceHistoryDao.FindAll(condition);
        }

        /// <summary>
        /// GetCount
        /// </summary>
        int IService<AttendanceHistory>.GetCount(AttendanceHistory condition)
        {
            return _AttendanceHistoryDao.GetCount(condition);
        }
        #endregion

        #endregion
    }           
}
