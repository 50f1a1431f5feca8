/*
 * Handles creating, updating, deleting and querying LossesRecordTable records, backed by a
 * LossesRecordTableDao that the constructor builds itself. Writes come in through the explicit
 * IService members, which carry a Requires transaction and call the inherited Insert, Update and
 * Delete. The Before and Execute overrides are ServiceBase hooks: they keep the base checks and
 * send the actual writes to the DAO. Every hook replaces or changes the one _result field, so a
 * single ResultMessage is shared by successive calls on the same instance. Reads, including the
 * card lookup, go straight to the DAO with no hooks and no transaction attribute.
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
	public class LossesRecordTableService : ServiceBase<LossesRecordTable>,
	                                        ILossesRecordTableService
	{
		/// <summary>
		/// The constructor creates this DAO instead of receiving it, so each service instance works
		/// with its own LossesRecordTableDao.
		/// </summary>
		private readonly ILossesRecordTableDao _LossesRecordTableDao;
		/// <summary>
		/// One result slot is reused across calls: the Before hooks and the delete and update steps
		/// replace it, while the insert step only sets its Id.
		/// </summary>
		private ResultMessage _result;

	 	public LossesRecordTableService()
		{
			_LossesRecordTableDao = new LossesRecordTableDao();
			_result = new ResultMessage();
		}

		protected override ResultMessage BeforeInsert(LossesRecordTable entity)
		{
			// Stores the base result in _result; ExecuteInsert later writes the new Id onto
			// whichever object _result holds at that moment.
			_result = base.BeforeInsert(entity);
			return _result;
		}

		protected override ResultMessage ExecuteInsert(LossesRecordTable entity)
		{
			// The DAO returns the saved entity and only its Id is copied; for example, a row saved
			// as 42 leaves _result.Id = 42, and every other field of the earlier result is kept.
			_result.Id = _LossesRecordTableDao.Insert(entity).Id;
			return _result;
		}
		 
		protected override ResultMessage BeforeDelete(int id)
		{
			_result = base.BeforeDelete(id);
			return _result;
		}

		protected override ResultMessage ExecuteDelete(int id)
		{
			// Unlike insert, the DAO's own ResultMessage replaces _result outright, so whatever
			// BeforeDelete stored is discarded.
			_result = _LossesRecordTableDao.Delete(id);
			return _result;
		}

		protected override ResultMessage BeforeUpdate(LossesRecordTable entity)
		{
			_result = base.BeforeUpdate(entity);
			return _result;
		}

		protected override ResultMessage ExecuteUpdate(LossesRecordTable entity)
		{
			_result = _LossesRecordTableDao.Update(entity);
			return _result;
		}

		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<LossesRecordTable>.Insert(LossesRecordTable entity)
		{
			try
			{
				// An unqualified call inside an explicit interface member resolves to the
				// inherited class method, not back to this member, so it does not recurse.
				return Insert(entity);
			}
			catch (Exception)
			{
				// On any exception the exception is rethrown to the caller.
				throw;
			}
		}

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<LossesRecordTable>.Update(LossesRecordTable entity)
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
		/// 删除数据
		/// </summary>
		/// <param name="id">数据ID</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<LossesRecordTable>.Delete(int id)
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
		/// Reads skip the Before hooks and have no Transaction attribute; the DAO's result is
		/// handed back unchanged.
		/// </summary>
		LossesRecordTable IService<LossesRecordTable>.FindById(int id)
		{
			return _LossesRecordTableDao.FindById(id);
		}

		IList<LossesRecordTable> IService<LossesRecordTable>.FindAll(LossesRecordTable condition)
		{
			return _LossesRecordTableDao.FindAll(condition);
		}

		int IService<LossesRecordTable>.GetCount(LossesRecordTable condition)
		{
			return _LossesRecordTableDao.GetCount(condition);

		}

		/// <summary>
		/// The lookup by card id exists only on ILossesRecordTableService, so callers can reach it
		/// only through that interface.
		/// </summary>
		IList<LossesRecordTable> ILossesRecordTableService.FindByCardId(int cardId)
		{
			return _LossesRecordTableDao.FindByCardId(cardId);
		}
	}
}
