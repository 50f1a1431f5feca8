/*
 * Gives create, update, delete and query access to OffCreditRecordTable records through an
 * OffCreditRecordTableDao that the service builds itself. The explicit IService write members run
 * under a Requires transaction and delegate to the inherited Insert, Update and Delete. The
 * overrides below are the ServiceBase hooks that keep the base pre-checks and pass the real write
 * to the DAO. All hooks share the _result field, which is reset or changed call by call on the
 * same instance. Find and count calls bypass the hooks and go directly to the DAO.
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
	public class OffCreditRecordTableService : ServiceBase<OffCreditRecordTable>,
	                                        IOffCreditRecordTableService
	{
		/// <summary>
		/// Built in the constructor rather than injected, so each instance holds a separate DAO.
		/// </summary>
		private readonly IOffCreditRecordTableDao _OffCreditRecordTableDao;
		/// <summary>
		/// Holds the latest ResultMessage: Before hooks and the delete and update steps overwrite
		/// it, while the insert step only sets Id on it.
		/// </summary>
		private ResultMessage _result;

	 	public OffCreditRecordTableService()
		{
			_OffCreditRecordTableDao = new OffCreditRecordTableDao();
			_result = new ResultMessage();
		}

		protected override ResultMessage BeforeInsert(OffCreditRecordTable entity)
		{
			_result = base.BeforeInsert(entity);
			return _result;
		}

		protected override ResultMessage ExecuteInsert(OffCreditRecordTable entity)
		{
			// Only the saved entity's Id is taken from the DAO and put on the existing _result, so
			// the messages set by BeforeInsert survive; for example, a new row with Id 7 gives
			// _result.Id = 7.
			_result.Id = _OffCreditRecordTableDao.Insert(entity).Id;
			return _result;
		}
		 
		protected override ResultMessage BeforeDelete(int id)
		{
			_result = base.BeforeDelete(id);
			return _result;
		}

		protected override ResultMessage ExecuteDelete(int id)
		{
			// The DAO's ResultMessage replaces _result wholesale here, discarding what
			// BeforeDelete returned.
			_result = _OffCreditRecordTableDao.Delete(id);
			return _result;
		}

		protected override ResultMessage BeforeUpdate(OffCreditRecordTable entity)
		{
			_result = base.BeforeUpdate(entity);
			return _result;
		}

		protected override ResultMessage ExecuteUpdate(OffCreditRecordTable entity)
		{
			// Update works the same way: the DAO's result becomes the new _result.
			_result = _OffCreditRecordTableDao.Update(entity);
			return _result;
		}

		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<OffCreditRecordTable>.Insert(OffCreditRecordTable entity)
		{
			try
			{
				// Inside an explicit interface member, this unqualified Insert binds to the
				// inherited class method, so the call does not loop back into itself.
				return Insert(entity);
			}
			catch (Exception)
			{
				// Exceptions are passed on to the caller.
				throw;
			}
		}

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<OffCreditRecordTable>.Update(OffCreditRecordTable entity)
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
		ResultMessage IService<OffCreditRecordTable>.Delete(int id)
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
		/// Single-record lookup straight from the DAO, with no Before hook and no transaction
		/// attribute.
		/// </summary>
		OffCreditRecordTable IService<OffCreditRecordTable>.FindById(int id)
		{
			return _OffCreditRecordTableDao.FindById(id);
		}

		IList<OffCreditRecordTable> IService<OffCreditRecordTable>.FindAll(OffCreditRecordTable condition)
		{
			return _OffCreditRecordTableDao.FindAll(condition);
		}

		int IService<OffCreditRecordTable>.GetCount(OffCreditRecordTable condition)
		{
			// The condition object is passed through untouched; the count is whatever the DAO
			// reports.
			return _OffCreditRecordTableDao.GetCount(condition);

		}
	}
}
