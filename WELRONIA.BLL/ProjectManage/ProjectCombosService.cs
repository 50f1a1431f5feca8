/*
 * Gives ProjectCombos records a service layer that forwards create, read, update, delete and count
 * calls to a ProjectCombosDao built in the constructor. The protected overrides fill ServiceBase's
 * before and execute hooks: each Before step stores the base class's result, and each Execute step
 * calls the DAO. The explicit IService Insert, Update and Delete run the inherited methods under a
 * new Castle transaction, while the reads go straight to the DAO. All six hooks read or replace
 * the one _result object kept on the instance, so a result can carry values left by an earlier
 * step.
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
    public class ProjectCombosService : ServiceBase<ProjectCombos>, IProjectCombosService, WELRONIA.BLL.Interfaces.IService<ProjectCombos>
    {
        /// <summary>
        /// Created with new in the constructor rather than supplied by a caller; every data call in
        /// this class goes through it.
        /// </summary>
        private readonly IProjectCombosDao _ProjectCombosDao;

        /// <summary>
        /// Shared by all hooks on this instance; ExecuteInsert writes Id onto whichever object it
        /// holds at that moment, such as the one BeforeInsert just stored.
        /// </summary>
        private ResultMessage _result;

        public ProjectCombosService()
        {
            _ProjectCombosDao = new ProjectCombosDao();
            _result = new ResultMessage();
        }

        protected override ResultMessage BeforeInsert(ProjectCombos entity)
        {
            _result = base.BeforeInsert(entity);
            return _result;
        }

        protected override ResultMessage ExecuteInsert(ProjectCombos entity)
        {
            // Changes the held result instead of replacing it, so only Id is taken from the entity
            // the DAO returns and other fields keep what the earlier step set.
            _result.Id = _ProjectCombosDao.Insert(entity).Id;
            return _result;
        }

        protected override ResultMessage BeforeDelete(int id)
        {
            _result = base.BeforeDelete(id);
            return _result;
        }

        protected override ResultMessage ExecuteDelete(int id)
        {
            _result = _ProjectCombosDao.Delete(id);
            return _result;
        }

        protected override ResultMessage BeforeUpdate(ProjectCombos entity)
        {
            _result = base.BeforeUpdate(entity);
            return _result;
        }

        protected override ResultMessage ExecuteUpdate(ProjectCombos entity)
        {
            _result = _ProjectCombosDao.Update(entity);
            return _result;
        }


        /// <summary>
        /// RequiresNew asks Castle's transaction services for a fresh transaction for this call
        /// instead of joining the caller's.
        /// </summary>
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectCombos>.Insert(ProjectCombos entity)
        {
            try
            {
                // Resolves to the inherited Insert, not to this method, because an explicit
                // interface member can't be called by its simple name.
                return Insert(entity);
            }
            catch (System.Exception ex)
            {
                // The exception is passed on to the caller.
                throw;
            }
        }
        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectCombos>.Update(ProjectCombos entity)
        {
            try
            {
                return Update(entity);
            }
            catch (System.Exception ex)
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

        [Transaction(TransactionMode.RequiresNew)]
        ResultMessage WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectCombos>.Delete(int id)
        {
            try
            {
                return Delete(id);
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        ProjectCombos WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectCombos>.FindById(int id)
        {
            return _ProjectCombosDao.FindById(id);
        }

        IList<ProjectCombos> WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectCombos>.FindAll(ProjectCombos condition)
        {
            // The condition reaches the DAO unchanged; no filter is added here.
            return _ProjectCombosDao.FindAll(condition);

        }

        int WELRONIA.BLL.Interfaces.IService<WELRONIA.Models.ProjectManage.ProjectCombos>.GetCount(ProjectCombos condition)
        {
            return _ProjectCombosDao.GetCount(condition);
        }
    }
}
