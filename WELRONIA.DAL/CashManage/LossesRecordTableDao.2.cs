/*
 * Saves and reads loss record rows through IBatisNet mapped statements, behind the explicitly
 * implemented IDao<LossesRecordTable> interface. The write methods report through the one
 * ResultMessage created in the constructor and never replace it. Id, Message and Errors from
 * earlier calls on the same instance therefore remain in later results. The read methods return
 * the mapped query result as it comes.
 */
using System;
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.CashManage
{
    public class LossesRecordTableDao : ILossesRecordTableDao
    {
        private ResultMessage _result;

        public LossesRecordTableDao()
        {
            _result = new ResultMessage();
        }


        ResultMessage WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.LossesRecordTable>.Insert(WELRONIA.Models.CashManage.LossesRecordTable entity)
        {
            // The generated key is converted through its string form. A null or non-numeric key
            // makes this call throw to the caller.
            object getId = Mapper.Instance().Insert("InsertLossesRecordTable", entity);
            _result.Id = int.Parse(getId.ToString());
            return _result;
        }

        ResultMessage WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.LossesRecordTable>.Delete(int id)
        {
            // This stays 0 when the delete throws, so the in-use error is added alongside the
            // exception text.
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteLossesRecordTable", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            if (result > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        ResultMessage WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.LossesRecordTable>.Update(WELRONIA.Models.CashManage.LossesRecordTable entity)
        {
            int result = Mapper.Instance().Update("UpdateLossesRecordTable", entity);
            // Only a positive affected-row count counts as success. The outcome goes to Message
            // and never to Errors.
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        LossesRecordTable WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.LossesRecordTable>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<LossesRecordTable>("SelectLossesRecordTableByKey", id);
        }

        IList<LossesRecordTable> WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.LossesRecordTable>.FindAll(LossesRecordTable condition)
        {
            return Mapper.Instance().QueryForList<LossesRecordTable>("SelectLossesRecordTableList", condition);
        }

        int WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.LossesRecordTable>.GetCount(LossesRecordTable condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectLossesRecordTableCount", condition);
        }
    }
}
