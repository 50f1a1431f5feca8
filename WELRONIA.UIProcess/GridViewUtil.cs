/*
 * Builds, binds and edits WinForms DataGridView grids through nested helper types. MyGridView
 * creates columns from single arguments or from a list of GridColumnEntity descriptors, picking a
 * checkbox, image or text column from a case-insensitive type string. It can also hook a
 * CellFormatting handler that resolves two-level "Outer.Inner" paths on each row's bound object.
 * GridBind<T> builds columns from GridEntity descriptors and binds lists; when a list is empty it
 * binds one placeholder item and makes the grid read-only until real data arrives. The remaining
 * static helpers add a header select-all checkbox, filter keys in edit boxes through the editing
 * control's Tag, and return the selected row's bound object.
 */
using log4net;
using WELRONIA.Common;
using WELRONIA.Common.Log;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace WELRONIA.UIProcess
{
    /// <summary>
    /// 功能：GridView工具类
    /// </summary>
    public class GridViewUtil
    {
        /// <summary>
        /// 自定义GridView方法类
        /// </summary>
        public sealed class MyGridView
        {
            /// <summary>
            /// 全选事件
            /// </summary>
            public static event EventHandler CkBoxCheckedChanged;

            /// <summary>
            /// 设置GridView的属性，显示推荐字段
            /// </summary>
            /// <param name="dgv">GridView</param>
            /// <param name="propertyName">实体属性名</param>
            /// <param name="headerText">表格头名词</param>
            /// <param name="columnType">字段类型[空:文本，bool：复选框，图片，Image]</param>
            public void DisplayColumns(DataGridView dgv, string propertyName, string headerText, string columnType)
            {
                // With generation off, only columns added here appear; otherwise binding a data
                // source would also add a column for every public property it exposes.
                dgv.AutoGenerateColumns = false;
                DataGridViewColumn column = null;
                // columnType must not be null. Matching ignores case, so "bool" and "Bool" both
                // give a checkbox column, and any other value, empty included, gives a text
                // column.
                switch (columnType.ToUpper())
                {
                    case "BOOL":
                        column = new DataGridViewCheckBoxColumn();
                        break;
                    case "IMAGE":
                        column = new DataGridViewImageColumn();
                        break;
                    default://空的时候 字符
                        column = new DataGridViewTextBoxColumn();
                        break;
                }
                column.DataPropertyName = propertyName;
                column.HeaderText = headerText;
                // Name is set to the property path so the column can later be found by that path
                // in dgv.Columns.
                column.Name = propertyName;
                column.Resizable = DataGridViewTriState.True;
                dgv.Columns.AddRange(column);
                // This runs once, when the column is added, and only has effect for a dotted path
                // on a grid that already holds rows.
                CellFormatting(dgv, column, propertyName);
            }

            /// <summary>
            /// 初始化gridviw
            /// </summary>
            /// <param name="dgv"></param>
            /// <param name="gridColumnEntities"></param>
            /// <param name="isMultipleTable"></param>
            public static void InitGridView(DataGridView dgv, List<GridColumnEntity> gridColumnEntities, Boolean isMultipleTable = false)
            {
                // Dropping both the old columns and the old binding means the descriptors passed
                // in fully define the grid, with nothing left from an earlier layout.
                dgv.Columns.Clear();//3、将所有列清空
                dgv.DataSource = null;//4、重新绑定数据源
                GridViewPagerControl gvpc = new GridViewPagerControl();
                MyGridView util = new MyGridView();
                // The grid is left unbound here; data must be bound afterwards for rows to appear.
                util.DisplayColumns(dgv, gridColumnEntities, isMultipleTable);
            }

            /// <summary>
            /// 设置GridView的属性
            /// </summary>
            /// <param name="dgv"></param>
            /// <param name="gridColumnEntities"></param>
            /// <param name="isMultipleTable">结构表 是/否（true/false）</param>
            public void DisplayColumns(DataGridView dgv, List<GridColumnEntity> gridColumnEntities, Boolean isMultipleTable)
            {
                dgv.AutoGenerateColumns = false;
                // Headers are centred and kept at a fixed height that the user cannot drag.
                dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DataGridViewColumn column = null;
                foreach (GridColumnEntity entity in gridColumnEntities)
                {
                    // DisplayColumnType must not be null. Constructors that take no type store
                    // "String", which falls to the text-column default.
                    switch (entity.DisplayColumnType.ToUpper())
                    {
                        case "BOOL":
                            column = new DataGridViewCheckBoxColumn();
                            break;
                        case "IMAGE":
                            column = new DataGridViewImageColumn();
                            break;
                        default://空的时候 字符
                            column = new DataGridViewTextBoxColumn();
                            break;
                    }
                    column.DataPropertyName = entity.DisplayColumnValue;
                    column.HeaderText = entity.DisplayColumnText;
                    column.Name = entity.DisplayColumnValue;
                    // A width of zero or less keeps the column's own default width. For example,
                    // ColumnWidth 0 leaves it unchanged, while 120 sets it to 120.
                    column.Width = entity.ColumnWidth > 0 ? entity.ColumnWidth : column.Width;
                    // A hidden column still binds its property, so its value stays reachable
                    // through the row even though it is not drawn.
                    column.Visible = entity.IsDisplay;
                    column.ReadOnly = entity.IsReadOnly;
                    column.Resizable = DataGridViewTriState.True;
                    dgv.Columns.AddRange(column);
                }
                // The handler is attached to the grid itself, not to the columns, so it runs for
                // every cell of this grid in all later bindings.
                if (isMultipleTable)
                {
                    dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
                }
            }

            /// <summary>
            /// 查询栏位上绑定 CellFormatting 事件 解决GridView中不能绑定实体类中的实体属性的情况
            /// </summary>
            /// <param name="dataGridView">绑定实体的窗口</param>
            /// <param name="column">需要绑定的列</param>
            /// <param name="propertyName">绑定列时候的表达式 如果绑定实体类中的属性则使用“DataPropertyName”绑定列</param>
            private void CellFormatting(DataGridView dataGridView
                                          , DataGridViewColumn column
                                          , string propertyName)
            {
                // There are three preconditions for acting: a non-empty path, at least one dot,
                // and at least one row already in the grid.
                if (!string.IsNullOrEmpty(propertyName) && propertyName.Contains(".") && dataGridView.Rows.Count > 0)
                {
                    // Only the first two segments are read, so "A.B.C" resolves A, then B on it.
                    string[] arr = propertyName.Split('.');//以属性名切割
                    // The value is taken from the first row alone and stored as the column's
                    // cell-template value, not written into each cell.
                    object dataBoundItem = dataGridView.Rows[0].DataBoundItem;
                    PropertyInfo outerobj = dataBoundItem.GetType().GetProperty(arr[0]);
                    object innerobj = outerobj.GetValue(dataBoundItem, null);
                    PropertyInfo iobj = innerobj.GetType().GetProperty(arr[1]);
                    //将单元格模板设置为子属性的值
                    column.CellTemplate.Value = iobj.GetValue(innerobj, null).ToString();
                }
            }

            /// <summary>
            /// 自动生成列增加CellFormatting事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
            {
                // Any failure while resolving the path ends in the catch below, so the grid keeps
                // painting. Examples are a missing property or a null intermediate object.
                try
                {
                    DataGridView dataGridView = (DataGridView)sender;
                    //获得当前单元格的属性名，属性值的路径。
                    string propertyName = dataGridView.Columns[e.ColumnIndex].DataPropertyName;
                    // Cells with no bound item, or whose column path has no dot, are left to
                    // normal binding and keep their formatted value.
                    if (dataGridView.Rows[e.RowIndex].DataBoundItem != null && dataGridView.Columns[e.ColumnIndex].DataPropertyName.Contains("."))
                    {
                        string[] arr = propertyName.Split('.');//将路径分割，得到属性数组。
                        object dataBoundItem = dataGridView.Rows[e.RowIndex].DataBoundItem;
                        // For the path "Dept.Name", the row item's Dept property is read, then
                        // Name on the object it returns.
                        PropertyInfo outerobj = dataBoundItem.GetType().GetProperty(arr[0]);
                        object innerobj = outerobj.GetValue(dataBoundItem, null);
                        PropertyInfo iobj = innerobj.GetType().GetProperty(arr[1]);
                        object val;
                        // A null inner value becomes an empty string, so the cell shows blank
                        // instead of going through ToString on null.
                        if (iobj.GetValue(innerobj, null) == null)
                        {
                            val = "";
                        }
                        else
                        {
                            val = iobj.GetValue(innerobj, null).ToString();
                        }
                        //将单元格模板设置为子属性的值
                        e.Value = val;
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged at Debug level only, and the cell is then shown blank.
                    LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Debug(new LogMessage
                    {
                        Message = string.Format("系统异常"),
                        IP = IpUtil.GetUserIp(),
                        UserId = "",
                        UserName = "",
                        Exception = ex.Message
                    });
                    e.Value = "";
                }
            }

            /// <summary>
            /// 获取当前行对象
            /// </summary>
            /// <returns></returns>
            public static object GetCurrentObject(DataGridView dgv)
            {
                // The result comes from the first selected row, not from CurrentRow; the current
                // row only serves as the check, so both a current row and a selection must exist.
                if (dgv.CurrentRow.Index > -1)
                {
                    return dgv.SelectedRows[0].DataBoundItem;
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// 设置GridView当前列可编辑
            /// </summary>
            /// <param name="gridView"></param>
            public static void SetDataGirdViewCurrentCloumnEdit(DataGridView gridView)
            {
                // A non-null grid also needs a current cell, because its position is read right
                // away.
                if (gridView != null)
                {
                    // The position is captured before the edit mode changes, so the same cell is
                    // assigned back as current afterwards and focus stays on it.
                    int row = gridView.CurrentCell.RowIndex;
                    int column = gridView.CurrentCell.ColumnIndex;
                    gridView.EditMode = DataGridViewEditMode.EditOnEnter;
                    gridView.CurrentCell = gridView.Rows[row].Cells[column];//并将焦点设置在该列
                }
            }

            /// <summary>
            /// 添加全选功能
            /// </summary>
            /// <param name="dgv"></param>
            public static void AddDataGirdViewFullSelect(DataGridView dgv)
            {
                // The checkbox is an ordinary child control of the grid, placed over the header
                // cell of column 0 rather than drawn by the grid.
                CheckBox headerCheckBox = new CheckBox();
                //设置表头checkbox
                headerCheckBox.Text = "";
                headerCheckBox.Checked = false;
                // Row index -1 addresses the header, so this is the on-screen rectangle of column
                // 0's header cell.
                Rectangle rect = dgv.GetCellDisplayRectangle(0, -1, true);
                // X is the header's left edge + column width / 2 - 7. For a column 50 wide whose
                // header starts at 40, that is 58, so the box spans 58 to 71 around the column
                // middle 65. Y is the header top + 3.
                headerCheckBox.Size = new System.Drawing.Size(13, 13);//checkbox的大小
                //checkbox在表头一列的中间
                headerCheckBox.Location = new Point(rect.Location.X + dgv.Columns[0].Width / 2 - 6 -1, rect.Location.Y + 3);
                // The new delegate copies the event's current subscribers, so handlers added to
                // CkBoxCheckedChanged after this call do not reach this checkbox.
                if (CkBoxCheckedChanged != null)
                {
                    headerCheckBox.CheckedChanged += new EventHandler(CkBoxCheckedChanged);
                }
                dgv.Controls.Add(headerCheckBox);
            }

            /// <summary>
            /// 表格限定格式
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            /// <param name="textType">1数字 2小数</param>
            public static void ValidateDataGirdViewEditTextBox(object sender, DataGridViewEditingControlShowingEventArgs e, int textType)
            {
                // Only text-box editors are filtered; checkbox or image cells pass through
                // untouched.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    // The type travels in the editing control's Tag because the static KeyPress
                    // handler has no other link to the grid call that set it.
                    e.Control.Tag = textType;//存放数值，所有类型在tbx_KeyPress(object sender, KeyPressEventArgs e)方法中校验
                    // tbx_KeyPress reads Tag on every key, so the type stored by the latest call
                    // here decides which keys are accepted.
                    e.Control.KeyPress += new KeyPressEventHandler(tbx_KeyPress);//委托方法
                }
            }

            /// <summary>
            /// 限定聚焦时文本框输入格式
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private static void tbx_KeyPress(object sender, KeyPressEventArgs e)
            {
                // A null Tag converts to 0, and any value other than 1 or 2 leaves every key
                // allowed.
                int textType = Convert.ToInt32(((Control)sender).Tag);
                switch (textType)
                {
                    case 1://数字
                        // Type 1 accepts digit characters and Backspace (8); every other key is
                        // swallowed by setting Handled.
                        if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) //判断该键是否是数字键和BackSpace键
                            e.Handled = true;
                        break;
                    case 2://小数
                        // Type 2 accepts '0' to '9', Enter (13), Backspace (8) and '.' (46); every
                        // other key is swallowed.
                        if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)13 && e.KeyChar != (char)8 && e.KeyChar != (char)46)
                        {
                            e.Handled = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 自定义GridView实体类
        /// </summary>
        public sealed class GridEntity
        {
            /// <summary>
            /// These are the backing fields for the properties below. The string getters hand back
            /// trimmed text, so "  Name " reads as "Name", while null stays null.
            /// </summary>
            private string gridName;
            private string dataPropertyName;
            private string headerText;
            private string columnType;
            private int width;
            private bool isFrozen;
            private int sortNo;

            public GridEntity()
            { }

            /// <summary>
            /// GridView名称
            /// </summary>
            public string GridName
            {
                get
                {
                    // Null is checked first so that Trim is only called on an actual string.
                    if (gridName == null)
                    {
                        return null;
                    }
                    else
                    {
                        return gridName.Trim();
                    }
                }
                set { gridName = value; }
            }

            /// <summary>
            /// 对应字段
            /// </summary>
            public string DataPropertyName
            {
                get
                {
                    if (dataPropertyName == null)
                    {
                        return null;
                    }
                    else
                    {
                        return dataPropertyName.Trim();
                    }
                }
                set { dataPropertyName = value; }
            }

            /// <summary>
            /// 表格头
            /// </summary>
            public string HeaderText
            {
                get
                {
                    if (headerText == null)
                    {
                        return null;
                    }
                    else
                    {
                        return headerText.Trim();
                    }
                }
                set { headerText = value; }
            }

            /// <summary>
            /// 类型
            /// </summary>
            public string ColumnType
            {
                get
                {
                    if (columnType == null)
                    {
                        return null;
                    }
                    else
                    {
                        return columnType.Trim();
                    }
                }
                set { columnType = value; }
            }

            /// <summary>
            /// 宽度
            /// </summary>
            public int Width
            {
                get { return width; }
                set { width = value; }
            }


            /// <summary>
            /// 表格列是否固定
            /// </summary>
            public bool IsFrozen
            {
                get { return isFrozen; }
                set { isFrozen = value; }
            }

            /// <summary>
            /// 序号值
            /// </summary>
            public int SortNo
            {
                get { return sortNo; }
                set { sortNo = value; }
            }
        }

        /// <summary>
        /// bind实体类
        /// </summary>
        public sealed class GridBind<T> where T : new()
        {
            /// <summary>
            /// 绑定数据
            /// </summary>
            /// <param name="dgv"></param>
            /// <param name="datasource"></param>
            public static void BindGridView(DataGridView dgv, IList<T> datasource)
            {
                // Binding is skipped entirely when datasource is null, and any exception is logged
                // and swallowed, so the grid keeps its previous state.
                try
                {
                    if (datasource != null)
                    {
                        if (datasource.Count <= 0)
                        {
                            // default(T) is non-null only for value types; for reference types a
                            // new T() is built. The placeholder is added to the caller's own list,
                            // so its Count becomes 1.
                            datasource.Add(default(T) != null ? default(T) : new T());
                            //将只读标识符置为真
                            // The placeholder template keeps the grid's own ReadOnly in its Tag, and
                            // the non-empty branch puts it back.
                            dgv.RowTemplate = new EmptyDataRow { Tag = dgv.RowTemplate is EmptyDataRow ? dgv.RowTemplate.Tag : dgv.ReadOnly };
                            // Forcing read-only stops the placeholder row from being edited while
                            // the list is logically empty.
                            dgv.ReadOnly = true;
                        }
                        else
                        {
                            //将只读标识符置为假
                            if (dgv.RowTemplate is EmptyDataRow)
                            {
                                // The grid's earlier ReadOnly setting, saved in the placeholder
                                // template's Tag, is restored only when that template is present.
                                dgv.ReadOnly = (bool)dgv.RowTemplate.Tag;
                            }
                            // Clearing the template removes the empty-state marker, so a later
                            // empty bind saves the current ReadOnly setting afresh.
                            dgv.RowTemplate = null;
                        }
                        // Setting the source to null before rebinding makes the grid rebuild its
                        // rows even when the same list instance is passed again.
                        dgv.DataSource = null;
                        dgv.DataSource = datasource;
                        // Clearing the selection leaves no row preselected after a bind.
                        dgv.ClearSelection();
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType).Debug(new LogMessage
                    {
                        Message = string.Format("页面绑定数据异常"),
                        IP = IpUtil.GetUserIp(),
                        UserId = "",
                        UserName = "",
                        Exception = ex.Message
                    });
                }
            }

            /// <summary>
            /// 动态添加列
            /// </summary>
            /// <param name="dgv"></param>
            /// <param name="listModels"></param>
            public static void AddColumn(DataGridView dgv, List<GridEntity> listModels)
            {
                // Columns are appended in list order to whatever columns the grid already has;
                // nothing is cleared first.
                foreach (GridEntity item in listModels)
                {
                    dgv.Columns.Add(GetColumn(item));
                }
            }

            /// <summary>
            /// CHG多态 区分根据Type区分Column
            /// </summary>
            /// <param name="entity"></param>
            /// <returns></returns>
            private static DataGridViewColumn GetColumn(GridEntity entity)
            {
                DataGridViewColumn column = null;
                // ColumnType must be set. Only "BOOL", in any case, gives a checkbox column; there
                // is no image branch here, so every other value gives a text column.
                switch (entity.ColumnType.ToUpper())
                {
                    case "BOOL":
                        column = new DataGridViewCheckBoxColumn();
                        break;
                    default://空的时候 字符
                        column = new DataGridViewTextBoxColumn();
                        break;
                }
                column.Name = entity.DataPropertyName;
                column.DataPropertyName = entity.DataPropertyName;
                column.HeaderText = entity.HeaderText;
                // Width is copied as-is; unlike MyGridView.DisplayColumns, a zero width does not
                // fall back to the column default.
                column.Width = entity.Width;
                // A frozen column stays in place when the grid scrolls horizontally.
                column.Frozen = entity.IsFrozen;
                return column;
            }
        }
        /// <summary>
        /// GridColumnEntity 实体类 field类
        /// </summary>
        public sealed class GridColumnEntity
        {
            /// <summary>
            /// 表格中列显示的文本
            /// </summary>
            public String DisplayColumnText { get; set; }
            /// <summary>
            /// 表格中列绑定的值
            /// </summary>
            public String DisplayColumnValue { get; set; }
            /// <summary>
            /// 列展现类型 Bool表达checkbox
            /// </summary>
            public String DisplayColumnType { get; set; }
            /// <summary>
            /// 表格中是否显示
            /// </summary>
            public Boolean IsDisplay { get; set; }
            /// <summary>
            /// 列宽度
            /// </summary>
            public int ColumnWidth { get; set; }
            /// <summary>
            /// 是否只读
            /// </summary>
            public Boolean IsReadOnly { get; set; }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="displayColumnText"></param>
            /// <param name="displayColumnValue"></param>
            public GridColumnEntity(String displayColumnText, String displayColumnValue)
            {
                // Constructors that omit a value leave it at these defaults: type "String" (text
                // column), shown, width 0 (the grid's default width) and not read-only.
                DisplayColumnText = displayColumnText;
                DisplayColumnValue = displayColumnValue;
                DisplayColumnType = "String";
                IsDisplay = true;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="displayColumnText"></param>
            /// <param name="displayColumnValue"></param>
            /// <param name="displayColumnType"></param>
            public GridColumnEntity(String displayColumnText, String displayColumnValue, String displayColumnType)
            {
                DisplayColumnText = displayColumnText;
                DisplayColumnValue = displayColumnValue;
                DisplayColumnType = displayColumnType;
                IsDisplay = true;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="displayColumnText"></param>
            /// <param name="displayColumnValue"></param>
            /// <param name="isDisplay"></param>
            public GridColumnEntity(String displayColumnText, String displayColumnValue, bool isDisplay)
            {
                DisplayColumnText = displayColumnText;
                DisplayColumnValue = displayColumnValue;
                DisplayColumnType = "String";
                IsDisplay = isDisplay;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="displayColumnText"></param>
            /// <param name="displayColumnValue"></param>
            /// <param name="displayColumnType"></param>
            /// <param name="columnWidth"></param>
            public GridColumnEntity(String displayColumnText, String displayColumnValue, String displayColumnType, int columnWidth)
            {
                DisplayColumnText = displayColumnText;
                DisplayColumnValue = displayColumnValue;
                DisplayColumnType = displayColumnType;
                // Passing a width of 0 here gives the same layout as the two-argument constructor.
                ColumnWidth = columnWidth;
                IsDisplay = true;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="displayColumnText"></param>
            /// <param name="displayColumnValue"></param>
            /// <param name="columnWidth"></param>
            /// <param name="isDisplay"></param>
            public GridColumnEntity(String displayColumnText, String displayColumnValue, int columnWidth, bool isDisplay)
            {
                DisplayColumnText = displayColumnText;
                DisplayColumnValue = displayColumnValue;
                DisplayColumnType = "String";
                ColumnWidth = columnWidth;
                IsDisplay = isDisplay;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="displayColumnText"></param>
            /// <param name="displayColumnValue"></param>
            /// <param name="displayColumnType"></param>
            /// <param name="isReadOnly"></param>
            public GridColumnEntity(String displayColumnText, String displayColumnValue,String displayColumnType, Boolean isReadOnly)
            {
                DisplayColumnText = displayColumnText;
                DisplayColumnValue = displayColumnValue;
                DisplayColumnType = displayColumnType;
                IsDisplay = true;
                // Read-only applies per column, so other columns of the grid can stay editable.
                IsReadOnly = isReadOnly;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="displayColumnText"></param>
            /// <param name="displayColumnValue"></param>
            /// <param name="isReadOnly"></param>
            /// <param name="columnWidth"></param>
            public GridColumnEntity(String displayColumnText, String displayColumnValue, Boolean isReadOnly,int columnWidth)
            {
                DisplayColumnText = displayColumnText;
                DisplayColumnValue = displayColumnValue;
                DisplayColumnType = "String";
                // The type is fixed to "String", so this overload always yields a text column.
                ColumnWidth = columnWidth;
                IsDisplay = true;
                IsReadOnly = isReadOnly;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="displayColumnText"></param>
            /// <param name="displayColumnValue"></param>
            /// <param name="displayColumnType"></param>
            /// <param name="columnWidth"></param>
            /// <param name="isDisplay"></param>
            public GridColumnEntity(String displayColumnText, String displayColumnValue, String displayColumnType, int columnWidth, bool isDisplay)
            {
                DisplayColumnText = displayColumnText;
                DisplayColumnValue = displayColumnValue;
                DisplayColumnType = displayColumnType;
                ColumnWidth = columnWidth;
                IsDisplay = isDisplay;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="displayColumnText"></param>
            /// <param name="displayColumnValue"></param>
            /// <param name="displayColumnType"></param>
            /// <param name="columnWidth"></param>
            /// <param name="isDisplay"></param>
            /// <param name="isReadOnly"></param>
            public GridColumnEntity(String displayColumnText, String displayColumnValue,String displayColumnType,int columnWidth, bool isDisplay ,bool isReadOnly)
            {
                DisplayColumnText = displayColumnText;
                DisplayColumnValue = displayColumnValue;
                DisplayColumnType = displayColumnType;
                ColumnWidth = columnWidth;
                IsDisplay = isDisplay;
                // This overload sets every descriptor property explicitly and relies on no
                // defaults.
                IsReadOnly = isReadOnly;
            }
        }
    }
}
