/*
 * Stores and reads default employee commission records through named IBatisNet mapped statements.
 * It also offers a lookup by service project id alongside the lookup by key. Insert, Delete and
 * Update each start a new ResultMessage, so a result reflects only the call that produced it.
 * Insert and Update let mapper exceptions reach the caller, while Delete catches them and reports
 * them in the result. The list and count methods forward an entity filter to the mapper unchanged.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.ProjectManage;
using WELRONIA.Models.ProjectManage;

namespace WELRONIA.DAL.ProjectManage
{
    /// <summary>
    /// DefaultCommission数据访问类
    /// </summary>
    public class DefaultCommissionDao : IDefaultCommissionDao
    {
        /// <summary>
        /// Result object, renewed at the start of each Insert, Delete and Update.
        /// </summary>
        private ResultMessage _result;

        public DefaultCommissionDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入一个员工默认提成数据
        /// </summary>
        /// <param name="entity">员工默认提成实体</param>
        /// <returns></returns>
        ResultMessage IDao<DefaultCommission>.Insert(DefaultCommission entity)
        {
            // A fresh result object means the returned Id, Message and Errors come only from this
            // insert.
            _result = new ResultMessage();
            // No try block: an exception from the mapper, or a null key that makes ToString throw,
            // goes to the caller, and the field is left holding the new empty result.
            object ret = Mapper.Instance().Insert("InsertDefaultCommission", entity);
            _result.Id = int.Parse(ret.ToString());
            return _result;
        }

        /// <summary>
        /// 删除一个员工默认提成数据
        /// </summary>
        /// <param name="id">Key主键</param>
        /// <returns></returns>
        ResultMessage IDao<DefaultCommission>.Delete(int id)
        {
            _result = new ResultMessage();
            // Stays 0 when the delete throws, so that path is reported through the failure branch.
            int rows = 0;
            try
            {
                //执行删除动作
                rows = Mapper.Instance().Delete("DeleteDefaultCommission", id);
            }
            catch (Exception ex)
            {
                //如果异常
                //返回有错误信息的结果集
                _result.Errors.Add("Exception", ex.Message);
            }

            // Every zero-row result gets the in-use entry, including after an exception has
            // already been recorded.
            if (rows > 0)
            {
                //删除成功，记录信息
                _result.Message = "删除成功！";
            }
            else
            {
                //没有删除成功，记录错误信息
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            //返回结果集
            return _result;
        }

        /// <summary>
        /// 修改一个员工默认提成数据
        /// </summary>
        /// <param name="entity">员工默认提成实体</param>
        /// <returns></returns>
        ResultMessage IDao<DefaultCommission>.Update(DefaultCommission entity)
        {
            _result = new ResultMessage();
            // Exceptions propagate to the caller. A zero-row update only sets Message, so Errors
            // on this fresh object stays empty.
            int rows = Mapper.Instance().Update("UpdateDefaultCommission", entity);
            if (rows > 0)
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
        /// 通过Id取得一个员工默认提成数据
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <returns></returns>
        DefaultCommission IDao<DefaultCommission>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<DefaultCommission>("SelectDefaultCommissionByKey", id);
        }

        /// <summary>
        /// 检索员工默认提成实体列表
        /// </summary>
        /// <param name="condition">员工默认提成实体</param>
        IList<DefaultCommission> IDao<DefaultCommission>.FindAll(DefaultCommission condition)
        {
            return Mapper.Instance().QueryForList<DefaultCommission>("SelectDefaultCommissionList", condition);
        }

        /// <summary>
        /// 检索分页员工默认提成实体数量
        /// </summary>
        /// <param name="condition">员工默认提成实体</param>
        int IDao<DefaultCommission>.GetCount(DefaultCommission condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectDefaultCommissionCount", condition);
        }

        /// <summary>
        /// 取得某个服务项目的默认提成，没有时为 null
        /// </summary>
        /// <param name="projectId">服务项目Id</param>
        DefaultCommission IDefaultCommissionDao.FindByProjectId(int projectId)
        {
            // Uses its own mapped statement keyed by project id, separate from the primary key
            // lookup in FindById.
            return Mapper.Instance().QueryForObject<DefaultCommission>("SelectDefaultCommissionByProjectId", projectId);
        }
    }
}
