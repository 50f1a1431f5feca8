/*
 * Manages SerialNumMakerTable rows: the standard create, update and delete flow, plus a lookup and
 * an update keyed by table name, all backed by a SerialNumMakerTableDao that the service builds
 * itself. IService writes carry a Requires transaction and hand off to the inherited Insert,
 * Update and Delete. The overrides are ServiceBase hooks that keep the base checks and route the
 * write to the DAO. Those hooks share one _result field across calls on an instance. The two
 * table-name members are public class methods that skip the hooks, leave _result alone and carry
 * no Transaction attribute.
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
	public class SerialNumMakerTableService : ServiceBase<SerialNumMakerTable>,
	                                        ISerialNumMakerTableService
	{
		/// <summary>
		/// Created in the constructor, so this service owns its DAO and no other instance shares
		/// it.
		/// </summary>
		private readonly ISerialNumMakerTableDao _SerialNumMakerTableDao;
		/// <summary>
		/// Reused between calls: Before hooks and the delete and update steps replace it, and the
		/// insert step only fills in its Id.
		/// </summary>
		private ResultMessage _result;

	 	public SerialNumMakerTableService()
		{
			_SerialNumMakerTableDao = new SerialNumMakerTableDao();
			_result = new ResultMessage();
		}

		protected override ResultMessage BeforeInsert(SerialNumMakerTable entity)
		{
			_result = base.BeforeInsert(entity);
			return _result;
		}

		protected override ResultMessage ExecuteInsert(SerialNumMakerTable entity)
		{
			// The DAO returns the inserted entity; its Id is written onto the current _result, for
			// example Id 3 gives _result.Id = 3, and the other fields are kept.
			_result.Id = _SerialNumMakerTableDao.Insert(entity).Id;
			return _result;
		}
		 
		protected override ResultMessage BeforeDelete(int id)
		{
			_result = base.BeforeDelete(id);
			return _result;
		}

		protected override ResultMessage ExecuteDelete(int id)
		{
			_result = _SerialNumMakerTableDao.Delete(id);
			return _result;
		}

		protected override ResultMessage BeforeUpdate(SerialNumMakerTable entity)
		{
			_result = base.BeforeUpdate(entity);
			return _result;
		}

		protected override ResultMessage ExecuteUpdate(SerialNumMakerTable entity)
		{
			// The DAO's own ResultMessage replaces _result, so the object BeforeUpdate stored is
			// dropped.
			_result = _SerialNumMakerTableDao.Update(entity);
			return _result;
		}

		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<SerialNumMakerTable>.Insert(SerialNumMakerTable entity)
		{
			try
			{
				// The simple-name call resolves to the inherited Insert, because an explicit
				// interface member cannot be called by its bare name.
				return Insert(entity);
			}
			catch (Exception)
			{
				// A failure is rethrown to the caller.
				throw;
			}
		}

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<SerialNumMakerTable>.Update(SerialNumMakerTable entity)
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
        /// Unlike the IService Update, this member goes straight to the DAO, with no BeforeUpdate
        /// check and no Transaction attribute, and does not touch _result.
        /// </summary>
        public ResultMessage UpdateByTablename(SerialNumMakerTable entiy)
        {
            // The DAO picks the row by the entity's table-name data and returns its own
            // ResultMessage unchanged.
            return _SerialNumMakerTableDao.UpdateByTablename(entiy);
        }

		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="id">数据ID</param>
		/// <returns>影响结果</returns>
		[Transaction(TransactionMode.Requires)]
		ResultMessage IService<SerialNumMakerTable>.Delete(int id)
		{
			try
			{
				return Delete(id);
			}
			catch (Exception)
			{
				// Rethrows when delete throws.
				throw;
			}
		}

		SerialNumMakerTable IService<SerialNumMakerTable>.FindById(int id)
		{
			return _SerialNumMakerTableDao.FindById(id);
		}

	    /// <summary>
	    /// Finds one row by table name, passing the name straight through and running no hooks.
	    /// </summary>
	    public SerialNumMakerTable FindInfoByTableName(string name)
	    {
	        return _SerialNumMakerTableDao.FindInfoByTableName(name);
	    }

	    /// <summary>
	    /// Like the other reads, FindAll and GetCount pass the condition straight to the DAO.
	    /// </summary>
	    IList<SerialNumMakerTable> IService<SerialNumMakerTable>.FindAll(SerialNumMakerTable condition)
		{
			return _SerialNumMakerTableDao.FindAll(condition);
		}

		int IService<SerialNumMakerTable>.GetCount(SerialNumMakerTable condition)
		{
			return _SerialNumMakerTableDao.GetCount(condition);

		}
	}
}
