/*
 * Maps AttendanceHistory entities to named iBATIS statements for insert, delete, update, lookup by
 * key, filtered list and count, each through Mapper.Instance(). Insert, Delete and Update return a
 * freshly created ResultMessage holding the new key, a status message or error entries. The read
 * methods return mapper results directly and leave exceptions to the caller.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.AttendanceManage;
using WELRONIA.DAL.AttendanceManage;
using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.DAL.AttendanceManage
{
    /// <summary>
    /// AttendanceHistory Data Access Object
    /// </summary>
    public class AttendanceHistoryDao : IAttendanceHistoryDao
    {
        /// <summary>
        /// Insert, Delete and Update each start from a fresh result object, so earlier outcomes
        /// on this instance do not carry into later ones.
        /// </summary>
        private ResultMessage _result;

        public AttendanceHistoryDao()
        {
            _result = new ResultMessage();
        }

        #region IDao Members

        /// <summary>
        /// InsertAttendanceHistory's returned key is parsed through its string form into Id, so a
        /// key of 15 gives Id 15. Exceptions, such as a null key or a value too large for int, are
        /// caught and added under Exception.
        /// </summary>
        ResultMessage IDao<AttendanceHistory>.Insert(AttendanceHistory entity)
        {
            _result = new ResultMessage();
            try
            {
                // IBatis完成数据插入
                object objId = Mapper.Instance().Insert("InsertAttendanceHistory", entity);
                // 获取数据插入后的自动生成ID
                _result.Id = int.Parse(objId.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }

            return _result;
        }

        /// <summary>
        /// A positive row count means the record was removed. A count of 0, whether from an unknown
        /// id or a caught exception, adds the in-use error under its fixed key.
        /// </summary>
        ResultMessage IDao<AttendanceHistory>.Delete(int id)
        {
            _result = new ResultMessage();
            int flag = 0;

            try
            {
                flag = Mapper.Instance().Delete("DeleteAttendanceHistory", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }

            if (flag > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }

        /// <summary>
        /// There is no exception handling here, so mapper errors surface to the caller. When no
        /// rows match, only the message changes and Errors stays empty.
        /// </summary>
        ResultMessage IDao<AttendanceHistory>.Update(AttendanceHistory entity)
        {
            _result = new ResultMessage();
            int flag = Mapper.Instance().Update("UpdateAttendanceHistory", entity);
            if (flag > 0)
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
            // Yields null when no history row matches the key.
            return Mapper.Instance().QueryForObject<AttendanceHistory>("SelectAttendanceHistoryByKey", id);
        }

        IList<AttendanceHistory> IDao<AttendanceHistory>.FindAll(AttendanceHistory condition)
        {
            // The condition entity is passed whole to the list statement, which decides which of
            // its properties act as filters.
            return Mapper.Instance().QueryForList<AttendanceHistory>("SelectAttendanceHistoryList", condition);
        }

        int IDao<AttendanceHistory>.GetCount(AttendanceHistory condition)
        {
            // Counts rows for the same kind of condition that FindAll takes, returned as a single
            // scalar.
            return Mapper.Instance().QueryForObject<int>("SelectAttendanceHistoryCount", condition);
        }

        #endregion
    }
}
