/*
 * Gives EmployeeBasicData records create, read, update, delete and count operations, each handing
 * its argument to one named statement on the mapper obtained from Mapper.Instance(). The IDao
 * members are explicit implementations and can be called only through an interface reference; the
 * department lookup is public on the class. One ResultMessage, created in the constructor and
 * never renewed, collects the outcome of Insert, Delete and Update. As a result, an error or
 * message from any earlier call remains visible in every later result from the same instance.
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
    public class EmployeeBasicDataDao : IEmployeeBasicDataDao
    {
        private ResultMessage _result;

        public EmployeeBasicDataDao()
        {
            _result = new ResultMessage();
        }

        #region IEmployeeBasicDataDao 成员

        #region IDao<EmployeeBasicData> 成员

        ResultMessage IDao<EmployeeBasicData>.Insert(EmployeeBasicData entity)
        {
            try
            {
                object id = Mapper.Instance().Insert("InsertEmployeeBasicData", entity);
                // The mapper returns the key as an object; a null key or one that is not an int
                // throws, the message is recorded, and Id is not changed.
                _result.Id = int.Parse(id.ToString());
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            return _result;
        }

        ResultMessage IDao<EmployeeBasicData>.Delete(int id)
        {
            int Count = 0;
            try
            {
                Count = Mapper.Instance().Delete("DeleteEmployeeBasicData", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            // If the delete threw, Count is still 0 and the in-use error is added after the
            // exception entry; a delete that matched no row adds the in-use error alone.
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

        ResultMessage IDao<EmployeeBasicData>.Update(EmployeeBasicData entity)
        {
            // Exceptions are not caught here and reach the caller; zero rows only switches Message
            // to the failure text.
            int rows = Mapper.Instance().Update("UpdateEmployeeBasicData", entity);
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

        EmployeeBasicData IDao<EmployeeBasicData>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<EmployeeBasicData>("SelectEmployeeBasicDataByKey", id);
        }

        IList<EmployeeBasicData> IDao<EmployeeBasicData>.FindAll(EmployeeBasicData condition)
        {
            return Mapper.Instance().QueryForList<EmployeeBasicData>("SelectEmployeeBasicDataList", condition);
        }

        public IList<EmployeeBasicData> SelectEmployeeBasicDataByDepartID(int DepartID)
        {
            // The only statement parameter is the department id, and all matching rows are
            // returned.
            return Mapper.Instance().QueryForList<EmployeeBasicData>("SelectEmployeeBasicDataByDepartID", DepartID);
        }

        int IDao<EmployeeBasicData>.GetCount(EmployeeBasicData condition)
        {
            return Mapper.Instance().QueryForObject<Int32>("SelectEmployeeBasicDataCount", condition);
        }
        #endregion

        #endregion

    }
}
