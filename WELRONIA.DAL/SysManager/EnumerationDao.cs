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
    /// Each call that returns a ResultMessage starts from a fresh instance, so results from earlier
    /// calls do not remain in later ones.
    /// </summary>
    public class EnumerationDao : IEnumerationDao
    {
        private ResultMessage _result;
        public EnumerationDao()
        {
            _result = new ResultMessage();
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">数据字典的实体集</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<Enumeration>.Insert(Enumeration entity)
        {
            // The insert must return the generated key. A null return throws in ToString, and a
            // non-integer key throws in int.Parse.
            _result = new ResultMessage();
            object newProject = Mapper.Instance().Insert("InsertEnumeration", entity);
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        ///删除一条数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<Enumeration>.Delete(int id)
        {
            _result = new ResultMessage();
            int result = 0;
            try
            {
                // On exception result remains 0, so the exception text is followed by the "in use"
                // error as well.
                result = Mapper.Instance().Delete("DeleteEnumeration", id);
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
                // Reached when no row was deleted for any reason, including a missing id.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="entity">数据字典的实体集</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<Enumeration>.Update(Enumeration entity)
        {
            // Exceptions propagate to the caller. Zero rows changed gives a failure Message and no
            // entry in Errors.
            _result = new ResultMessage();
            int result = Mapper.Instance().Update("UpdateEnumeration", entity);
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
        /// <returns>返回数据字典实体对象</returns>
        Enumeration IDao<Enumeration>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<Enumeration>("SelectEnumerationByKey", id);
        }

        /// <summary>
        /// 同时根据该实体不为空的属性进行 AND 操作进行查询
        /// </summary>
        /// <param name="condition">数据字典的实体集</param>
        /// <returns>返回数据字典实体对象集</returns>
        IList<Enumeration> IDao<Enumeration>.FindAll(Enumeration condition)
        {
            return Mapper.Instance().QueryForList<Enumeration>("SelectEnumerationList", condition);
        }
        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">数据字典的实体集</param>
        int IDao<Enumeration>.GetCount(Enumeration condition)
        {
            // The count statement must return a single integer column.
            return Mapper.Instance().QueryForObject<int>("SelectEnumerationCount", condition);
        }
    }
}
