/*
 * Reads and writes message history records through named statements of an IBatisNet SQL map via
 * Mapper.Instance(). Insert, Delete and Update return the single ResultMessage the instance holds,
 * and nothing clears it between calls. Insert does no error handling or messaging of its own.
 * Lookups and counts return the mapper's results unchanged.
 */
using System;
using WELRONIA.Common;
using WELRONIA.Models;
using System.Collections;
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces.MsgManager;
using WELRONIA.Models.MsgManager;

namespace WELRONIA.DAL.MsgManager
{
    public class MsgHistoryDao : IMsgHistoryDao
    {
        /// <summary>
        /// Created once per instance and returned by every write method.
        /// </summary>
        private ResultMessage _result;
        public MsgHistoryDao()
        {
            _result = new ResultMessage();
        }
        #region IDao<MsgHistory> メンバ

        ResultMessage IDao<MsgHistory>.Insert(MsgHistory entity)
        {
            // Without a try/catch, a mapper exception or a null or non-numeric result from parsing
            // reaches the caller. On success only Id is set; Message and Errors are left
            // untouched.
            Object Obj = Mapper.Instance().Insert("InsertMsgHistory", entity);
            _result.Id = int.Parse(Obj.ToString());
            return _result;
        }

        ResultMessage IDao<MsgHistory>.Delete(int id)
        {
            int iCount = 0;
            try
            {
                // The count of deleted rows decides which branch runs below.
                iCount = Mapper.Instance().Delete("DeleteMsgHistory", id);
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Zero, from a missing id or a caught exception, adds the same entry.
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

        ResultMessage IDao<MsgHistory>.Update(MsgHistory entity)
        {
            // Exceptions propagate, and zero changed rows sets only the failure message.
            int ires = Mapper.Instance().Update("UpdateMsgHistory", entity);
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

        MsgHistory IDao<MsgHistory>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MsgHistory>("SelectMsgHistoryByKey", id);
        }

        IList<MsgHistory> IDao<MsgHistory>.FindAll(MsgHistory condition)
        {
            return Mapper.Instance().QueryForList<MsgHistory>("SelectMsgHistoryList", condition);
        }

        int IDao<MsgHistory>.GetCount(MsgHistory condition)
        {
            // The condition object goes straight to the count statement.
            return Mapper.Instance().QueryForObject<int>("SelectMsgHistoryCount", condition);
        }
        #endregion
    }
}
