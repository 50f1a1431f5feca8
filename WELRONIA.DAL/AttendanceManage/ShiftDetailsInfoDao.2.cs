/*
 * Keeps shift-detail rows and, through InsertForGroup, replaces the shift details of many
 * employees for one date in a single mapper transaction. The plain IDao members each forward their
 * argument to one named statement on the mapper from Mapper.Instance(), and they report through a
 * ResultMessage field created in the constructor that is not cleared between calls. InsertForGroup
 * renews that field only after its input checks pass, so an error from a failed check is added to
 * the existing result, together with anything earlier calls left there.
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
    public class ShiftDetailsInfoDao : IShiftDetailsInfoDao
    {
        private ResultMessage _result;

        public ShiftDetailsInfoDao()
        {
            _result = new ResultMessage();
        }

        #region IShiftDetailsInfoDao 成员

        #region IDao<ShiftDetailsInfo> 成员

        ResultMessage IDao<ShiftDetailsInfo>.Insert(ShiftDetailsInfo entity)
        {
            try
            {
                object id = Mapper.Instance().Insert("InsertShiftDetailsInfo", entity);
                // A null or non-integer key throws on this line and is recorded; Id keeps its
                // earlier value.
                _result.Id = int.Parse(id.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            return _result;
        }

        ResultMessage IDao<ShiftDetailsInfo>.Delete(int id)
        {
            int Count = 0;
            try
            {
                Count = Mapper.Instance().Delete("DeleteShiftDetailsInfo", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // A thrown delete leaves Count at 0, so the in-use error is added as well as the
            // exception; a delete of zero rows adds only the in-use error.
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

        ResultMessage IDao<ShiftDetailsInfo>.Update(ShiftDetailsInfo entity)
        {
            // Mapper exceptions are not caught and reach the caller; zero affected rows sets only
            // the failure message.
            int rows = Mapper.Instance().Update("UpdateShiftDetailsInfo", entity);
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

        ShiftDetailsInfo IDao<ShiftDetailsInfo>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<ShiftDetailsInfo>("SelectShiftDetailsInfoByKey", id);
        }

        IList<ShiftDetailsInfo> IDao<ShiftDetailsInfo>.FindAll(ShiftDetailsInfo condition)
        {
            return Mapper.Instance().QueryForList<ShiftDetailsInfo>("SelectShiftDetailsInfoList", condition);
        }

        int IDao<ShiftDetailsInfo>.GetCount(ShiftDetailsInfo condition)
        {
            return Mapper.Instance().QueryForObject<Int32>("SelectShiftDetailsInfoCount", condition);
        }

        // 用于批量插入排班使用
        ResultMessage IShiftDetailsInfoDao.InsertForGroup(ShiftSet shiftSet)
        {
            try
            {
                // Only the first employee's Id is checked, so later entries with Id 0 still get
                // shifts; a null employee list throws and is recorded by the catch below.
                if (shiftSet.employeeList.Count > 0 && shiftSet.employeeList[0].Id > 0)
                {
                    // A null dateStr does not match the empty string and passes this check.
                    if (shiftSet.dateStr == string.Empty)
                    {
                        _result.Errors.Add("Exception", "未传入日期，请重试！");
                        return _result;
                    }
                    _result = new ResultMessage();
                    ISqlMapper mapper = Mapper.Instance();

                    // Every delete and insert below uses the same mapper; if any throws, Complete
                    // is skipped, the session is disposed uncommitted, and the error is recorded
                    // in the new result.
                    using (ISqlMapSession session = mapper.BeginTransaction())
                    {
                        for (int i = 0; i < shiftSet.employeeList.Count; i++)
                        {
                            ShiftDetailsInfo details = new ShiftDetailsInfo() { EmployeeNo = shiftSet.employeeList[i].ENo, Date = shiftSet.dateStr };
                            // Finds the shift rows this employee already has on this date so they
                            // can be deleted first; without this step, repeated calls would add
                            // duplicate rows.
                            IList<ShiftDetailsInfo> detailsInfo = Mapper.Instance().QueryForList<ShiftDetailsInfo>("SelectShiftDetailsInfoList", details);
                            for (int j = 0; j < detailsInfo.Count; j++)
                            {
                                Mapper.Instance().Delete("DeleteShiftDetailsInfo", detailsInfo[j].ShiftDetailsInfoId);
                            }
                            // Adds one row per shift entry, copying its id, times and remark. For
                            // example, 3 employees and 2 shifts give 6 inserts, and an empty shift
                            // list leaves those employees with no shifts on the date.
                            for (int j = 0; j < shiftSet.shiftInfoList.Count; j++)
                            {
                                ShiftDetailsInfo info = new ShiftDetailsInfo()
                                {
                                    EmployeeNo = shiftSet.employeeList[i].ENo,
                                    ShiftInfoId = shiftSet.shiftInfoList[j].ShiftInfoId,
                                    Date = shiftSet.dateStr,
                                    StartWorkTime = shiftSet.shiftInfoList[j].StartWorkTime,
                                    EndWorkTime = shiftSet.shiftInfoList[j].EndWorkTime,
                                    Remark = shiftSet.shiftInfoList[j].Remark
                                };
                                Mapper.Instance().Insert("InsertShiftDetailsInfo", info);
                            }
                        }
                        session.Complete();
                    }
                }
                else
                {
                    // Also reached when the first employee has Id 0 or less; this error goes into
                    // the result that was not renewed.
                    _result.Errors.Add("Exception", "未选中任何员工！");
                }
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            return _result;
        }

        #endregion

        #endregion
    }
}
