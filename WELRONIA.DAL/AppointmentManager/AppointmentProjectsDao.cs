/*
 * Maps AppointmentProjects entities to named iBATIS statements for insert, delete, update, lookup
 * by key, filtered list, count and a department query, using the mapper from Mapper.Instance() for
 * each call. The three write methods return a new ResultMessage that carries the generated key, a
 * status message or error entries. The read methods hand back mapper results unchanged and do not
 * catch exceptions.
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
    /// AppointmentProjects Data Access Object
    /// </summary>
    public class AppointmentProjectsDao : IAppointmentProjectsDao
    {
        /// <summary>
        /// Insert, Delete and Update each start from a fresh result, so Id, Message and Errors
        /// from earlier calls on this instance do not stay in it.
        /// </summary>
        private ResultMessage _result;

        public AppointmentProjectsDao()
        {
            _result = new ResultMessage();
        }

        #region IDao Members

        /// <summary>
        /// The key returned by InsertAppointmentProjects is turned into text and parsed to int. A
        /// key of 7 becomes Id 7; a null key or a non-numeric value throws inside the try and is
        /// recorded under Exception instead.
        /// </summary>
        ResultMessage IDao<AppointmentProjects>.Insert(AppointmentProjects entity)
        {
            _result = new ResultMessage();
            try
            {
                // IBatis完成数据插入
                object objId = Mapper.Instance().Insert("InsertAppointmentProjects", entity);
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
        /// Deleting by primary key normally affects zero or one row. Only a positive count yields
        /// the success message, and every other outcome, including a caught exception, adds the
        /// in-use error.
        /// </summary>
        ResultMessage IDao<AppointmentProjects>.Delete(int id)
        {
            _result = new ResultMessage();
            int flag = 0;

            try
            {
                flag = Mapper.Instance().Delete("DeleteAppointmentProjects", id);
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
        /// A mapper exception propagates to the caller because there is no try block. An update
        /// that matches no rows only sets the failure message.
        /// </summary>
        ResultMessage IDao<AppointmentProjects>.Update(AppointmentProjects entity)
        {
            _result = new ResultMessage();
            int flag = Mapper.Instance().Update("UpdateAppointmentProjects", entity);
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

        AppointmentProjects IDao<AppointmentProjects>.FindById(int id)
        {
            // Returns null when no project row has this key.
            return Mapper.Instance().QueryForObject<AppointmentProjects>("SelectAppointmentProjectsByKey", id);
        }

        IList<AppointmentProjects> IDao<AppointmentProjects>.FindAll(AppointmentProjects condition)
        {
            // The whole condition object is the statement parameter, so any property that the
            // statement map reads acts as a filter.
            return Mapper.Instance().QueryForList<AppointmentProjects>("SelectAppointmentProjectsList", condition);
        }

        public IList<AppointmentProjects> SelectAppointmentProjectsByDepartID(int DepartID)
        {
            // Public on the class and outside the IDao region, so it is reachable only through an
            // AppointmentProjectsDao reference; the department id is the only parameter.
            return Mapper.Instance().QueryForList<AppointmentProjects>("SelectAppointmentProjectsByDepartID", DepartID);
        }

        int IDao<AppointmentProjects>.GetCount(AppointmentProjects condition)
        {
            // Returns the scalar that SelectAppointmentProjectsCount yields for the same kind of
            // condition object that FindAll takes.
            return Mapper.Instance().QueryForObject<int>("SelectAppointmentProjectsCount", condition);
        }

        #endregion
    }
}
