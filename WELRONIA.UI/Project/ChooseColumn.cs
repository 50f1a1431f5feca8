/*
 * Gives a grid a checkbox column at index 0 that toggles when any cell of a data row is clicked,
 * and reads back the bound objects of the checked rows. Checked relies on Add having run first,
 * because it reads cell 0.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WELRONIA.UI.Project
{
    /// <summary>
    /// 挑选窗口的“选择”勾选列（第 0 列）：单击一行即勾选或取消，确定时取回勾选行的对象
    /// </summary>
    internal static class ChooseColumn
    {
        public static void Add(DataGridView grid)
        {
            // Index 0 is fixed because both the click handler and Checked look the column up by
            // index.
            grid.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = "Choose", HeaderText = "选择", AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Width = 40 });
            grid.CellClick += (sender, e) =>
            {
                // Header clicks report row index -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[0];
                    // Null or false both count as unchecked, so the first click on a fresh cell
                    // sets true; setting the value in code also works on the read-only grids.
                    cell.Value = !true.Equals(cell.Value);
                }
            };
        }

        public static List<T> Checked<T>(DataGridView grid)
        {
            // Only cells holding a boxed true are selected, and each bound item is cast to T.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => true.Equals(r.Cells[0].Value)).Select(r => (T)r.DataBoundItem).ToList();
        }
    }
}
