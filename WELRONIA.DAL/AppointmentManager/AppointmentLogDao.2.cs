/*
 * Gives AppointmentLog records create, read, update, delete and count operations, each handing its
 * argument unchanged to a named statement on the mapper returned by Mapper.Instance(). The IDao
 * members are explicit interface implementations and need an interface reference, while the
 * department lookup is an ordinary public method. Insert, Delete and Update write into the same
 * ResultMessage field, set once in the constructor. Because it is never replaced, the result of
 * one call carries whatever Id, Message and errors earlier calls on the same instance left there.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.AppointmentManager;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.AppointmentManager;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.AppointmentManager
{
    public class AppointmentLogDao : IAppointmentLogDao
    {
        private ResultMessage _result;

        public AppointmentLogDao()
        {
            _result = new ResultMessage();
        }

        #region IAppointmentLogDao 成员

        #region IDao<AppointmentLog> 成员

        ResultMessage IDao<AppointmentLog>.Insert(AppointmentLog entity)
        {
            try
            {
                object id = Mapper.Instance().Insert("InsertAppointmentLog", entity);
                // A null key from the mapper or a key that does not parse as an int throws; the
                // catch records the message and Id keeps its old value.
                _result.Id = int.Parse(id.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            return _result;
        }

        ResultMessage IDao<AppointmentLog>.Delete(int id)
        {
            int Count = 0;
            try
            {
                Count = Mapper.Instance().Delete("DeleteAppointmentLog", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // A thrown delete leaves Count at 0, so the failing call adds both the exception entry
            // and the in-use entry; a delete that matches no row adds just the in-use entry.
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

        ResultMessage IDao<AppointmentLog>.Update(AppointmentLog entity)
        {
            // Exceptions from the mapper are not caught here and go to the caller; when no row
            // matches, only the failure message is set.
            int rows = Mapper.Instance().Update("UpdateAppointmentLog", entity);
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

        AppointmentLog IDao<AppointmentLog>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<AppointmentLog>("SelectAppointmentLogByKey", id);
        }

        IList<AppointmentLog> IDao<AppointmentLog>.FindAll(AppointmentLog condition)
        {
            return Mapper.Instance().QueryForList<AppointmentLog>("SelectAppointmentLogList", condition);
        }

        public IList<AppointmentLog> SelectAppointmentLogByDepartID(int DepartID)
        {
            // Returns every log row the statement selects for the given department id.
            return Mapper.Instance().QueryForList<AppointmentLog>("SelectAppointmentLogByDepartID", DepartID);
        }

        int IDao<AppointmentLog>.GetCount(AppointmentLog condition)
        {
            return Mapper.Instance().QueryForObject<Int32>("SelectAppointmentLogCount", condition);
        }

        #endregion

        #endregion
    }
}
