/*
 * Exports rows of text as an Excel 2003 XML spreadsheet at a path the user picks. The grid
 * overloads turn the visible grid cells into rows, with an optional extra row above the column
 * headers and one below the data. The shift overload splits pre-joined strings into cells instead.
 * Both paths end in Save, which asks for a path through AskFileName and writes one worksheet in
 * which every cell holds text. AskFileName is a replaceable field, so the dialog can be swapped
 * out without changing the writing code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("WELRONIA.Tests")]

namespace WELRONIA.Common
{
    /// <summary>
    /// 把表格导出为 Excel 能打开的文件（Excel 2003 XML 表格），保存位置由用户选择
    /// </summary>
    public class DataGridViewToExcel
    {
        /// <summary>
        /// Namespace URI for every element, and also for the ss prefix that the Name and Type
        /// attributes use.
        /// </summary>
        private const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// 询问保存位置：参数为建议的文件名（不含扩展名），返回所选路径，取消时为 null
        /// </summary>
        internal Func<string, string> AskFileName = AskUser;

        /// <summary>
        /// 导出表格中显示的列和行
        /// </summary>
        public void DataGridViewToExcelfun(DataGridView grid, string fileName)
        {
            // Empty header and footer lists add no extra rows, so the output is the column headers
            // followed by the data rows.
            DataGridViewToExcelfun(grid, fileName, new List<string>(), new List<string>());
        }

        /// <summary>
        /// 导出表格，表头之上加一行 headerLines，表尾加一行 footerLines（各项一格）
        /// </summary>
        public void DataGridViewToExcelfun(DataGridView grid, string title, IList<string> headerLines, IList<string> footerLines)
        {
            // Only visible columns are exported, ordered by DisplayIndex so the file follows the
            // on-screen order rather than the Columns collection order; cells are still read
            // through each column's Index.
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var rows = new List<IList<string>>();
            // The whole list becomes one row, one item per cell, placed above the column headers.
            if (headerLines.Count > 0) rows.Add(headerLines);
            rows.Add(columns.Select(c => c.HeaderText).ToList());
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Hidden rows and the blank new-row placeholder are skipped; FormattedValue makes
                // the exported text match what the grid displays.
                if (row.Visible && !row.IsNewRow)
                    rows.Add(columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToList());
            }
            if (footerLines.Count > 0) rows.Add(footerLines);
            Save(title, rows);
        }

        /// <summary>
        /// 导出排班：每个字符串一行，单元格以 '%' 分隔
        /// </summary>
        public void ShiftInfoToExcel(IList<string> rows, string fileName)
        {
            // For example, "A%B%C" becomes a row of three cells; rows may have different cell
            // counts.
            Save(fileName, rows.Select(r => (IList<string>)r.Split('%')).ToList());
        }

        private void Save(string fileName, IList<IList<string>> rows)
        {
            // When the user cancels, the path comes back null and the method returns without
            // writing a file or showing a message.
            string path = AskFileName(fileName);
            if (string.IsNullOrEmpty(path)) return;
            try
            {
                using (XmlWriter writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
                {
                    writer.WriteStartDocument();
                    writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                    writer.WriteStartElement("", "Workbook", Ss);
                    // Binds the ss prefix to the same namespace, so the ss:Name and ss:Type
                    // attributes below resolve to the spreadsheet schema.
                    writer.WriteAttributeString("xmlns", "ss", null, Ss);
                    writer.WriteStartElement("", "Worksheet", Ss);
                    writer.WriteAttributeString("ss", "Name", Ss, "Sheet1");
                    writer.WriteStartElement("", "Table", Ss);
                    foreach (IList<string> row in rows)
                    {
                        writer.WriteStartElement("", "Row", Ss);
                        foreach (string cell in row)
                        {
                            writer.WriteStartElement("", "Cell", Ss);
                            writer.WriteStartElement("", "Data", Ss);
                            // Every cell is typed as String, so numbers are exported as text.
                            writer.WriteAttributeString("ss", "Type", Ss, "String");
                            // A null cell is written as an empty string.
                            writer.WriteString(cell ?? "");
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    // WriteEndDocument also closes the Table, Worksheet and Workbook elements that
                    // are still open.
                    writer.WriteEndDocument();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("导出失败：" + ex.Message);
            }
        }

        private static string AskUser(string fileName)
        {
            // Each invalid file-name character becomes "_", so "A/B" is offered as "A_B.xml".
            string name = string.Join("_", fileName.Split(Path.GetInvalidFileNameChars()));
            using (var dialog = new SaveFileDialog { Title = "导出EXCEL", Filter = "Excel 表格(*.xml)|*.xml", FileName = name + ".xml" })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
