/*
 * Offers create, update, delete and query access to CardSaleProject records through a
 * CardSaleProjectDao that the service builds itself. The explicit IService write members carry a
 * Requires transaction and call the inherited Insert, Update and Delete. The overrides are
 * ServiceBase hooks that keep the base checks and route the write to the DAO. They share one
 * _result field, which each call on the instance replaces or changes. Reads go directly to the
 * DAO.
 */
using System;
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.FreeCardManage;
using WELRONIA.Common;
using WELRONIA.DAL.FreeCardManage;
using WELRONIA.DAL.Interfaces.FreeCardManage;
using WELRONIA.Models.FreeCardManage;

namespace WELRONIA.BLL.FreeCardManage
{
	[UsesAutomaticSessionCreation]
	[Transactional]
	public class CardSaleProjectService : ServiceBase<CardSaleProject>,
	                                        ICardSaleProjectService
	{
		/// <summary>
		/// The constructor builds this DAO, so each instance uses its own.
		/// </summary>
		private readonly ICardSaleProjectDao _CardSaleProjectDao;
		/// <summary>
		/// A shared result: replaced by Before hooks and the delete and update steps, and given
		/// only an Id by the insert step.
		/// </summary>
		private ResultMessage _result;

	 	public CardSaleProjectService()
		{
			_CardSaleProjectDao = new CardSaleProjectDao();
			_result = new ResultMessage();
		}

		protected override ResultMessage BeforeInsert(CardSaleProject entity)
		{
			_result = base.BeforeInsert(entity);
			return _result;
		}

		protected override ResultMessage ExecuteInsert(CardSaleProject entity)
		{
			// Only the new entity's Id goes onto the current _result; a saved Id of 21 gives
			// _result.Id = 21, and the rest is kept from before.
			_result.Id = _CardSaleProjectDao.Insert(entity).Id;
			return _result;
		}
		 
		protected override ResultMessage BeforeDelete(int id)
		{
			_result = base.BeforeDelete(id);
			return _result;
		}

		protected override ResultMessage ExecuteDelete(int id)
		{
			// The DAO's ResultMessage takes the place of _result, dropping BeforeDelete's result.
			_result = _CardSaleProjectDao.Delete(id);
			return _result;
		}

		protected override ResultMessage BeforeUpdate(CardSaleProject entity)
		{
			_result = base.BeforeUpdate(entity);
			return _result;
		}

		protected override ResultMessage ExecuteUpdate(CardSaleProject entity)
		{
			_result = _CardSaleProjectDao.Update(entity);
			return _result;
		}

		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<CardSaleProject>.Insert(CardSaleProject entity)
		{
			try
			{
				// An unqualified call inside an explicit interface member resolves to the
				// inherited class method, so this does not call itself.
				return Insert(entity);
			}
			catch (Exception)
			{
				// Exceptions are rethrown to the caller.
				throw;
			}
		}

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<CardSaleProject>.Update(CardSaleProject entity)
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
		ResultMessage IService<CardSaleProject>.Delete(int id)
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
		/// The lookup skips the Before hooks and has no transaction attribute; the DAO's answer is
		/// returned unchanged.
		/// </summary>
		CardSaleProject IService<CardSaleProject>.FindById(int id)
		{
			return _CardSaleProjectDao.FindById(id);
		}

		IList<CardSaleProject> IService<CardSaleProject>.FindAll(CardSaleProject condition)
		{
			return _CardSaleProjectDao.FindAll(condition);
		}

		/// <summary>
		/// The count is the DAO's figure for the given condition, with no extra filtering.
		/// </summary>
		int IService<CardSaleProject>.GetCount(CardSaleProject condition)
		{
			return _CardSaleProjectDao.GetCount(condition);

		}
	}
}
