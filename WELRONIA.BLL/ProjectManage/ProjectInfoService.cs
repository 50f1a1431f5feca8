/*
 * Serves ProjectInfo records by forwarding create, read, update, delete and count calls to a
 * ProjectInfoDao built in the constructor, with the protected overrides filling ServiceBase's
 * before and execute hooks. The explicit IService Insert, Update and Delete run the inherited
 * methods under a new Castle transaction. GetInfoCount counts differently from GetCount: it loads
 * the matching list and takes its size. The insert, update and delete hooks all share the one
 * _result object on the instance.
 */
using System.Collections.Generic;
using Castle.Facilities.IBatisNetIntegration;
using Castle.Services.Transaction;
using WELRONIA.BLL.Interfaces.ProjectManage;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.ProjectManage;
using WELRONIA.DAL.ProjectManage;
using WELRONIA.Models.ProjectManage;


namespace WELRONIA.BLL.ProjectManage
{
    [Transactional]
    [UsesAutomaticSessionCreation]
    public class ProjectInfoService : ServiceBase<ProjectInfo>, IProjectInfoService, WELRONIA.BLL.Interfaces.IService<ProjectInfo>
    {
        /// <summary>
        /// Created with new in the constructor; every data call in this class goes through it.
        /// </summary>
        private readonly IProjectInfoDao _ProjectInfoDao;

        /// <summary>
        /// This field is shared by every call on this instance. Each step replaces or changes it.
        /// </summary>
        private ResultMessage _result;

        public ProjectInfoService()
        {
            _ProjectInfoDao = new ProjectInfoDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(ProjectInfo entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(ProjectInfo entity)
        {
            // Only Id is written, onto the result BeforeInsert stored if it ran first on this
            // instance.
            _result.Id = _ProjectInfoDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _ProjectInfoDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(ProjectInfo entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(ProjectInfo entity)
        {
            _result = _ProjectInfoDao.Update(entity);
            return _result;
        }

        /// <summary>
        /// RequiresNew asks Castle's transaction services for a fresh transaction for this call
        /// instead of joining the caller's.
        /// </summary>
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectInfo>.Insert(ProjectInfo entity)
        {
            try
            {
                // Resolves to the inherited Insert, since an explicit interface member can't be
                // reached by its simple name.
                return Insert(entity);
            }
            catch (System.Exception)
            {
                // The exception is passed on to the caller.
                throw;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectInfo>.Update(ProjectInfo entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception)
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectInfo>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        ProjectInfo WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectInfo>.FindById(int id)
        {
            return _ProjectInfoDao.FindById(id);
        }

        IList<ProjectInfo> WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectInfo>.FindAll(ProjectInfo condition)
        {
            return _ProjectInfoDao.FindAll(condition);

        }

        int WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectInfo>.GetCount(ProjectInfo condition)
        {
            return _ProjectInfoDao.GetCount(condition);
        }
        /// <summary>
        /// Reachable only through IProjectInfoService because it is an explicit implementation; it
        /// counts by loading the full matching list rather than calling the DAO's GetCount.
        /// </summary>
        int IProjectInfoService.GetInfoCount(ProjectInfo condition)
        {
            // Writes to the caller's condition object, so IsStartPager stays false after this
            // method returns.
            condition.IsStartPager = false;
            IList<ProjectInfo> list = _ProjectInfoDao.FindAll(condition);
            // A null list counts as 0; a list of 25 rows returns 25.
            return list == null ? 0 : list.Count;
        }
    }
}
