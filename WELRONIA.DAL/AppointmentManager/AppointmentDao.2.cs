/*
 * Gives Appointment records create, read, update, delete and count operations by passing each
 * argument straight to a named statement on the shared mapper from Mapper.Instance(). The IDao
 * members are explicit interface implementations, so they can be called only through an interface
 * reference, while the department lookup is public on the class. Insert, Delete and Update all
 * report through one ResultMessage built in the constructor and never replaced, so an Id, Message
 * or error left by an earlier call still appears in what a later call on the same instance
 * returns.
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
    public class AppointmentDao : IAppointmentDao
    {
        private ResultMessage _result;

        public AppointmentDao()
        {
            _result = new ResultMessage();
        }

        #region IAppointmentDao 成员

        #region IDao<Appointment> 成员

        ResultMessage IDao<Appointment>.Insert(Appointment entity)
        {
            try
            {
                object id = Mapper.Instance().Insert("InsertAppointment", entity);
                // The mapper hands back the generated key as an object; a null key or one that is
                // not an int throws here, is recorded as an error, and leaves Id holding its
                // previous value.
                _result.Id = int.Parse(id.ToString());
            }
            catch(Exception ex)
            {
                _result.Errors.Add("Exception",ex.Message);
            }
            return _result;
        }

        ResultMessage IDao<Appointment>.Delete(int id)
        {
            int Count=0;
            try
            {
                Count = Mapper.Instance().Delete("DeleteAppointment", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // Count keeps its initial 0 when the delete throws, so a failing call records both the
            // exception and the in-use error, while zero affected rows records only the in-use
            // error.
            if(Count>0)
            {
                _result.Message = "删除成功！";
            } else
            {
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        ResultMessage IDao<Appointment>.Update(Appointment entity)
        {
            // No try block here, so mapper exceptions reach the caller; zero affected rows sets
            // the failure message but adds no error.
            int rows = Mapper.Instance().Update("UpdateAppointment", entity);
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

        Appointment IDao<Appointment>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<Appointment>("SelectAppointmentByKey", id);
        }

        IList<Appointment> IDao<Appointment>.FindAll(Appointment condition)
        {
            return Mapper.Instance().QueryForList<Appointment>("SelectAppointmentList", condition);
        }

        public IList<Appointment> SelectAppointmentByDepartID(int DepartID)
        {
            // Public on the class, so it is reachable without casting to the IDao interface; the
            // department id is the sole statement parameter.
            return Mapper.Instance().QueryForList<Appointment>("SelectAppointmentByDepartID", DepartID);
        }

        int IDao<Appointment>.GetCount(Appointment condition)
        {
            return Mapper.Instance().QueryForObject<Int32>("SelectAppointmentCount", condition);
        }
        #endregion

        #endregion
    }
}
