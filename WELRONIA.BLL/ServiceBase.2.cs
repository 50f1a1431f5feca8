using WELRONIA.Common;
using WELRONIA.Utility;
using log4net;
using System;
using WELRONIA.Common.Log;

namespace WELRONIA.BLL
{
    /// <summary>
    /// Template for the services: each change runs a Before check, then the Execute step only if
    /// the check leaves IsOk set, then writes an info log. Instances keep the last result in a
    /// field, and each Before check starts it afresh.
    /// </summary>
    public abstract class ServiceBase<T> where T : new()
    {
        private ResultMessage _result;

        readonly ILog _log;

        protected ServiceBase() {
           _result = new ResultMessage();
        }

        /// <summary>
        /// Exceptions from the check, the insert or the logging are caught here and turned into an
        /// "Exception" entry in Errors. They do not reach the caller.
        /// </summary>
        protected ResultMessage Insert(T t)
        {
            try
            {

                // The check's result replaces the stored one, so a subclass can stop the insert by
                // returning a result that is not IsOk.
                _result = this.BeforeInsert(t);

                if (_result.IsOk)
                {
                    _result = this.ExecuteInsert(t);

                    // The logger name is taken from the entity's full type name through
                    // GetSubString, so log output is grouped by that name.
                    var log = LogManager.GetLogger(UtilBase.GetSubString(t.GetType().FullName, 0, "."));
                    log.Info(new LogMessage("", string.Format("系统日志：{0}进行插入操作.", t)));
                }

            }
            catch (Exception e)
            {
                var log = LogManager.GetLogger(UtilBase.GetSubString(t.GetType().FullName, 0, "."));
                log.Info(new LogMessage("", string.Format("系统日志ERROR：{0}进行插入操作出错，错误：{1}", t, e.Message)));

                // This adds to whichever result was stored last. If the check already failed, its
                // errors stay alongside this one.
                _result.Errors.Add("Exception", e.Message);
            }

            return _result;
        }

        /// <summary>
        /// Rejects a null entity through Assert before any data access. Overrides should call this
        /// base version to keep that rule.
        /// </summary>
        protected virtual ResultMessage BeforeInsert(T t) {
            _result = new ResultMessage();
            Assert.NotAllowNull(t);
            return _result; 
        }

        protected abstract ResultMessage ExecuteInsert(T t);

        /// <summary>
        /// Runs the same check, execute and log sequence as Insert, keyed only by id.
        /// </summary>
        protected ResultMessage Delete(int id)
        {
            try
            {

                _result = this.BeforeDelete(id);

                if (_result.IsOk)
                {
                    _result = this.ExecuteDelete(id);

                    // The id is an int, so this logger name comes from System.Int32 rather than
                    // from an entity type.
                    var log = LogManager.GetLogger(UtilBase.GetSubString(id.GetType().FullName, 0, "."));
                    log.Info(new LogMessage("", string.Format("系统日志：进行删除Code:{0}操作", id)));
                }
            }
            catch (Exception e)
            {
                var log = LogManager.GetLogger(UtilBase.GetSubString(id.GetType().FullName, 0, "."));
                log.Info(new LogMessage("", string.Format("系统日志ERROR：进行删除Code:{0}操作出错，错误：{1}", id, e.Message)));
                _result.Errors.Add("Exception", e.Message);
            }

            return _result;
        }

        /// <summary>
        /// Has no check of its own and returns a fresh result, so the delete always proceeds.
        /// </summary>
        protected virtual ResultMessage BeforeDelete(int id)
        {
            _result = new ResultMessage();
            return _result;

        }

        protected abstract ResultMessage ExecuteDelete(int id);
     

        /// <summary>
        /// Runs the same check, execute and log sequence as Insert. An exception is logged and
        /// recorded under "Exception", and the stored result is returned.
        /// </summary>
        protected ResultMessage Update(T t)
        {

            try
            {
                _result = this.BeforeUpdate(t);

                if (_result.IsOk)
                {
                    _result = this.ExecuteUpdate(t);

                    var log = LogManager.GetLogger(UtilBase.GetSubString(t.GetType().FullName, 0, "."));
                    log.Info(new LogMessage("", string.Format("系统日志：{0}进行修改操作.", t)));
                }
            }
            catch (Exception e)
            {
                var log = LogManager.GetLogger(UtilBase.GetSubString(t.GetType().FullName, 0, "."));
                log.Info(new LogMessage("", string.Format("系统日志ERROR：{0}进行修改操作出错，错误：{1}", t, e.Message)));
                _result.Errors.Add("Exception", e.Message);

            }

            return _result;
        }

        /// <summary>
        /// Like BeforeInsert, this rejects a null entity before the update runs.
        /// </summary>
        protected virtual ResultMessage BeforeUpdate(T t) 
        {
            _result = new ResultMessage();
            Assert.NotAllowNull(t);
            return _result; 
        }

        protected abstract ResultMessage ExecuteUpdate(T t);

    }
}
