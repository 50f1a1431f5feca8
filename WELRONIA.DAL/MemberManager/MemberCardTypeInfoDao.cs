/*
 * Handles member card type records through named statements of an IBatisNet SQL map obtained from
 * Mapper.Instance(). Every write reports into one ResultMessage held by the instance and returns
 * that object, so earlier messages and errors stay in it across calls. Insert clears only Id
 * before running. The finders and the count pass their arguments to the mapper and return its
 * results unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using WELRONIA.Common;
using WELRONIA.Models;
using WELRONIA.DAL.Interfaces;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces.MemberManager;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.DAL.MemberManager
{
    public class MemberCardTypeInfoDao : IMemberCardTypeInfoDao
    {
        /// <summary>
        /// One result object is created per instance and reused by Insert, Delete and Update.
        /// </summary>
        private ResultMessage _result;
        public MemberCardTypeInfoDao()
        {
            _result = new ResultMessage();
        }
        #region  IDao<MemberCardTypeInfo> メンバ

        ResultMessage IDao<MemberCardTypeInfo>.Insert(MemberCardTypeInfo entity)
        {
            // Resetting Id keeps a previous positive key from making this insert look successful.
            _result.Id = 0;
            try
            {
                Object Obj = Mapper.Instance().Insert("InsertMemberCardTypeInfo", entity);
                // The new key is parsed from the string form of the mapper's insert result. A null
                // or non-numeric value throws, is recorded under "Exception", and leaves Id at 0.
                _result.Id = int.Parse(Obj.ToString());
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Only a positive Id counts as success.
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

        ResultMessage IDao<MemberCardTypeInfo>.Delete(int id)
        {
            int iCount = 0;
            try
            {
                // The return value is the number of rows deleted.
                iCount = Mapper.Instance().Delete("DeleteMemberCardTypeInfo", id);
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }

            // Zero rows, whether from a missing id or a caught exception, adds the same entry.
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

        ResultMessage IDao<MemberCardTypeInfo>.Update(MemberCardTypeInfo entity)
        {
            // Exceptions from this update are not caught here. Zero changed rows sets only the
            // failure message.
            int ires = Mapper.Instance().Update("UpdateMemberCardTypeInfo", entity);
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

        MemberCardTypeInfo IDao<MemberCardTypeInfo>.FindById(int id)
        {
            // Lookup by key through its own select statement.
            return Mapper.Instance().QueryForObject<MemberCardTypeInfo>("SelectMemberCardTypeInfoByKey", id);
        }

        IList<MemberCardTypeInfo> IDao<MemberCardTypeInfo>.FindAll(MemberCardTypeInfo condition)
        {
            return Mapper.Instance().QueryForList<MemberCardTypeInfo>("SelectMemberCardTypeInfoList", condition);
        }

        int IDao<MemberCardTypeInfo>.GetCount(MemberCardTypeInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberCardTypeInfoCount", condition);
        }

        #endregion
    }
}
