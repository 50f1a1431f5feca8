// Stand-in for the Grid++Report print-viewer ActiveX control (AxgrproLib.AxGRPrintViewer): a plain control that shows a report as a table.
// Give it the report through the Report property; the header fields appear as text above a read-only grid of the detail
// records. The table is rebuilt when the report is assigned and whenever the viewer becomes visible.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using grproLib;

namespace AxgrproLib
{
    public class AxGRPrintViewer : Control, ISupportInitialize
    {
        private readonly Label _header;
        private readonly DataGridView _grid;
        private GridppReport _report;

        public AxGRPrintViewer()
        {
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                BackgroundColor = SystemColors.Window,
                Name = "grid",
            };
            _header = new Label
            {
                Dock = DockStyle.Top,
                AutoSize = false,
                Height = 0,
                Padding = new Padding(6),
                Name = "header",
            };
            // The Fill control is added first so that the Top label is docked before it.
            Controls.Add(_grid);
            Controls.Add(_header);
        }

        /// <summary>The ActiveX state from the form's resources; kept, not used.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        /// <summary>The report shown. Setting it posts a pending record and rebuilds the table.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridppReport Report
        {
            get { return _report; }
            set
            {
                _report = value;
                ShowTable();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) ShowTable();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeader();
        }

        private void ShowTable()
        {
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            _header.Text = "";
            if (_report != null)
            {
                GRRecordset recordset = _report.DetailGrid.Recordset;
                recordset.Post();

                StringBuilder text = new StringBuilder();
                foreach (var field in _report.HeaderFields)
                {
                    if (text.Length > 0) text.Append("      ");
                    text.Append(field.RunningDBField).Append(": ").Append(field.AsString);
                }
                _header.Text = text.ToString();

                foreach (var field in recordset.FieldList)
                {
                    var column = new DataGridViewTextBoxColumn
                    {
                        Name = field.RunningDBField,
                        HeaderText = field.RunningDBField,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                    };
                    _grid.Columns.Add(column);
                }
                if (_grid.Columns.Count > 0)
                {
                    foreach (object[] record in recordset.Records)
                    {
                        string[] cells = new string[record.Length];
                        for (int i = 0; i < record.Length; i++) cells[i] = GRField.Format(record[i]);
                        _grid.Rows.Add(cells);
                    }
                }
            }
            FitHeader();
        }

        // The header label is as tall as its wrapped text.
        private void FitHeader()
        {
            if (_header.Text.Length == 0)
            {
                _header.Height = 0;
                return;
            }
            int width = Math.Max(50, ClientSize.Width - _header.Padding.Horizontal);
            Size size = TextRenderer.MeasureText(_header.Text, _header.Font, new Size(width, 0), TextFormatFlags.WordBreak);
            _header.Height = size.Height + _header.Padding.Vertical + 2;
        }
    }
}
