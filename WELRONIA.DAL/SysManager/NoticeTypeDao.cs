/*
 * Reads and writes notice type records through named IBatisNet mapped statements, returning a
 * ResultMessage for writes and entities, lists or counts for reads. The ResultMessage is created
 * once in the constructor and reused by every write, so an instance's Id, Message and Errors build
 * up across calls in the order they are made.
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
    public class NoticeTypeDao : INoticeTypeDao
    {
        /// <summary>
        /// Insert, Delete and Update share this object for the life of the instance. A result
        /// handed to a caller is the same object that later calls go on changing.
        /// </summary>
        private ResultMessage _result;
        public NoticeTypeDao()
        {
            _result = new ResultMessage();
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">公告类型实体集</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<NoticeType>.Insert(NoticeType entity)
        {
            object newProject = Mapper.Instance().Insert("InsertNoticeType", entity);
            // Only Id is set here, so Message and Errors left by an earlier Update or Delete on
            // this instance stay in the returned result.
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        ///删除一条数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<NoticeType>.Delete(int id)
        {
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteNoticeType", id);
            }
            catch (Exception err)
            {
                // This entry is added to the shared Errors, so errors from an earlier failed
                // delete are still present. A thrown call also leaves result at 0, which adds the
                // in-use entry below as well.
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
        /// 修改一条数据
        /// </summary>
        /// <param name="entity">公告类型实体集</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<NoticeType>.Update(NoticeType entity)
        {
            int result = Mapper.Instance().Update("UpdateNoticeType", entity);
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                // This overwrites any earlier Message but leaves earlier Errors in place, so a
                // successful update can come back carrying errors from a previous delete.
                _result.Message = "修改失败";
            }
            return _result;
        }

        /// <summary>
        /// 根据给定的 ID 返回单个对象实例
        /// </summary>
        /// <param name="id">唯一键值</param>
        /// <returns>返回公告类型实体对象</returns>
        NoticeType IDao<NoticeType>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<NoticeType>("SelectNoticeTypeByKey", id);
        }

        /// <summary>
        /// 同时根据该实体不为空的属性进行 AND 操作进行查询
        /// </summary>
        /// <param name="condition">公告类型实体集</param>
        /// <returns>返回公告类型实体对象集</returns>
        IList<NoticeType> IDao<NoticeType>.FindAll(NoticeType condition)
        {
            return Mapper.Instance().QueryForList<NoticeType>("SelectNoticeTypeList", condition);
        }
        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">公告类型实体集</param>
        int IDao<NoticeType>.GetCount(NoticeType condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectNoticeTypeCount", condition);
        }
    }
}
