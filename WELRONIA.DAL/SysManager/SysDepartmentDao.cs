/*
 * Handles department records through IBatisNet mapped statements, passing each call's entity, key
 * or filter straight to the mapper. Insert, Delete and Update all report through the single
 * ResultMessage created in the constructor, so an instance's results accumulate errors and keep
 * the last Message and Id. Reads return the mapper's entity, list or count directly.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.SysManager
{
    public class SysDepartmentDao : ISysDepartmentDao
    {
        /// <summary>
        /// This field is never reassigned after construction, so every ResultMessage this instance
        /// returns is the same object.
        /// </summary>
        private ResultMessage _result;
        
        public SysDepartmentDao()
        {
            _result = new ResultMessage();
        }
        #region IDao<SysDepartment> 成员

        /// <summary>
        /// 插入部门信息
        /// </summary>
        /// <param name="entity">部门信息实体</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<SysDepartment>.Insert(SysDepartment entity)
        {
            object newProject = Mapper.Instance().Insert("InsertSysDepartment", entity);
            // For a returned key of 12, the result's Id becomes 12. A null key throws on ToString,
            // and no result is returned.
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="id">欲删除的部门的id</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<SysDepartment>.Delete(int id)
        {
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteSysDepartment", id);
            }
            catch (Exception err)
            {
                // A thrown delete adds this entry and then, with result still 0, adds the in-use
                // entry as well.
                _result.Errors.Add("Exception", err.Message);
            }
            if (result > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        /// <summary>
        /// 修改部门
        /// </summary>
        /// <param name="entity">部门信息</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<SysDepartment>.Update(SysDepartment entity)
        {
            int result = Mapper.Instance().Update("UpdateSysDepartment", entity);
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                // Failure is reported only in Message, not Errors, so callers that test Errors
                // alone do not see a zero-row update.
                _result.Message = "修改失败";
            }
            return _result;
        }

        /// <summary>
        /// 根据id查询部门信息
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>成功返回部门实体</returns>
        SysDepartment IDao<SysDepartment>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<SysDepartment>("SelectSysDepartmentByKey", id);
        }

        /// <summary>
        /// 查询所有的部门信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>返回部门实体list</returns>
        IList<SysDepartment> IDao<SysDepartment>.FindAll(SysDepartment condition)
        {
            return Mapper.Instance().QueryForList<SysDepartment>("SelectSysDepartmentList", condition);
        }

        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>部门数量</returns>
        int IDao<SysDepartment>.GetCount(SysDepartment condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectSysDepartmentCount", condition);
        }
        #endregion
    }
}
