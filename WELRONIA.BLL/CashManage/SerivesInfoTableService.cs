/*
 * Provides create, update, delete and query access to SerivesInfoTable records through a
 * SerivesInfoTableDao that the service builds itself. The explicit IService write members run
 * inside a Requires transaction and call the inherited Insert, Update and Delete. The overrides
 * are ServiceBase hooks that keep the base checks and carry out the write through the DAO. A
 * single _result field is shared by all hooks and changes with each call on the instance. Reads
 * skip the hooks entirely.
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
	public class SerivesInfoTableService : ServiceBase<SerivesInfoTable>,
	                                        ISerivesInfoTableService
	{
		/// <summary>
		/// Built by the constructor rather than passed in, giving each instance its own DAO.
		/// </summary>
		private readonly ISerivesInfoTableDao _SerivesInfoTableDao;
		/// <summary>
		/// The current ResultMessage: it is replaced by Before hooks and the delete and update
		/// steps, and the insert step only sets its Id.
		/// </summary>
		private ResultMessage _result;

	 	public SerivesInfoTableService()
		{
			_SerivesInfoTableDao = new SerivesInfoTableDao();
			_result = new ResultMessage();
		}

		protected override ResultMessage BeforeInsert(SerivesInfoTable entity)
		{
			// Stores the base result; ExecuteInsert adds the new Id to whichever object _result
			// holds when it runs.
			_result = base.BeforeInsert(entity);
			return _result;
		}

		protected override ResultMessage ExecuteInsert(SerivesInfoTable entity)
		{
			// Only the Id of the saved entity is copied, so for a row saved as 15, _result.Id
			// becomes 15 and the pre-insert messages stay as they were.
			_result.Id = _SerivesInfoTableDao.Insert(entity).Id;
			return _result;
		}
		 
		protected override ResultMessage BeforeDelete(int id)
		{
			_result = base.BeforeDelete(id);
			return _result;
		}

		protected override ResultMessage ExecuteDelete(int id)
		{
			_result = _SerivesInfoTableDao.Delete(id);
			return _result;
		}

		protected override ResultMessage BeforeUpdate(SerivesInfoTable entity)
		{
			_result = base.BeforeUpdate(entity);
			return _result;
		}

		protected override ResultMessage ExecuteUpdate(SerivesInfoTable entity)
		{
			// The DAO's ResultMessage overwrites _result, discarding what BeforeUpdate stored.
			_result = _SerivesInfoTableDao.Update(entity);
			return _result;
		}

		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<SerivesInfoTable>.Insert(SerivesInfoTable entity)
		{
			try
			{
				return Insert(entity);
			}
			catch (Exception)
			{
				// Any exception is passed on to the caller.
				throw;
			}
		}

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<SerivesInfoTable>.Update(SerivesInfoTable entity)
		{
			try
			{
				// The bare-name call binds to the inherited class method and not to this explicit
				// member, so nothing recurses.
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
		ResultMessage IService<SerivesInfoTable>.Delete(int id)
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
		/// A direct DAO lookup with no Before hook and no Transaction attribute.
		/// </summary>
		SerivesInfoTable IService<SerivesInfoTable>.FindById(int id)
		{
			return _SerivesInfoTableDao.FindById(id);
		}

		IList<SerivesInfoTable> IService<SerivesInfoTable>.FindAll(SerivesInfoTable condition)
		{
			return _SerivesInfoTableDao.FindAll(condition);
		}

		/// <summary>
		/// The count comes straight from the DAO for the given condition.
		/// </summary>
		int IService<SerivesInfoTable>.GetCount(SerivesInfoTable condition)
		{
			return _SerivesInfoTableDao.GetCount(condition);

		}
	}
}
