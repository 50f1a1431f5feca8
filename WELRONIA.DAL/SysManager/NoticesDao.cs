/*
 * Provides database access for notice records through IBatisNet mapped statements. It covers
 * insert, delete, update, key lookup, filtered list and count, plus a list of notices for a user
 * and a lookup of the notices next to a given one. One ResultMessage, made in the constructor, is
 * reused by every write, so Id, Message and Errors accumulate on an instance. The two extra
 * queries pass their parameters to the mapper without touching that result.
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
    public class NoticesDao : INoticesDao
    {
        private ResultMessage _result;
        public NoticesDao()
        {
            _result = new ResultMessage();
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">公告信息的实体集</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<Notices>.Insert(Notices entity)
        {
            object newProject = Mapper.Instance().Insert("InsertNotices", entity);
            // The Id comes from the text of the key the mapped insert returns, so 7 becomes Id 7.
            // Any earlier Message and Errors on this instance stay in the result.
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        ///删除一条数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<Notices>.Delete(int id)
        {
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteNotices", id);
            }
            catch (Exception err)
            {
                // Because result stays 0 after an exception, a failed call records both this entry
                // and the in-use entry below.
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
        /// <param name="entity">公告信息的实体集</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<Notices>.Update(Notices entity)
        {
            int result = Mapper.Instance().Update("UpdateNotices", entity);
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
        /// <returns>返回公告信息实体对象</returns>
        Notices IDao<Notices>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<Notices>("SelectNoticesByKey", id);
        }

        /// <summary>
        /// 同时根据该实体不为空的属性进行 AND 操作进行查询
        /// </summary>
        /// <param name="condition">公告信息的实体集</param>
        /// <returns>返回公告信息实体对象集</returns>
        IList<Notices> IDao<Notices>.FindAll(Notices condition)
        {
            return Mapper.Instance().QueryForList<Notices>("SelectNoticesList", condition);
        }
        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">公告信息的实体集</param>
        int IDao<Notices>.GetCount(Notices condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectNoticesCount", condition);
        }
        /// <summary>
        ///根据用户Id查询出所有公告信息
        /// </summary>
        /// <param name="condition">必须有用户Id和该用户对应的部门Id</param>
        IList<Notices> INoticesDao.FindAllInfo(Notices condition)
        {
            // The whole entity is passed as the parameter, so the mapped statement reads whichever
            // user and department fields it names from it.
            return Mapper.Instance().QueryForList<Notices>("SelectNoticesInfoList", condition);
        }
        /// <summary>
        /// 根据登陆用户的ID ， 公告信息的ID获取和公告信息ID最接近的上下曝光的公告记录
        /// </summary>
        /// <param name="condition">公告ID 和当前用户ID</param>
        IList<Notices> INoticesDao.FindPreAndNextInfo(Notices condition)
        {
            //UserId 在Entity中用到了所以这里使用Hashtable
            
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            // The Hashtable keys are the parameter names the mapped statement reads, so renaming
            // either key here needs the same change in the mapping. Condition must be non-null,
            // because its Id and VirtualCurrentUserId are read directly.
            table.Add("currentId", condition.Id);
            table.Add("currentUserId", condition.VirtualCurrentUserId);
            return Mapper.Instance().QueryForList<Notices>("SelectPreAndNextNotice", table);
        }
    }
}
