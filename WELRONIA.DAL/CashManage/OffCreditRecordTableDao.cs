/*
 * Reads and writes off-credit records through iBATIS statements, one statement per operation. All
 * IDao members report through one ResultMessage created in the constructor, so its Id, Message and
 * Errors carry over between calls on the same instance.
 */
using System;
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.DAL.Interfaces;
using WELRONIA.Models.CashManage;
using WELRONIA.Common;
using IBatisNet.DataMapper;
namespace WELRONIA.DAL.CashManage
{
    public class OffCreditRecordTableDao : IOffCreditRecordTableDao, IDao<OffCreditRecordTable>
    {
        #region 字段
        private ResultMessage _result;
        #endregion

        #region 构造函数
        public OffCreditRecordTableDao()
        {
            _result = new ResultMessage();
        }
        #endregion
        #region IDAO成员
        /// <summary>
        /// Explicit interface members, reachable only through an IDao&lt;OffCreditRecordTable&gt;
        /// reference.
        /// </summary>
        ResultMessage IDao<OffCreditRecordTable>.Insert(OffCreditRecordTable entity)
        {
            try
            {
                object insertId = Mapper.Instance().Insert("InsertOffCreditRecordTable", entity);
                _result.Id = int.Parse(insertId.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Success is judged by a positive key in the shared _result rather than by the absence
            // of an exception.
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

        ResultMessage IDao<OffCreditRecordTable>.Delete(int id)
        {
            int result = 0;
            try
            {
                result = Mapper.Instance().Delete("DeleteOffCreditRecordTable", id);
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

        ResultMessage IDao<OffCreditRecordTable>.Update(OffCreditRecordTable entity)
        {
            // No try block here, so a mapper exception reaches the caller; zero affected rows only
            // sets the failure text in Message.
            int result = Mapper.Instance().Update("UpdateOffCreditRecordTable", entity);
            if (result > 0)
            {
                _result.Message = "修改成功";
            }
            else { _result.Message = "修改失败"; }
            return _result;
        }

        OffCreditRecordTable IDao<OffCreditRecordTable>.FindById(int id)
        {
            OffCreditRecordTable losseshistory = Mapper.Instance().QueryForObject<OffCreditRecordTable>("SelectOffCreditRecordTableByKey", id);
            return losseshistory;
        }

        IList<OffCreditRecordTable> IDao<OffCreditRecordTable>.FindAll(OffCreditRecordTable condition)
        {
            IList<OffCreditRecordTable> losseshistorys = Mapper.Instance().QueryForList<OffCreditRecordTable>("SelectOffCreditRecordTableList", condition);
            return losseshistorys;
        }

        int IDao<OffCreditRecordTable>.GetCount(OffCreditRecordTable condition)
        {
            int count = Mapper.Instance().QueryForObject<int>("SelectOffCreditRecordTableCount", condition);
            return count;
        }
        #endregion
    }
}
