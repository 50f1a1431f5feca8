using System;
using log4net;
using WELRONIA.Common;
using WELRONIA.Common.Log;
using WELRONIA.Models.AppointmentManager;
using WELRONIA.Utility;

namespace WELRONIA.BLL
{
    /// <summary>
    /// 服务层基类
    /// </summary>
    /// <typeparam name="T">WELRONIA.Models.[业务名（如SysUser.cs中的SysUser）]</typeparam>
    public abstract class ServiceBase<T> where T : new()
    {
        #region Field

        /// <summary>
        /// One ResultMessage per instance, shared by every call. The hooks return this same object,
        /// so Insert, Update and Delete keep working on it. Each hook starts it afresh, so a later
        /// call does not see what an earlier call left on it.
        /// </summary>
        private ResultMessage _result;
        private readonly ILog _log;

        #endregion

        #region Ctor

        /// <summary>
        /// Ctor 
        /// </summary>
        protected ServiceBase()
        {
            _result = new ResultMessage();
        }

        #endregion

        #region 增删改

        #region 插入

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="t">WELRONIA.Models.XXX(某个实体类，如T as SysUserRole)</param>
        protected ResultMessage Insert(T t)
        {
            // The order is check, then write, then log. A write is logged only when BeforeInsert
            // reports IsOk and ExecuteInsert returns without throwing.
            try
            {
                _result = BeforeInsert(t);
                if (_result.IsOk)
                {
                    _result = ExecuteInsert(t);
                    // The logger is named from part of the entity's full runtime type name, so log
                    // categories follow the model type.
                    var _logger = LogManager.GetLogger(UtilBase.GetSubString(t.GetType().FullName, 0, "."));
                    // {0} is filled by t.ToString(), so the message shows only the type name
                    // unless the model overrides ToString.
                    _logger.Info(new LogMessage("", string.Format("系统日志：{0}进行插入操作.", t)));
                }
            }
            catch (Exception e)
            {
                var _logger = LogManager.GetLogger(UtilBase.GetSubString(t.GetType().FullName, 0, "."));
                _logger.Info(new LogMessage("", string.Format("系统日志ERROR：{0}进行插入操作出错，错误：{1}", t, e.Message)));
                // The exception text goes into the result's Errors under the key "Exception", so
                // the caller sees the failure in the returned result.
                _result.Errors.Add("Exception", e.Message);
            }
            return _result;
        }

        /// <summary>
        /// 插入之前
        /// </summary>
        /// <param name="t">WELRONIA.Models.XXX(某个实体类，如T as SysUserRole)</param>
        protected virtual ResultMessage BeforeInsert(T t)
        {
            // Null entities are stopped here before any write. Overrides should call this base
            // method to keep that check.
            _result = new ResultMessage();
            Assert.NotAllowNull(t);
            return _result;
        }

        /// <summary>
        /// 执行插入操作,BLL层完全使用
        /// </summary>
        /// <param name="t">WELRONIA.Models.XXX(某个实体类，如T as SysUserRole)</param>
        protected abstract ResultMessage ExecuteInsert(T t);

        #endregion

        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">实例ID</param>
        protected ResultMessage Delete(int id)
        {
           try
            {
                _result = BeforeDelete(id);
                if (_result.IsOk)
                {
                    _result = ExecuteDelete(id);
                    // id is an int, so this logger is always named from System.Int32, whatever T
                    // is.
                    var _logger = LogManager.GetLogger(UtilBase.GetSubString(id.GetType().FullName, 0, "."));
                    _logger.Info(new LogMessage("", string.Format("系统日志：进行删除Code:{0}操作",id)));
                }
            }
            catch (Exception e)
            {
                
               var _logger = LogManager.GetLogger(UtilBase.GetSubString(id.GetType().FullName, 0, "."));
               _logger.Info(new LogMessage("", string.Format("系统日志ERROR：进行删除Code:{0}操作出错，错误：{1}", id, e.Message)));
               _result.Errors.Add("Exception", e.Message);
            }
            return _result;
        }

        /// <summary>
        /// 删除之前
        /// </summary>
        /// <param name="id">实例ID</param>
        protected virtual ResultMessage BeforeDelete(int id)
        {
            // There is no default check for deletes, so any id reaches ExecuteDelete.
            _result = new ResultMessage();
            return _result;
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        /// <param name="id">实例ID</param>
        protected abstract ResultMessage ExecuteDelete(int id);

        #endregion

        #region 更新

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="t">WELRONIA.Models.XXX(某个实体类，如T  Sys_User)</param>
        protected ResultMessage Update(T t)
        {
            try
            {
                _result = BeforeUpdate(t);
                if (_result.IsOk)
                {
                    _result = ExecuteUpdate(t);
                    var _logger = LogManager.GetLogger(UtilBase.GetSubString(t.GetType().FullName, 0, "."));
                    _logger.Info(new LogMessage("", string.Format("系统日志：{0}进行修改操作.", t)));
                }
            }
            catch (Exception e)
            {
                var _logger = LogManager.GetLogger(UtilBase.GetSubString(t.GetType().FullName, 0, "."));
                _logger.Info(new LogMessage("", string.Format("系统日志ERROR：{0}进行修改操作出错，错误：{1}", t, e.Message)));
                _result.Errors.Add("Exception", e.Message);
            }
            return _result;
        }

        /// <summary>
        /// 更新之前
        /// </summary>
        /// <param name="t">WELRONIA.Models.XXX(某个实体类，如T  Sys_User_Role_Admin)</param>
        protected virtual ResultMessage BeforeUpdate(T t)
        {
            _result = new ResultMessage();
            Assert.NotAllowNull(t);
            return _result;
        }

        /// <summary>
        /// 执行更新操作,BLL层完全使用
        /// </summary>
        /// <param name="t">WELRONIA.Models.XXX(某个实体类，如T  Sys_User_Role_Admin)</param>
        protected abstract ResultMessage ExecuteUpdate(T t);

        #endregion

        #endregion
    }
}
