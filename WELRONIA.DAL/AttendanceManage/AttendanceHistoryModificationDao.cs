/*
 * Stores attendance history modification records, and through InsertModification writes a history
 * row, its modification record and a shift detail update as one transaction. The plain IDao
 * members map one-to-one onto named iBATIS statements via Mapper.Instance(). InsertModification
 * chains three statements so the history row, the record of its change and the related shift
 * detail are committed together or not at all.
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
    /// AttendanceHistoryModification Data Access Object
    /// </summary>
    public class AttendanceHistoryModificationDao : IAttendanceHistoryModificationDao
    {
        /// <summary>
        /// Created once in the constructor; only InsertModification replaces it with a new object
        /// at the start of its run.
        /// </summary>
        private ResultMessage _result;

        public AttendanceHistoryModificationDao()
        {
            _result = new ResultMessage();
        }

        #region IDao Members

        /// <summary>
        /// Parses the key returned by InsertAttendanceHistoryModification through its text form
        /// into Id. Exceptions, including a null key, are caught and added under Exception.
        /// </summary>
        ResultMessage IDao<AttendanceHistoryModification>.Insert(AttendanceHistoryModification entity)
        {
            try
            {
                // IBatis完成数据插入
                object objId = Mapper.Instance().Insert("InsertAttendanceHistoryModification", entity);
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
        /// Reports success only for a positive row count. A count of 0 from an unknown id or a
        /// caught exception adds the in-use error.
        /// </summary>
        ResultMessage IDao<AttendanceHistoryModification>.Delete(int id)
        {
            int flag = 0;

            try
            {
                flag = Mapper.Instance().Delete("DeleteAttendanceHistoryModification", id);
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
        /// Mapper exceptions are not caught here. A row count of 0 only sets the failure message.
        /// </summary>
        ResultMessage IDao<AttendanceHistoryModification>.Update(AttendanceHistoryModification entity)
        {
            int flag = Mapper.Instance().Update("UpdateAttendanceHistoryModification", entity);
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
            return Mapper.Instance().QueryForObject<int>("SelectAttendanceHistoryModificationCount", condition);
        }

        #endregion

        /// <summary>
        /// Chooses between inserting and updating the attendance history by ModifyType. The exact
        /// string "insert" inserts a new row and copies its key onto
        /// historyModification.AttendanceHistoryId, while any other value, null included, updates
        /// the existing row. The modification record is inserted and shiftDetailInfo updated
        /// afterwards, all in the same transaction.
        /// </summary>
        ResultMessage IAttendanceHistoryModificationDao.InsertModification(ModificationSet condition)
        {
            try
            {
                _result = new ResultMessage();
                ISqlMapper mapper = Mapper.Instance();
                using (IDalSession session = mapper.BeginTransaction())
                {
                    // The comparison is ordinal and case-sensitive, so a value such as "Insert"
                    // takes the update branch.
                    if (condition.ModifyType == "insert")
                    {
                        object objId = Mapper.Instance().Insert("InsertAttendanceHistory", condition.attendanceHistory);
                        // This has to run before the modification insert below, so that the
                        // modification record references the history row just created.
                        condition.historyModification.AttendanceHistoryId = int.Parse(objId.ToString());
                    }
                    else
                    {
                        Mapper.Instance().Update("UpdateAttendanceHistory", condition.attendanceHistory);
                    }
                    Mapper.Instance().Insert("InsertAttendanceHistoryModification", condition.historyModification);
                    // The shift detail update runs in the same transaction, so its change is kept
                    // only if the history and modification writes also succeed.
                    Mapper.Instance().Update("UpdateShiftDetailsInfo", condition.shiftDetailInfo);
                    // Reached only when all three statements succeed. An exception skips it, the
                    // session is disposed without committing, and the message is recorded under
                    // Exception.
                    session.Complete();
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
