/*
 * Handles member operation history records through named statements of an IBatisNet SQL map from
 * Mapper.Instance(). Insert, Delete and Update record outcomes in the one ResultMessage the
 * constructor creates and return it. Nothing here resets its fields, so Id, Message and Errors
 * build up across calls on the same instance. GetAllCount offers a second count statement
 * alongside GetCount.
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
    public class MemberOperationHistoryDao : IMemberOperationHistoryDao
    {
        /// <summary>
        /// One result object per instance, shared by all writes and never cleared.
        /// </summary>
        private ResultMessage _result;
        public MemberOperationHistoryDao()
        {
            _result = new ResultMessage();
        }
        #region IDao<MemberOperationHistory> メンバ

        ResultMessage IDao<MemberOperationHistory>.Insert(MemberOperationHistory entity)
        {
            try
            {
                Object Obj = Mapper.Instance().Insert("InsertMemberOperationHistory", entity);
                // Id is not reset before the insert. If parsing throws, Id keeps any value left by
                // an earlier call, and the check below sees that value.
                _result.Id = int.Parse(Obj.ToString());
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Success is judged only by Id being positive.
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

        ResultMessage IDao<MemberOperationHistory>.Delete(int id)
        {
            int iCount = 0;
            try
            {
                // Returns the number of rows removed.
                iCount = Mapper.Instance().Delete("DeleteMemberOperationHistory", id);
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }

            // Zero rows, from a missing id or a caught exception, adds the same entry.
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

        ResultMessage IDao<MemberOperationHistory>.Update(MemberOperationHistory entity)
        {
            // No try/catch around the update, so exceptions reach the caller; zero rows sets only
            // the failure message.
            int ires = Mapper.Instance().Update("UpdateMemberOperationHistory", entity);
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

        MemberOperationHistory IDao<MemberOperationHistory>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberOperationHistory>("SelectMemberOperationHistoryByKey", id);
        }

        IList<MemberOperationHistory> IDao<MemberOperationHistory>.FindAll(MemberOperationHistory condition)
        {
            return Mapper.Instance().QueryForList<MemberOperationHistory>("SelectMemberOperationHistoryList", condition);
        }

        int IDao<MemberOperationHistory>.GetCount(MemberOperationHistory condition)
        {
            // The condition object is passed unchanged to the count statement.
            return Mapper.Instance().QueryForObject<int>("SelectMemberOperationHistoryCount", condition);
        }

        #endregion

        int IMemberOperationHistoryDao.GetAllCount(MemberOperationHistory condition)
        {
            // Runs a different count statement from GetCount with the same condition object.
            return Mapper.Instance().QueryForObject<int>("SelectMemberOperationHistoryAllCount", condition);
        }
    }
}
