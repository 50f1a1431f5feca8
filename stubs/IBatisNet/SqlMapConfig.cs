// Stand-in for IBatisNet.DataMapper: reads SqlMap.config and the sqlMap files (statements, fragments, result maps, aliases).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace IBatisNet.DataMapper
{
    internal enum StatementKind { Select, Insert, Update, Delete, Statement }

    internal sealed class MappedStatement
    {
        public string Id, Namespace, Source;
        public StatementKind Kind;
        public string ResultClass;      // type name, or null
        public string ResultMapName;    // resultMap reference, or null
        public ResultMap ResultMap;     // resolved at load
        public BlockNode Body;
        public SelectKey SelectKey;
    }

    /// <summary>&lt;selectKey property resultClass type="pre|post"&gt;SQL&lt;/selectKey&gt; of an insert.</summary>
    internal sealed class SelectKey
    {
        public string Property, ResultClass;
        public bool IsPre;
        public BlockNode Body;
    }

    internal sealed class ResultProperty
    {
        public string Property, Column, Select;
    }

    /// <summary>&lt;resultMap id class extends&gt; with its &lt;result&gt; entries (inherited ones first, overridden by property).</summary>
    internal sealed class ResultMap
    {
        public string Id, Namespace, ClassName, ExtendsName;
        public List<ResultProperty> Own = new List<ResultProperty>();
        public ResultMap Base;          // resolved at load
        private List<ResultProperty> _all;

        public List<ResultProperty> All
        {
            get
            {
                if (_all != null) return _all;
                var list = Base == null ? new List<ResultProperty>() : new List<ResultProperty>(Base.All);
                foreach (var r in Own)
                {
                    list.RemoveAll(b => string.Equals(b.Property, r.Property, StringComparison.OrdinalIgnoreCase));
                    list.Add(r);
                }
                return _all = list;
            }
        }
    }

    /// <summary>Named items per map namespace: a bare name is looked up in the caller's namespace, then as "ns.id", then globally if unique.</summary>
    internal sealed class Registry<T> where T : class
    {
        private readonly string _what;
        private readonly Dictionary<string, T> _qualified = new Dictionary<string, T>(StringComparer.Ordinal);
        private readonly Dictionary<string, List<T>> _bare = new Dictionary<string, List<T>>(StringComparer.Ordinal);

        public Registry(string what) { _what = what; }

        public void Add(string ns, string id, T item, string source)
        {
            string key = ns + "." + id;
            if (_qualified.ContainsKey(key)) throw new DataMapperException($"{source}: duplicate {_what} '{id}' in namespace '{ns}'");
            _qualified[key] = item;
            if (!_bare.TryGetValue(id, out var list)) _bare[id] = list = new List<T>();
            list.Add(item);
        }

        public T Get(string name, string ns)
        {
            if (_qualified.TryGetValue(ns + "." + name, out var item) || _qualified.TryGetValue(name, out item)) return item;
            if (_bare.TryGetValue(name, out var list))
            {
                if (list.Count == 1) return list[0];
                throw new DataMapperException($"{_what} '{name}' is ambiguous: qualify it with its map namespace");
            }
            throw new DataMapperException($"unknown {_what} '{name}' (referenced from namespace '{ns}')");
        }

        public IEnumerable<T> Items => _qualified.Values;
    }

    /// <summary>Type names: map aliases, then built-in aliases, then Type.GetType, the assembly after the comma, and loaded assemblies.</summary>
    internal sealed class TypeResolver
    {
        private static readonly Dictionary<string, Type> Builtins = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            ["int"] = typeof(int), ["int32"] = typeof(int), ["integer"] = typeof(int), ["long"] = typeof(long), ["int64"] = typeof(long),
            ["short"] = typeof(short), ["int16"] = typeof(short), ["byte"] = typeof(byte), ["string"] = typeof(string),
            ["decimal"] = typeof(decimal), ["double"] = typeof(double), ["float"] = typeof(float), ["single"] = typeof(float),
            ["datetime"] = typeof(DateTime), ["date"] = typeof(DateTime), ["bool"] = typeof(bool), ["boolean"] = typeof(bool),
            ["char"] = typeof(char), ["guid"] = typeof(Guid), ["timespan"] = typeof(TimeSpan), ["object"] = typeof(object),
            ["hashtable"] = typeof(Hashtable), ["map"] = typeof(Hashtable), ["hashmap"] = typeof(Hashtable), ["byte[]"] = typeof(byte[]),
        };

        private readonly Dictionary<string, string> _aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly ConcurrentDictionary<string, Type> _cache = new ConcurrentDictionary<string, Type>(StringComparer.Ordinal);

        public void AddAlias(string alias, string typeName, string source)
        {
            if (_aliases.TryGetValue(alias, out var old) && old != typeName)
                throw new DataMapperException($"{source}: typeAlias '{alias}' already stands for '{old}'");
            _aliases[alias] = typeName;
        }

        /// <summary>Resolves a name; failures are not cached (the assembly may be loaded later).</summary>
        public Type Resolve(string name) => _cache.GetOrAdd(name.Trim(), n => Find(n, 0));

        private Type Find(string name, int depth)
        {
            if (depth < 8 && _aliases.TryGetValue(name, out var target)) return Find(target.Trim(), depth + 1);
            if (Builtins.TryGetValue(name, out var builtin)) return builtin;
            var type = Type.GetType(name, false, true);
            int comma = name.IndexOf(',');
            string typeName = comma < 0 ? name : name.Substring(0, comma).Trim();
            if (type == null && comma >= 0)
            {
                try { type = Assembly.Load(name.Substring(comma + 1).Trim()).GetType(typeName, false, true); }
                catch (IOException) { }
                catch (BadImageFormatException) { }
            }
            if (type == null)
                type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName, false, true)).FirstOrDefault(t => t != null);
            return type ?? throw new DataMapperException($"cannot resolve type '{name}'");
        }
    }

    internal sealed class SqlMapConfig
    {
        private readonly Dictionary<string, MappedStatement> _statements = new Dictionary<string, MappedStatement>(StringComparer.Ordinal);

        public string ConnectionString { get; private set; }
        public TypeResolver Types { get; } = new TypeResolver();
        public Registry<BlockNode> Fragments { get; } = new Registry<BlockNode>("<sql> fragment");
        public Registry<ResultMap> ResultMaps { get; } = new Registry<ResultMap>("resultMap");

        /// <summary>Reads baseDir/SqlMap.config and every &lt;sqlMap resource&gt; it lists; WELRONIA_CONNECTION overrides the connection string.</summary>
        public static SqlMapConfig Load(string baseDir)
        {
            string path = Path.Combine(baseDir, "SqlMap.config");
            if (!File.Exists(path)) throw new DataMapperException($"SqlMap.config not found in {baseDir}");
            var root = LoadXml(path);
            var cfg = new SqlMapConfig();
            var dataSource = Descendants(root, "dataSource").FirstOrDefault();
            cfg.ConnectionString = Environment.GetEnvironmentVariable("WELRONIA_CONNECTION");
            if (string.IsNullOrWhiteSpace(cfg.ConnectionString)) cfg.ConnectionString = dataSource?.GetAttribute("connectionString");
            if (string.IsNullOrWhiteSpace(cfg.ConnectionString))
                throw new DataMapperException($"{path}: no <dataSource connectionString> and WELRONIA_CONNECTION is not set");
            foreach (var alias in Descendants(root, "typeAlias"))
                cfg.Types.AddAlias(SqlParser.Required(alias, "alias"), SqlParser.Required(alias, "type"), path);
            foreach (var map in Descendants(root, "sqlMap"))
            {
                string resource = SqlParser.Required(map, "resource").Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
                cfg.LoadMap(Path.Combine(baseDir, resource));
            }
            cfg.Resolve();
            return cfg;
        }

        public MappedStatement GetStatement(string id)
        {
            if (id != null && _statements.TryGetValue(id, out var st)) return st;
            throw new DataMapperException($"Statement '{id}' is not defined in any sqlMap listed in SqlMap.config");
        }

        private static XmlElement LoadXml(string path)
        {
            var doc = new XmlDocument();
            try { doc.Load(path); }
            catch (Exception ex) when (ex is XmlException || ex is IOException || ex is UnauthorizedAccessException)
            {
                throw new DataMapperException($"cannot read {path}: {ex.Message}", ex);
            }
            return doc.DocumentElement;
        }

        private static IEnumerable<XmlElement> Descendants(XmlElement e, string localName) =>
            e.GetElementsByTagName("*").OfType<XmlElement>().Where(x => x.LocalName == localName).ToList();

        private static IEnumerable<XmlElement> Elements(XmlElement e) => e.ChildNodes.OfType<XmlElement>();

        private void LoadMap(string path)
        {
            var root = LoadXml(path);
            if (root.LocalName != "sqlMap") throw new DataMapperException($"{path}: root element must be <sqlMap>");
            string ns = SqlParser.Attr(root, "namespace") ?? Path.GetFileNameWithoutExtension(path);
            foreach (var section in Elements(root))
            {
                string where = $"{path} <{section.LocalName}>";
                try
                {
                    switch (section.LocalName)
                    {
                        case "alias":
                            foreach (var a in Elements(section))
                                Types.AddAlias(SqlParser.Required(a, "alias"), SqlParser.Required(a, "type"), path);
                            break;
                        case "resultMaps":
                            foreach (var m in Elements(section)) AddResultMap(m, ns, path);
                            break;
                        case "statements":
                            foreach (var s in Elements(section)) AddStatementOrFragment(s, ns, path);
                            break;
                        case "sql":
                            AddStatementOrFragment(section, ns, path);
                            break;
                        case "cacheModels":
                            break; // no caching: every call reads the database
                        default:
                            // Any other section, such as <parameterMaps>, stops loading in this
                            // stub, while IBatisNet reads parameter maps.
                            throw new DataMapperException($"unsupported section <{section.LocalName}>");
                    }
                }
                catch (DataMapperException ex)
                {
                    throw new DataMapperException($"{where}: {ex.Message}", ex);
                }
            }
        }

        private void AddResultMap(XmlElement e, string ns, string path)
        {
            if (e.LocalName != "resultMap") throw new DataMapperException($"unexpected <{e.LocalName}> in <resultMaps>");
            var map = new ResultMap
            {
                Id = SqlParser.Required(e, "id"), Namespace = ns, ClassName = SqlParser.Required(e, "class"),
                ExtendsName = SqlParser.Attr(e, "extends"),
            };
            foreach (var r in Elements(e))
            {
                if (r.LocalName != "result") throw new DataMapperException($"resultMap '{map.Id}': unsupported <{r.LocalName}>");
                // IBatisNet fills such a property through the named resultMap; this stub rejects
                // the attribute at load.
                if (r.HasAttribute("resultMapping")) throw new DataMapperException($"resultMap '{map.Id}': resultMapping is not supported (use select)");
                map.Own.Add(new ResultProperty
                {
                    Property = SqlParser.Required(r, "property"), Column = SqlParser.Attr(r, "column") ?? SqlParser.Required(r, "property"),
                    Select = SqlParser.Attr(r, "select"),
                });
            }
            ResultMaps.Add(ns, map.Id, map, path);
        }

        private void AddStatementOrFragment(XmlElement e, string ns, string path)
        {
            if (e.LocalName == "sql")
            {
                Fragments.Add(ns, SqlParser.Required(e, "id"), SqlParser.ParseBlock(e, ns), path);
                return;
            }
            // Only select, insert, update, delete and statement elements are accepted in this
            // stub; IBatisNet also accepts <procedure> and runs it as a stored procedure call.
            if (!Enum.TryParse(e.LocalName, true, out StatementKind kind) || !char.IsLower(e.LocalName[0]))
                throw new DataMapperException($"unsupported statement element <{e.LocalName}>");
            string id = SqlParser.Required(e, "id");
            try
            {
                // These attributes make the load fail in this stub, while IBatisNet accepts them:
                // parameterMap binds parameters through a parameter map, extends builds on another
                // statement, cacheModel caches results, and listClass sets the type of list
                // returned.
                foreach (var unsupported in new[] { "parameterMap", "extends", "cacheModel", "listClass" })
                    if (e.HasAttribute(unsupported)) throw new DataMapperException($"attribute '{unsupported}' is not supported");
                var st = new MappedStatement
                {
                    Id = id, Namespace = ns, Source = path, Kind = kind, Body = SqlParser.ParseBlock(e, ns),
                    ResultClass = SqlParser.Attr(e, "resultClass"), ResultMapName = SqlParser.Attr(e, "resultMap"),
                };
                var key = Elements(e).FirstOrDefault(x => x.LocalName == "selectKey");
                if (key != null)
                {
                    string type = (SqlParser.Attr(key, "type") ?? "post").Trim().ToLowerInvariant();
                    if (type != "pre" && type != "post") throw new DataMapperException("selectKey type must be 'pre' or 'post'");
                    st.SelectKey = new SelectKey
                    {
                        Property = SqlParser.Attr(key, "property"), ResultClass = SqlParser.Attr(key, "resultClass") ?? "int",
                        IsPre = type == "pre", Body = SqlParser.ParseBlock(key, ns),
                    };
                }
                if (_statements.TryGetValue(id, out var other))
                    throw new DataMapperException($"duplicate statement id (already in {other.Source})");
                _statements[id] = st;
            }
            catch (DataMapperException ex)
            {
                throw new DataMapperException($"statement '{id}': {ex.Message}", ex);
            }
        }

        /// <summary>Resolves names across files once all are read: resultMaps, extends, nested selects and includes.</summary>
        private void Resolve()
        {
            foreach (var map in ResultMaps.Items)
            {
                if (map.ExtendsName != null) map.Base = ResultMaps.Get(map.ExtendsName, map.Namespace);
                for (var m = map.Base; m != null; m = m.Base)
                    if (m == map) throw new DataMapperException($"resultMap '{map.Id}' extends itself");
                foreach (var r in map.Own.Where(r => r.Select != null))
                    if (!_statements.ContainsKey(r.Select))
                        throw new DataMapperException($"resultMap '{map.Namespace}.{map.Id}': property '{r.Property}' selects unknown statement '{r.Select}'");
            }
            foreach (var fragment in Fragments.Items) CheckIncludes(fragment);
            foreach (var st in _statements.Values)
            {
                try
                {
                    if (st.ResultMapName != null) st.ResultMap = ResultMaps.Get(st.ResultMapName, st.Namespace);
                    CheckIncludes(st.Body);
                    if (st.SelectKey != null) CheckIncludes(st.SelectKey.Body);
                }
                catch (DataMapperException ex)
                {
                    throw new DataMapperException($"{st.Source}: statement '{st.Id}': {ex.Message}", ex);
                }
            }
        }

        private void CheckIncludes(SqlNode node)
        {
            if (node is IncludeNode inc) Fragments.Get(inc.RefId, inc.Namespace);
            foreach (var child in node.Children) CheckIncludes(child);
        }
    }
}
