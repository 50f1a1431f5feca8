using System;
using System.Collections.Generic;
using WELRONIA.DAL.Interfaces.SysManager;
using WELRONIA.Models.SysManager;
using IBatisNet.DataMapper;
using WELRONIA.Common;

namespace WELRONIA.DAL.SysManager
{
    /// <summary>
    /// 职位类别
    /// </summary>
    public class SysDutyCategoryDao : ISysDutyCategoryDao
    {
        /// <summary>
        /// One ResultMessage lives for the whole DAO instance, so Id, Message and Errors carry over
        /// from one call to the next on the same object.
        /// </summary>
        private ResultMessage _result;
        public SysDutyCategoryDao()
        {
            _result = new ResultMessage();
        }
        #region ISysDutyCategoryDao 成员

        ResultMessage Interfaces.IDao<SysDutyCategory>.Insert(SysDutyCategory entity)
        {
            //返回信息
            object dutyId = Mapper.Instance().Insert("InsertSysDutyCategory", entity);
            // The mapped insert returns the new key as an object, and int.Parse of its string form
            // throws if that is null or not an integer.
            _result.Id = int.Parse(dutyId.ToString());
            return _result;
        }

        ResultMessage Interfaces.IDao<SysDutyCategory>.Delete(Int32 id)
        {
            int rid = 0;
            // An exception is turned into an error entry instead of being thrown, and rid then
            // stays 0, so the "in use" error is added as well.
            try
            {
                rid = Mapper.Instance().Delete("DeleteSysDutyCategory", id);
            }
            catch (Exception ex)
            {
                _result.Errors.Add("Exception", ex.Message);
            }
            //返回信息
            if (rid > 0)
            {
                _result.Message = "删除成功！";
            }
            else
            {
                // Errors.Add is keyed by name, so a second failed delete on the same instance may
                // clash with a key that is already there.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }

        ResultMessage Interfaces.IDao<SysDutyCategory>.Update(SysDutyCategory entity)
        {
            // The update exception is not caught, and a row count of 0 is reported only as a
            // failure message, not as an error entry.
            int rid = Mapper.Instance().Update("UpdateSysDutyCategory", entity);
            //返回信息
            if (rid > 0)
            {
                _result.Message = "修改成功";
            }
            else
            {
                _result.Message = "修改失败";
            }
            return _result;
        }

        SysDutyCategory Interfaces.IDao<SysDutyCategory>.FindById(Int32 id)
        {
            return Mapper.Instance().QueryForObject<SysDutyCategory>("SelectSysDutyCategoryByKey", id);
        }

        IList<SysDutyCategory> Interfaces.IDao<SysDutyCategory>.FindAll(SysDutyCategory condition) 
        {
            return Mapper.Instance().QueryForList<SysDutyCategory>("SelectSysDutyCategoryList", condition);
        }

        int Interfaces.IDao<SysDutyCategory>.GetCount(SysDutyCategory condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectSysDutyCategoryCount", condition);
        }

        #endregion
    }
}
