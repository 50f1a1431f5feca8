/*
 * Handles message template records through named statements of an IBatisNet SQL map obtained from
 * Mapper.Instance(). Every write returns the one ResultMessage created in the constructor, so
 * earlier Id, Message and Errors values stay in it. Insert neither catches errors nor sets a
 * message. Lookups and counts pass their arguments through and return the mapper's results.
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
    public class MsgTemplateDao : IMsgTemplateDao
    {
        /// <summary>
        /// Shared by all write methods for the lifetime of the instance.
        /// </summary>
        private ResultMessage _result;

        public MsgTemplateDao()
        {
             _result = new ResultMessage();
        }

        #region IDao<MsgTemplate> メンバ

        ResultMessage IDao<MsgTemplate>.Insert(MsgTemplate entity)
        {
            // Exceptions from the mapper or from parsing its result are not caught here. When the
            // insert succeeds, only Id is updated.
            Object Obj = Mapper.Instance().Insert("InsertMsgTemplate", entity);
            _result.Id = int.Parse(Obj.ToString());
            return _result;
        }

        ResultMessage IDao<MsgTemplate>.Delete(int id)
        {
            int iCount = 0;
            try
            {
                // Delete returns the number of rows removed.
                iCount = Mapper.Instance().Delete("DeleteMsgTemplate", id);
            }
            catch (System.Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // A missing row and a caught exception both leave zero and add the same entry.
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

        ResultMessage IDao<MsgTemplate>.Update(MsgTemplate entity)
        {
            // No try/catch: exceptions reach the caller, and zero changed rows sets only the
            // failure message.
            int ires = Mapper.Instance().Update("UpdateMsgTemplate", entity);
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

        MsgTemplate IDao<MsgTemplate>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<MsgTemplate>("SelectMsgTemplateByKey", id);
        }

        IList<MsgTemplate> IDao<MsgTemplate>.FindAll(MsgTemplate condition)
        {
            return Mapper.Instance().QueryForList<MsgTemplate>("SelectMsgTemplateList", condition);
        }

        int IDao<MsgTemplate>.GetCount(MsgTemplate condition)
        {
            // The condition object is passed unchanged to the count statement.
            return Mapper.Instance().QueryForObject<int>("SelectMsgTemplateCount", condition);
        }

        #endregion
    }
}
