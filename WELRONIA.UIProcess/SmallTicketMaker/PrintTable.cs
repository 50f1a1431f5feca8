/*
 * Holds a table for printing as one flat list of strings: column names first, then each row's
 * cells in order, with ColumnNum giving the row width.
 */
using System;
using System.Collections.Generic;

namespace WELRONIA.UIProcess.SmallTicketMaker
{
    public class PrintTable
    {
        public int ColumnNum = 0;
        public List<String> TableTolist = new List<String>();

        public void AddColumn (String ColumnName)
        {
            TableTolist.Add(ColumnName);
            ColumnNum++;
        }

        public void AddRow (List<String> Row)
        {
            // A row is appended only when columns exist and it has exactly ColumnNum cells; any
            // other row is dropped without notice.
            if (ColumnNum > 0 ) {
                if (Row.Count == this.ColumnNum)
                {
                    TableTolist.AddRange(Row);
                }
            }
        }
        public void Clear()
        {
            TableTolist.Clear();
            this.ColumnNum = 0;
        }
    }
}
