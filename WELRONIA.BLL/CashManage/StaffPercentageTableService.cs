/*
 * Handles create, update, delete and query access to StaffPercentageTable records, plus a detail
 * query and its count, through a StaffPercentageTableDao that the service builds itself. IService
 * writes run under a Requires transaction and delegate to the inherited Insert, Update and Delete.
 * The overrides are ServiceBase hooks that keep the base checks and pass the write to the DAO, all
 * sharing one _result field per instance. GetAllInfoCount gets its number by running the detail
 * query with IsStartPager cleared and counting the rows it returns.
 */
using System;
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.CashManage;
using WELRONIA.Common;
using WELRONIA.DAL.CashManage;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Models.CashManage;

namespace WELRONIA.BLL.CashManage
{
	[UsesAutomaticSessionCreation]
	[Transactional]
	public class StaffPercentageTableService : ServiceBase<StaffPercentageTable>,
	                                        IStaffPercentageTableService
	{
		/// <summary>
		/// Instantiated in the constructor, so each service has a separate DAO.
		/// </summary>
		private readonly IStaffPercentageTableDao _StaffPercentageTableDao;
		private ResultMessage _result;

	 	public StaffPercentageTableService()
		{
			_StaffPercentageTableDao = new StaffPercentageTableDao();
			_result = new ResultMessage();
		}

		protected override ResultMessage BeforeInsert(StaffPercentageTable entity)
		{
			_result = base.BeforeInsert(entity);
			return _result;
		}

		protected override ResultMessage ExecuteInsert(StaffPercentageTable entity)
		{
			// Copies only the saved entity's Id onto the existing _result; an insert that yields
			// Id 9 gives _result.Id = 9, and the earlier messages are kept.
			_result.Id = _StaffPercentageTableDao.Insert(entity).Id;
			return _result;
		}
		 
		protected override ResultMessage BeforeDelete(int id)
		{
			_result = base.BeforeDelete(id);
			return _result;
		}

		protected override ResultMessage ExecuteDelete(int id)
		{
			_result = _StaffPercentageTableDao.Delete(id);
			return _result;
		}

		protected override ResultMessage BeforeUpdate(StaffPercentageTable entity)
		{
			_result = base.BeforeUpdate(entity);
			return _result;
		}

		protected override ResultMessage ExecuteUpdate(StaffPercentageTable entity)
		{
			// The DAO's ResultMessage replaces _result, so what BeforeUpdate returned is not kept.
			_result = _StaffPercentageTableDao.Update(entity);
			return _result;
		}

		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<StaffPercentageTable>.Insert(StaffPercentageTable entity)
		{
			try
			{
				return Insert(entity);
			}
			catch (Exception)
			{
				// On failure the exception is rethrown to the caller.
				throw;
			}
		}

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<StaffPercentageTable>.Update(StaffPercentageTable entity)
		{
			try
			{
				// The simple-name Update binds to the inherited class method, not to this explicit
				// member, so there is no recursion.
				return Update(entity);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="id">数据ID</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<StaffPercentageTable>.Delete(int id)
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

		StaffPercentageTable IService<StaffPercentageTable>.FindById(int id)
		{
			return _StaffPercentageTableDao.FindById(id);
		}

		IList<StaffPercentageTable> IService<StaffPercentageTable>.FindAll(StaffPercentageTable condition)
		{
			return _StaffPercentageTableDao.FindAll(condition);
		}

		int IService<StaffPercentageTable>.GetCount(StaffPercentageTable condition)
		{
			return _StaffPercentageTableDao.GetCount(condition);

		}


	    /// <summary>
	    /// The detail query is reachable only through IStaffPercentageTableService; the condition
	    /// passes through unchanged, with whatever IsStartPager value the caller set.
	    /// </summary>
	    IList<StaffPercentageTable> IStaffPercentageTableService.FindAllInfo(StaffPercentageTable condition)
	    {
	        return _StaffPercentageTableDao.FindAllInfo(condition);
	    }

	    /// <summary>
	    /// Counts by running the full detail query instead of a count query, then reading the size
	    /// of the returned list.
	    /// </summary>
	    int IStaffPercentageTableService.GetAllInfoCount(StaffPercentageTable codition)
	    {
	        // Clearing IsStartPager changes the caller's own condition object, and it stays false
	        // for any later call that reuses that object.
	        codition.IsStartPager = false;
	        var result = _StaffPercentageTableDao.FindAllInfo(codition);
	        // A null list counts as zero rather than throwing on .Count.
	        if (result == null)
	            return 0;
	        return result.Count;
	    }

	}
}
