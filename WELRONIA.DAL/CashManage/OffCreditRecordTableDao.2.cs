/*
 * Maps off-credit record entities to database rows through the shared IBatisNet mapper, one named
 * mapped statement per operation of the generic IDao contract. Insert, Delete and Update report
 * through a single ResultMessage made in the constructor and reused, so an Id, Message or Errors
 * entry written by one call stays in the object later calls return. The find and count methods
 * return mapped entities or an integer directly and leave that object untouched.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Models.CashManage;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces;
namespace WELRONIA.DAL.CashManage
{
    /// <summary>
    /// 抵扣表
    /// </summary>
    public class OffCreditRecordTableDao : IOffCreditRecordTableDao
    {
        /// <summary>
        /// Created once per instance and never replaced, so every write on this DAO returns this
        /// same object.
        /// </summary>
        private ResultMessage _result;
        public OffCreditRecordTableDao()
        {
            _result = new ResultMessage();
        }
        ResultMessage IDao<OffCreditRecordTable>.Insert(WELRONIA.Models.CashManage.OffCreditRecordTable entity)
        {
            try
            {
                // The key conversion sits inside the try, so a null key (NullReferenceException)
                // or non-numeric text (FormatException) is caught and recorded exactly like a
                // database error.
                object obj = Mapper.Instance().Insert("InsertOffCreditRecordTable", entity);
                this._result.Id = int.Parse(obj.ToString());
            }
            catch (Exception e)
            {
                this._result.Errors.Add("Exception", e.Message);
            }
            // Success is judged by Id rather than by the call finishing: on a fresh instance a
            // caught exception leaves Id at 0, producing both the Exception entry and the failure
            // entry.
            if (this._result.Id > 0)
            {
                this._result.Message = "插入成功！";
            }
            else
            {
                this._result.Errors.Add("失败", "插入失败！");
            }
            return this._result;
        }
        ResultMessage IDao<OffCreditRecordTable>.Delete(int id)
        {
            int result = 0;
            try
            {
                // If this throws, result keeps its initial 0, so the caller gets the exception
                // text and the in-use entry together.
                result = Mapper.Instance().Delete("DeleteOffCreditRecordTable", id);
            }
            catch (Exception e)
            {
                this._result.Errors.Add("Exception", e.Message);
            }
            if (result > 0)
            {
                this._result.Message = "删除成功！";
            }
            else
            {
                this._result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return this._result;
        }
        ResultMessage IDao<OffCreditRecordTable>.Update(WELRONIA.Models.CashManage.OffCreditRecordTable entity)
        {
            // Unlike Insert and Delete there is no try here: mapper exceptions reach the caller,
            // and a zero row count changes only Message, adding nothing to Errors.
            int result = Mapper.Instance().Update("UpdateOffCreditRecordTable", entity);
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return this._result;
        }
        #region IDao<OffCreditRecordTable> 成员

        WELRONIA.Models.CashManage.OffCreditRecordTable IDao<OffCreditRecordTable>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<OffCreditRecordTable>("SelectOffCreditRecordTableByKey", id);
        }

        IList<WELRONIA.Models.CashManage.OffCreditRecordTable> IDao<OffCreditRecordTable>.FindAll(OffCreditRecordTable condition)
        {
            return Mapper.Instance().QueryForList<OffCreditRecordTable>("SelectOffCreditRecordTableList",condition);
        }

        int IDao<OffCreditRecordTable>.GetCount(OffCreditRecordTable condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectOffCreditRecordTableCount", condition);
        }

        #endregion
    }
}
