/*
 * Persists staff percentage entities through the IBatisNet mapper, with one named mapped statement
 * behind each IDao member. Besides the generic list query, FindAllInfo runs a second list
 * statement, SelectStaffPercentageTableListInfo, over the same condition object, giving callers
 * two differently shaped lists of the same entity type. Writes report through one ResultMessage
 * owned by the instance and reused, while the queries return their results directly.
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
    /// 员工业绩分成表
    /// </summary>
    public class StaffPercentageTableDao : IStaffPercentageTableDao
    {
        /// <summary>
        /// Set once in the constructor; every Insert, Delete and Update fills and returns this same
        /// object.
        /// </summary>
        private ResultMessage _result;
        public StaffPercentageTableDao()
        {
            _result = new ResultMessage();
        }
        #region IStaffPercentageTableDao 成员
        ResultMessage IDao<StaffPercentageTable>.Insert(WELRONIA.Models.CashManage.StaffPercentageTable entity)
        {
            // The new key is read from the mapper's return value via its text, so any integer-like
            // key type works; a null or non-numeric return throws out of this method because
            // nothing here catches it.
            object obj = Mapper.Instance().Insert("InsertStaffPercentageTable", entity);
            this._result.Id = int.Parse(obj.ToString());
            return this._result;
        }
        #endregion
        #region IDao<StaffPercentageTable> 成员
        ResultMessage IDao<StaffPercentageTable>.Delete(int id)
        {
            int result = 0;
            try
            {
                // result starts at 0 and is only overwritten on success, so a caught exception
                // also produces the in-use entry.
                result = Mapper.Instance().Delete("DeleteStaffPercentageTable", id);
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

        ResultMessage IDao<StaffPercentageTable>.Update(WELRONIA.Models.CashManage.StaffPercentageTable entity)
        {
            // A zero row count sets only the failure Message; exceptions are not caught here.
            int result = Mapper.Instance().Update("UpdateStaffPercentageTable", entity);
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

        WELRONIA.Models.CashManage.StaffPercentageTable IDao<StaffPercentageTable>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<StaffPercentageTable>("SelectStaffPercentageTableByKey", id);
        }

        IList<WELRONIA.Models.CashManage.StaffPercentageTable> IDao<StaffPercentageTable>.FindAll(StaffPercentageTable condition)
        {
            return Mapper.Instance().QueryForList<StaffPercentageTable>("SelectStaffPercentageTableList",condition);
        }

        int IDao<StaffPercentageTable>.GetCount(StaffPercentageTable condition)
        {
            // The count statement receives the same kind of condition entity as FindAll, so both
            // can be driven by one filter object.
            return Mapper.Instance().QueryForObject<int>("SelectStaffPercentageTableCount", condition);
        }
        #endregion
        #region IStaffPercentageTableDao 成员
        /// <summary>
        /// 查询出信息公用
        /// </summary>
        IList<WELRONIA.Models.CashManage.StaffPercentageTable> IStaffPercentageTableDao.FindAllInfo(WELRONIA.Models.CashManage.StaffPercentageTable condition)
        {
            // Same parameter as FindAll but a separate mapped statement, so the columns and joins
            // it returns are defined there rather than by the generic list query.
            return Mapper.Instance().QueryForList<StaffPercentageTable>("SelectStaffPercentageTableListInfo", condition);
        }
        #endregion
    }
}
