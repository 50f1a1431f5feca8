/*
 * Covers member records through named IBatisNet mapped statements: insert, delete, update, lookup
 * by key, list, count, and a separate search query. Insert, Delete and Update write into one
 * ResultMessage that lives as long as the instance. Insert clears Id before it runs, while Message
 * and Errors entries from earlier calls stay on the object. Each query passes its argument
 * unchanged to the mapper and returns the result.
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
    /// MemberInfo数据访问类
    /// </summary>
    public class MemberInfoDao : IMemberInfoDao
    {
        /// <summary>
        /// One result object per instance, created in the constructor and returned by every write
        /// method.
        /// </summary>
        private ResultMessage _result;

        public MemberInfoDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入一个会员信息数据
        /// </summary>
        /// <param name="entity">会员信息实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberInfo>.Insert(MemberInfo entity)
        {
            _result.Id = 0;
            try
            {
                // The key is returned as an object and parsed from its text. A null or non-numeric
                // value throws, and the catch below records it, leaving Id at 0.
                object ret = Mapper.Instance().Insert("InsertMemberInfo", entity);
                _result.Id = int.Parse(ret.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Id is reset at the start of each insert, so every insert on an instance is checked
            // on its own key.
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
        /// 删除一个会员信息数据
        /// </summary>
        /// <param name="id">Key主键</param>
        /// <returns></returns>
        ResultMessage IDao<MemberInfo>.Delete(int id)
        {
            // Left at 0 when the delete throws, so exceptions and zero-row deletes share the
            // failure branch.
            int rows = 0;
            try
            {
                //执行删除动作
                rows = Mapper.Instance().Delete("DeleteMemberInfo", id);
            }
            catch (Exception ex)
            {
                //如果异常
                //返回有错误信息的结果集
                _result.Errors.Add("Exception", ex.Message);
            }

            // Any zero-row outcome adds the in-use entry, including after an exception has already
            // been recorded.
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
        /// 修改一个会员信息数据
        /// </summary>
        /// <param name="entity">会员信息实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberInfo>.Update(MemberInfo entity)
        {
            // Not guarded by try, so mapper exceptions reach the caller. A zero-row result sets
            // Message only.
            int rows = Mapper.Instance().Update("UpdateMemberInfo", entity);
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
        /// 通过Id取得一个会员信息数据
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <returns></returns>
        MemberInfo IDao<MemberInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberInfo>("SelectMemberInfoByKey", id);
        }

        /// <summary>
        /// 检索会员信息实体列表
        /// </summary>
        /// <param name="condition">会员信息实体</param>
        IList<MemberInfo> IDao<MemberInfo>.FindAll(MemberInfo condition)
        {
            return Mapper.Instance().QueryForList<MemberInfo>("SelectMemberInfoList", condition);
        }

        /// <summary>
        /// 检索分页会员信息实体数量
        /// </summary>
        /// <param name="condition">会员信息实体</param>
        int IDao<MemberInfo>.GetCount(MemberInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberInfoCount", condition);
        }


        /// <summary>
        /// 会员查询
        /// </summary>
        /// <param name="condition">会员信息实体</param>
        IList<MemberInfo> IMemberInfoDao.FindInfoForSearch(MemberInfo condition)
        {
            // Runs a separate search statement from FindAll, with the same kind of entity as its
            // filter.
            return Mapper.Instance().QueryForList<MemberInfo>("SelectMemberInfoForSearchList", condition);
        }

    }
}
