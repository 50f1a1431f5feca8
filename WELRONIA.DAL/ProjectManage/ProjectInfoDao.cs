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
    /// Each instance keeps one ResultMessage shared by every call except Delete and Update, which
    /// start a new one, so earlier Id, Message and Errors values carry over into Insert's result.
    /// </summary>
    public class ProjectInfoDao : IProjectInfoDao
    {
        private ResultMessage _result;
        public ProjectInfoDao()
        {
            _result = new ResultMessage();
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">项目基本信息实体集</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<ProjectInfo>.Insert(ProjectInfo entity)
        {
            // The mapped insert must return the generated key. A null return throws in ToString,
            // and a non-numeric key throws in int.Parse.
            object newProject = Mapper.Instance().Insert("InsertProjectInfo", entity);
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        ///删除一条数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<ProjectInfo>.Delete(int id)
        {
            _result = new ResultMessage();
            int result = 0;
            try
            {
                // A thrown exception leaves result at 0, so the exception text and the "in use"
                // error below are both added.
                result = Mapper.Instance().Delete("DeleteProjectInfo", id);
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
                // A missing id, zero deleted rows and a failure all end here with the same text.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="entity">项目基本信息实体集</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<ProjectInfo>.Update(ProjectInfo entity)
        {
            _result = new ResultMessage();
            // Exceptions propagate. Zero updated rows is reported only through Message and never
            // through Errors.
            int result = Mapper.Instance().Update("UpdateProjectInfo", entity);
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
        /// <returns>返回项目基本信息实体对象</returns>
        ProjectInfo IDao<ProjectInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<ProjectInfo>("SelectProjectInfoByKey", id);
        }

        /// <summary>
        /// 同时根据该实体不为空的属性进行 AND 操作进行查询
        /// </summary>
        /// <param name="condition">项目基本信息实体集</param>
        /// <returns>返回项目基本信息实体对象集</returns>
        IList<ProjectInfo> IDao<ProjectInfo>.FindAll(ProjectInfo condition)
        {
            return Mapper.Instance().QueryForList<ProjectInfo>("SelectProjectInfoList", condition);
        }
        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">项目基本信息实体集</param>
        int IDao<ProjectInfo>.GetCount(ProjectInfo condition)
        {
            // The count statement must return a single integer column.
            return Mapper.Instance().QueryForObject<int>("SelectProjectInfoCount", condition);
        }
    }
}
