/*
 * Saves and reads charge detail rows through IBatisNet mapped statements. It implements
 * IDao<ChargeDetailsTable> explicitly, so its members can be called only through that interface.
 * Each write method starts a new ResultMessage, runs one statement and reports through that
 * object. The read methods pass their argument straight to a query and return the mapped result.
 * Delete catches exceptions, while Insert and Update let them reach the caller.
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
    public class ChargeDetailsTableDao : IChargeDetailsTableDao
    {
        /// <summary>
        /// A fresh result object is created at the start of each write call, so messages and errors
        /// do not carry over between calls on the same instance.
        /// </summary>
        private ResultMessage _result;

        /// <summary>
        /// The object made here is replaced at the start of every write call, and the read methods
        /// never use it.
        /// </summary>
        public ChargeDetailsTableDao()
        {
            _result = new ResultMessage();
        }


        ResultMessage WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeDetailsTable>.Insert(WELRONIA.Models.CashManage.ChargeDetailsTable entity)
        {
            _result = new ResultMessage();
            // The insert returns the generated key as an object. The next line converts it through
            // its string form, so a key of 42 becomes Id 42.
            object getId = Mapper.Instance().Insert("InsertChargeDetailsTable", entity);
            _result.Id = int.Parse(getId.ToString());
            return _result;
        }

        ResultMessage WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeDetailsTable>.Delete(int id)
        {
            _result = new ResultMessage();
            // This stays 0 when the delete throws, so an exception adds both its text and the
            // in-use error below.
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteChargeDetailsTable", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Any positive affected-row count counts as success. Zero rows, whether from an
            // unknown id or a caught exception, records the in-use error.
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

        ResultMessage WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeDetailsTable>.Update(WELRONIA.Models.CashManage.ChargeDetailsTable entity)
        {
            _result = new ResultMessage();
            int result = Mapper.Instance().Update("UpdateChargeDetailsTable", entity);
            // Both outcomes are reported through Message only, and Errors stays empty either way.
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

        ChargeDetailsTable WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeDetailsTable>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<ChargeDetailsTable>("SelectChargeDetailsTableByKey", id);
        }

        IList<ChargeDetailsTable> WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeDetailsTable>.FindAll(ChargeDetailsTable condition)
        {
            return Mapper.Instance().QueryForList<ChargeDetailsTable>("SelectChargeDetailsTableList", condition);
        }

        int WELRONIA.DAL.Interfaces.IDao<WELRONIA.Models.CashManage.ChargeDetailsTable>.GetCount(ChargeDetailsTable condition)
        {
            // The count statement's scalar result is mapped directly to an int.
            return Mapper.Instance().QueryForObject<int>("SelectChargeDetailsTableCount", condition);
        }
    }
}
