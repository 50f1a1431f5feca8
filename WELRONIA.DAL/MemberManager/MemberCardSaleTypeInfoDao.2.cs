/*
 * Inserts, deletes, updates, looks up and counts card sale type records through named IBatisNet
 * mapped statements. Each write reports its outcome in one ResultMessage that lives as long as the
 * instance, so text and error entries from earlier calls remain on later results. The read methods
 * hand their argument to a mapped statement and return what it produces.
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
    /// MemberCardSaleTypeInfo数据访问类
    /// </summary>
    public class MemberCardSaleTypeInfoDao : IMemberCardSaleTypeInfoDao
    {
        /// <summary>
        /// Shared by Insert, Delete and Update. It is set up once in the constructor and never
        /// reset, so its Id and Errors carry across calls.
        /// </summary>
        private ResultMessage _result;

        public MemberCardSaleTypeInfoDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入一个会员种类对象数据
        /// </summary>
        /// <param name="entity">会员种类对象实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCardSaleTypeInfo>.Insert(MemberCardSaleTypeInfo entity)
        {
            try
            {
                // The key comes back as an object and is parsed from its text form. A null or
                // non-numeric return throws, and the catch below turns that into an Exception
                // entry.
                object ret = Mapper.Instance().Insert("InsertMemberCardSaleTypeInfo", entity);
                _result.Id = int.Parse(ret.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Checks only Id. If the insert failed, Id still holds its value from before the call
            // (0 on a fresh instance), and the failure entry is added.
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
        /// 删除一个会员种类对象数据
        /// </summary>
        /// <param name="id">Key主键</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCardSaleTypeInfo>.Delete(int id)
        {
            // Left at 0 when the delete throws, so that case is reported through the same failure
            // branch as a delete that removed nothing.
            int rows = 0;
            try
            {
                //执行删除动作
                rows = Mapper.Instance().Delete("DeleteMemberCardSaleTypeInfo", id);
            }
            catch (Exception ex)
            {
                //如果异常
                //返回有错误信息的结果集
                _result.Errors.Add("Exception", ex.Message);
            }

            // Any zero-row outcome is given the in-use message, even when the real cause was an
            // exception already recorded above.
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
        /// 修改一个会员种类对象数据
        /// </summary>
        /// <param name="entity">会员种类对象实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberCardSaleTypeInfo>.Update(MemberCardSaleTypeInfo entity)
        {
            // Not wrapped in try, so mapper exceptions reach the caller. When no row changes, only
            // Message is set and Errors stays as it was.
            int rows = Mapper.Instance().Update("UpdateMemberCardSaleTypeInfo", entity);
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
        /// 通过Id取得一个会员种类对象数据
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <returns></returns>
        MemberCardSaleTypeInfo IDao<MemberCardSaleTypeInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberCardSaleTypeInfo>("SelectMemberCardSaleTypeInfoByKey", id);
        }

        /// <summary>
        /// 检索会员种类对象实体列表
        /// </summary>
        /// <param name="condition">会员种类对象实体</param>
        IList<MemberCardSaleTypeInfo> IDao<MemberCardSaleTypeInfo>.FindAll(MemberCardSaleTypeInfo condition)
        {
            return Mapper.Instance().QueryForList<MemberCardSaleTypeInfo>("SelectMemberCardSaleTypeInfoList", condition);
        }

        /// <summary>
        /// 检索分页会员种类对象实体数量
        /// </summary>
        /// <param name="condition">会员种类对象实体</param>
        int IDao<MemberCardSaleTypeInfo>.GetCount(MemberCardSaleTypeInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberCardSaleTypeInfoCount", condition);
        }
    }
}
