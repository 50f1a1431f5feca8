/*
 * Makes GridViewUtil.MyGridView.InitGridView callable as an extension method on DataGridView,
 * passing the columns and the multiple-table flag through unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WELRONIA.UIProcess
{
    public static class GridViewExtensions
    {
        /// <summary>
        /// 初始化表格的列（即 GridViewUtil.MyGridView.InitGridView）
        /// </summary>
        public static void InitGridView(this DataGridView dgv, List<GridViewUtil.GridColumnEntity> gridColumnEntities, bool isMultipleTable)
        {
            GridViewUtil.MyGridView.InitGridView(dgv, gridColumnEntities, isMultipleTable);
        }
    }
}
