// Stand-in for IBatisNet.DataMapper: statement SQL as a tree of text and dynamic elements, rendered per call with @pN parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Npgsql;

namespace IBatisNet.DataMapper
{
    /// <summary>State of one rendering: the parameter object, the bound values and the iBATIS "first prepend" rule.</summary>
    internal sealed class RenderContext
    {
        public RenderContext(object parameter, SqlMapConfig config)
        {
            Parameter = parameter;
            Config = config;
        }

        public object Parameter { get; }
        public SqlMapConfig Config { get; }
        public List<NpgsqlParameter> Parameters { get; } = new List<NpgsqlParameter>();

        /// <summary>Items of the enclosing &lt;iterate&gt; elements, innermost last (for #Name[]#).</summary>
        public List<object> IterateItems { get; } = new List<object>();

        /// <summary>True inside a &lt;dynamic prepend&gt; until something is produced: the next prepend is dropped.</summary>
        public bool DropNextPrepend;

        public int IncludeDepth;

        // A #Name# used twice in one statement reuses its placeholder.
        private readonly Dictionary<string, string> _named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Adds a parameter and returns its placeholder; a null gets the DbType of the declared type. Values never become SQL text.</summary>
        public string Bind(object value, Type declared = null, string name = null)
        {
            if (name != null && _named.TryGetValue(name, out var existing)) return existing;
            string placeholder = "p" + Parameters.Count.ToString(CultureInfo.InvariantCulture);
            var parameter = new NpgsqlParameter(placeholder, ObjectAccess.ToDbValue(value));
            if (value == null && ObjectAccess.DbTypeFor(declared) is System.Data.DbType dbType) parameter.DbType = dbType;
            Parameters.Add(parameter);
            if (name != null) _named[name] = "@" + placeholder;
            return "@" + placeholder;
        }
    }

    internal abstract class SqlNode
    {
        public abstract void Render(RenderContext ctx, StringBuilder sb);

        public virtual IEnumerable<SqlNode> Children => Array.Empty<SqlNode>();

        protected static bool IsBlank(StringBuilder sb)
        {
            for (int i = 0; i < sb.Length; i++)
                if (!char.IsWhiteSpace(sb[i])) return false;
            return true;
        }
    }

    internal sealed class BlockNode : SqlNode
    {
        private readonly List<SqlNode> _nodes;
        public BlockNode(List<SqlNode> nodes) { _nodes = nodes; }
        public override IEnumerable<SqlNode> Children => _nodes;

        public override void Render(RenderContext ctx, StringBuilder sb)
        {
            foreach (var n in _nodes) n.Render(ctx, sb);
        }
    }

    /// <summary>Literal SQL with #Name# parameter markers (even parts are text, odd parts parameter names).</summary>
    internal sealed class TextNode : SqlNode
    {
        private static readonly Regex Substitution = new Regex(@"\$[A-Za-z_][\w.\[\]]*\$");
        private readonly string[] _parts;

        public TextNode(string text)
        {
            // Any $Name$ marker makes construction throw in this stub, unlike iBATIS.NET, which
            // pastes the property value straight into the SQL text.
            if (Substitution.IsMatch(text))
                throw new DataMapperException($"$...$ text substitution is not supported (use #...#): {text.Trim()}");
            _parts = text.Split('#');
            if (_parts.Length % 2 == 0)
                throw new DataMapperException($"unbalanced '#' in SQL text: {text.Trim()}");
            for (int i = 1; i < _parts.Length; i += 2)
            {
                // #Prop:DbType# and #Prop,type=...# carry type hints that are not needed here.
                string name = _parts[i];
                int cut = name.IndexOfAny(new[] { ':', ',' });
                _parts[i] = (cut >= 0 ? name.Substring(0, cut) : name).Trim();
                if (_parts[i].Length == 0) throw new DataMapperException($"empty #...# parameter in SQL text: {text.Trim()}");
            }
        }

