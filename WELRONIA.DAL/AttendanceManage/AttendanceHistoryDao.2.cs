/*
 * Gives AttendanceHistory records create, read, update, delete and count operations, each
 * forwarding its argument to a named statement on the mapper from Mapper.Instance(). All members
 * are explicit IDao implementations, so they can be called only through an interface reference.
 * Insert, Delete and Update share a ResultMessage field built in the constructor and never
 * replaced, so errors and messages pile up across calls on one instance. Callers that check Errors
 * after a call therefore also see failures from earlier calls made on that instance.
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
    public class AttendanceHistoryDao : IAttendanceHistoryDao
    {
        private ResultMessage _result;

        public AttendanceHistoryDao()
        {
            _result = new ResultMessage();
        }

        #region IAttendanceHistoryDao 成员

        #region IDao<AttendanceHistory> 成员

        ResultMessage IDao<AttendanceHistory>.Insert(AttendanceHistory entity)
        {
            try
            {
                object id = Mapper.Instance().Insert("InsertAttendanceHistory", entity);
                // A null or non-integer key throws on this line; the exception is recorded and Id
                // is left as it was.
                _result.Id = int.Parse(id.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            return _result;
        }

        ResultMessage IDao<AttendanceHistory>.Delete(int id)
        {
            int Count = 0;
            try
            {
                Count = Mapper.Instance().Delete("DeleteAttendanceHistory", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Count is still 0 if the delete threw, so both the exception and the in-use error are
            // added; when no row was deleted, only the in-use error is added.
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

        ResultMessage IDao<AttendanceHistory>.Update(AttendanceHistory entity)
        {
            // Not guarded by try, so a mapper exception propagates; zero updated rows only changes
            // Message.
            int rows = Mapper.Instance().Update("UpdateAttendanceHistory", entity);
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

        AttendanceHistory IDao<AttendanceHistory>.FindById(int id)
        {
            // Returns whatever the key statement yields for the id, without checks.
            return Mapper.Instance().QueryForObject<AttendanceHistory>("SelectAttendanceHistoryByKey", id);
        }

        IList<AttendanceHistory> IDao<AttendanceHistory>.FindAll(AttendanceHistory condition)
        {
            return Mapper.Instance().QueryForList<AttendanceHistory>("SelectAttendanceHistoryList", condition);
        }

        int IDao<AttendanceHistory>.GetCount(AttendanceHistory condition)
        {
            return Mapper.Instance().QueryForObject<Int32>("SelectAttendanceHistoryCount", condition);
        }
        #endregion

        #endregion
    }
}
