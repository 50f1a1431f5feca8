/*
 * Reads and writes member records through named statements of an IBatisNet SQL map via
 * Mapper.Instance(). The three write methods each return a ResultMessage describing the outcome.
 * Besides the key lookup, FindByNo and FindByPhone fetch a single member by a string value, and
 * FindInfoForSearch runs a separate list statement. FindByNo and FindByPhone are public instance
 * methods, so they can be called without casting to the interface; the other members are reached
 * only through IDao<MemberInfo> or IMemberInfoDao.
 */
using System;
using WELRONIA.Common;
using WELRONIA.Models;
using System.Collections;
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.MemberManager
{
    /// <summary>
    /// Data access for members. Insert, Delete and Update each start a fresh ResultMessage, so
    /// Message, Id and Errors do not carry over between calls on the same object.
    /// </summary>
    public class MemberInfoDao : IMemberInfoDao
    {
        /// <summary>
        /// Replaced at the start of each write, so the constructor's instance is only used if
        /// nothing is written.
        /// </summary>
        private ResultMessage _result;
        public MemberInfoDao()
        {
            _result = new ResultMessage();
        }
        #region  IDao<MemberInfo> メンバ

        ResultMessage IDao<MemberInfo>.Insert(MemberInfo entity)
        {
            _result = new ResultMessage();
            try
            {
                Object Obj = Mapper.Instance().Insert("InsertMemberInfo", entity);
                // A null or non-numeric insert result throws here; the catch records it and Id
                // keeps the new object's default value.
                _result.Id = int.Parse(Obj.ToString());
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Only a positive Id counts as success; otherwise a failure entry is added.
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

        ResultMessage IDao<MemberInfo>.Delete(int id)
        {
            _result = new ResultMessage();
            int iCount = 0;
            try
            {
                // The count of deleted rows decides the outcome below.
                iCount = Mapper.Instance().Delete("DeleteMemberInfo", id);
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }

            // Both a missing row and a caught exception give zero and the same "in use elsewhere"
            // entry.
            if (iCount > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        ResultMessage IDao<MemberInfo>.Update(MemberInfo entity)
        {
            _result = new ResultMessage();
            // No try/catch: exceptions propagate, and zero changed rows sets only the failure
            // message.
            int ires = Mapper.Instance().Update("UpdateMemberInfo", entity);
            if (ires > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        MemberInfo IDao<MemberInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberInfo>("SelectMemberInfoByKey", id);
        }

        IList<MemberInfo> IDao<MemberInfo>.FindAll(MemberInfo condition)
        {
            return Mapper.Instance().QueryForList<MemberInfo>("SelectMemberInfoList", condition);
        }

        int IDao<MemberInfo>.GetCount(MemberInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberInfoCount", condition);
        }

        #endregion

        #region IMemberInfoDao 成员


        public MemberInfo FindByNo(string text)
        {
            // The string goes to the mapper as given; any trimming happens before this call.
            return Mapper.Instance().QueryForObject<MemberInfo>("SelectMemberInfoByNo", text);
        }

        public MemberInfo FindByPhone(string trim)
        {
            // Fetches a single member; the parameter value is passed unchanged to the select
            // statement.
            return Mapper.Instance().QueryForObject<MemberInfo>("SelectMemberInfoByPhone", trim);
        }

        /// <summary>
        /// 会员查询
        /// </summary>
        /// <param name="condition">会员信息实体</param>
        IList<MemberInfo> IMemberInfoDao.FindInfoForSearch(MemberInfo condition)
        {
            // A separate statement from FindAll, taking the same kind of condition object.
            return Mapper.Instance().QueryForList<MemberInfo>("SelectMemberInfoForSearchList", condition);
        }

        #endregion
    }
}