        public override void Render(RenderContext ctx, StringBuilder sb)
        {
            for (int i = 0; i < _parts.Length; i++)
            {
                if (i % 2 == 0)
                {
                    sb.Append(_parts[i]);
                    if (!string.IsNullOrWhiteSpace(_parts[i])) ctx.DropNextPrepend = false;
                }
                else
                {
                    string name = _parts[i];
                    bool perItem = name.Contains("[]");
                    object value = Resolve(ctx, name);
                    Type declared = value != null || perItem ? null : ObjectAccess.DeclaredType(ctx.Parameter, name);
                    sb.Append(ctx.Bind(value, declared, perItem ? null : name));
                    ctx.DropNextPrepend = false;
                }
            }
        }

        /// <summary>#Name# → property/key of the parameter (or the scalar parameter itself); #X[]# → current iterate item; #X[].Y# → its property.</summary>
        private static object Resolve(RenderContext ctx, string name)
        {
            int brackets = name.IndexOf("[]", StringComparison.Ordinal);
            if (brackets < 0) return ObjectAccess.Get(ctx.Parameter, name);
            if (ctx.IterateItems.Count == 0) throw new DataMapperException($"#{name}# used outside <iterate>");
            object item = ctx.IterateItems[ctx.IterateItems.Count - 1];
            string rest = name.Substring(brackets + 2).TrimStart('.');
            return rest.Length == 0 ? item : ObjectAccess.Get(item, rest);
        }
    }

    /// <summary>&lt;include refid&gt;: renders a &lt;sql id&gt; fragment (looked up in its own namespace first).</summary>
    internal sealed class IncludeNode : SqlNode
    {
        public IncludeNode(string refId, string ns) { RefId = refId; Namespace = ns; }
        public string RefId { get; }
        public string Namespace { get; }

        public override void Render(RenderContext ctx, StringBuilder sb)
        {
            if (++ctx.IncludeDepth > 32) throw new DataMapperException($"<include refid=\"{RefId}\"> nests too deeply (a cycle?)");
            ctx.Config.Fragments.Get(RefId, Namespace).Render(ctx, sb);
            ctx.IncludeDepth--;
        }
    }

    /// <summary>An element with an optional prepend that is written only when its body produces text.</summary>
    internal abstract class PrependNode : SqlNode
    {
        protected PrependNode(string prepend, BlockNode body) { Prepend = prepend; Body = body; }
        public string Prepend { get; }
        public BlockNode Body { get; }
        public override IEnumerable<SqlNode> Children => new SqlNode[] { Body };

        public override void Render(RenderContext ctx, StringBuilder sb)
        {
            if (!Applies(ctx)) return;
            bool drop = ctx.DropNextPrepend;
            bool hasPrepend = !string.IsNullOrWhiteSpace(Prepend);
            if (hasPrepend) ctx.DropNextPrepend = false; // this element's prepend is the one dropped, not a child's
            var inner = new StringBuilder();
            RenderInner(ctx, inner);
            if (IsBlank(inner)) { ctx.DropNextPrepend = drop; return; }
            if (hasPrepend && !drop) sb.Append(' ').Append(Prepend).Append(' ');
            else sb.Append(' ');
            sb.Append(inner);
        }

        protected virtual bool Applies(RenderContext ctx) => true;
        protected virtual void RenderInner(RenderContext ctx, StringBuilder inner) => Body.Render(ctx, inner);
    }

    /// <summary>&lt;dynamic prepend="WHERE"&gt;: the prepend appears only if something is produced, and then the first child's prepend is dropped.</summary>
    internal sealed class DynamicNode : PrependNode
    {
        public DynamicNode(string prepend, BlockNode body) : base(prepend, body) { }

        protected override void RenderInner(RenderContext ctx, StringBuilder inner)
        {
            if (!string.IsNullOrWhiteSpace(Prepend)) ctx.DropNextPrepend = true;
            Body.Render(ctx, inner);
        }
    }

    /// <summary>&lt;iterate property open close conjunction&gt;: the body once per item of a list; nothing for a null or empty list.</summary>
    internal sealed class IterateNode : PrependNode
    {
        private readonly string _property, _open, _close, _conjunction;

