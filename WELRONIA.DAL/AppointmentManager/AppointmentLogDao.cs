/*
 * Maps AppointmentLog entities to named iBATIS statements for insert, delete, update, lookup by
 * key, filtered list, count and a department query, taking the mapper from Mapper.Instance() on
 * every call. Write methods report through a ResultMessage they create fresh per call, while the
 * read methods return mapper results directly and let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.AppointmentManager;
using WELRONIA.Models.AppointmentManager;

namespace WELRONIA.DAL.AppointmentManager
{
    /// <summary>
    /// AppointmentLog Data Access Object
    /// </summary>
    public class AppointmentLogDao : IAppointmentLogDao
    {
        /// <summary>
        /// Insert, Delete and Update each start from a fresh one, so values from an earlier call
        /// on this instance do not remain in the returned object.
        /// </summary>
        private ResultMessage _result;

        public AppointmentLogDao()
        {
            _result = new ResultMessage();
        }

        #region IDao Members

        /// <summary>
        /// Id is filled from the key that InsertAppointmentLog returns, parsed through its text
        /// form, so an Int32 or Int64 key works as long as its value fits in int. Mapper and parse
        /// failures are recorded under Exception rather than thrown.
        /// </summary>
        ResultMessage IDao<AppointmentLog>.Insert(AppointmentLog entity)
        {
            _result = new ResultMessage();
            try
            {
                // IBatis完成数据插入
                object objId = Mapper.Instance().Insert("InsertAppointmentLog", entity);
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
        /// Success needs one or more affected rows. Zero rows, or an exception that leaves flag at
        /// 0, adds the in-use error under its fixed key.
        /// </summary>
        ResultMessage IDao<AppointmentLog>.Delete(int id)
        {
            _result = new ResultMessage();
            int flag = 0;

            try
            {
                flag = Mapper.Instance().Delete("DeleteAppointmentLog", id);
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
        /// Only the message differs between a matched and an unmatched update, and Errors stays
        /// empty either way. Exceptions are not caught here.
        /// </summary>
        ResultMessage IDao<AppointmentLog>.Update(AppointmentLog entity)
        {
            _result = new ResultMessage();
            int flag = Mapper.Instance().Update("UpdateAppointmentLog", entity);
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

        AppointmentLog IDao<AppointmentLog>.FindById(int id)
        {
            // Yields null when no log row has this key.
            return Mapper.Instance().QueryForObject<AppointmentLog>("SelectAppointmentLogByKey", id);
        }

        IList<AppointmentLog> IDao<AppointmentLog>.FindAll(AppointmentLog condition)
        {
            return Mapper.Instance().QueryForList<AppointmentLog>("SelectAppointmentLogList", condition);
        }

        /// <summary>
        /// The department id is the whole statement parameter. Being public, this method can be
        /// called on the class directly, without an interface reference.
        /// </summary>
        public IList<AppointmentLog> SelectAppointmentLogByDepartID(int DepartID)
        {
            return Mapper.Instance().QueryForList<AppointmentLog>("SelectAppointmentLogByDepartID", DepartID);
        }

        int IDao<AppointmentLog>.GetCount(AppointmentLog condition)
        {
            // The condition object supplies the filter values that the SelectAppointmentLogCount
            // statement reads, and the single scalar it returns is the count.
            return Mapper.Instance().QueryForObject<int>("SelectAppointmentLogCount", condition);
        }

        #endregion
    }
}
