/*
 * Reads and writes Appointment rows through named iBATIS statements on the shared
 * Mapper.Instance() mapper, and wraps the outcome of each write in a ResultMessage. The generic
 * IDao members are implemented explicitly, so callers need an IDao<Appointment> or IAppointmentDao
 * reference to reach them, while SelectAppointmentByDepartID is public on the class itself.
 * AddNewAppointMent and UpdateAppointMent write an appointment together with its project rows
 * inside one transaction, so the parent row and its children are committed or dropped together.
 */
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.AppointmentManager;
using WELRONIA.Models.AppointmentManager;
using System;
using System.Collections.Generic;
using IBatisNet.Common;
using IBatisNet.DataMapper;

namespace WELRONIA.DAL.AppointmentManager
{
    /// <summary>
    /// Appointment Data Access Object
    /// </summary>
    public class AppointmentDao : IAppointmentDao
    {
        /// <summary>
        /// Insert, Delete and Update each start a fresh result object, so Id, Message and Errors
        /// do not carry over between those calls.
        /// </summary>
        private ResultMessage _result;

        public AppointmentDao()
        {
            _result = new ResultMessage();
        }

        #region IDao Members

        /// <summary>
        /// Runs InsertAppointment and stores the key it returns as Id by going through its text
        /// form, so a returned 42 becomes "42" and then the int 42. Any failure, including a null
        /// return whose ToString throws, is caught and recorded under the Exception key, and Id
        /// keeps its default.
        /// </summary>
        ResultMessage IDao<Appointment>.Insert(Appointment entity)
        {
            _result = new ResultMessage();
            try
            {
                // IBatis完成数据插入
                object objId = Mapper.Instance().Insert("InsertAppointment", entity);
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
        /// Success needs the DeleteAppointment statement to affect at least one row. An exception
        /// leaves flag at 0, so that case gets both the Exception entry and the in-use entry.
        /// </summary>
        ResultMessage IDao<Appointment>.Delete(int id)
        {
            _result = new ResultMessage();
            int flag = 0;

            try
            {
                flag = Mapper.Instance().Delete("DeleteAppointment", id);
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
        /// There is no try block here, so a mapper exception reaches the caller instead of being
        /// recorded. A row count of 0, such as for an unknown key, only sets the failure message
        /// and adds nothing to Errors.
        /// </summary>
        ResultMessage IDao<Appointment>.Update(Appointment entity)
        {
            _result = new ResultMessage();
            int flag = Mapper.Instance().Update("UpdateAppointment", entity);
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

        /// <summary>
        /// Returns what the mapper yields for the key, which for iBATIS QueryForObject is null when
        /// no row matches.
        /// </summary>
        Appointment IDao<Appointment>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<Appointment>("SelectAppointmentByKey", id);
        }

        /// <summary>
        /// The condition object is passed whole as the statement parameter, and the statement map
        /// decides which of its properties filter the list.
        /// </summary>
        IList<Appointment> IDao<Appointment>.FindAll(Appointment condition)
        {
            return Mapper.Instance().QueryForList<Appointment>("SelectAppointmentList", condition);
        }

        /// <summary>
        /// The department id alone is the statement parameter. Because this method is public and
        /// outside the IDao region, it can be called on the class directly.
        /// </summary>
        public IList<Appointment> SelectAppointmentByDepartID(int DepartID)
        {
            return Mapper.Instance().QueryForList<Appointment>("SelectAppointmentByDepartID", DepartID);
        }

        int IDao<Appointment>.GetCount(Appointment condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectAppointmentCount", condition);
        }

        #endregion

        /// <summary>
        /// Inserts the appointment and then each project row, setting each row's AppointmentId to
        /// the new appointment's key, all in one transaction. If any insert throws, Complete is
        /// skipped, disposing the session rolls the batch back, and the full exception text with
        /// its stack trace goes under AddNewAppointMentException. An empty project list stores only
        /// the appointment.
        /// </summary>
        ResultMessage IAppointmentDao.AddNewAppointMent(Appointment appointment, List<AppointmentProjects> appointmentProjects)
        {
            _result = new ResultMessage();
            ISqlMapper mapper = Mapper.Instance();
            try
            {
                using (IDalSession session = mapper.BeginTransaction())
                {
                    object Id = Mapper.Instance().Insert("InsertAppointment", appointment);
                    foreach (var item in appointmentProjects)
                    {
                        // The key must be set before each child insert so that every project row
                        // points at the parent created above.
                        item.AppointmentId = (int)Id;
                        Mapper.Instance().Insert("InsertAppointmentProjects", item);
                    }
                    session.Complete();
                }

            }
            catch (Exception ex)
            {
                _result.Errors.Add("AddNewAppointMentException", ex.ToString());
            }
            return _result;
        }

        /// <summary>
        /// Replaces the appointment's projects rather than merging them. It updates the appointment
        /// row, deletes each project in appointment.VirtualAppointmentProjects by its own id, then
        /// inserts every item of appointmentProjects under appointment.AppointmentId. The deletes
        /// run first, so a project present in both lists ends up as a freshly inserted row.
        /// </summary>
        ResultMessage IAppointmentDao.UpdateAppointMent(Appointment appointment, List<AppointmentProjects> appointmentProjects)
        {
            _result = new ResultMessage();
            ISqlMapper mapper = Mapper.Instance();
            try
            {
                using (IDalSession session = mapper.BeginTransaction())
                {
                    // The returned row count is not checked, so the project replacement goes ahead
                    // even when the update matches no row.
                    int Id = Mapper.Instance().Update("UpdateAppointment", appointment);

                    foreach (var item in appointment.VirtualAppointmentProjects)
                    {
                        Mapper.Instance().Delete("DeleteAppointmentProjects", item.AppointmentProjectsId);
                    }

                    foreach (var item in appointmentProjects)
                    {
                        item.AppointmentId = appointment.AppointmentId;
                        Mapper.Instance().Insert("InsertAppointmentProjects", item);
                    }
                    // Commits only after every delete and insert has succeeded. An exception skips
                    // this call, and disposing the session then discards all the changes.
                    session.Complete();
                }

            }
            catch (Exception ex)
            {
                _result.Errors.Add("AddNewAppointMentException", ex.ToString());
            }
            return _result;
        }
    }
}
