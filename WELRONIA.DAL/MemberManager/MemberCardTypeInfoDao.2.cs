/*
 * Handles stored card type records through named IBatisNet mapped statements, covering insert,
 * delete, update, lookup by key, list and count. The write methods share one ResultMessage created
 * with the instance and return it. Because it is never reset, Message, Id and Errors entries from
 * earlier calls remain visible to later callers. The list and count queries take an entity as
 * their filter and pass it unchanged to the mapper.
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
    /// MemberCardTypeInfo数据访问类
    /// </summary>
    public class MemberCardTypeInfoDao : IMemberCardTypeInfoDao
    {
        /// <summary>
        /// Single result object for the instance; the three write methods all fill in and return
        /// this same reference.
        /// </summary>
        private ResultMessage _result;

        public MemberCardTypeInfoDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入一个会员种类数据
        /// </summary>
        /// <param name="entity">会员种类实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCardTypeInfo>.Insert(MemberCardTypeInfo entity)
        {
            try
            {
                // The mapper hands back the generated key as an object, and its text is parsed
                // into an int. A null return or unparsable text throws and is recorded by the
                // catch.
                object ret = Mapper.Instance().Insert("InsertMemberCardTypeInfo", entity);
                _result.Id = int.Parse(ret.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // The outcome depends only on Id. After a failed insert, Id is whatever it was before
            // the call, 0 for a new instance, which leads to the failure entry.
            if (_result.Id > 0)
            {
                _result.Message = "插入成功！";
            }
            else
            {
                _result.Errors.Add("插入失败", "插入失败！");
            }
            return _result;
        }

        /// <summary>
        /// 删除一个会员种类数据
        /// </summary>
        /// <param name="id">Key主键</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCardTypeInfo>.Delete(int id)
        {
            // Stays 0 if the delete throws, so an exception is also reported through the failure
            // branch.
            int rows = 0;
            try
            {
                //执行删除动作
                rows = Mapper.Instance().Delete("DeleteMemberCardTypeInfo", id);
            }
            catch (Exception ex)
            {
                //如果异常
                //返回有错误信息的结果集
                _result.Errors.Add("Exception", ex.Message);
            }

            // The in-use message is added for every zero-row result, whether no row matched or an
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
        /// 修改一个会员种类数据
        /// </summary>
        /// <param name="entity">会员种类实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCardTypeInfo>.Update(MemberCardTypeInfo entity)
        {
            // Exceptions from this update are not caught. A zero-row update sets the failure text
            // in Message but adds nothing to Errors.
            int rows = Mapper.Instance().Update("UpdateMemberCardTypeInfo", entity);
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
        /// 通过Id取得一个会员种类数据
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <returns></returns>
        MemberCardTypeInfo IDao<MemberCardTypeInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberCardTypeInfo>("SelectMemberCardTypeInfoByKey", id);
        }

        /// <summary>
        /// 检索会员种类实体列表
        /// </summary>
        /// <param name="condition">会员种类实体</param>
        IList<MemberCardTypeInfo> IDao<MemberCardTypeInfo>.FindAll(MemberCardTypeInfo condition)
        {
            return Mapper.Instance().QueryForList<MemberCardTypeInfo>("SelectMemberCardTypeInfoList", condition);
        }

        /// <summary>
        /// 检索分页会员种类实体数量
        /// </summary>
        /// <param name="condition">会员种类实体</param>
        int IDao<MemberCardTypeInfo>.GetCount(MemberCardTypeInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberCardTypeInfoCount", condition);
        }
    }
}
