/*
 * Lets a user tick employees in a department tree, load their attendance for a date range, filter
 * the rows by state and by modified flag, open one row for editing, and export the grid. The Load
 * handler fills the state combo, sets the range to the current month from server time, sets up the
 * grid columns, binds the still-empty list and builds the tree. Each mouse check in the tree
 * rebuilds _selectedEmployeeList. The search button queries services for each selected employee
 * and caches the merged rows in _allHistoryList. The two combo handlers then refilter that cache
 * into _historyList without querying again, and the grid always shows _historyList.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.Models.SysManager;
using static WELRONIA.UIProcess.GridViewUtil;
using WELRONIA.UIProcess;
using WELRONIA.Utility;
using System.Data;
using WELRONIA.Common;
using DevComponents.DotNetBar;
namespace WELRONIA.UI.AttendanceManage
{
    public partial class FrmAttendanceHistory : BaseForm
    {
        //保存被选中的员工
        private IList<Employee> _selectedEmployeeList = new List<Employee>();
        //当前页面加载出来的数据
        private IList<AttendanceHistory> _historyList = new List<AttendanceHistory>();
        //缓存数据库中数据，用于列状态筛选
        private IList<AttendanceHistory> _allHistoryList = new List<AttendanceHistory>();
        /// <summary>
        /// Stays true until the Load handler finishes. Both combo handlers test it, so filling
        /// combox_state.DataSource during Load, which can raise SelectedIndexChanged, does not run
        /// a filter before the grid and tree are ready.
        /// </summary>
        private bool _isFirstTime = true;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAttendanceHistory()
        {
            InitializeComponent();
        }

        #region 事件
        private void FrmAttendanceHistory_Load(object sender, EventArgs e)
        {
            #region bind 状态
            // Picks the system enumerations whose first VirtualEnumerationType has the code
            // "ATTENDANCEHISTORYSTATE". Their EnumValue is later compared with
            // AttendanceHistory.State when filtering.
            var enumerations = SysEnumerations.Where(p => p.VirtualEnumerationType[0].Code == "ATTENDANCEHISTORYSTATE");
            IList<Enumeration> typeList = enumerations.ToList();
            // The inserted item has the value "0", and every filter treats "0" as no state filter.
            // The item's value must therefore stay "0", and no real state may use that value.
            typeList.Insert(0, new Enumeration { EnumKey = "-全选-", EnumValue = "0" });
            combox_state.DisplayMember = "EnumKey";
            combox_state.ValueMember = "EnumValue";
            combox_state.DataSource = typeList;
            #endregion
            DateTime serverTime = UtilBase.GetServerTime();
            // Example: with a server time of 2014-03-17, AddDays(1 - 17) gives 2014-03-01. The end
            // value adds one month to get 2014-04-01, then subtracts one day to get 2014-03-31.
            // The time of day is kept, but searches format only yyyy-MM-dd.
            dateTime_From.Value = serverTime.AddDays(1 - serverTime.Day);
            dateTime_End.Value = serverTime.AddDays(1 - serverTime.Day).AddMonths(1).AddDays(-1);
            // Remains disabled until GVHistory_CellClick enables it.
            this.btn_ModifyRecord.Enabled = false;
            // Columns must be set up before the first bind. This bind shows the empty
            // _historyList, and _isFirstTime is cleared only after the tree is built.
            InitGVHistory();
            BindGVHistory();
            LoadTree();
            _isFirstTime = false;
        }

        /// <summary>
        /// 初始化gridview
        /// </summary>
        private void InitGVHistory()
        {
            // Without a ServiceManager the method returns and the grid keeps no column setup from
            // this method.
            if (ServiceManager == null)
            {
                return;
            }
            // Each entry pairs a header with the name of an AttendanceHistory property that the
            // grid shows. Only the Id entry passes false as a third argument.
            List<GridColumnEntity> columns = new List<GridColumnEntity>();
            columns.Add(new GridColumnEntity("Id", "AttendanceHistoryId", false));
            columns.Add(new GridColumnEntity("上班日期", "InsertTime"));
            columns.Add(new GridColumnEntity("所属部门", "VirtualEmpOrignDeptName"));
            columns.Add(new GridColumnEntity("员工姓名", "VirtualEmployeeName"));
            columns.Add(new GridColumnEntity("班次名称", "ShiftName"));
            columns.Add(new GridColumnEntity("状态", "VirtualStateName"));
            columns.Add(new GridColumnEntity("签到时间", "CheckInTime"));
            columns.Add(new GridColumnEntity("签退时间", "CheckOutTime"));
            columns.Add(new GridColumnEntity("考勤地点", "VirtualDepName"));
            columns.Add(new GridColumnEntity("是否修改", "VirtualModifiedName"));
            columns.Add(new GridColumnEntity("例外情况", "Remark"));
            MyGridView.InitGridView(this.GVHistory, columns, true);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGVHistory()
        {
            // Removes, in place, every record whose EmployeeNo is null. After RemoveAt the next
            // item shifts into index i, so i-- makes the loop re-check that slot. Example: with
            // [A, null, null, B], both nulls are removed and [A, B] remains. Because the list
            // itself is changed, grid row indexes match _historyList indexes, and the modify
            // button relies on that.
            for (int i = 0; i < _historyList.Count; i++)
            {
                if (_historyList[i].EmployeeNo == null)
                {
                    _historyList.RemoveAt(i);
                    i--;
                }
            }
            GridBind<AttendanceHistory>.BindGridView(this.GVHistory, _historyList);
        }

        private void btn_ModifyRecord_Click(object sender, EventArgs e)
        {
            // Picks the record by CurrentRow.Index straight from _historyList, which matches only
            // while the grid rows keep the list's order. The edit dialog is modal, and the method
            // returns without rebinding the grid.
            if (GVHistory.SelectedRows.Count > 0 && GVHistory.CurrentRow.Index >= 0)
            {
                FrmModifyAttendanceRecord frmModifyAttendanceRecord = new FrmModifyAttendanceRecord(_historyList[GVHistory.CurrentRow.Index]);
                frmModifyAttendanceRecord.ShowDialog();
                return;
            }
            // The balloon is anchored to the control that follows panelTop in tab order.
            showBalloon(this.GetNextControl(panelTop, true), "错误", "请选择一条记录后再修改！", eBallonStyle.Balloon);
        }

        private void button_SearchMember_Click(object sender, EventArgs e)
        {
            // The search runs only when the first selected employee has an Id above 0. Example: if
            // entry 0 has Id 0, the balloon is shown even when later entries are valid. Otherwise
            // entries with Id 0 are removed using the same i-- pattern as BindGVHistory.
            if (_selectedEmployeeList.Count > 0 && _selectedEmployeeList[0].Id > 0)
            {
                for (int i = 0; i < _selectedEmployeeList.Count; i++)
                {
                    if (_selectedEmployeeList[i].Id == 0)
                    {
                        _selectedEmployeeList.RemoveAt(i);
                        i--;
                    }
                }
                // The cache is rebuilt from scratch on each search. The combo handlers filter only
                // this list, so they never see rows that are newer than the last search.
                _allHistoryList.Clear();
                // Makes one service call per employee for history and one for shifts. Both calls
                // pass the dates as yyyy-MM-dd, so the picker times are ignored.
                for (int i = 0; i < _selectedEmployeeList.Count; i++)
                {
                    //搜索当时的考勤记录
                    IList<AttendanceHistory> histories = ServiceManager.AttendanceHistoryService
                        .FindAll(new AttendanceHistory()
                        {
                            EmployeeNo = _selectedEmployeeList[i].ENo,
                            VirtualStartSearchTime = dateTime_From.Value.ToString("yyyy-MM-dd"),
                            VirtualEndSearchTime = dateTime_End.Value.ToString("yyyy-MM-dd")
                        });
                    //这部分导入考勤历史记录
                    foreach (AttendanceHistory history in histories)
                    {
                        // Each row gets the department name of the selected employee, which the
                        // grid's department column reads.
                        history.VirtualEmpOrignDeptName = _selectedEmployeeList[i].VirtualDepartmentName;
                        _allHistoryList.Add(history);
                    }
                    //这部分将员工班次表里尚未考勤的排班信息导入历史记录
                    IList<ShiftDetailsInfo> list = ServiceManager.ShiftDetailsInfoService
                            .FindAll(new ShiftDetailsInfo()
                            {
                                EmployeeNo = _selectedEmployeeList[i].ENo,
                                VirtualStartSearchTime = dateTime_From.Value.ToString("yyyy-MM-dd"),
                                VirtualEndSearchTime = dateTime_End.Value.ToString("yyyy-MM-dd")
                            });
                    // Only shift entries whose State is null become extra rows. Shift entries with
                    // any State value are skipped here.
                    foreach (ShiftDetailsInfo info in list)
                    {
                        if (info.State == null)
                        {
                            // This row has no AttendanceHistoryId and carries only the employee
                            // name. It is marked "NOTCHECK" and "Modified_No", so it passes the
                            // "未修改" filter, and it passes a state filter only when the selected
                            // value is "NOTCHECK".
                            AttendanceHistory historyByShiftInfo = new AttendanceHistory
                            {
                                InsertTime = info.Date,
                                ShiftName = info.VirutalName,
                                State = "NOTCHECK",
                                VirtualStateEnum = new Enumeration { EnumKey = "未考勤" },
                                VirtualEmployee = new Employee { EName = _selectedEmployeeList[i].EName },
                                ShiftDetailsInfoId = info.ShiftDetailsInfoId,
                                EmployeeNo = info.EmployeeNo,
                                IsModified = "Modified_No",
                                VirtualEmpOrignDeptName = _selectedEmployeeList[i].VirtualDepartmentName
                            };
                            _allHistoryList.Add(historyByShiftInfo);
                        }
                    }
                }
                _historyList.Clear();
                // Turns the sentinel value "0" into an empty string, meaning no state filter.
                string selectState = combox_state.SelectedValue.ToString() == "0" ? string.Empty : combox_state.SelectedValue.ToString();//状态值
                string selectModified = string.Empty;//是否修改值
                // Reads the shown text rather than an index. "全选", or no selection at all, leaves
                // selectModified empty, which means no modified filter.
                if (combox_isModified.Text == "已修改")
                {
                    selectModified = "Modified_Yes";
                }
                else if (combox_isModified.Text == "未修改")
                {
                    selectModified = "Modified_No";
                }
                // There are four cases: no filter, both filters, state only, and modified only.
                // Example: with state S and "已修改", only rows with State == S and IsModified ==
                // "Modified_Yes" are kept. The same block appears in both combo handlers, so a
                // change to the filtering must be made in all three places.
                if (selectState == string.Empty && selectModified == string.Empty)
                {
                    // _historyList holds the same object references as the cache, not copies.
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        _historyList.Add(history);
                    }
                }
                else if (selectState != string.Empty && selectModified != string.Empty)
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        if (history.State == selectState && history.IsModified == selectModified)
                        {
                            _historyList.Add(history);
                        }
                    }
                }
                else if (selectState != string.Empty)
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        if (history.State == selectState)
                        {
                            _historyList.Add(history);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        if (history.IsModified == selectModified)
                        {
                            _historyList.Add(history);
                        }
                    }
                }
                // Binding also drops rows with a null EmployeeNo, including synthetic rows whose
                // shift entry had none.
                this.BindGVHistory();
                return;
            }
            // The balloon is anchored to the control that precedes StaffTree in tab order.
            showBalloon(this.GetNextControl(StaffTree, false), "错误", "请先选择员工后再查询！(可输入名称按回车快速定位)", eBallonStyle.Balloon);
        }

        private void LoadTree()
        {
            // The image indexes have fixed roles: 0 for the root, 1 for a department with
            // children, 2 for a department with none, and 3 for an employee. Other methods
            // recognise employee nodes only by ImageIndex == 3.
            StaffTree.ImageList = TreeIcoList; //设置树的图片
            StaffTree.Nodes.Clear();
            StaffTree.CheckBoxes = true;
            IList<SysDepartment> sysDepartments = ServiceManager.SysDepartmentService.FindAll(new SysDepartment()
            {
                Enable = "USABLE",//加载可用的
                ParentId = -1,
                IsStore = -1
            });
            // The tree is cleared before this point, so it stays empty if no departments come
            // back. StaffTree.Nodes[0] is used later by the search, Enter and check handlers.
            if (sysDepartments.Count > 0)
            {
                // The root is the department whose ParentId is 0. The tree stays empty if no such
                // department exists.
                SysDepartment sysDepartment = sysDepartments.FirstOrDefault(n => n.ParentId == 0);
                if (null == sysDepartment)
                {
                    return;
                }
                // The root node is keyed by its Id string and uses image 0.
                StaffTree.Nodes.Add(sysDepartment.Id.ToString(), sysDepartment.Depname, 0, 0);
                StaffTree.Nodes[0].Checked = false;
                // Drops the root so the remaining list holds only departments that the recursion
                // attaches by ParentId.
                sysDepartments = sysDepartments.Where(p => p.ParentId != 0).ToList();
                GetSysDepartmentById(sysDepartments, sysDepartment.Id, StaffTree.Nodes[0]);
                StaffTree.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// 递归设置树结构
        /// </summary>
        /// <param name="sysDepartments"></param>
        /// <param name="id"></param>
        /// <param name="parentTreeNode"></param>
        private void GetSysDepartmentById(IEnumerable<SysDepartment> sysDepartments, int id, TreeNode parentTreeNode)
        {
            // Reuses the list when it already is one, so deeper calls do not copy it again. Each
            // call still scans the whole list for children.
            var enumerable = sysDepartments as List<SysDepartment> ?? sysDepartments.ToList();
            List<SysDepartment> list = enumerable.Where(n => n.ParentId == id).ToList();
            if (list.Any())
            {
                foreach (SysDepartment sysDepartment in list)
                {
                    TreeNode treeNode = new TreeNode(sysDepartment.Depname) { Tag = sysDepartment, ImageIndex = 1, SelectedImageIndex = 1 };
                    // Departments whose Layer is below 3 are expanded.
                    if (sysDepartment.Layer < 3)
                    {
                        treeNode.Expand();
                    }
                    treeNode.Checked = false;
                    parentTreeNode.Nodes.Add(treeNode);
                    // Employee nodes are added before the child departments, so they come first
                    // under each department. The recursive call then sets image 2 on any
                    // department that has no sub-departments, even one that holds employees.
                    AddPostNode(sysDepartment, treeNode);

                    GetSysDepartmentById(enumerable, sysDepartment.Id, treeNode);
                }
            }
            else
            {
                parentTreeNode.ImageIndex = 2;
                parentTreeNode.SelectedImageIndex = 2;
            }
        }

        /// <summary>
        /// 增加岗位节点以及员工节点
        /// </summary>
        /// <param name="sysDepartment"></param>
        /// <param name="parentTreeNode"></param>
        private void AddPostNode(SysDepartment sysDepartment, TreeNode parentTreeNode)
        {
            var listPost = sysDepartment.VirtualPosts;
            // Makes one service query per department, so building the tree costs one call for each
            // department.
            IList<Employee> employees = ServiceManager.EmployeeService.FindAll(new Employee() { DeptId = sysDepartment.Id });
            if (employees.Count > 0)
            {
                parentTreeNode.ImageIndex = 1;
                parentTreeNode.SelectedImageIndex = 1;
                foreach (Employee employee in employees)
                {
                    // The Tag holds the Employee object, which SearchAllSelectedNode casts back
                    // when collecting the selection.
                    TreeNode employeeNode = new TreeNode(employee.EName) { Tag = employee, ImageIndex = 3, SelectedImageIndex = 3 };
                    employeeNode.Checked = false;
                    parentTreeNode.Nodes.Add(employeeNode);
                }
            }
            else
            {
                parentTreeNode.ImageIndex = 2;
                parentTreeNode.SelectedImageIndex = 2;
            }
        }

        /// <summary>
        /// 清空树的所有选中状态
        /// </summary>
        /// <param name="node"></param>
        private void ClearChecked(TreeNode node)
        {
            // Checks set in code raise AfterCheck with an action other than ByMouse, which
            // StaffTree_AfterCheck ignores, so clearing does not cascade.
            node.Checked = false;
            foreach (TreeNode n in node.Nodes)
            {
                this.ClearChecked(n);
            }
        }
        /// <summary>
        /// 设置父节点的选择状态
        /// </summary>
        /// <param name="currNode"></param>
        private void setParentNodeCheckedState(TreeNode currNode)
        {
            // Needs a non-null Parent, which both callers check. The parent is checked only when
            // all its children are. Example: with three employee nodes and two checked, the parent
            // becomes unchecked. The method then recurses upward until it updates the root.
            var parentNode = currNode.Parent;
            int selCount = 0;
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (node.Checked)
                {
                    selCount++;
                }
            }
            if (selCount == parentNode.Nodes.Count)
            {
                parentNode.Checked = true;
            }
            else
            {
                parentNode.Checked = false;
            }
            if (currNode.Parent.Parent != null)
            {
                this.setParentNodeCheckedState(currNode.Parent);
            }
        }
        /// <summary>
        /// 设置子节点选择状态
        /// </summary>
        /// <param name="currNode"></param>
        /// <param name="state"></param>
        private void setChildNodeCheckedState(TreeNode currNode, bool state)
        {
            // Sets every descendant to the given state, at any depth.
            TreeNodeCollection nodes = currNode.Nodes;
            if (nodes.Count > 0)
            {
                foreach (TreeNode tn in nodes)
                {
                    tn.Checked = state;
                    this.setChildNodeCheckedState(tn, state);
                }
            }
        }

        private void btnTreeQuery_Click(object sender, EventArgs e)
        {
            // Clears every check, checks each employee node whose text equals the trimmed query,
            // expands its ancestors, and rebuilds the selection. Duplicate names are all checked,
            // and department check boxes are not updated.
            this.ClearChecked(StaffTree.Nodes[0]);
            SearchNode(StaffTree.Nodes[0], txtTreeQuery.Text.Trim());
            _selectedEmployeeList.Clear();
            SearchAllSelectedNode(_selectedEmployeeList, StaffTree.Nodes[0]);
        }

        private void SearchNode(TreeNode node, string name)
        {
            // The match is exact and applies only to image-3 nodes. Once a node matches, its
            // children are not searched.
            if (node.Text == name && node.ImageIndex == 3)
            {
                node.Checked = true;
                this.ExpandParent(node);
                return;
            }
            foreach (TreeNode n in node.Nodes)
            {
                this.SearchNode(n, name);
            }
        }

        private void ExpandParent(TreeNode node)
        {
            if (node.Parent != null)
            {
                node.Parent.Expand();
                this.ExpandParent(node.Parent);
            }
        }

        private void txtTreeQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter. It runs the same steps as the query button.
            if (e.KeyChar == 13)
            {
                this.ClearChecked(StaffTree.Nodes[0]);
                SearchNode(StaffTree.Nodes[0], txtTreeQuery.Text.Trim());
                _selectedEmployeeList.Clear();
                SearchAllSelectedNode(_selectedEmployeeList, StaffTree.Nodes[0]);
            }
        }

        private void StaffTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only mouse checks cascade and refresh the selection. Checks made by the cascade
            // itself, or by the keyboard, arrive with other actions and return here.
            if (e.Action != TreeViewAction.ByMouse)
            {
                return;
            }
            if (e.Node.Checked)
            {
                this.setChildNodeCheckedState(e.Node, true);
                if (e.Node.Parent != null)
                {
                    this.setParentNodeCheckedState(e.Node);
                }
            }
            else
            {
                this.setChildNodeCheckedState(e.Node, false);
                if (e.Node.Parent != null)
                {
                    this.setParentNodeCheckedState(e.Node);
                }
            }
            // The selection is rebuilt from the whole tree rather than updated for the one node
            // that changed.
            _selectedEmployeeList.Clear();
            SearchAllSelectedNode(_selectedEmployeeList, StaffTree.Nodes[0]);
        }

        private void SearchAllSelectedNode(IList<Employee> employeeList, TreeNode node)
        {
            // Only checked nodes with image 3 add their Tag, in tree order. A failed cast is
            // ignored.
            if (node.Checked)
            {
                try
                {
                    if (node.ImageIndex == 3)
                    {
                        employeeList.Add((Employee)node.Tag);
                    }
                }
                catch
                {
                }

            }
            foreach (TreeNode n in node.Nodes)
            {
                SearchAllSelectedNode(employeeList, n);
            }
        }

        private void GVHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click enables the button, and it stays enabled after later searches.
            this.btn_ModifyRecord.Enabled = true;
        }

        private void btn2Execl_Click(object sender, EventArgs e)
        {
            DataGridViewToExcel t = new DataGridViewToExcel();
            // Example: for 2014-03-01 to 2014-03-31 the name is "考勤记录表_2014年03月01日到2014年03月31日".
            // The export holds only the currently filtered rows.
            string name = "考勤记录表_" + dateTime_From.Value.ToString("yyyy年MM月dd日") + "到" + dateTime_End.Value.ToString("yyyy年MM月dd日");
            t.DataGridViewToExcelfun(GVHistory, name);
        }

        private void showBalloon(Control control, string caption, string text, eBallonStyle style)
        {
            // The caption, text and style are set just before the balloon is shown for this
            // control. RemoveAll then clears the control registrations after it appears.
            balloonTip.SetBalloonCaption(control, caption);
            balloonTip.SetBalloonText(control, text);
            balloonTip.Style = style;
            balloonTip.ShowBalloon(control);
            balloonTip.RemoveAll();
        }

        /// <summary>
        /// 状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combox_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refilters the cached rows without a service call. Before any search the cache is
            // empty, so the grid becomes empty.
            if (!_isFirstTime)
            {
                _historyList.Clear();
                string selectState = combox_state.SelectedValue.ToString() == "0" ? string.Empty : combox_state.SelectedValue.ToString();//状态值
                string selectModified = string.Empty;//是否修改值
                if (combox_isModified.Text == "已修改")
                {
                    selectModified = "Modified_Yes";
                }
                else if (combox_isModified.Text == "未修改")
                {
                    selectModified = "Modified_No";
                }
                if (selectState == string.Empty && selectModified == string.Empty)
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        _historyList.Add(history);
                    }
                }
                else if (selectState != string.Empty && selectModified != string.Empty)
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        if (history.State == selectState && history.IsModified == selectModified)
                        {
                            _historyList.Add(history);
                        }
                    }
                }
                else if (selectState != string.Empty)
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        if (history.State == selectState)
                        {
                            _historyList.Add(history);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        if (history.IsModified == selectModified)
                        {
                            _historyList.Add(history);
                        }
                    }
                }
                this.BindGVHistory();
            }
        }

        /// <summary>
        /// 是否修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combox_isModified_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the same filtering as the state handler, again reading only the cache.
            if (!_isFirstTime)
            {
                _historyList.Clear();
                string selectState = combox_state.SelectedValue.ToString() == "0" ? string.Empty : combox_state.SelectedValue.ToString();//状态值
                string selectModified = string.Empty;//是否修改值
                if (combox_isModified.Text == "已修改")
                {
                    selectModified = "Modified_Yes";
                }
                else if (combox_isModified.Text == "未修改")
                {
                    selectModified = "Modified_No";
                }
                if (selectState == string.Empty && selectModified == string.Empty)
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        _historyList.Add(history);
                    }
                }
                else if (selectState != string.Empty && selectModified != string.Empty)
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        if (history.State == selectState && history.IsModified == selectModified)
                        {
                            _historyList.Add(history);
                        }
                    }
                }
                else if (selectState != string.Empty)
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        if (history.State == selectState)
                        {
                            _historyList.Add(history);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _allHistoryList.Count; i++)
                    {
                        AttendanceHistory history = _allHistoryList[i];
                        if (history.IsModified == selectModified)
                        {
                            _historyList.Add(history);
                        }
                    }
                }
                this.BindGVHistory();
            }
        }

        #endregion

    }
}
