using System;
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces;
using WELRONIA.BLL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.DAL.SysManager;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.SysManager
{
    /// <summary>
    /// Castle applies the [Transaction] attributes below only because the class carries
    /// [Transactional]. UsesAutomaticSessionCreation lets the iBATIS facility open the session for
    /// these calls.
    /// </summary>
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class SysPositionInfoService : ServiceBase<SysPositionInfo>, ISysPositionInfoService, IService<SysPositionInfo>
    {
        private readonly ISysPositionInfoDao _SysPositionInfoDao;
        /// <summary>
        /// Holds the outcome across the Before and Execute steps.
        /// </summary>
        private ResultMessage _result;
        /// <summary>
        /// 构造
        /// </summary>
        public SysPositionInfoService()
        {
            // The DAO is created here, not injected, so each service instance has its own.
            _SysPositionInfoDao = new SysPositionInfoDao();
            _result = new ResultMessage();
        }

        /// <summary>
        /// 新增之前
        /// </summary>
        protected override ResultMessage BeforeInsert(SysPositionInfo entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        /// <summary>
        /// 新增
        /// </summary>
        protected override ResultMessage ExecuteInsert(SysPositionInfo entity)
        {
            // Only Id is set, so other fields already in _result are kept. An exception from the
            // DAO reaches the catch in the interface Insert.
            _result.Id = _SysPositionInfoDao.Insert(entity).Id;
            return _result;
        }

        /// <summary>
        /// 删除之前
        /// </summary>
        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _SysPositionInfoDao.Delete(id);
            return _result;
        }

        /// <summary>
        /// 修改之前
        /// </summary>
        protected override ResultMessage BeforeUpdate(SysPositionInfo entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        /// <summary>
        /// 修改
        /// </summary>
        protected override ResultMessage ExecuteUpdate(SysPositionInfo entity)
        {
            _result = _SysPositionInfoDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// 插入职位信息【带事务】
        /// </summary>
        /// <param name="entity">职位信息实体对象</param>
        /// <returns>处理结果（ResultMessage）</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysPositionInfo>.Insert(SysPositionInfo entity)
        {
            // This calls the inherited Insert, not this explicit interface method, so there is no
            // recursion. An exception is passed on to the caller.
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
        /// 修改职位信息【带事务】
        /// </summary>
        /// <param name="entity">职位信息实体对象</param>
        /// <returns>处理结果（ResultMessage）</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysPositionInfo>.Update(SysPositionInfo entity)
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
        /// 删除职位信息【带事务】
        /// </summary>
        /// <param name="id">职位信息主键</param>
        /// <returns>处理结果（ResultMessage）</returns>
        [Transaction(TransactionMode.Requires)]
        ResultMessage IService<SysPositionInfo>.Delete(int id)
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
        /// 根据Id查询职位信息
        /// </summary>
        /// <param name="id">职位信息主键</param>
        /// <returns>职位信息实体对象</returns>
        SysPositionInfo IService<SysPositionInfo>.FindById(int id)
        {
            return _SysPositionInfoDao.FindById(id);
        }

        /// <summary>
        /// 根据条件查询职位信息
        /// </summary>
        /// <returns>返回符合条件的职位信息</returns>
        IList<SysPositionInfo> IService<SysPositionInfo>.FindAll(SysPositionInfo condition)
        {
            return _SysPositionInfoDao.FindAll(condition);
        }

        /// <summary>
        /// 获取符合查询条件的职位信息数量
        /// </summary>
        /// <param name="condition">条件实体类</param>
        /// <returns>符合查询条件的职位信息数量</returns>
        int IService<SysPositionInfo>.GetCount(SysPositionInfo condition)
        {
            return _SysPositionInfoDao.GetCount(condition);
        }
    }
}
