// Stand-in for IBatisNet.DataMapper: runs statements through Npgsql, maps rows to objects, keeps one transaction per thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Npgsql;

namespace IBatisNet.DataMapper
{
    internal sealed class SqlMapper : ISqlMapper
    {
        // The session opened by BeginTransaction on this thread; every call from the thread runs inside it.
        [ThreadStatic] private static SqlMapSession _localSession;

        private readonly SqlMapConfig _config;

        public SqlMapper(SqlMapConfig config) { _config = config; }

        public object Insert(string statementId, object parameterObject) =>
            Run(statementId, (x, st) => x.Insert(st, parameterObject));

        public int Update(string statementId, object parameterObject) =>
            Run(statementId, (x, st) => x.NonQuery(st.Body, parameterObject));

        public int Delete(string statementId, object parameterObject) =>
            Run(statementId, (x, st) => x.NonQuery(st.Body, parameterObject));

        public T QueryForObject<T>(string statementId, object parameterObject) =>
            Run(statementId, (x, st) =>
            {
                var rows = x.Query(st, parameterObject, typeof(T), 1);
                object first = rows.Count == 0 ? null : rows[0];
                if (first == null) return default(T);
                return first is T t ? t : (T)ObjectAccess.ConvertFor(first, typeof(T), "result");
            });

        public IList<T> QueryForList<T>(string statementId, object parameterObject) =>
            Run(statementId, (x, st) => (IList<T>)ObjectAccess.NewList(typeof(T), x.Query(st, parameterObject, typeof(T)), "result"));

        public IList QueryForList(string statementId, object parameterObject) =>
            Run(statementId, (x, st) => (IList)new ArrayList(x.Query(st, parameterObject, null)));

        public ISqlMapSession BeginTransaction()
        {
            if (_localSession != null)
                throw new DataMapperException("BeginTransaction: a transaction is already open on this thread (transactions do not nest)");
            // The connection is always an NpgsqlConnection here, unlike iBATIS.NET, which takes
            // its ADO.NET provider from its configuration and can use other databases.
            var conn = new NpgsqlConnection(_config.ConnectionString);
            try
            {
                conn.Open();
                var session = new SqlMapSession(conn, conn.BeginTransaction(), s => { if (_localSession == s) _localSession = null; });
                _localSession = session;
                return session;
            }
            catch (Exception ex)
            {
                conn.Dispose();
                throw new DataMapperException($"BeginTransaction failed: {ex.Message}", ex);
            }
        }

        /// <summary>Runs on the thread's session if there is one, else on a pooled connection of its own (autocommit).</summary>
        private TResult Run<TResult>(string id, Func<Executor, MappedStatement, TResult> work)
        {
            var st = _config.GetStatement(id);
            var session = _localSession;
            try
            {
                if (session != null)
                    return work(new Executor(_config, session.Connection, session.ActiveTransaction, 0), st);
                using (var conn = new NpgsqlConnection(_config.ConnectionString))
                {
                    conn.Open();
                    return work(new Executor(_config, conn, null, 0), st);
                }
            }
            catch (Exception ex) when (ex is DataMapperException || ex is NpgsqlException || ex is InvalidOperationException
                                       || ex is InvalidCastException || ex is FormatException || ex is ArgumentException)
            {
                if (session != null && FindDbError(ex) != null) session.MarkFailed(id);
                throw new DataMapperException($"Statement '{id}' failed: {ex.Message}", ex);
            }
        }

        private static Exception FindDbError(Exception ex)
        {
            for (; ex != null; ex = ex.InnerException)
                if (ex is PostgresException) return ex;
            return null;
        }
    }

    /// <summary>One connection and transaction; Dispose rolls back unless Complete or RollBackTransaction ran, then closes.</summary>
    internal sealed class SqlMapSession : ISqlMapSession
    {
        private readonly NpgsqlTransaction _tx;
        private readonly Action<SqlMapSession> _onClosed;
        private bool _ended, _committed, _disposed;
        private string _failedStatement;

        public SqlMapSession(NpgsqlConnection connection, NpgsqlTransaction tx, Action<SqlMapSession> onClosed)
        {
            Connection = connection; _tx = tx; _onClosed = onClosed;
        }

        public NpgsqlConnection Connection { get; }

        /// <summary>The transaction while it is open; after Complete/RollBack later calls run in autocommit on the same connection.</summary>
        public NpgsqlTransaction ActiveTransaction => _ended ? null : _tx;

        /// <summary>PostgreSQL aborts the whole transaction after a failed statement, so Complete must not pretend to commit.</summary>
        public void MarkFailed(string statementId)
        {
            if (!_ended && _failedStatement == null) _failedStatement = statementId;
        }

