/*
 * Stores and queries visit reminder records through named statements of an IBatisNet SQL map from
 * Mapper.Instance(). The write methods share one ResultMessage created in the constructor and
 * return it, and none of them clears it. Values and error entries therefore carry over between
 * calls on the same instance. FindInfoForSearch runs a separate list statement next to FindAll.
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
    public class RemaindVisitDao : IRemaindVisitDao
    {
        /// <summary>
        /// Shared by Insert, Delete and Update and never replaced or cleared.
        /// </summary>
        private ResultMessage _result;
        public RemaindVisitDao()
        {
            _result = new ResultMessage();
        }
        #region IDao<RemaindVisit> メンバ

        ResultMessage IDao<RemaindVisit>.Insert(RemaindVisit entity)
        {
            try
            {
                Object Obj = Mapper.Instance().Insert("InsertRemaindVisit", entity);
                // Id is not cleared first. A throw while parsing leaves any earlier value in
                // place, and it is recorded under "Exception".
                _result.Id = int.Parse(Obj.ToString());
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Only a positive Id leads to the success message.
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

        ResultMessage IDao<RemaindVisit>.Delete(int id)
        {
            int iCount = 0;
            try
            {
                // Delete returns the count of removed rows.
                iCount = Mapper.Instance().Delete("DeleteRemaindVisit", id);
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }

            // A missing row and a caught exception both give zero and add the same entry.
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

        ResultMessage IDao<RemaindVisit>.Update(RemaindVisit entity)
        {
            // Exceptions from the update propagate; zero changed rows sets only the failure
            // message.
            int ires = Mapper.Instance().Update("UpdateRemaindVisit", entity);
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

        RemaindVisit IDao<RemaindVisit>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<RemaindVisit>("SelectRemaindVisitByKey", id);
        }

        IList<RemaindVisit> IDao<RemaindVisit>.FindAll(RemaindVisit condition)
        {
            return Mapper.Instance().QueryForList<RemaindVisit>("SelectRemaindVisitList", condition);
        }

        int IDao<RemaindVisit>.GetCount(RemaindVisit condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectRemaindVisitCount", condition);
        }

        #endregion

        IList<RemaindVisit> IRemaindVisitDao.FindInfoForSearch(RemaindVisit condition)
        {
            // A separate list statement from FindAll, given the same kind of condition object.
            return Mapper.Instance().QueryForList<RemaindVisit>("SelectRemaindVisitForSearchList", condition);
        }
    }
}
