/*
 * Reads and writes serial-number maker rows through the IBatisNet mapper, addressing them either
 * by integer key or by a table-name string. FindInfoByTableName fetches the row for a name and
 * UpdateByTablename writes an entity back matched by its name, so a caller can read a row, change
 * it and save it without knowing its key. The generic IDao members cover the key-based insert,
 * delete, update, find and count. Every write returns the one ResultMessage built in the
 * constructor, whose fields persist from call to call.
 */
using System;
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces.CashManage;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces;

namespace WELRONIA.DAL.CashManage
{
    /// <summary>
    /// 生成单据编号
    /// </summary>
    public class SerialNumMakerTableDao : ISerialNumMakerTableDao
    {
        /// <summary>
        /// Shared by all write methods of this instance; nothing clears Errors or Message between
        /// calls.
        /// </summary>
        private ResultMessage _result;
        public SerialNumMakerTableDao()
        {
            _result = new ResultMessage();
        }
        ResultMessage IDao<SerialNumMakerTable>.Insert(WELRONIA.Models.CashManage.SerialNumMakerTable entity)
        {
            // No try here: a mapper exception propagates, and a null return makes obj.ToString()
            // throw. Going through ToString and int.Parse accepts any key type whose text is a
            // plain integer, e.g. a boxed long 42 becomes the int 42.
            object obj = Mapper.Instance().Insert("InsertSerialNumMakerTable", entity);
            this._result.Id = int.Parse(obj.ToString());
            return this._result;
        }

        /// <summary>
        /// 根据单据名称查询该记录
        /// </summary>
        public SerialNumMakerTable FindInfoByTableName(String name)
        {
            // The name string is the whole parameter, so the mapped statement selects on it alone.
            return Mapper.Instance().QueryForObject<SerialNumMakerTable>("SelectSerialNumMakerTableBycounterTable", name);
        }

        /// <summary>
        /// 根据单据名称来修改数据库
        /// </summary>
        public ResultMessage UpdateByTablename(WELRONIA.Models.CashManage.SerialNumMakerTable entiy)
        {
            // A count of 0, meaning no row matched the entity's table name, only sets the failure
            // Message; Errors stays as it was, so callers must inspect Message to tell the
            // outcomes apart.
            var result = Mapper.Instance().Update("UpdateSerialNumMakerTableByTablename", entiy);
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

        #region IDao<SerialNumMakerTable> 成员

        ResultMessage IDao<SerialNumMakerTable>.Delete(int id)
        {
            int result = 0;
            try
            {
                // A caught exception leaves result at 0, so both the exception text and the in-use
                // entry are added.
                result = Mapper.Instance().Delete("DeleteSerialNumMakerTable", id);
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

        ResultMessage IDao<SerialNumMakerTable>.Update(WELRONIA.Models.CashManage.SerialNumMakerTable entity)
        {
            // Key-based counterpart of UpdateByTablename, with the same messages for a positive or
            // zero row count.
            int result = Mapper.Instance().Update("UpdateSerialNumMakerTable", entity);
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

        WELRONIA.Models.CashManage.SerialNumMakerTable IDao<SerialNumMakerTable>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<SerialNumMakerTable>("SelectSerialNumMakerTableByKey", id);
        }

        IList<WELRONIA.Models.CashManage.SerialNumMakerTable> IDao<SerialNumMakerTable>.FindAll(SerialNumMakerTable condition)
        {
            return Mapper.Instance().QueryForList<SerialNumMakerTable>("SelectSerialNumMakerTableList",condition);
        }

        int IDao<SerialNumMakerTable>.GetCount(SerialNumMakerTable condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectSerialNumMakerTableCount", condition);
        }

        #endregion
    }
}
