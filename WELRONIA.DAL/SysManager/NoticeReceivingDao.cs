/*
 * Reads and writes notice receiving records through named IBatisNet mapped statements, passing
 * each call's entity, key or filter entity straight to the mapper. Insert, Delete and Update wrap
 * their outcome in a ResultMessage, while the lookups return the mapper's entity, list or count
 * directly. Only the _result field survives between calls, and no method needs another to have run
 * first.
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
    /// <summary>
    /// Each Insert, Delete and Update call starts with a fresh ResultMessage, so no state from
    /// earlier calls carries over.
    /// </summary>
    public class NoticeReceivingDao : INoticeReceivingDao
    {
        /// <summary>
        /// Holds the most recently returned result. Each write replaces this reference rather than
        /// clearing the object, so a result a caller already holds is never changed afterwards.
        /// </summary>
        private ResultMessage _result;
        public NoticeReceivingDao()
        {
            _result = new ResultMessage();
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">公告接收信息的实体集</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<NoticeReceiving>.Insert(NoticeReceiving entity)
        {
            _result = new ResultMessage();
            object newProject = Mapper.Instance().Insert("InsertNoticeReceiving", entity);
            // The Id is read from the text of the key that the mapped insert returns, so a key of
            // 42 gives Id 42. A null or non-integer key throws here, and no result is returned.
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        ///删除一条数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<NoticeReceiving>.Delete(int id)
        {
            _result = new ResultMessage();
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteNoticeReceiving", id);
            }
            catch (Exception err)
            {
                // After an exception, result stays 0, so the branch below also adds the in-use
                // entry. A failed call therefore leaves two errors under different keys.
                _result.Errors.Add("Exception", err.Message);
            }
            if (result > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                // This branch runs both when zero rows were affected and after an exception, so
                // the in-use text alone does not say which one happened.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="entity">公告接收信息的实体集</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<NoticeReceiving>.Update(NoticeReceiving entity)
        {
            _result = new ResultMessage();
            int result = Mapper.Instance().Update("UpdateNoticeReceiving", entity);
            // Update exceptions are not caught here. A zero-row update changes only Message, so a
            // caller that checks Errors alone sees no failure.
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
        /// <returns>返回公告接收信息实体对象</returns>
        NoticeReceiving IDao<NoticeReceiving>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<NoticeReceiving>("SelectNoticeReceivingByKey", id);
        }

        /// <summary>
        /// 同时根据该实体不为空的属性进行 AND 操作进行查询
        /// </summary>
        /// <param name="condition">公告接收信息的实体集</param>
        /// <returns>返回公告接收信息实体对象集</returns>
        IList<NoticeReceiving> IDao<NoticeReceiving>.FindAll(NoticeReceiving condition)
        {
            return Mapper.Instance().QueryForList<NoticeReceiving>("SelectNoticeReceivingList", condition);
        }
        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">公告接收信息的实体集</param>
        int IDao<NoticeReceiving>.GetCount(NoticeReceiving condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectNoticeReceivingCount", condition);
        }
    }
}
