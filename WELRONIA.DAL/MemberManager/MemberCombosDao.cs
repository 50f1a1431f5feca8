/*
 * Manages member combo records through named statements of an IBatisNet SQL map via
 * Mapper.Instance(). Insert, Delete and Update all write into the same ResultMessage made in the
 * constructor and return it, so entries from earlier calls stay in it. Besides the key lookup,
 * FindByCombosId looks a record up through a second select statement. Queries return the mapper's
 * results directly.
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
    public class MemberCombosDao : IMemberCombosDao
    {
        /// <summary>
        /// Shared by every write method and never replaced after construction.
        /// </summary>
        private ResultMessage _result;

        public MemberCombosDao()
        {
            _result = new ResultMessage();
        }

        #region IDao<MemberCombos> メンバ

        ResultMessage IDao<MemberCombos>.Insert(MemberCombos entity)
        {
            // Id is cleared so a failed insert cannot keep a positive key from an earlier call.
            _result.Id = 0;
            try
            {
                Object Obj = Mapper.Instance().Insert("InsertMemberCombos", entity);
                // A null or non-numeric insert result throws here; the catch records it and Id
                // stays 0, so the failure branch below runs.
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

        ResultMessage IDao<MemberCombos>.Delete(int id)
        {
            int iCount = 0;
            try
            {
                // Delete yields the number of rows removed.
                iCount = Mapper.Instance().Delete("DeleteMemberCombos", id);
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }

            // A missing row and a caught exception both leave iCount at 0 and add the same entry.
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

        ResultMessage IDao<MemberCombos>.Update(MemberCombos entity)
        {
            // No try/catch: exceptions reach the caller, and zero rows changed only sets the
            // failure message.
            int ires = Mapper.Instance().Update("UpdateMemberCombos", entity);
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

        MemberCombos IDao<MemberCombos>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MemberCombos>("SelectMemberCombosByKey", id);
        }

        /// <summary>
        /// Uses a different statement from FindById, so the id passed here is matched by that
        /// statement rather than by the key lookup.
        /// </summary>
        MemberCombos IMemberCombosDao.FindByCombosId(int id)
        {
            return Mapper.Instance().QueryForObject<MemberCombos>("SelectMemberCombosByCombosId", id);
        }

        IList<MemberCombos> IDao<MemberCombos>.FindAll(MemberCombos condition)
        {
            return Mapper.Instance().QueryForList<MemberCombos>("SelectMemberCombosList", condition);
        }

        int IDao<MemberCombos>.GetCount(MemberCombos condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectMemberCombosCount", condition);
        }

        #endregion
    }
}