        public IterateNode(string prepend, string property, string open, string close, string conjunction, BlockNode body)
            : base(prepend, body)
        {
            _property = property; _open = open ?? ""; _close = close ?? ""; _conjunction = conjunction ?? "";
        }

        protected override void RenderInner(RenderContext ctx, StringBuilder inner)
        {
            object source = _property == null ? ctx.Parameter : ObjectAccess.Get(ctx.Parameter, _property);
            if (source == null) return;
            if (!(source is IEnumerable items) || source is string)
                throw new DataMapperException($"<iterate property=\"{_property}\">: {source.GetType().Name} is not a list");
            bool any = false;
            foreach (var item in items)
            {
                var part = new StringBuilder();
                ctx.IterateItems.Add(item);
                ctx.DropNextPrepend = false;
                Body.Render(ctx, part);
                ctx.IterateItems.RemoveAt(ctx.IterateItems.Count - 1);
                if (IsBlank(part)) continue;
                inner.Append(any ? " " + _conjunction + " " : _open).Append(part);
                any = true;
            }
            if (any) inner.Append(_close);
        }
    }

    internal enum Test
    {
        IsNull, IsNotNull, IsEmpty, IsNotEmpty, IsEqual, IsNotEqual, IsGreaterThan, IsGreaterEqual, IsLessThan, IsLessEqual,
        IsPropertyAvailable, IsNotPropertyAvailable, IsParameterPresent, IsNotParameterPresent
    }

    /// <summary>The conditional elements (&lt;isNotNull&gt;, &lt;isEqual&gt;, ...).</summary>
    internal sealed class ConditionNode : PrependNode
    {
        private readonly Test _test;
        private readonly string _property, _compareValue, _compareProperty;

        public ConditionNode(Test test, string prepend, string property, string compareValue, string compareProperty, BlockNode body)
            : base(prepend, body)
        {
            _test = test; _property = property; _compareValue = compareValue; _compareProperty = compareProperty;
            if (test >= Test.IsEqual && test <= Test.IsLessEqual && compareValue == null && compareProperty == null)
                throw new DataMapperException($"<{Name}> needs compareValue or compareProperty");
            if ((test == Test.IsPropertyAvailable || test == Test.IsNotPropertyAvailable) && property == null)
                throw new DataMapperException($"<{Name}> needs a property");
        }

        private string Name => char.ToLowerInvariant(_test.ToString()[0]) + _test.ToString().Substring(1);

        protected override bool Applies(RenderContext ctx)
        {
            object p = ctx.Parameter;
            switch (_test)
            {
                case Test.IsParameterPresent: return p != null;
                case Test.IsNotParameterPresent: return p == null;
                case Test.IsPropertyAvailable: return Available(p, _property);
                case Test.IsNotPropertyAvailable: return !Available(p, _property);
            }
            object v = _property == null ? p : ObjectAccess.Get(p, _property);
            switch (_test)
            {
                case Test.IsNull: return v == null;
                case Test.IsNotNull: return v != null;
                case Test.IsEmpty: return IsEmpty(v);
                case Test.IsNotEmpty: return !IsEmpty(v);
            }
            object other = _compareProperty != null ? ObjectAccess.Get(p, _compareProperty) : _compareValue;
            if (v == null || other == null) return _test == Test.IsNotEqual ? (v != null || other != null) : _test == Test.IsEqual && v == other;
            int c = Compare(v, other);
            switch (_test)
            {
                case Test.IsEqual: return c == 0;
                case Test.IsNotEqual: return c != 0;
                case Test.IsGreaterThan: return c > 0;
                case Test.IsGreaterEqual: return c >= 0;
                case Test.IsLessThan: return c < 0;
                default: return c <= 0;
            }
        }

        private static bool Available(object p, string name)
        {
            if (p == null) return false;
            if (ObjectAccess.IsScalar(p.GetType())) return true;
            if (p is IDictionary d) return ObjectAccess.TryGet(d, name, out _);
            return ObjectAccess.PropertiesOf(p.GetType()).ContainsKey(name);
        }

