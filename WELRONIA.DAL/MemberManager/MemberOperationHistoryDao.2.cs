/*
 * Records and reads member operation history rows through named IBatisNet mapped statements. It
 * provides insert, delete, update, lookup by key, list, a count and a second count that uses
 * another statement. The three write methods share a ResultMessage built in the constructor and
 * never reset, so Id, Message and Errors entries from earlier calls remain on it. The read methods
 * forward their argument to the mapper and return what it produces.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.MemberManager
{
    /// <summary>
    /// MemberOperationHistory数据访问类
    /// </summary>
    public class MemberOperationHistoryDao : IMemberOperationHistoryDao
    {
        /// <summary>
        /// Single result object for the instance; Insert, Delete and Update all fill in and return
        /// this reference.
        /// </summary>
        private ResultMessage _result;

        public MemberOperationHistoryDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入一个会员操作日志数据
        /// </summary>
        /// <param name="entity">会员操作日志实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberOperationHistory>.Insert(MemberOperationHistory entity)
        {
            try
            {
                // The inserted key comes back as an object and is parsed from its text. A null or
                // non-numeric value throws, and the catch below adds an Exception entry.
                object ret = Mapper.Instance().Insert("InsertMemberOperationHistory", entity);
                _result.Id = int.Parse(ret.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Only Id decides the branch. A failed insert leaves Id as it was before the call, 0
            // for a new instance, so the failure entry follows.
            if (_result.Id > 0)
            {
                _result.Message = "插入成功！";
            }
            else
            {
                _result.Errors.Add("失败", "插入失败！");
            }
            return _result;
        }

        /// <summary>
        /// 删除一个会员操作日志数据
        /// </summary>
        /// <param name="id">Key主键</param>
        /// <returns></returns>
        ResultMessage IDao<MemberOperationHistory>.Delete(int id)
        {
            // Kept at 0 when the delete throws, so that case flows into the failure branch below.
            int rows = 0;
            try
            {
                //执行删除动作
                rows = Mapper.Instance().Delete("DeleteMemberOperationHistory", id);
            }
            catch (Exception ex)
            {
                //如果异常
                //返回有错误信息的结果集
                _result.Errors.Add("Exception", ex.Message);
            }

            // The in-use message is added for every zero-row result, whether nothing matched or an
            // exception was caught.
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
        /// 修改一个会员操作日志数据
        /// </summary>
        /// <param name="entity">会员操作日志实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberOperationHistory>.Update(MemberOperationHistory entity)
        {
            // Exceptions are not caught here. A zero-row update only replaces Message and leaves
            // Errors untouched.
            int rows = Mapper.Instance().Update("UpdateMemberOperationHistory", entity);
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
        /// 通过Id取得一个会员操作日志数据
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <returns></returns>
        MemberOperationHistory IDao<MemberOperationHistory>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberOperationHistory>("SelectMemberOperationHistoryByKey", id);
        }

        /// <summary>
        /// 检索会员操作日志实体列表
        /// </summary>
        /// <param name="condition">会员操作日志实体</param>
        IList<MemberOperationHistory> IDao<MemberOperationHistory>.FindAll(MemberOperationHistory condition)
        {
            return Mapper.Instance().QueryForList<MemberOperationHistory>("SelectMemberOperationHistoryList", condition);
        }

        /// <summary>
        /// 检索分页会员操作日志实体数量
        /// </summary>
        /// <param name="condition">会员操作日志实体</param>
        int IDao<MemberOperationHistory>.GetCount(MemberOperationHistory condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberOperationHistoryCount", condition);
        }


        /// <summary>
        /// 检索分页会员操作日志实体数量
        /// </summary>
        /// <param name="condition">会员操作日志实体</param>
        int IMemberOperationHistoryDao.GetAllCount(MemberOperationHistory condition)
        {
            // Same condition type as GetCount, but answered by a separate mapped statement.
            return Mapper.Instance().QueryForObject<int>("SelectMemberOperationHistoryAllCount", condition);
        }
    }
}
