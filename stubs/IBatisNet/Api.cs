// Stand-in for IBatisNet.DataMapper / IBatisNet.Common: the public surface the DAL calls (Mapper, ISqlMapper, sessions).
using System;
using System.Collections.Generic;

namespace IBatisNet.Common
{
    /// <summary>A unit of work on one connection and transaction.</summary>
    public interface IDalSession : IDisposable
    {
        /// <summary>Commits the transaction.</summary>
        void Complete();

        /// <summary>Rolls the transaction back.</summary>
        void RollBackTransaction();
    }
}

namespace IBatisNet.DataMapper
{
    /// <summary>A transaction opened by <see cref="ISqlMapper.BeginTransaction"/>; Dispose rolls back unless completed.</summary>
    public interface ISqlMapSession : IBatisNet.Common.IDalSession
    {
    }

    /// <summary>Runs the statements declared in the sqlMap files.</summary>
    public interface ISqlMapper
    {
        /// <summary>Runs an insert; returns the selectKey value (or a RETURNING id), else null.</summary>
        object Insert(string statementId, object parameterObject);

        /// <summary>Runs an update; returns the number of rows affected.</summary>
        int Update(string statementId, object parameterObject);

        /// <summary>Runs a delete; returns the number of rows affected.</summary>
        int Delete(string statementId, object parameterObject);

        /// <summary>Runs a query; returns the first row mapped to T, or default(T).</summary>
        T QueryForObject<T>(string statementId, object parameterObject);

        /// <summary>Runs a query; the result is always a List&lt;T&gt;.</summary>
        IList<T> QueryForList<T>(string statementId, object parameterObject);

        /// <summary>Runs a query; returns an ArrayList of mapped rows.</summary>
        System.Collections.IList QueryForList(string statementId, object parameterObject);

        /// <summary>Opens a connection and transaction that every call on this thread uses until the session is disposed.</summary>
        ISqlMapSession BeginTransaction();
    }

    /// <summary>Error in configuration, mapping or a statement's execution.</summary>
    [Serializable]
    public class DataMapperException : Exception
    {
        public DataMapperException(string message) : base(message) { }
        public DataMapperException(string message, Exception inner) : base(message, inner) { }
        protected DataMapperException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    /// <summary>The process-wide mapper, configured on first use from SqlMap.config in the application base directory.</summary>
    public static class Mapper
    {
        private static readonly object Gate = new object();
        private static volatile ISqlMapper _instance;

        /// <summary>Returns the configured mapper. A failed configuration is not cached: the next call tries again.</summary>
        public static ISqlMapper Instance()
        {
            if (_instance != null) return _instance;
            lock (Gate)
            {
                if (_instance == null)
                    _instance = new SqlMapper(SqlMapConfig.Load(AppDomain.CurrentDomain.BaseDirectory));
                return _instance;
            }
        }
    }
}
