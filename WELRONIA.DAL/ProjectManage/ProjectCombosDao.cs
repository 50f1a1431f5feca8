using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Common;
using WELRONIA.Models.ProjectManage;
using WELRONIA.DAL.Interfaces.ProjectManage;

namespace WELRONIA.DAL.ProjectManage
{
    /// <summary>
    /// Each instance keeps one ResultMessage that every call writes into, so Id, Message and Errors
    /// from earlier calls stay visible to later callers of the same instance; Delete and Update start a new one.
    /// </summary>
    public class ProjectCombosDao : IProjectCombosDao
    {
        private ResultMessage _result;
        public ProjectCombosDao()
        {
            _result = new ResultMessage();
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">项目三联组实体集</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<ProjectCombos>.Insert(ProjectCombos entity)
        {
            // The statement must return the new key. A null return makes ToString throw, and a
            // non-integer key makes int.Parse throw.
            object newProject = Mapper.Instance().Insert("InsertProjectCombos", entity);
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        ///删除一条数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<ProjectCombos>.Delete(int id)
        {
            _result = new ResultMessage();
            int result = 0;
            try
            {
                // If the delete throws, result stays 0, so the caller gets both the exception text
                // and the "in use" error below.
                result = Mapper.Instance().Delete("DeleteProjectCombos", id);
            }
            catch (Exception err)
            {
                _result.Errors.Add("Exception", err.Message);
            }
            if (result > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                // Zero affected rows, a missing id and a failed delete all produce this same
                // error.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="entity">项目三联组实体集</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<ProjectCombos>.Update(ProjectCombos entity)
        {
            _result = new ResultMessage();
            // Exceptions are not caught here. Zero rows changed sets only a message and adds
            // nothing to Errors.
            int result = Mapper.Instance().Update("UpdateProjectCombos", entity);
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        /// <summary>
        /// 根据给定的 ID 返回单个对象实例
        /// </summary>
        /// <param name="id">唯一键值</param>
        /// <returns>返回项目三联组实体对象</returns>
        ProjectCombos IDao<ProjectCombos>.FindById(int id)
        {
            // The mapped statement's result map decides which columns are filled in.
            return Mapper.Instance().QueryForObject<ProjectCombos>("SelectProjectCombosByKey", id);
        }

        /// <summary>
        /// 同时根据该实体不为空的属性进行 AND 操作进行查询
        /// </summary>
        /// <param name="condition">项目三联组实体集</param>
        /// <returns>返回项目三联组实体对象集</returns>
        IList<ProjectCombos> IDao<ProjectCombos>.FindAll(ProjectCombos condition)
        {
            return Mapper.Instance().QueryForList<ProjectCombos>("SelectProjectCombosList", condition);
        }
        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">项目三联组实体集</param>
        int IDao<ProjectCombos>.GetCount(ProjectCombos condition)
        {
            // The count statement must return a single integer column.
            return Mapper.Instance().QueryForObject<int>("SelectProjectCombosCount", condition);
        }
    }
}
