/*
 * Handles Appointment records in two ways. Single-entity writes follow ServiceBase's pipeline: the
 * base class calls the Before hook here, then, only if the result is ok, the Execute hook that
 * uses an AppointmentDao, passing one ResultMessage along through _result. AddNewAppointMent and
 * UpdateAppointMent instead hand an appointment plus its list of AppointmentProjects directly to
 * the DAO. Lookups and counts also go straight to the DAO.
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
    /// Castle attributes: the transaction facility wraps the [Transaction] methods of a
    /// container-resolved instance, and the IBatisNet facility supplies its data-mapper session.
    /// </summary>
    [UsesAutomaticSessionCreation]      
    [Transactional] 
    public class AppointmentService : ServiceBase<Appointment>, IAppointmentService
    {            
		#region Fields                                                                         
		private readonly IAppointmentDao _AppointmentDao;
        /// <summary>
        /// Written by every hook, so this instance cannot serve overlapping calls; after a call, it
        /// still holds that call's result.
        /// </summary>
        private ResultMessage _result;
		
		#endregion                                   
					
		#region Ctor	                                 
        /// <summary>
        /// Ctor 
        /// </summary>
        public AppointmentService()
        {                       			   
			this._AppointmentDao = new AppointmentDao();
            // Only a placeholder; the Before hooks replace it before any write uses it.
            _result = new ResultMessage();
        }
		#endregion    

		#region Method Of ServiceBase

        #region now insert

        /// <summary>
        /// 插入之前			
        /// </summary>
        protected override ResultMessage BeforeInsert(Appointment entity) 
        {
            // ExecuteInsert relies on this step: it writes into _result, which is this new object
            // only because this hook ran just before.
            _result = base.BeforeInsert(entity);
		    return _result;
        }

        /// <summary>
        /// 开始进行插入
        /// </summary>
        protected override ResultMessage ExecuteInsert(Appointment entity)
        {
            // For example, a DAO insert that returns an object with Id 7 leaves Id 7 on this
            // result and leaves its errors untouched.
            _result.Id = _AppointmentDao.Insert(entity).Id;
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
            // The DAO's ResultMessage becomes _result, replacing BeforeDelete's object.
            _result = _AppointmentDao.Delete(id);
            return _result;
        }

        #endregion

        #region now update

        /// <summary>
        /// 修改之前
        /// </summary>
        protected override ResultMessage BeforeUpdate(Appointment entity) 
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 开始进行修改
        /// </summary>
        protected override ResultMessage ExecuteUpdate(Appointment entity)
        {
            _result = _AppointmentDao.Update(entity);
            return _result;
        }

        #endregion	

		#endregion	 

        #region IAppointmentService Members

        #region IService Members

        /// <summary>
        /// Insert
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<Appointment>.Insert(Appointment entity)
        {
            // Failures inside ServiceBase come back in the result object; an exception that
            // escapes it is rethrown to the caller.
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
        ResultMessage IService<Appointment>.Update(Appointment entity)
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
        ResultMessage IService<Appointment>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception)
            {
                // An exception that escapes the base Delete is not rethrown. The caller gets what
                // _result last held: BeforeDelete's object if the DAO call threw, or the DAO's
                // result if it returned. Callers must check that result.
                return _result;
            }
        }

        /// <summary>
        /// FindById			
        /// </summary>
        Appointment IService<Appointment>.FindById(int id)
        {
            return _AppointmentDao.FindById(id);
        }

        /// <summary>
        /// FindAll			  
        /// </summary>
        IList<Appointment> IService<Appointment>.FindAll(Appointment condition)
        {
            return _AppointmentDao.FindAll(condition);
        }

        /// <summary>
        /// GetCount
        /// </summary>
        int IService<Appointment>.GetCount(Appointment condition)
        {
            return _AppointmentDao.GetCount(condition);
        }
        #endregion

        #region new IService Members

        /// <summary>
        /// AddNewAppointMent
        /// </summary>
        ResultMessage IAppointmentService.AddNewAppointMent(Appointment appointment, System.Collections.Generic.List<AppointmentProjects> appointmentProjects)
        {
            // There is no null check, no log entry, no [Transaction] attribute and no
            // ResultMessage from a hook here. The DAO builds the result and decides how the
            // appointment and its projects are written.
            return _AppointmentDao.AddNewAppointMent(appointment, appointmentProjects);
        }

        /// <summary>
        /// 修改预约
        /// </summary>
        ResultMessage IAppointmentService.UpdateAppointMent(Appointment appointment, System.Collections.Generic.List<AppointmentProjects> appointmentProjects)
        {
            // Follows the same direct path as AddNewAppointMent, so the hooks and logging of
            // Update do not apply.
            return _AppointmentDao.UpdateAppointMent(appointment, appointmentProjects);
        }
        #endregion

        #endregion
    }           
}
