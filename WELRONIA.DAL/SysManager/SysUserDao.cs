/*
 * Stores and reads system users through named iBATIS statements, implementing IDao explicitly so
 * it is reached through the interface. The ResultMessage created in the constructor is reused by
 * each write, so Id, Message and Errors stay on it between calls on one instance.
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
    /// 用户管理
    /// </summary>
    public class SysUserDao : ISysUserDao
    {
        private ResultMessage _result;
        public SysUserDao()
        {
            _result = new ResultMessage();
        }
        #region ISysUserDao 成员

        ResultMessage Interfaces.IDao<SysUser>.Insert(SysUser entity)
        {
            //返回信息
            object userId = Mapper.Instance().Insert("InsertSysUser", entity);
            // Id comes from parsing the key the insert statement returns, so a null key throws
            // before anything is returned.
            _result.Id = int.Parse(userId.ToString());
            return _result;
        }

        ResultMessage Interfaces.IDao<SysUser>.Delete(Int32 id)
        {
            // rid counts deleted rows; it stays 0 when the delete throws, which also adds the
            // in-use error.
            int rid = 0;
            try
            {
                rid = Mapper.Instance().Delete("DeleteSysUser", id);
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

        ResultMessage Interfaces.IDao<SysUser>.Update(SysUser entity)
        {
            // A failed update is reported in Message, not Errors, and mapper exceptions propagate
            // to the caller.
            int rid = Mapper.Instance().Update("UpdateSysUser", entity);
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

        SysUser Interfaces.IDao<SysUser>.FindById(Int32 id)
        {
            return Mapper.Instance().QueryForObject<SysUser>("SelectSysUserByKey", id);
        }

        IList<SysUser> Interfaces.IDao<SysUser>.FindAll(SysUser condition)
        {
            return Mapper.Instance().QueryForList<SysUser>("SelectSysUserList", condition);
        }

        int Interfaces.IDao<SysUser>.GetCount(SysUser condition)
        {
            return Mapper.Instance().QueryForObject<int>("SelectSysUserCount", condition);
        }

        #endregion
    }
}
