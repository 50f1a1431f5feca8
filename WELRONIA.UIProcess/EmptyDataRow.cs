/*
 * Paints a DataGridView row as a plain control-colored band carrying a fixed no-records message
 * instead of cell contents.
 */
using System.Windows.Forms;
using System.Drawing;

namespace WELRONIA.UIProcess
{
    public class EmptyDataRow : DataGridViewRow
    {
        protected override void Paint(Graphics graphics,
            Rectangle clipBounds, Rectangle rowBounds,
            int rowIndex, DataGridViewElementStates rowState,
            bool isFirstDisplayedRow, bool isLastVisibleRow)
        {
            DataGridView dataGridView = DataGridView;
            Brush backgroundBrush = SystemBrushes.Control;
            // The whole row is filled with the system control color, and base.Paint is never
            // called, so no cells or borders are drawn.
            graphics.FillRectangle(backgroundBrush, rowBounds);

            string msg = "没有可显示的记录";
            // The text starts at half the grid width minus 4 pixels per character: with a width of
            // 400 and the 8-character message, 200 - 32 = 168. It is drawn 18 pixels above the
            // row's bottom edge.
            graphics.DrawString(msg, dataGridView.Font, Brushes.Black,
             (dataGridView.Width / 2) - (msg.Length * 4),
             rowBounds.Bottom - 18);
        }

    }
}
