using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.SysManager
{
    /// <summary>
    /// A new ResultMessage is created for each Insert, Delete and Update call, so Id, Message and
    /// Errors do not carry over from earlier calls.
    /// </summary>
    public class EnumerationTypeDao : IEnumerationTypeDao
    {
        private ResultMessage _result;
        public EnumerationTypeDao()
        {
            _result = new ResultMessage();
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">数据字典类型实体集</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<EnumerationType>.Insert(EnumerationType entity)
        {
            // The mapped insert must return the new key. A null return throws in ToString, and a
            // value that is not an integer throws in int.Parse.
            _result = new ResultMessage();
            object newProject = Mapper.Instance().Insert("InsertEnumerationType", entity);
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        ///删除一条数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<EnumerationType>.Delete(int id)
        {
            _result = new ResultMessage();
            int result = 0;
            try
            {
                // A thrown exception leaves result at 0, so both the exception text and the "in
                // use" error are recorded.
                result = Mapper.Instance().Delete("DeleteEnumerationType", id);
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
                // A missing id and a blocked delete give this same error.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="entity">数据字典类型实体集</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<EnumerationType>.Update(EnumerationType entity)
        {
            // Exceptions are not caught. Zero affected rows only sets the failure Message.
            _result = new ResultMessage();
            int result = Mapper.Instance().Update("UpdateEnumerationType", entity);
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
        /// <returns>返回数据字典类型实体对象</returns>
        EnumerationType IDao<EnumerationType>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<EnumerationType>("SelectEnumerationTypeByKey", id);
        }

        /// <summary>
        /// 同时根据该实体不为空的属性进行 AND 操作进行查询
        /// </summary>
        /// <param name="condition">数据字典类型实体集</param>
        /// <returns>返回类型实体对象集</returns>
        IList<EnumerationType> IDao<EnumerationType>.FindAll(EnumerationType condition)
        {
            return Mapper.Instance().QueryForList<EnumerationType>("SelectEnumerationTypeList", condition);
        }
        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">数据字典类型实体集</param>
        int IDao<EnumerationType>.GetCount(EnumerationType condition)
        {
            // The count statement must return a single integer column.
            return Mapper.Instance().QueryForObject<int>("SelectEnumerationTypeCount", condition);
        }
    }
}