        public void Complete()
        {
            if (_disposed) throw new DataMapperException("Complete: the session is already disposed");
            if (_committed) return;
            if (_ended) throw new DataMapperException("Complete: the transaction was already rolled back");
            _ended = true;
            if (_failedStatement != null)
            {
                _tx.Rollback();
                throw new DataMapperException($"Complete: statement '{_failedStatement}' failed in this transaction; it was rolled back");
            }
            try { _tx.Commit(); }
            catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException)
            {
                throw new DataMapperException($"Commit failed: {ex.Message}", ex);
            }
            _committed = true;
        }

        public void RollBackTransaction()
        {
            if (_disposed || _ended) return;
            _ended = true;
            _tx.Rollback();
        }

        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;
            try
            {
                if (!_ended && Connection.State == ConnectionState.Open) _tx.Rollback();
            }
            catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException)
            {
                // the connection is closed below, which discards the transaction anyway
            }
            finally
            {
                _ended = true;
                _tx.Dispose();
                Connection.Dispose();
                _onClosed(this);
            }
        }
    }

    /// <summary>Runs statements on one connection: renders SQL, reads all rows into memory, then maps them (nested selects included).</summary>
    internal sealed class Executor
    {
        private const int MaxNesting = 16;
        private readonly SqlMapConfig _config;
        private readonly NpgsqlConnection _conn;
        private readonly NpgsqlTransaction _tx;
        private readonly int _depth;

        public Executor(SqlMapConfig config, NpgsqlConnection conn, NpgsqlTransaction tx, int depth)
        {
            _config = config; _conn = conn; _tx = tx; _depth = depth;
        }

        public int NonQuery(BlockNode body, object param) => Execute(body, param, c => c.ExecuteNonQuery());

        /// <summary>Insert: selectKey pre/post on the same connection, else the first numeric column of a RETURNING row, else null.</summary>
        public object Insert(MappedStatement st, object param)
        {
            var sk = st.SelectKey;
            if (sk == null)
                return Execute(st.Body, param, c =>
                {
                    using (var r = c.ExecuteReader())
                    {
                        do
                        {
                            if (r.FieldCount > 0 && r.Read())
                            {
                                object v = r.GetValue(0);
                                if (!ObjectAccess.IsNumeric(v)) return null;
                                return v is long l && (l > int.MaxValue || l < int.MinValue) ? (object)l : Convert.ToInt32(v);
                            }
                        } while (r.NextResult());
                        return null;
                    }
                });
            object key = null;
            if (sk.IsPre) key = SelectKey(sk, param);
            NonQuery(st.Body, param);
            if (!sk.IsPre) key = SelectKey(sk, param);
            return key;
        }

        private object SelectKey(SelectKey sk, object param)
        {
            object raw = Execute(sk.Body, param, c => c.ExecuteScalar());
            object key = ObjectAccess.ConvertFor(raw, _config.Types.Resolve(sk.ResultClass), "selectKey");
            if (key != null && sk.Property != null && param != null && !ObjectAccess.IsScalar(param.GetType())
                && (param is IDictionary || ObjectAccess.WritableProperty(param.GetType(), sk.Property) != null))
                ObjectAccess.Set(param, sk.Property, key, "selectKey");
            return key;
        }

        /// <summary>Runs a query and maps at most maxRows rows. <paramref name="requested"/> is used when the statement names no result type.</summary>
        public List<object> Query(MappedStatement st, object param, Type requested, int maxRows = int.MaxValue)
        {
            string[] columns = null;
            var rows = new List<object[]>();
            Execute(st.Body, param, c =>
            {
                using (var r = c.ExecuteReader())
                {
                    columns = new string[r.FieldCount];
                    for (int i = 0; i < columns.Length; i++) columns[i] = r.GetName(i);
                    while (rows.Count < maxRows && r.Read())
                    {
                        var values = new object[r.FieldCount];
                        r.GetValues(values);
                        rows.Add(values);
                    }
                }
                return 0;
            });
            // The reader is closed: nested selects may now use the connection.
            var result = new List<object>(rows.Count);
            foreach (var row in rows) result.Add(MapRow(st, columns, row, requested));
            return result;
        }

        private T Execute<T>(BlockNode body, object param, Func<NpgsqlCommand, T> run)
        {
            var ctx = new RenderContext(param, _config);
            var sql = new StringBuilder();
            body.Render(ctx, sql);
            using (var cmd = new NpgsqlCommand(sql.ToString(), _conn, _tx))
            {
                cmd.Parameters.AddRange(ctx.Parameters.ToArray());
                try { return run(cmd); }
                catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException || ex is NotSupportedException)
                {
                    throw new DataMapperException($"{ex.Message}{Environment.NewLine}SQL: {cmd.CommandText.Trim()}", ex);
                }
            }
        }

        private object MapRow(MappedStatement st, string[] columns, object[] row, Type requested)
        {
            if (st.ResultMap != null) return MapWithResultMap(st.ResultMap, columns, row);
            var type = st.ResultClass != null ? _config.Types.Resolve(st.ResultClass) : requested ?? typeof(Hashtable);
            if (type == typeof(object) || ObjectAccess.IsScalar(type))
                return columns.Length == 0 ? null : ObjectAccess.ConvertFor(row[0], type, $"column '{columns[0]}'");
            object target = Create(type);
            AutoMap(target, columns, row, null, null);
            return target;
        }

        /// <summary>
        /// Explicit &lt;result&gt; entries first; then every remaining column is auto-mapped by name (case-insensitive),
        /// as with resultClass, so a map only has to list renamed columns and nested selects. A column used only as the
        /// key of a nested select still fills a property of the same name.
        /// </summary>
        private object MapWithResultMap(ResultMap map, string[] columns, object[] row)
        {
            object target = Create(_config.Types.Resolve(map.ClassName));
            var usedColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var usedProperties = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var r in map.All)
            {
                int idx = Array.FindIndex(columns, c => string.Equals(c, r.Column, StringComparison.OrdinalIgnoreCase));
                if (idx < 0)
                    throw new DataMapperException($"resultMap '{map.Id}': column '{r.Column}' for property '{r.Property}' is not in the result");
                usedProperties.Add(r.Property);
                if (r.Select != null)
                {
                    SetNested(target, map, r, row[idx]);
                    continue;
                }
                usedColumns.Add(r.Column);
                ObjectAccess.Set(target, r.Property, row[idx], $"resultMap '{map.Id}'");
            }
            AutoMap(target, columns, row, usedColumns, usedProperties);
            return target;
        }

        /// <summary>Columns to same-named writable properties (or dictionary keys); unknown columns are ignored; the first of duplicate column names wins.</summary>
        private static void AutoMap(object target, string[] columns, object[] row, HashSet<string> skipColumns, HashSet<string> skipProperties)
        {
            var done = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var dict = target as IDictionary;
            for (int i = 0; i < columns.Length; i++)
            {
                string col = columns[i];
                if (!done.Add(col) || (skipColumns != null && skipColumns.Contains(col))) continue;
                if (dict != null) { dict[col] = row[i] is DBNull ? null : row[i]; continue; }
                var prop = ObjectAccess.WritableProperty(target.GetType(), col);
                if (prop == null || (skipProperties != null && skipProperties.Contains(prop.Name)) || row[i] is DBNull) continue;
                prop.SetValue(target, ObjectAccess.ConvertFor(row[i], prop.PropertyType, $"column '{col}' to {target.GetType().Name}.{prop.Name}"), null);
            }
        }

        /// <summary>&lt;result select&gt;: runs the statement with the column value; a list property gets a List&lt;T&gt; (maybe empty), else the first row or null; a NULL column leaves the property null.</summary>
        private void SetNested(object target, ResultMap map, ResultProperty r, object key)
        {
            var prop = target is IDictionary ? null : ObjectAccess.WritableProperty(target.GetType(), r.Property);
            if (prop == null && !(target is IDictionary))
                throw new DataMapperException($"resultMap '{map.Id}': {target.GetType().FullName} has no writable property '{r.Property}'");
            Type propType = prop?.PropertyType ?? typeof(object);
            Type elem = ObjectAccess.ListElementType(propType);
            string context = $"resultMap '{map.Id}' property '{r.Property}' (select '{r.Select}')";
            List<object> rows;
            if (key == null || key is DBNull) return; // no key: the property keeps its default (null)
            {
                if (_depth >= MaxNesting) throw new DataMapperException($"{context}: nested selects go deeper than {MaxNesting} levels");
                try
                {
                    var nested = new Executor(_config, _conn, _tx, _depth + 1);
                    rows = nested.Query(_config.GetStatement(r.Select), key, elem ?? propType, elem != null ? int.MaxValue : 1);
                }
                catch (DataMapperException ex)
                {
                    throw new DataMapperException($"{context}: {ex.Message}", ex);
                }
            }
            object value = elem != null ? ObjectAccess.NewList(elem, rows, context)
                : rows.Count == 0 || rows[0] == null ? null
                : propType.IsInstanceOfType(rows[0]) ? rows[0] : ObjectAccess.ConvertFor(rows[0], propType, context);
            if (target is IDictionary dict) dict[r.Property] = value;
            else if (value != null || !propType.IsValueType) prop.SetValue(target, value, null);
        }

        private static object Create(Type type)
        {
            try { return Activator.CreateInstance(type, true); }
            catch (MissingMethodException ex)
            {
                throw new DataMapperException($"{type.FullName} needs a parameterless constructor to be used as a result", ex);
            }
        }
    }
}
