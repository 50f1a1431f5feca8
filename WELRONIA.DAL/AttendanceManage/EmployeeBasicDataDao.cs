/*
 * Maps EmployeeBasicData entities to named iBATIS statements for insert, delete, update, lookup by
 * key, filtered list, count and a query by department, each through Mapper.Instance(). Insert,
 * Delete and Update build a new ResultMessage for every call and report the generated key, a
 * status message or error entries in it. The query methods return mapper results as they come and
 * let exceptions propagate.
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
    /// EmployeeBasicData Data Access Object
    /// </summary>
    public class EmployeeBasicDataDao : IEmployeeBasicDataDao
    {
        /// <summary>
        /// Insert, Delete and Update each start it afresh, so no values from earlier calls on this
        /// instance remain in the returned object.
        /// </summary>
        private ResultMessage _result;

        public EmployeeBasicDataDao()
        {
            _result = new ResultMessage();
        }

        #region IDao Members

        /// <summary>
        /// The key that InsertEmployeeBasicData returns is converted to text and parsed, so a key
        /// of 120 becomes Id 120. A null key, a non-numeric value or a mapper failure is caught and
        /// recorded under Exception.
        /// </summary>
        ResultMessage IDao<EmployeeBasicData>.Insert(EmployeeBasicData entity)
        {
            _result = new ResultMessage();
            try
            {
                // IBatis完成数据插入
                object objId = Mapper.Instance().Insert("InsertEmployeeBasicData", entity);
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
        /// Treats any positive affected-row count as success. Zero rows, including after a caught
        /// exception, adds the in-use error under its fixed key.
        /// </summary>
        ResultMessage IDao<EmployeeBasicData>.Delete(int id)
        {
            _result = new ResultMessage();
            int flag = 0;

            try
            {
                flag = Mapper.Instance().Delete("DeleteEmployeeBasicData", id);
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
        /// Lacks a try block, so mapper exceptions go to the caller. Zero matched rows only sets
        /// the failure message.
        /// </summary>
        ResultMessage IDao<EmployeeBasicData>.Update(EmployeeBasicData entity)
        {
            _result = new ResultMessage();
            int flag = Mapper.Instance().Update("UpdateEmployeeBasicData", entity);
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

        EmployeeBasicData IDao<EmployeeBasicData>.FindById(int id)
        {
            // Returns null when no employee row has this key.
            return Mapper.Instance().QueryForObject<EmployeeBasicData>("SelectEmployeeBasicDataByKey", id);
        }

        IList<EmployeeBasicData> IDao<EmployeeBasicData>.FindAll(EmployeeBasicData condition)
        {
            return Mapper.Instance().QueryForList<EmployeeBasicData>("SelectEmployeeBasicDataList", condition);
        }

        /// <summary>
        /// Public on the class rather than part of the IDao region; the department id is the entire
        /// statement parameter.
        /// </summary>
        public IList<EmployeeBasicData> SelectEmployeeBasicDataByDepartID(int DepartID)
        {
            return Mapper.Instance().QueryForList<EmployeeBasicData>("SelectEmployeeBasicDataByDepartID", DepartID);
        }

        int IDao<EmployeeBasicData>.GetCount(EmployeeBasicData condition)
        {
            // The condition entity supplies the filter values, and the statement returns a single
            // count.
            return Mapper.Instance().QueryForObject<int>("SelectEmployeeBasicDataCount", condition);
        }

        #endregion
    }
}
