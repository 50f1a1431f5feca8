/*
 * Stores and queries member card sale type records through named statements of an IBatisNet SQL
 * map, reached via Mapper.Instance(). Insert, Delete and Update report through the single _result
 * object created in the constructor and return that same object. Messages and error entries from
 * earlier calls on the same instance therefore remain in it. The lookup and count methods hand
 * back the mapper's results directly.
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
    public class MemberCardSaleTypeInfoDao : IMemberCardSaleTypeInfoDao
    {
        /// <summary>
        /// Shared by all write methods; only Id is reset, and only by Insert.
        /// </summary>
        private ResultMessage _result;
        public MemberCardSaleTypeInfoDao()
        {
            _result = new ResultMessage();
        }
        #region IDao<MemberCardSaleTypeInfo> メンバ

        ResultMessage IDao<MemberCardSaleTypeInfo>.Insert(MemberCardSaleTypeInfo entity)
        {
            // Clearing Id first means a failed insert cannot inherit a positive key from an
            // earlier call and report success.
            _result.Id = 0;
            try
            {
                Object Obj = Mapper.Instance().Insert("InsertMemberCardSaleTypeInfo", entity);
                // A null or non-numeric insert result throws here and is recorded under
                // "Exception", leaving Id at 0.
                _result.Id = int.Parse(Obj.ToString());
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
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

        ResultMessage IDao<MemberCardSaleTypeInfo>.Delete(int id)
        {
            int iCount = 0;
            try
            {
                // Delete returns the count of removed rows.
                iCount = Mapper.Instance().Delete("DeleteMemberCardSaleTypeInfo", id);
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }

            // Zero covers both a missing row and a delete that threw, giving the same entry either
            // way.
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

        ResultMessage IDao<MemberCardSaleTypeInfo>.Update(MemberCardSaleTypeInfo entity)
        {
            // No try/catch: mapper exceptions propagate, and zero rows changed sets only the
            // failure message.
            int ires = Mapper.Instance().Update("UpdateMemberCardSaleTypeInfo", entity);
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

        MemberCardSaleTypeInfo IDao<MemberCardSaleTypeInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberCardSaleTypeInfo>("SelectMemberCardSaleTypeInfoByKey", id);
        }

        IList<MemberCardSaleTypeInfo> IDao<MemberCardSaleTypeInfo>.FindAll(MemberCardSaleTypeInfo condition)
        {
            return Mapper.Instance().QueryForList<MemberCardSaleTypeInfo>("SelectMemberCardSaleTypeInfoList", condition);
        }

        int IDao<MemberCardSaleTypeInfo>.GetCount(MemberCardSaleTypeInfo condition)
        {
            // The condition object is passed straight to the count statement.
            return Mapper.Instance().QueryForObject<int>("SelectMemberCardSaleTypeInfoCount", condition);
        }

        #endregion
    }
}
