/*
 * Stores and reads operating room records through IBatisNet mapped statements, one statement per
 * operation, passing the entity, its key or a filter entity. Writes report through a ResultMessage
 * created once in the constructor and reused by every later write, so Id, Message and Errors from
 * earlier calls remain on later results. Reads return whatever the mapper gives back.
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
    public class OperatingRoomDao : IOperatingRoomDao
    {
        private ResultMessage _result;
        public OperatingRoomDao()
        {
            _result = new ResultMessage();
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">手术台实体集</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<OperatingRoom>.Insert(OperatingRoom entity)
        {
            object newProject = Mapper.Instance().Insert("InsertOperatingRoom", entity);
            // The new key is read from the text of the mapper's Insert return value. A null or
            // non-integer key throws before any result is returned.
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        ///删除一条数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<OperatingRoom>.Delete(int id)
        {
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteOperatingRoom", id);
            }
            catch (Exception err)
            {
                _result.Errors.Add("Exception", err.Message);
            }
            // Zero rows affected, whether no row matched or the call threw, takes the error
            // branch. In that case Message keeps whatever text an earlier call left in it.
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
        /// 修改一条数据
        /// </summary>
        /// <param name="entity">手术台实体集</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<OperatingRoom>.Update(OperatingRoom entity)
        {
            // Exceptions from the update are not caught here and reach the caller. Only the
            // affected-row count decides which message is set.
            int result = Mapper.Instance().Update("UpdateOperatingRoom", entity);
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
        /// <returns>返回手术台实体对象</returns>
        OperatingRoom IDao<OperatingRoom>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<OperatingRoom>("SelectOperatingRoomByKey", id);
        }

        /// <summary>
        /// 同时根据该实体不为空的属性进行 AND 操作进行查询
        /// </summary>
        /// <param name="condition">手术台实体集</param>
        /// <returns>返回手术台实体对象集</returns>
        IList<OperatingRoom> IDao<OperatingRoom>.FindAll(OperatingRoom condition)
        {
            // The filter entity is passed whole, and the mapped statement decides which of its
            // fields take part.
            return Mapper.Instance().QueryForList<OperatingRoom>("SelectOperatingRoomList", condition);
        }
        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">手术台实体集</param>
        int IDao<OperatingRoom>.GetCount(OperatingRoom condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectOperatingRoomCount", condition);
        }
    }
}
