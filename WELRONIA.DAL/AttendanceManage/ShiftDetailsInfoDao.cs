/*
 * Stores per-employee shift detail rows and, through InsertForGroup, rewrites the shifts of a
 * group of employees for one date. InsertForGroup first deletes each listed employee's existing
 * rows for that date, then inserts one row per entry in shiftInfoList. All of this runs inside a
 * single transaction, so the whole group is rewritten or nothing is. Insert, Delete and Update
 * create a fresh ResultMessage each time, while InsertForGroup creates one only after its input
 * checks pass.
 */
using System;
using System.Collections.Generic;
using IBatisNet.Common;
using IBatisNet.DataMapper;
using WELRONIA.Common;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.AttendanceManage;
using WELRONIA.DAL.AttendanceManage;
using WELRONIA.Models.AttendanceManage;

namespace WELRONIA.DAL.AttendanceManage
{
    /// <summary>
    /// ShiftDetailsInfo Data Access Object
    /// </summary>
    public class ShiftDetailsInfoDao : IShiftDetailsInfoDao
    {
        /// <summary>
        /// Set in the constructor and replaced by each write method. InsertForGroup replaces it
        /// only after its employee and date checks pass.
        /// </summary>
        private ResultMessage _result;

        public ShiftDetailsInfoDao()
        {
            _result = new ResultMessage();
        }

        #region IDao Members

        /// <summary>
        /// Parses the key returned by InsertShiftDetailsInfo through its text form into Id.
        /// Failures, including a null key, are recorded under Exception.
        /// </summary>
        ResultMessage IDao<ShiftDetailsInfo>.Insert(ShiftDetailsInfo entity)
        {
            _result = new ResultMessage();
            try
            {
                // IBatis完成数据插入
                object objId = Mapper.Instance().Insert("InsertShiftDetailsInfo", entity);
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
        /// Success needs a positive row count. Zero rows, or a caught exception that leaves flag at
        /// 0, adds the in-use error.
        /// </summary>
        ResultMessage IDao<ShiftDetailsInfo>.Delete(int id)
        {
            _result = new ResultMessage();
            int flag = 0;

            try
            {
                flag = Mapper.Instance().Delete("DeleteShiftDetailsInfo", id);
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
        /// Exceptions are not caught here. Zero matched rows only changes the message.
        /// </summary>
        ResultMessage IDao<ShiftDetailsInfo>.Update(ShiftDetailsInfo entity)
        {
            _result = new ResultMessage();
            int flag = Mapper.Instance().Update("UpdateShiftDetailsInfo", entity);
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

        ShiftDetailsInfo IDao<ShiftDetailsInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<ShiftDetailsInfo>("SelectShiftDetailsInfoByKey", id);
        }

        IList<ShiftDetailsInfo> IDao<ShiftDetailsInfo>.FindAll(ShiftDetailsInfo condition)
        {
            // The same list statement is used by InsertForGroup with a condition holding only
            // EmployeeNo and Date.
            return Mapper.Instance().QueryForList<ShiftDetailsInfo>("SelectShiftDetailsInfoList", condition);
        }

        

        int IDao<ShiftDetailsInfo>.GetCount(ShiftDetailsInfo condition)
        {
            // Returns a single count for the condition entity's filter values.
            return Mapper.Instance().QueryForObject<int>("SelectShiftDetailsInfoCount", condition);
        }

        #endregion

        /// <summary>
        /// Requires a non-empty employeeList whose first entry has a positive Id, and a non-empty
        /// dateStr; only the first employee's Id is checked. For example, 3 employees and 2 shift
        /// entries give 3 lookups, deletes for whatever rows each employee has on that date, and 6
        /// inserts.
        /// </summary>
        ResultMessage IShiftDetailsInfoDao.InsertForGroup(ShiftSet shiftSet)
        {
            try
            {
                if (shiftSet.employeeList.Count > 0 && shiftSet.employeeList[0].Id > 0)
                {
                    // An empty date returns before any transaction opens, so no existing shift is
                    // deleted.
                    if (shiftSet.dateStr == string.Empty)
                    {
                        _result.Errors.Add("Exception", "未传入日期，请重试！");
                        return _result;
                    }
                    _result = new ResultMessage();
                    ISqlMapper mapper = Mapper.Instance();
                    using (IDalSession session = mapper.BeginTransaction())
                    {
                        for (int i = 0; i < shiftSet.employeeList.Count; i++)
                        {
                            ShiftDetailsInfo shiftCondition = new ShiftDetailsInfo
                            {
                                EmployeeNo = shiftSet.employeeList[i].ENo,
                                Date = shiftSet.dateStr
                            };
                            // The condition sets only EmployeeNo and Date, so all of that
                            // employee's shifts on the day are selected for deletion, whatever
                            // their ShiftInfoId.
                            IList<ShiftDetailsInfo> list = Mapper.Instance().QueryForList<ShiftDetailsInfo>("SelectShiftDetailsInfoList", shiftCondition);
                            for (int j = 0; j < list.Count; j++)
                            {
                                Mapper.Instance().Delete("DeleteShiftDetailsInfo", list[j].ShiftDetailsInfoId);
                            }
                            // Each shift entry copies its id, start and end times and remark into
                            // a new row. An empty shiftInfoList leaves the employee with no shifts
                            // on that date.
                            for (int j = 0; j < shiftSet.shiftInfoList.Count; j++)
                            {
                                ShiftDetailsInfo shiftInsert = new ShiftDetailsInfo
                                {
                                    EmployeeNo = shiftSet.employeeList[i].ENo,
                                    ShiftInfoId = shiftSet.shiftInfoList[j].ShiftInfoId,
                                    Date = shiftSet.dateStr,
                                    StartWorkTime = shiftSet.shiftInfoList[j].StartWorkTime,
                                    EndWorkTime = shiftSet.shiftInfoList[j].EndWorkTime,
                                    Remark = shiftSet.shiftInfoList[j].Remark
                                };
                                Mapper.Instance().Insert("InsertShiftDetailsInfo", shiftInsert);
                            }
                        }
                        // Commits the deletes and inserts for all employees together. An exception
                        // skips this call, and disposing the session then discards every change
                        // for the group.
                        session.Complete();
                    }
                }
                else
                {
                    // Reached when employeeList is empty or its first entry's Id is 0 or less;
                    // nothing is written in that case.
                    _result.Errors.Add("Exception", "未选中任何员工！");
                }
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            return _result;
        }
    }
}
