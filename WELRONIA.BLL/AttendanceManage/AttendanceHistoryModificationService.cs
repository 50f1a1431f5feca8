/*
 * Manages AttendanceHistoryModification records through an AttendanceHistoryModificationDao.
 * Single-record writes run ServiceBase's Insert, Update or Delete, which call the Before hook here
 * and then, only if that result is ok, the Execute hook. The ResultMessage moves between them
 * through _result, which the hooks replace or fill in turn. InsertModification passes a whole
 * ModificationSet to the DAO without that pipeline. Lookups and counts return the DAO's answer as
 * is.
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
    /// In a Castle container, the transaction facility intercepts the [Transaction] methods and the
    /// IBatisNet facility creates the data-mapper session.
    /// </summary>
    [UsesAutomaticSessionCreation]      
    [Transactional] 
    public class AttendanceHistoryModificationService : ServiceBase<AttendanceHistoryModification>, IAttendanceHistoryModificationService
    {            
		#region Fields                                                                         
		/// <summary>
		/// Instantiated in the constructor, giving one DAO per service instance.
		/// </summary>
		private readonly IAttendanceHistoryModificationDao _AttendanceHistoryModificationDao;
        /// <summary>
        /// Per-instance state that every hook rewrites, so each instance must handle one call at a
        /// time.
        /// </summary>
        private ResultMessage _result;
		
		#endregion                                   
					
		#region Ctor	                                 
        /// <summary>
        /// Ctor 
        /// </summary>
        public AttendanceHistoryModificationService()
        {                       			   
			this._AttendanceHistoryModificationDao = new AttendanceHistoryModificationDao();
            // Only a placeholder until the first Before hook runs.
            _result = new ResultMessage();
        }
		#endregion    

		#region Method Of ServiceBase

        #region now insert

        /// <summary>
        /// 插入之前			
        /// </summary>
        protected override ResultMessage BeforeInsert(AttendanceHistoryModification entity) 
        {
            // Shares the base's new ResultMessage so that the Id set by ExecuteInsert lands on the
            // object the base Insert returns.
            _result = base.BeforeInsert(entity);
		    return _result;
        }

        /// <summary>
        /// 开始进行插入
        /// </summary>
        protected override ResultMessage ExecuteInsert(AttendanceHistoryModification entity)
        {
            // Only Id is written: an Id of 15 on the DAO's returned object becomes Id 15 on the
            // result.
            _result.Id = _AttendanceHistoryModificationDao.Insert(entity).Id;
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
            // Swaps in the DAO's result, so any error the DAO reports reaches the caller.
            _result = _AttendanceHistoryModificationDao.Delete(id);
            return _result;
        }

        #endregion

        #region now update

        /// <summary>
        /// 修改之前
        /// </summary>
        protected override ResultMessage BeforeUpdate(AttendanceHistoryModification entity) 
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 开始进行修改
        /// </summary>
        protected override ResultMessage ExecuteUpdate(AttendanceHistoryModification entity)
        {
            // Swaps in the DAO's result in the same way as delete.
            _result = _AttendanceHistoryModificationDao.Update(entity);
            return _result;
        }

        #endregion	

		#endregion	 

        #region IAttendanceHistoryModificationService Members

        #region IService Members

        /// <summary>
        /// Insert
        /// </summary>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<AttendanceHistoryModification>.Insert(AttendanceHistoryModification entity)
        {
            // Failures inside ServiceBase come back in the returned ResultMessage; an exception
            // that escapes it is rethrown to the caller.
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
        ResultMessage IService<AttendanceHistoryModification>.Update(AttendanceHistoryModification entity)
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
        ResultMessage IService<AttendanceHistoryModification>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (Exception)
            {
                // Any exception escaping the base Delete ends here, and the caller gets _result as
                // the hooks last left it: BeforeDelete's fresh object if the DAO threw, otherwise
                // the DAO's result.
                return _result;
            }
        }

        /// <summary>
        /// FindById			
        /// </summary>
        AttendanceHistoryModification IService<AttendanceHistoryModification>.FindById(int id)
        {
            // Lookups skip the hooks, the logging and the transaction attribute.
            return _AttendanceHistoryModificationDao.FindById(id);
        }

        /// <summary>
        /// FindAll			  
        /// </summary>
        IList<AttendanceHistoryModification> IService<AttendanceHistoryModification>.FindAll(AttendanceHistoryModification condition)
        {
            return _AttendanceHistoryModificationDao.FindAll(condition);
        }

        /// <summary>
        /// GetCount
        /// </summary>
        int IService<AttendanceHistoryModification>.GetCount(AttendanceHistoryModification condition)
        {
            return _AttendanceHistoryModificationDao.GetCount(condition);
        }
        #endregion

        #region new IService Members

        /// <summary>
        /// 插入调整集合
        /// </summary>
        ResultMessage IAttendanceHistoryModificationService.InsertModification(ModificationSet condition)
        {
            // The whole ModificationSet goes to the DAO in one call, outside the hooks, the
            // logging and any [Transaction] attribute, and the DAO produces the ResultMessage.
            return _AttendanceHistoryModificationDao.InsertModification(condition);
        }
        #endregion

        #endregion
    }           
}
