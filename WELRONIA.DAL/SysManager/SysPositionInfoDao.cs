/*
 * Persists position ranks through named iBATIS statements behind explicit IDao implementations.
 * One ResultMessage is created in the constructor and returned by every insert, update and delete
 * without being replaced, so values set by one call stay on the result of the next.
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
    /// 职级信息
    /// </summary>
    public class SysPositionInfoDao : ISysPositionInfoDao
    {
        private ResultMessage _result;
        public SysPositionInfoDao()
        {
            _result = new ResultMessage();
        }
        #region ISysPositionInfoDao 成员

        ResultMessage Interfaces.IDao<SysPositionInfo>.Insert(SysPositionInfo entity)
        {
            //返回信息
            object positionInfoId = Mapper.Instance().Insert("InsertSysPositionInfo", entity);
            // The returned key's string form is parsed into Id, so a statement that returns no key
            // makes this throw.
            _result.Id = int.Parse(positionInfoId.ToString());
            return _result;
        }

        ResultMessage Interfaces.IDao<SysPositionInfo>.Delete(Int32 id)
        {
            // A caught exception leaves rid at 0, so that call adds both an Exception entry and
            // the in-use entry to the shared Errors.
            int rid = 0;
            try
            {
                rid = Mapper.Instance().Delete("DeleteSysPositionInfo", id);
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
                _result.Errors.Add("基础信息", "此数据其它处正在使用，无法进行删除！");
            }

            return _result;
        }

        ResultMessage Interfaces.IDao<SysPositionInfo>.Update(SysPositionInfo entity)
        {
            // Exceptions here are not caught; a zero-row update sets Message only, and Message
            // overwrites any text left by an earlier call.
            int rid = Mapper.Instance().Update("UpdateSysPositionInfo", entity);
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

        SysPositionInfo Interfaces.IDao<SysPositionInfo>.FindById(Int32 id)
        {
            return Mapper.Instance().QueryForObject<SysPositionInfo>("SelectSysPositionInfoByKey", id);
        }

        IList<SysPositionInfo> Interfaces.IDao<SysPositionInfo>.FindAll(SysPositionInfo condition)
        {
            return Mapper.Instance().QueryForList<SysPositionInfo>("SelectSysPositionInfoList", condition);
        }

        int Interfaces.IDao<SysPositionInfo>.GetCount(SysPositionInfo condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectSysPositionInfoCount", condition);
        }

        #endregion

    }
}
