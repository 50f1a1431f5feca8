/*
 * Persists duty categories through iBATIS mapped statements looked up by name. The generic IDao
 * operations are implemented explicitly, so callers must reach them through an ISysDutyCategoryDao
 * or IDao reference. Writes report through a ResultMessage, and reads return the mapper results
 * directly.
 */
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
        /// One ResultMessage field lives on the DAO instance and is replaced at the start of each
        /// insert, update and delete, so Id, Message and Errors do not carry over between calls.
        /// </summary>
        private ResultMessage _result;
        public SysDutyCategoryDao()
        {
            _result = new ResultMessage();
        }
        #region ISysDutyCategoryDao 成员

        ResultMessage Interfaces.IDao<SysDutyCategory>.Insert(SysDutyCategory entity)
        {
            _result = new ResultMessage();
            //返回信息
            object dutyId = Mapper.Instance().Insert("InsertSysDutyCategory", entity);
            // The mapped insert returns the generated key as an object, and its string form is
            // parsed into Id, so the statement must yield a key or this line throws.
            _result.Id = int.Parse(dutyId.ToString());
            return _result;
        }

        ResultMessage Interfaces.IDao<SysDutyCategory>.Delete(Int32 id)
        {
            _result = new ResultMessage();
            // rid stays 0 when the delete throws, so that call records both the exception text and
            // the in-use error below.
            int rid = 0;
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
                // Errors.Add is keyed by name; each key is added at most once per call.
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }

        ResultMessage Interfaces.IDao<SysDutyCategory>.Update(SysDutyCategory entity)
        {
            _result = new ResultMessage();
            // Unlike Delete, Update has no try block, so mapper exceptions reach the caller; a
            // zero-row update is reported only in Message, with Errors left empty.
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
            // The condition entity is passed as the statement parameter; which of its fields
            // filter the list is decided by the SQL map, not here.
            return Mapper.Instance().QueryForList<SysDutyCategory>("SelectSysDutyCategoryList", condition);
        }

        int Interfaces.IDao<SysDutyCategory>.GetCount(SysDutyCategory condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectSysDutyCategoryCount", condition);
        }

        #endregion
    }
}
