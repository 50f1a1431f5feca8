/*
 * Builds receipt text in a StringBuilder. Each Print method appends to it, and getString returns
 * everything appended so far. Widths are counted in half-width units, with any character above
 * 0xFF counted as two. This lets mixed Chinese and Latin text line up within 40 units.
 */
using System;
using System.Linq;
using System.Text;

namespace WELRONIA.UIProcess.SmallTicketMaker
{
    /// <summary>
    /// 小票文本：按小票纸的宽度（半角字符数，汉字占两个）排出标题行、分隔线、两栏和表格
    /// </summary>
    public class SmallTicketMaker
    {
        private const int Width = 40;
        private readonly StringBuilder _text = new StringBuilder();

        public void PrintTitle(string title)
        {
            _text.AppendLine(title);
        }

        public void PrintLine()
        {
            _text.AppendLine(new string('-', Width));
        }

        /// <summary>
        /// 左栏靠左，右栏靠右；放不下时右栏另起一行
        /// </summary>
        public void PrintTwoColumns(string left, string right)
        {
            int gap = Width - TextWidth(left) - TextWidth(right);
            // The gap must be at least 1 for both columns to share a line. E.g. "合计" (4 units) and
            // "12.50" (5 units) leave 31 spaces.
            _text.AppendLine(gap > 0 ? left + new string(' ', gap) + right : left + Environment.NewLine + right);
        }

        /// <summary>
        /// 表头一行，其后每行一条记录，各列等宽
        /// </summary>
        public void PrintTable(PrintTable table)
        {
            if (table.ColumnNum == 0)
            {
                return;
            }
            // E.g. 3 columns get 13 units each, so a row is 39 units. Cells are read row by row
            // from TableTolist, and a line break follows every ColumnNum-th cell.
            int columnWidth = Width / table.ColumnNum;
            for (int i = 0; i < table.TableTolist.Count; i++)
            {
                _text.Append(Pad(table.TableTolist[i], columnWidth));
                if ((i + 1) % table.ColumnNum == 0)
                {
                    _text.AppendLine();
                }
            }
        }

        public string getString()
        {
            return _text.ToString();
        }

        private static int TextWidth(string text)
        {
            return (text ?? "").Sum(c => c > 0xFF ? 2 : 1);
        }

        private static string Pad(string text, int width)
        {
            text = text ?? "";
            // Characters are cut until the text is at most width − 1 units, so at least one space
            // separates the columns. When the last character kept is two units wide, the gap can
            // come out as two spaces.
            while (TextWidth(text) > width - 1 && text.Length > 0)
            {
                text = text.Substring(0, text.Length - 1);
            }
            return text + new string(' ', width - TextWidth(text));
        }
    }
}
