/*
 * Handles non-member records through named IBatisNet mapped statements: insert, delete, update,
 * lookup by key, list, and two counts backed by different statements. The write methods return one
 * ResultMessage held in a readonly field. The field's reference cannot change after construction,
 * but the object's contents can. Insert clears Id before each run, while Message and Errors
 * entries from earlier calls remain. The queries pass their argument straight to the mapper.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.NotMemberManager;
using WELRONIA.Models.NotMemberManager;

namespace WELRONIA.DAL.NotMemberManager
{
    /// <summary>
    /// MemberNotInfo数据访问类
    /// </summary>
    public class MemberNotInfoDao : IMemberNotInfoDao
    {
        /// <summary>
        /// Readonly fixes which object is used, not what it holds, so Id, Message and Errors are
        /// still changed by each write method.
        /// </summary>
        private readonly ResultMessage _result;

        public MemberNotInfoDao()
        {
            _result = new ResultMessage();
        }

        /// <summary>
        /// 插入一个非会员数据
        /// </summary>
        /// <param name="entity">非会员实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberNotInfo>.Insert(MemberNotInfo entity)
        {
            _result.Id = 0;
            try
            {
                // The key is returned as an object and parsed from its text form. A null or
                // unparsable value throws and is recorded by the catch.
                object ret = Mapper.Instance().Insert("InsertMemberNotInfo", entity);
                _result.Id = int.Parse(ret.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Id is reset at the start of each insert, so only this insert's key can make this check pass.
            if (_result.Id > 0)
            {
                _result.Message = "插入成功！";
            }
            else
            {
                _result.Errors.Add("失败", "插入失败");
            }
            return _result;
        }

        /// <summary>
        /// 删除一个非会员数据
        /// </summary>
        /// <param name="id">Key主键</param>
        /// <returns></returns>
        ResultMessage IDao<MemberNotInfo>.Delete(int id)
        {
            // Stays 0 when the delete throws, routing exceptions into the same failure branch as a
            // delete that removed nothing.
            int rows = 0;
            try
            {
                //执行删除动作
                rows = Mapper.Instance().Delete("DeleteMemberNotInfo", id);
            }
            catch (Exception ex)
            {
                //如果异常
                //返回有错误信息的结果集
                _result.Errors.Add("Exception", ex.Message);
            }

            // Every zero-row result receives the in-use entry, including after a caught exception.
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
        /// 修改一个非会员数据
        /// </summary>
        /// <param name="entity">非会员实体</param>
        /// <returns></returns>
        ResultMessage IDao<MemberNotInfo>.Update(MemberNotInfo entity)
        {
            // No try block, so mapper exceptions reach the caller. The result only sets Message
            // and never adds an Errors entry.
            int rows = Mapper.Instance().Update("UpdateMemberNotInfo", entity);
            _result.Message = rows > 0 ? "修改成功" : "修改失败";
            return _result;
        }

        /// <summary>
        /// 通过Id取得一个非会员数据
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <returns></returns>
        MemberNotInfo IDao<MemberNotInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberNotInfo>("SelectMemberNotInfoByKey", id);
        }

        /// <summary>
        /// 检索非会员实体列表
        /// </summary>
        /// <param name="condition">非会员实体</param>
        IList<MemberNotInfo> IDao<MemberNotInfo>.FindAll(MemberNotInfo condition)
        {
            return Mapper.Instance().QueryForList<MemberNotInfo>("SelectMemberNotInfoList", condition);
        }

        /// <summary>
        /// 检索分页非会员实体数量
        /// </summary>
        /// <param name="condition">非会员实体</param>
        int IDao<MemberNotInfo>.GetCount(MemberNotInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberNotInfoCount", condition);
        }

        /// <summary>
        /// Counts with a separate mapped statement from GetCount, using the same kind of condition
        /// object.
        /// </summary>
        int IMemberNotInfoDao.GetAllCount(MemberNotInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberNotInfoFindAllCount", condition);
        }
    }
}
