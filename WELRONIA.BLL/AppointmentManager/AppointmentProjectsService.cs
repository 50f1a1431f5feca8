/*
 * Serves AppointmentProjects records. Writes go through ServiceBase's Insert, Update and Delete,
 * which call the Before hook here and then, only when its result is ok, the Execute hook that
 * calls an AppointmentProjectsDao. _result carries one ResultMessage from hook to hook and back to
 * the caller, so the hooks depend on that call order. FindById, FindAll and GetCount hand their
 * argument to the DAO and return its answer as is.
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
    /// Castle's transaction facility wraps the [Transaction] methods, and its IBatisNet facility
    /// opens the data-mapper session, both for instances the container resolves.
    /// </summary>
    [UsesAutomaticSessionCreation]      
    [Transactional] 
    public class AppointmentProjectsService : ServiceBase<AppointmentProjects>, IAppointmentProjectsService
    {            
		#region Fields                                                                         
		/// <summary>
		/// Created with new in the constructor, so this DAO cannot be swapped without editing the
		/// class.
		/// </summary>
		private readonly IAppointmentProjectsDao _AppointmentProjectsDao;
        /// <summary>
        /// Every hook of an instance reads or replaces this one field, so concurrent calls on one
        /// instance would write into the same object.
        /// </summary>
        private ResultMessage _result;
		
		#endregion                                   
					
		#region Ctor	                                 
        /// <summary>
        /// Ctor 
        /// </summary>
        public AppointmentProjectsService()
        {                       			   
			this._AppointmentProjectsDao = new AppointmentProjectsDao();
            // A starting object only; each Before hook replaces it before a write reads it.
            _result = new ResultMessage();
        }
		#endregion    

		#region Method Of ServiceBase

        #region now insert

        /// <summary>
        /// 插入之前			
        /// </summary>
        protected override ResultMessage BeforeInsert(AppointmentProjects entity) 
        {
            // After this, this class and ServiceBase both point at the same new ResultMessage,
            // which ExecuteInsert fills in next.
            _result = base.BeforeInsert(entity);
		    return _result;
        }

        /// <summary>
        /// 开始进行插入
        /// </summary>
        protected override ResultMessage ExecuteInsert(AppointmentProjects entity)
        {
            // Any messages set by BeforeInsert stay on the object; only Id is overwritten, with
            // the Id of whatever the DAO's Insert returns.
            _result.Id = _AppointmentProjectsDao.Insert(entity).Id;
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
            // The DAO's ResultMessage replaces the one from BeforeDelete, so its IsOk and Errors
            // are what the caller sees.
            _result = _AppointmentProjectsDao.Delete(id);
            return _result;
        }

        #endregion

        #region now update

        /// <summary>
        /// 修改之前
        /// </summary>
        protected override ResultMessage BeforeUpdate(AppointmentProjects entity) 
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 开始进行修改
        /// </summary>
        protected override ResultMessage ExecuteUpdate(AppointmentProjects entity)
        {
            // As with delete, the DAO's own ResultMessage becomes the returned result.
            _result = _AppointmentProjectsDao.Update(entity);
            return _result;
        }

        #endregion	

		#endregion	 

        #region IAppointmentProjectsService Members

        #region IService Members

        /// <summary>
        /// Insert
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<AppointmentProjects>.Insert(AppointmentProjects entity)
        {
            // The catch rethrows, so the caller sees the failure.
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
        ResultMessage IService<AppointmentProjects>.Update(AppointmentProjects entity)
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
        ResultMessage IService<AppointmentProjects>.Delete(int id)
        {
            try
            {
                // The id is not checked here or in ServiceBase's BeforeDelete, so zero or a
                // negative id still reaches the DAO.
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
        AppointmentProjects IService<AppointmentProjects>.FindById(int id)
        {
            // Reads go straight to the DAO, with no hook, log entry or ResultMessage.
            return _AppointmentProjectsDao.FindById(id);
        }

        /// <summary>
        /// FindAll			  
        /// </summary>
        IList<AppointmentProjects> IService<AppointmentProjects>.FindAll(AppointmentProjects condition)
        {
            return _AppointmentProjectsDao.FindAll(condition);
        }

        /// <summary>
        /// GetCount
        /// </summary>
        int IService<AppointmentProjects>.GetCount(AppointmentProjects condition)
        {
            return _AppointmentProjectsDao.GetCount(condition);
        }
        #endregion

        #endregion
    }           
}