        private static bool IsEmpty(object v)
        {
            if (v == null) return true;
            if (v is string s) return s.Length == 0;
            if (v is ICollection c) return c.Count == 0;
            if (v is IEnumerable e) return !e.GetEnumerator().MoveNext();
            return false;
        }

        /// <summary>Numbers numerically, dates as dates ("1900-01-01"), bools as bools, enums by name or number, else as strings.</summary>
        private int Compare(object v, object other)
        {
            var inv = CultureInfo.InvariantCulture;
            try
            {
                if (v is DateTime dt)
                    return dt.CompareTo(other is string ds ? DateTime.Parse(ds, inv) : (DateTime)ObjectAccess.Convert(other, typeof(DateTime)));
                if (v is bool || v is TimeSpan || v is Guid)
                    return ((IComparable)v).CompareTo(ObjectAccess.Convert(other, v.GetType()));
                if (v.GetType().IsEnum)
                {
                    if (other is string es && !long.TryParse(es, out _)) return string.Compare(v.ToString(), es, StringComparison.OrdinalIgnoreCase);
                    return Convert.ToInt64(v, inv).CompareTo(Convert.ToInt64(other, inv));
                }
                if (v is double || v is float) return Convert.ToDouble(v, inv).CompareTo(Convert.ToDouble(other, inv));
                if (ObjectAccess.IsNumeric(v)) return Convert.ToDecimal(v, inv).CompareTo(Convert.ToDecimal(other, inv));
                return string.CompareOrdinal(v.ToString(), Convert.ToString(other, inv));
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                throw new DataMapperException($"<{Name} property=\"{_property}\">: cannot compare {v.GetType().Name} '{v}' with '{other}'", ex);
            }
        }
    }

    /// <summary>Builds node trees from map XML (element names compared without XML namespace).</summary>
    internal static class SqlParser
    {
        public static BlockNode ParseBlock(XmlElement parent, string ns)
        {
            var nodes = new List<SqlNode>();
            var text = new StringBuilder();
            void Flush()
            {
                if (text.Length > 0) nodes.Add(new TextNode(text.ToString()));
                text.Clear();
            }
            foreach (XmlNode child in parent.ChildNodes)
            {
                switch (child.NodeType)
                {
                    case XmlNodeType.Text:
                    case XmlNodeType.CDATA:
                    case XmlNodeType.Whitespace:
                    case XmlNodeType.SignificantWhitespace:
                        text.Append(child.Value);
                        break;
                    case XmlNodeType.Element:
                        if (child.LocalName == "selectKey") break; // read by the statement itself
                        Flush();
                        nodes.Add(ParseElement((XmlElement)child, ns));
                        break;
                }
            }
            Flush();
            return new BlockNode(nodes);
        }

        private static SqlNode ParseElement(XmlElement e, string ns)
        {
            string name = e.LocalName;
            switch (name)
            {
                case "include":
                    return new IncludeNode(Required(e, "refid"), ns);
                case "dynamic":
                    return new DynamicNode(Attr(e, "prepend"), ParseBlock(e, ns));
                case "iterate":
                    return new IterateNode(Attr(e, "prepend"), Attr(e, "property"), Attr(e, "open"), Attr(e, "close"),
                        Attr(e, "conjunction"), ParseBlock(e, ns));
            }
            if (!Enum.TryParse(name, true, out Test test) || !char.IsLower(name[0]))
                throw new DataMapperException($"unsupported element <{name}> in SQL");
            return new ConditionNode(test, Attr(e, "prepend"), Attr(e, "property"), Attr(e, "compareValue"),
                Attr(e, "compareProperty"), ParseBlock(e, ns));
        }

        public static string Attr(XmlElement e, string name)
        {
            return e.HasAttribute(name) ? e.GetAttribute(name) : null;
        }

        public static string Required(XmlElement e, string name)
        {
            string v = Attr(e, name);
            if (string.IsNullOrWhiteSpace(v)) throw new DataMapperException($"<{e.LocalName}> needs a '{name}' attribute");
            return v.Trim();
        }
    }
}
