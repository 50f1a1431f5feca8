// Stand-in for IBatisNet.DataMapper: property access on parameter/result objects and value conversion.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace IBatisNet.DataMapper
{
    /// <summary>Reads and writes properties (case-insensitive) or dictionary keys, and converts database values.</summary>
    internal static class ObjectAccess
    {
        private static readonly ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>> PropertyCache =
            new ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>>();

        /// <summary>Public instance properties by name, case-insensitive; a derived "new" property hides the base one.</summary>
        public static Dictionary<string, PropertyInfo> PropertiesOf(Type type)
        {
            return PropertyCache.GetOrAdd(type, t =>
            {
                var map = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.GetIndexParameters().Length > 0) continue;
                    if (map.TryGetValue(p.Name, out var seen))
                    {
                        // Same name declared again lower in the hierarchy ("new"): the most derived one wins.
                        if (!(p.Name == seen.Name && p.DeclaringType.IsSubclassOf(seen.DeclaringType))) continue;
                    }
                    map[p.Name] = p;
                }
                return map;
            });
        }

        /// <summary>Types bound as one value (a parameter that is not an object with properties).</summary>
        public static bool IsScalar(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                   || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }

        public static bool IsNumeric(object v)
        {
            switch (Type.GetTypeCode(v?.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Looks a name up on the parameter: a scalar parameter is its own value; a dictionary by key; else a property.</summary>
        public static bool TryGet(object obj, string name, out object value)
        {
            value = null;
            if (obj == null) return false;
            if (IsScalar(obj.GetType())) { value = obj; return true; }
            if (obj is IDictionary dict)
            {
                if (dict.Contains(name)) { value = dict[name]; return true; }
                foreach (DictionaryEntry e in dict)
                    if (e.Key is string k && string.Equals(k, name, StringComparison.OrdinalIgnoreCase)) { value = e.Value; return true; }
                return false;
            }
            if (PropertiesOf(obj.GetType()).TryGetValue(name, out var p) && p.CanRead && p.GetGetMethod() != null)
            {
                value = p.GetValue(obj, null);
                return true;
            }
            return false;
        }

        public static object Get(object obj, string name)
        {
            if (obj == null) return null;
            if (!TryGet(obj, name, out var value) && !(obj is IDictionary)) // a missing dictionary key reads as null
                throw new DataMapperException($"the parameter of type {obj.GetType().FullName} has no readable property or key '{name}'");
            return value is DBNull ? null : value;
        }

        /// <summary>The declared type of a property of the parameter (to type a null value), or null.</summary>
        public static Type DeclaredType(object obj, string name)
        {
            if (obj == null || obj is IDictionary || IsScalar(obj.GetType())) return null;
            return PropertiesOf(obj.GetType()).TryGetValue(name, out var p) ? p.PropertyType : null;
        }

        private static readonly Dictionary<Type, DbType> DbTypes = new Dictionary<Type, DbType>
        {
            [typeof(string)] = DbType.String, [typeof(int)] = DbType.Int32, [typeof(long)] = DbType.Int64, [typeof(short)] = DbType.Int16,
            [typeof(decimal)] = DbType.Decimal, [typeof(double)] = DbType.Double, [typeof(float)] = DbType.Single,
            [typeof(bool)] = DbType.Boolean, [typeof(DateTime)] = DbType.DateTime, [typeof(Guid)] = DbType.Guid, [typeof(byte[])] = DbType.Binary,
        };

        /// <summary>The DbType for a null of the given CLR type, so "#X# IS NULL" works; null when unknown (PostgreSQL infers it).</summary>
        public static DbType? DbTypeFor(Type t)
        {
            if (t == null) return null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsEnum) return DbType.Int32;
            return DbTypes.TryGetValue(t, out var db) ? db : (DbType?)null;
        }

        /// <summary>Writes a column value to a property or dictionary key, converting it. DBNull/null leaves the default.</summary>
        public static void Set(object target, string name, object value, string context)
        {
            if (value is DBNull) value = null;
            if (target is IDictionary dict) { dict[name] = value; return; }
            var prop = WritableProperty(target.GetType(), name);
            if (prop == null)
                throw new DataMapperException($"{context}: {target.GetType().FullName} has no writable property '{name}'");
            if (value == null) return;
            prop.SetValue(target, ConvertFor(value, prop.PropertyType, $"{context}: property {target.GetType().Name}.{prop.Name}"), null);
        }

        public static PropertyInfo WritableProperty(Type type, string name)
        {
            return PropertiesOf(type).TryGetValue(name, out var p) && p.CanWrite && p.GetSetMethod() != null ? p : null;
        }

        /// <summary>Converts and reports the context when the conversion is impossible.</summary>
        public static object ConvertFor(object value, Type target, string context)
        {
            try { return Convert(value, target); }
            catch (Exception ex) when (!(ex is DataMapperException))
            {
                throw new DataMapperException(
                    $"{context}: cannot convert {value.GetType().Name} '{value}' to {target.Name} ({ex.Message})", ex);
            }
        }

        /// <summary>Converts a database value to the target type; null/DBNull gives null.</summary>
        public static object Convert(object value, Type target)
        {
            if (value == null || value is DBNull) return null;
            var u = Nullable.GetUnderlyingType(target) ?? target;
            if (u == typeof(object) || u.IsInstanceOfType(value)) return value;
            if (u == typeof(string)) return value.ToString();
            if (u.IsEnum)
            {
                if (value is string s) return Enum.Parse(u, s, true);
                return Enum.ToObject(u, System.Convert.ChangeType(value, Enum.GetUnderlyingType(u), CultureInfo.InvariantCulture));
            }
            if (u == typeof(bool))
            {
                if (IsNumeric(value)) return System.Convert.ToDecimal(value) != 0m;
                switch (value.ToString().Trim().ToLowerInvariant())
                {
                    case "1": case "t": case "true": case "y": case "yes": return true;
                    case "0": case "f": case "false": case "n": case "no": case "": return false;
                }
            }
            if (u == typeof(DateTime))
            {
                if (value is DateTimeOffset dto) return dto.LocalDateTime;
                if (value is TimeSpan ts) return DateTime.MinValue.Add(ts);
                if (value is string ds) return DateTime.Parse(ds, CultureInfo.CurrentCulture);
            }
            if (u == typeof(TimeSpan))
            {
                if (value is DateTime dt) return dt.TimeOfDay;
                if (value is string tss) return TimeSpan.Parse(tss, CultureInfo.InvariantCulture);
            }
            if (u == typeof(Guid)) return new Guid(value.ToString());
            if (u == typeof(char) && value is string cs && cs.Length > 0) return cs[0];
            return System.Convert.ChangeType(value, u, CultureInfo.InvariantCulture);
        }

        /// <summary>A value as sent to Npgsql: null becomes DBNull, enums their number, unsigned types a wider signed one.</summary>
        public static object ToDbValue(object v)
        {
            if (v == null) return DBNull.Value;
            if (v.GetType().IsEnum) v = System.Convert.ChangeType(v, Enum.GetUnderlyingType(v.GetType()), CultureInfo.InvariantCulture);
            switch (v)
            {
                case char c: return c.ToString();
                case sbyte sb: return (short)sb;
                case ushort us: return (int)us;
                case uint ui: return (long)ui;
                case ulong ul: return (decimal)ul;
                default: return v;
            }
        }

        /// <summary>T for IList&lt;T&gt;, List&lt;T&gt;, ICollection&lt;T&gt;, IEnumerable&lt;T&gt;, IReadOnlyList/Collection&lt;T&gt;; object for a plain IList; else null.</summary>
        public static Type ListElementType(Type t)
        {
            if (t == typeof(string) || t == typeof(byte[])) return null;
            if (t.IsGenericType)
            {
                var def = t.GetGenericTypeDefinition();
                if (def == typeof(List<>) || def == typeof(IList<>) || def == typeof(ICollection<>) || def == typeof(IEnumerable<>)
                    || def == typeof(IReadOnlyList<>) || def == typeof(IReadOnlyCollection<>))
                    return t.GetGenericArguments()[0];
            }
            if (t == typeof(IList) || t == typeof(ICollection) || t == typeof(IEnumerable)) return typeof(object);
            return null;
        }

        /// <summary>A List&lt;T&gt; filled with the items converted to T.</summary>
        public static IList NewList(Type elem, IEnumerable<object> items, string context)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elem));
            foreach (var item in items)
            {
                var v = item == null || elem.IsInstanceOfType(item) ? item : ConvertFor(item, elem, context);
                list.Add(v ?? (elem.IsValueType ? Activator.CreateInstance(elem) : null));
            }
            return list;
        }
    }
}
