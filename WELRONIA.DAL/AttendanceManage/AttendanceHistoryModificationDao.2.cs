/*
 * Stores attendance-history corrections and, through InsertModification, writes a history row, a
 * modification row and a shift-detail row inside one mapper transaction. The IDao members each
 * pass their argument to a single named statement on the mapper from Mapper.Instance(). They share
 * a ResultMessage field built in the constructor, so errors from those calls accumulate.
 * InsertModification replaces that field before it starts, so its result reflects only its own
 * run, and the result returned by the next IDao call is that same new object.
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
    public class AttendanceHistoryModificationDao : IAttendanceHistoryModificationDao
    {
        private ResultMessage _result;

        public AttendanceHistoryModificationDao()
        {
            _result = new ResultMessage();
        }

        #region IAttendanceHistoryModificationDao 成员

        #region IDao<AttendanceHistoryModification> 成员

        ResultMessage IDao<AttendanceHistoryModification>.Insert(AttendanceHistoryModification entity)
        {
            try
            {
                object id = Mapper.Instance().Insert("InsertAttendanceHistoryModification", entity);
                // A null key or one that does not parse as an int throws and is recorded, and Id
                // keeps its previous value.
                _result.Id = int.Parse(id.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            return _result;
        }

        ResultMessage IDao<AttendanceHistoryModification>.Delete(int id)
        {
            int Count = 0;
            try
            {
                Count = Mapper.Instance().Delete("DeleteAttendanceHistoryModification", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // After a thrown delete Count is still 0, which adds the in-use error on top of the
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

        ResultMessage IDao<AttendanceHistoryModification>.Update(AttendanceHistoryModification entity)
        {
            // Runs outside try, so mapper exceptions go to the caller; no affected row sets the
            // failure message and adds no error.
            int rows = Mapper.Instance().Update("UpdateAttendanceHistoryModification", entity);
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

        AttendanceHistoryModification IDao<AttendanceHistoryModification>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<AttendanceHistoryModification>("SelectAttendanceHistoryModificationByKey", id);
        }

        IList<AttendanceHistoryModification> IDao<AttendanceHistoryModification>.FindAll(AttendanceHistoryModification condition)
        {
            return Mapper.Instance().QueryForList<AttendanceHistoryModification>("SelectAttendanceHistoryModificationList", condition);
        }

        int IDao<AttendanceHistoryModification>.GetCount(AttendanceHistoryModification condition)
        {
            return Mapper.Instance().QueryForObject<Int32>("SelectAttendanceHistoryModificationCount", condition);
        }

        // 用于AttendanceHistory Modify的操作用
        // 一次性插入三张表（AttendanceHistory、AttendanceHistoryModification、ShiftDetailInfo）
        // Condition说明
        // ModifyType：插入的类型，主要是区分考勤历史，考勤历史修改，排班详情
        // historyModification：用于插入/修改考勤历史/考勤历史修改的记录，固定插入Mod表中
        // attendanceHistory：用于插入/修改考勤历史的记录
        // shiftDetailInfo：用于修改排班的记录
        ResultMessage IAttendanceHistoryModificationDao.InsertModification(ModificationSet condition)
        {
            try
            {
                // Replaced first, so errors from earlier calls do not appear in this result; on
                // success nothing is set, and an empty Errors is the only success signal.
                _result = new ResultMessage();
                ISqlMapper mapper = Mapper.Instance();

                // The three writes below use the same mapper that opened this session; if any of
                // them throws, Complete is skipped and the using block disposes the session
                // uncommitted.
                using (ISqlMapSession session = mapper.BeginTransaction())
                {
                    // The comparison is exact and case-sensitive, so any other value, null
                    // included, takes the update path.
                    if (condition.ModifyType == "insert")
                    {
                        object id = Mapper.Instance().Insert("InsertAttendanceHistory", condition.attendanceHistory);
                        // The new history key must be copied into the modification before it is
                        // inserted, so this step has to come before the modification insert; on
                        // the update path the caller must already have set AttendanceHistoryId.
                        condition.historyModification.AttendanceHistoryId = int.Parse(id.ToString());
                    }
                    else
                    {
                        Mapper.Instance().Update("UpdateAttendanceHistory", condition.attendanceHistory);
                    }
                    Mapper.Instance().Insert("InsertAttendanceHistoryModification", condition.historyModification);
                    // Runs on both paths, so every call also updates the shift-detail row.
                    Mapper.Instance().Update("UpdateShiftDetailsInfo", condition.shiftDetailInfo);
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                // A null condition or null member fails with an exception and is recorded here.
                _result.Errors.Add("Exception", ex.Message);
            }
            return _result;
        }
        #endregion

        #endregion
    }
}
