// Stand-in for the Grid++Report engine (grproLib): a report that keeps the header fields and the detail records the code fills.
//
// Template format read by LoadFromFile (the real .grf templates are not in the tree): a plain text file listing the detail
// field names (the recordset fields, RunningDBField) in column order, one per line or comma separated; blank entries and
// lines starting with '#' are ignored. A name must be letters, digits or '_'; a file with any other entry (for example a
// real .grf) is not a plain template and defines no fields. Example:
//     # requisition detail
//     GoodsName, ArtNo, Specification, Model, Unit
//     PriceCurrentRetail
//     Cost, Quantity
// FieldByDBName(name) returns the detail field of that name, if the template defines one (its value belongs to the current
// record); any other name is a header field, created on first use, that keeps the last value set. Without a template
// every field is a header field and Recordset.Fields is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace grproLib
{
    /// <summary>One report field: a header field, or a detail (recordset) field whose value belongs to the current record.</summary>
    public interface IGRField
    {
        string RunningDBField { get; }
        object Value { get; set; }
        string AsString { get; set; }
        DateTime AsDateTime { get; set; }
    }

    internal sealed class GRField : IGRField
    {
        private readonly GRRecordset _owner;   // null for a header field
        private object _value;

        internal GRField(string name, GRRecordset owner)
        {
            RunningDBField = name;
            _owner = owner;
        }

        public string RunningDBField { get; }

        public object Value
        {
            get { return _value; }
            set
            {
                _owner?.Touch();
                _value = value;
            }
        }

        public string AsString
        {
            get { return Format(_value); }
            set { Value = value; }
        }

        public DateTime AsDateTime
        {
            get { return _value is DateTime d ? d : _value == null ? DateTime.MinValue : Convert.ToDateTime(_value, CultureInfo.CurrentCulture); }
            set { Value = value; }
        }

        internal void Clear() { _value = null; }

        internal static string Format(object value)
        {
            switch (value)
            {
                case null: return "";
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case decimal m: return m.ToString("0.####", CultureInfo.CurrentCulture);
                default: return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }
    }

    /// <summary>The detail records. Append starts a record (posting a pending one first); Post stores it.</summary>
    public sealed class GRRecordset
    {
        private readonly List<GRField> _fields = new List<GRField>();
        private readonly List<object[]> _records = new List<object[]>();
        private bool _pending;

        /// <summary>The detail fields defined by the loaded template, in column order.</summary>
        public IEnumerable<IGRField> Fields
        {
            get { foreach (GRField f in _fields) yield return f; }
        }

        /// <summary>Starts a new record with empty detail values; a record appended but not posted is posted first.</summary>
        public void Append()
        {
            Post();
            foreach (GRField f in _fields) f.Clear();
            _pending = true;
        }

        /// <summary>Stores the record being edited; does nothing if there is none.</summary>
        public void Post()
        {
            if (!_pending) return;
            object[] row = new object[_fields.Count];
            for (int i = 0; i < row.Length; i++) row[i] = _fields[i].Value;
            _records.Add(row);
            _pending = false;
        }

        // A detail value set without Append edits a new record.
        internal void Touch() { _pending = true; }

        internal IList<GRField> FieldList => _fields;
        internal IList<object[]> Records => _records;

        internal GRField Find(string name)
        {
            foreach (GRField f in _fields)
                if (string.Equals(f.RunningDBField, name, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        internal void Reset(IEnumerable<string> fieldNames)
        {
            _fields.Clear();
            _records.Clear();
            _pending = false;
            foreach (string name in fieldNames)
                if (Find(name) == null) _fields.Add(new GRField(name, this));
        }
    }

    /// <summary>The detail grid of the report; it owns the recordset.</summary>
    public sealed class GRDetailGrid
    {
        public GRRecordset Recordset { get; } = new GRRecordset();
    }

    /// <summary>The report: a template's detail field list, the header fields and the detail records the code fills.</summary>
    public class GridppReport
    {
        private static readonly Regex FieldName = new Regex(@"^\w+$");
        private readonly List<GRField> _header = new List<GRField>();

        public GRDetailGrid DetailGrid { get; } = new GRDetailGrid();

        /// <summary>The path last given to LoadFromFile (null if none).</summary>
        internal string TemplatePath { get; private set; }

        /// <summary>
        /// Loads a plain text template (see the file's top comment) and clears the fields and records. Returns false, leaving
        /// the report without detail fields, if the file is missing or is not a plain template.
        /// </summary>
        public bool LoadFromFile(string path)
        {
            TemplatePath = path;
            _header.Clear();
            DetailGrid.Recordset.Reset(new string[0]);
            if (string.IsNullOrEmpty(path)) return false;
            string file = File.Exists(path) ? path : path.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(file)) return false;

            List<string> names = new List<string>();
            foreach (string rawLine in File.ReadAllLines(file))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal)) continue;
                foreach (string part in line.Split(','))
                {
                    string name = part.Trim();
                    if (name.Length == 0) continue;
                    if (!FieldName.IsMatch(name)) return false;
                    names.Add(name);
                }
            }
            DetailGrid.Recordset.Reset(names);
            return true;
        }

        /// <summary>The detail field of that name if the template defines one, otherwise the header field (created on first use).</summary>
        public IGRField FieldByDBName(string name)
        {
            GRField field = DetailGrid.Recordset.Find(name);
            if (field != null) return field;
            foreach (GRField h in _header)
                if (string.Equals(h.RunningDBField, name, StringComparison.OrdinalIgnoreCase)) return h;
            field = new GRField(name, null);
            _header.Add(field);
            return field;
        }

        internal IList<GRField> HeaderFields => _header;
    }
}
