/*
 * Reads and writes loss records through iBATIS statements, one statement per operation, plus a
 * lookup by card id. Every IDao member reports through one ResultMessage created in the
 * constructor, so its Id, Message and Errors carry over between calls on an instance.
 */
using System;
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Models.CashManage;
using WELRONIA.Common;
using IBatisNet.DataMapper;
namespace WELRONIA.DAL.CashManage
{
    public class LossesRecordTableDao : ILossesRecordTableDao, IDao<LossesRecordTable>
    {
        #region 字段
        private ResultMessage _result;
        #endregion

        #region 构造函数
        public LossesRecordTableDao()
        {
            _result = new ResultMessage();
        }
        #endregion
        #region IDAO成员
        /// <summary>
        /// Unlike Delete, Insert has no try block, so a mapper exception reaches the caller, and no
        /// Message is set on success.
        /// </summary>
        ResultMessage IDao<LossesRecordTable>.Insert(LossesRecordTable entity)
        {
            object insertId = Mapper.Instance().Insert("InsertLossesRecordTable", entity);
            // The key comes back as an object and is parsed from its text form into Id.
            _result.Id = int.Parse(insertId.ToString());
            return _result;
        }

        ResultMessage IDao<LossesRecordTable>.Delete(int id)
        {
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteLossesRecordTable", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Zero rows, whether from an exception or from no matching id, is reported with the
            // same in-use message.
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

        ResultMessage IDao<LossesRecordTable>.Update(LossesRecordTable entity)
        {
            // An exception here is not caught; zero affected rows only sets the failure text in
            // Message.
            int result = Mapper.Instance().Update("UpdateLossesRecordTable", entity);
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else { _result.Message = "修改失败"; }
            return _result;
        }

        LossesRecordTable IDao<LossesRecordTable>.FindById(int id)
        {
            LossesRecordTable losseshistory = Mapper.Instance().QueryForObject<LossesRecordTable>("SelectLossesRecordTableByKey", id);
            return losseshistory;
        }

        IList<LossesRecordTable> IDao<LossesRecordTable>.FindAll(LossesRecordTable condition)
        {
            IList<LossesRecordTable> losseshistorys = Mapper.Instance().QueryForList<LossesRecordTable>("SelectLossesRecordTableList", condition);
            return losseshistorys;
        }

        int IDao<LossesRecordTable>.GetCount(LossesRecordTable condition)
        {
            int count = Mapper.Instance().QueryForObject<int>("SelectLossesRecordTableCount", condition);
            return count;
        }
        #endregion

        #region ILossesRecordTableDao成员
        /// <summary>
        /// 根据卡Id查询
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public IList<LossesRecordTable> FindByCardId(int cardId)
        {
            // Returns the records of one card via SelectLossesRecordTableByCardId; the statement
            // mapping decides which column cardId is compared against.
            IList<LossesRecordTable> lsHist = Mapper.Instance().QueryForList<LossesRecordTable>("SelectLossesRecordTableByCardId", cardId);
            return lsHist;
        }
        #endregion
    }
}
