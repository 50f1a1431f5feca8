using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using WELRONIA.DAL.Interfaces;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.Common;
using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.SysManager
{
    /// <summary>
    /// One ResultMessage serves every call on this instance except Delete and Update, which start a
    /// fresh one, so Id, Message and Errors carry over from previous calls into Insert's result.
    /// </summary>
    public class EmployeeDao : IEmployeeDao
    {
        private ResultMessage _result;
        public EmployeeDao()
        {
            _result = new ResultMessage();
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">员工实体集</param>
        /// <returns>返回含新记录主键的结果信息</returns>
        ResultMessage IDao<Employee>.Insert(Employee entity)
        {
            // The mapped insert must return the new key. A null return throws in ToString, and a
            // non-integer value throws in int.Parse.
            object newProject = Mapper.Instance().Insert("InsertEmployee", entity);
            _result.Id = int.Parse(newProject.ToString());
            return _result;
        }
        /// <summary>
        ///删除一条数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<Employee>.Delete(int id)
        {
            int result = 0;
            _result = new ResultMessage();
            try
            {
                // A thrown exception leaves result at 0, so the caller sees both the exception
                // message and the "in use" error.
                result = Mapper.Instance().Delete("DeleteEmployee", id);
            }
            catch (Exception err)
            {
                _result.Errors.Add("Exception", err.Message);
            }
            if (result > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                // A missing id and a refused delete are not told apart; both add this error.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }
            return _result;
        }

        /// <summary>
        /// 修改一条员工信息
        /// </summary>
        /// <param name="entity">员工实体集</param>
        /// <returns>返回结果信息</returns>
        ResultMessage IDao<Employee>.Update(Employee entity)
        {
            _result = new ResultMessage();
            // Exceptions are not caught. Zero affected rows sets "修改失败" in Message only and adds
            // nothing to Errors.
            int result = Mapper.Instance().Update("UpdateEmployee", entity);
            if (result > 0)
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
        /// 根据给定的 ID 返回单个对象实例
        /// </summary>
        /// <param name="id">唯一键值</param>
        /// <returns>返回员工实体对象</returns>
        Employee IDao<Employee>.FindById(int id)
        {
            return Mapper.Instance().QueryForObject<Employee>("SelectEmployeeByKey", id);
        }

        /// <summary>
        /// 同时根据该实体不为空的属性进行 AND 操作进行查询
        /// </summary>
        /// <param name="condition">员工实体集</param>
        /// <returns>返回员工实体对象集</returns>
        IList<Employee> IDao<Employee>.FindAll(Employee condition)
        {
            return Mapper.Instance().QueryForList<Employee>("SelectEmployeeList", condition);
        }
        /// <summary>
        /// 查询条数
        /// </summary>
        /// <param name="condition">员工对象实体集</param>
        int IDao<Employee>.GetCount(Employee condition)
        {
            // Counts through the paged list's statement. GetAllCount below uses a separate
            // statement.
            return Mapper.Instance().QueryForObject<int>("SelectEmployeeCount", condition);
        }

        /// <summary>
        /// 功能：查询所有员工信息的条数（调度组用）（该查询无分页）
        /// </summary>
        int IEmployeeDao.GetAllCount(Employee condition)
        {
            // This uses a different statement from GetCount, so the two counts can differ for the
            // same condition.
            return Mapper.Instance().QueryForObject<int>("SelectEmployeeFindAllCount", condition);
        }

        
        /// <summary>
        /// 功能： 查询部门员工信息
        /// </summary>
        /// <param name="condition">员工实体集</param>
        /// <returns>返回部门员工信息对象集</returns>
        System.Collections.Generic.IList<WELRONIA.Models.SysManager.Employee> WELRONIA.DAL.Interfaces.SysManager.IEmployeeDao.FindDeptEmployeeAll(WELRONIA.Models.SysManager.Employee condition)
        {
            // The mapped statement decides which fields of condition filter the department.
            return Mapper.Instance().QueryForList<WELRONIA.Models.SysManager.Employee>("SelectDeptEmployeeList", condition);
        }

        /// <summary>
        /// 功能： 根据员工编号查询单个员工信息
        /// </summary>
        /// <param name="condition">员工编号</param>
        /// <returns>返回员工信息对象</returns>
        WELRONIA.Models.SysManager.Employee WELRONIA.DAL.Interfaces.SysManager.IEmployeeDao.FindByNo(string condition)
        {
            // The employee number is passed as a plain string parameter. If the statement matches
            // more than one row, the call throws.
            return Mapper.Instance().QueryForObject<WELRONIA.Models.SysManager.Employee>("SelectEmployeeByNo", condition);
        }
    }
}
