/*
 * Stores and retrieves SerivesInfoTable entities through the IBatisNet mapper, each IDao member
 * calling one named mapped statement. The three write members share one ResultMessage created by
 * the constructor, so a result object returned earlier reflects later calls as well. FindById,
 * FindAll and GetCount pass their argument straight to the mapper and return its result.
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
    /// 项目销售记录
    /// </summary>
    public class SerivesInfoTableDao : ISerivesInfoTableDao
    {
        /// <summary>
        /// One instance per DAO; the Id, Message and Errors written by any call remain visible to
        /// later ones.
        /// </summary>
        private ResultMessage _result;
        public SerivesInfoTableDao()
        {
            _result = new ResultMessage();
        }
        #region ISerivesInfoTableDao 成员
        ResultMessage IDao<SerivesInfoTable>.Insert(WELRONIA.Models.CashManage.SerivesInfoTable entity)
        {
            // Exceptions, including a null key turning into a NullReferenceException at ToString,
            // go straight to the caller; only a successful parse sets Id.
            object obj = Mapper.Instance().Insert("InsertSerivesInfoTable", entity);
            this._result.Id = int.Parse(obj.ToString());
            return this._result;
        }
        #endregion
        #region IDao<SerivesInfoTable> 成员
        ResultMessage IDao<SerivesInfoTable>.Delete(int id)
        {
            int result = 0;
            try
            {
                // Any zero count, whether no row matched id or the call threw and was caught, ends
                // in the in-use error entry.
                result = Mapper.Instance().Delete("DeleteSerivesInfoTable", id);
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

        ResultMessage IDao<SerivesInfoTable>.Update(WELRONIA.Models.CashManage.SerivesInfoTable entity)
        {
            // Zero affected rows is reported through Message only, never through Errors.
            int result = Mapper.Instance().Update("UpdateSerivesInfoTable", entity);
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

        WELRONIA.Models.CashManage.SerivesInfoTable IDao<SerivesInfoTable>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<SerivesInfoTable>("SelectSerivesInfoTableByKey", id);
        }

        IList<WELRONIA.Models.CashManage.SerivesInfoTable> IDao<SerivesInfoTable>.FindAll(SerivesInfoTable condition)
        {
            // The condition entity is handed to the mapped statement as its filter parameter.
            return Mapper.Instance().QueryForList<SerivesInfoTable>("SelectSerivesInfoTableList",condition);
        }

        int IDao<SerivesInfoTable>.GetCount(SerivesInfoTable condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectSerivesInfoTableCount", condition);
        }
        #endregion
    }
}
