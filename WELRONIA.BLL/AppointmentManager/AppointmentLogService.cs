/*
 * Provides create, update, delete, lookup and count for AppointmentLog records on top of an
 * AppointmentLogDao. Writes made through the IService interface run ServiceBase's pipeline: first
 * the Before hook here, then the Execute hook, but only if the result is ok. The hooks and the
 * base class pass one ResultMessage along in _result, so each hook relies on the base class
 * calling them in that order. Reads and counts go straight to the DAO.
 */
using System;
using System.Collections.Generic;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.AppointmentManager;
using WELRONIA.Common;
using WELRONIA.DAL.AppointmentManager;

using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.Models.AppointmentManager;
using WELRONIA.DAL.Interfaces.AppointmentManager;

namespace WELRONIA.BLL.AppointmentManager
{       
    /// <summary>
    /// When the service is resolved through the Castle container, the transaction facility wraps
    /// the methods marked [Transaction], and the IBatisNet facility supplies the data-mapper
    /// session.
    /// </summary>
    [UsesAutomaticSessionCreation]      
    [Transactional] 
    public class AppointmentLogService : ServiceBase<AppointmentLog>, IAppointmentLogService
    {            
		#region Fields                                                                         
		/// <summary>
		/// Built in the constructor rather than injected, so each instance owns its own
		/// AppointmentLogDao.
		/// </summary>
		private readonly IAppointmentLogDao _AppointmentLogDao;
        /// <summary>
        /// Holds the result of the write in progress. Every call on an instance writes this one
        /// field, so calls on one instance must not overlap.
        /// </summary>
        private ResultMessage _result;
		
		#endregion                                   
					
		#region Ctor	                                 
        /// <summary>
        /// Ctor 
        /// </summary>
        public AppointmentLogService()
        {                       			   
			this._AppointmentLogDao = new AppointmentLogDao();
            _result = new ResultMessage();
        }
		#endregion    

		#region Method Of ServiceBase

        #region now insert

        /// <summary>
        /// 插入之前			
        /// </summary>
        protected override ResultMessage BeforeInsert(AppointmentLog entity) 
        {
            // Keeping the base's fresh object here matters: ExecuteInsert writes the new Id into
            // this same object, and this is the object the base Insert returns.
            _result = base.BeforeInsert(entity);
		    return _result;
        }

        /// <summary>
        /// 开始进行插入
        /// </summary>
        protected override ResultMessage ExecuteInsert(AppointmentLog entity)
        {
            // Sets only Id on the object BeforeInsert produced. If the DAO's Insert returns an
            // object with Id 42, that ResultMessage goes back to the caller with Id 42.
            _result.Id = _AppointmentLogDao.Insert(entity).Id;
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
            // Replaces _result with the DAO's own ResultMessage, so the DAO's report is what the
            // base Delete returns.
            _result = _AppointmentLogDao.Delete(id);
            return _result;
        }

        #endregion

        #region now update

        /// <summary>
        /// 修改之前
        /// </summary>
        protected override ResultMessage BeforeUpdate(AppointmentLog entity) 
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 开始进行修改
        /// </summary>
        protected override ResultMessage ExecuteUpdate(AppointmentLog entity)
        {
            // As with delete, the DAO's ResultMessage replaces the one BeforeUpdate created.
            _result = _AppointmentLogDao.Update(entity);
            return _result;
        }

        #endregion	

		#endregion	 

        #region IAppointmentLogService Members

        #region IService Members

        /// <summary>
        /// Insert
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<AppointmentLog>.Insert(AppointmentLog entity)
        {
            // Failures inside the base Insert come back in the ResultMessage, which callers have
            // to check; an exception that escapes it is rethrown to the caller.
            try
            {
                // Binds to ServiceBase's protected Insert, not to this explicit interface method,
                // so it does not recurse.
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
        ResultMessage IService<AppointmentLog>.Update(AppointmentLog entity)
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
        ResultMessage IService<AppointmentLog>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// FindById			
        /// </summary>
        AppointmentLog IService<AppointmentLog>.FindById(int id)
        {
            // Lookups skip the hooks, the logging and the transaction attribute, so a DAO
            // exception reaches the caller directly.
            return _AppointmentLogDao.FindById(id);
        }

        /// <summary>
        /// FindAll			  
        /// </summary>
        IList<AppointmentLog> IService<AppointmentLog>.FindAll(AppointmentLog condition)
        {
            return _AppointmentLogDao.FindAll(condition);
        }

        /// <summary>
        /// GetCount
        /// </summary>
        int IService<AppointmentLog>.GetCount(AppointmentLog condition)
        {
            return _AppointmentLogDao.GetCount(condition);
        }
        #endregion

        #endregion
    }           
}
