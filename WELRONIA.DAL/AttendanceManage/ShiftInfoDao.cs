/*
 * Gives shift definitions create, read, update, delete and count operations by passing each
 * argument to a named statement on the mapper from Mapper.Instance(). All members are explicit
 * IDao implementations, so they are reachable only through an interface reference. Delete and
 * Update start a new ResultMessage, while Insert writes into whatever object the field holds at
 * that moment. After Insert, the caller can read the new key from Id, but any message or errors
 * left by an earlier call are still in the same object.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.AttendanceManage;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.AttendanceManage
{
    /// <summary>
    /// Data access for shift definitions; the shared _result is renewed only in Update and Delete.
    /// </summary>
    public class ShiftInfoDao : IShiftInfoDao
    {
        private ResultMessage _result;

        public ShiftInfoDao()
        {
            _result = new ResultMessage();
        }

        #region IShiftInfoDao 成员

        #region IDao<ShiftInfo> 成员

        ResultMessage IDao<ShiftInfo>.Insert(ShiftInfo entity)
        {
            // Nothing here is wrapped in try, so a mapper error, a null key or a key that is not
            // an int throws to the caller and no error is recorded.
            object id = Mapper.Instance().Insert("InsertShiftInfo", entity);
            _result.Id = int.Parse(id.ToString());
            return _result;
        }

        ResultMessage IDao<ShiftInfo>.Delete(int id)
        {
            int Count = 0;
            _result = new ResultMessage();
            try
            {
                Count = Mapper.Instance().Delete("DeleteShiftInfo", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Count is still 0 after a thrown delete, so the result holds both the exception and
            // the in-use error; a delete of zero rows holds only the in-use error.
            if (Count > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        ResultMessage IDao<ShiftInfo>.Update(ShiftInfo entity)
        {
            // Renewed so that only this call's outcome is returned, unlike Insert in
            // this class.
            _result = new ResultMessage();
            // Not in a try block, so a mapper exception leaves the new, empty result unreturned
            // and reaches the caller.
            int rows = Mapper.Instance().Update("UpdateShiftInfo", entity);
            if (rows > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        ShiftInfo IDao<ShiftInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<ShiftInfo>("SelectShiftInfoByKey", id);
        }

        IList<ShiftInfo> IDao<ShiftInfo>.FindAll(ShiftInfo condition)
        {
            return Mapper.Instance().QueryForList<ShiftInfo>("SelectShiftInfoList", condition);
        }

        int IDao<ShiftInfo>.GetCount(ShiftInfo condition)
        {
            return Mapper.Instance().QueryForObject<Int32>("SelectShiftInfoCount", condition);
        }
        #endregion

        #endregion
    }
}
