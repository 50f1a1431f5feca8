/*
 * Lets the user pick service projects into a separate chosen list, or only browse them. The left
 * grid is rebuilt from the service on each query using the type and name filters. Add copies
 * selected rows into _chosen, skipping duplicates and placeholders, and Remove takes them out.
 * After each change the right grid is rebound from a copy of _chosen. OK returns _chosen in Tag,
 * or null if it is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Project
{
    /// <summary>
    /// 挑选服务项目：左边按类别、名称查询可用项目，右边为已选项目。
    /// 确定后 Tag 为已选项目 List&lt;ProjectInfo&gt;（一个也没有时为 null），取消时 Tag 为 null。
    /// </summary>
    public partial class FrmChooseProjects : BaseForm
    {
        /// <summary>
        /// 已选项目。传入的项目保留原对象，调用方用它们从结果中剔除原有项目。
        /// </summary>
        private readonly List<ProjectInfo> _chosen;

        /// <summary>
        /// Starts with nothing chosen.
        /// </summary>
        public FrmChooseProjects()
            : this(new List<ProjectInfo>())
        {
        }

        public FrmChooseProjects(List<ProjectInfo> chosen)
        {
            InitializeComponent();
            // A new list, so adding or removing never changes the caller's list, though it holds
            // the same project objects.
            _chosen = new List<ProjectInfo>(chosen);
        }

        /// <summary>
        /// "notChoose"：只浏览项目，不挑选
        /// </summary>
        public FrmChooseProjects(string type)
            : this()
        {
            // Browse-only mode: the chosen grid and the add, remove and OK controls are hidden,
            // leaving only a close button.
            if (type == "notChoose")
            {
                GvChosen.Visible = false;
                btnAdd.Visible = false;
                btnRemove.Visible = false;
                btnOk.Visible = false;
                btnCancel.Text = "关闭";
                // Width is the grid's right edge plus its left margin, for equal margins: 460 + 12
                // = 472.
                this.ClientSize = new System.Drawing.Size(GvProjects.Right + GvProjects.Left, ClientSize.Height);
                // Centres the button: (472 - 75) / 2 = 198.
                btnCancel.Left = (ClientSize.Width - btnCancel.Width) / 2;
            }
        }

        private void FrmChooseProjects_Load(object sender, EventArgs e)
        {
            IList<Enumeration> types = GetEnumerationByTypeCode("PROJECTTYPE");
            // An "All" entry with an empty value is put at the top, so it is selected first.
            types.Insert(0, new Enumeration { EnumValue = "", EnumKey = "全部" });
            cboxType.DisplayMember = "EnumKey";
            cboxType.ValueMember = "EnumValue";
            // DataSource is set after the members, so the first item's EnumValue is the
            // SelectedValue read by BindProjects.
            cboxType.DataSource = types;

            MyGridView.InitGridView(GvProjects, new List<GridColumnEntity>
            {
                new GridColumnEntity("编号", "ProjectCode"),
                new GridColumnEntity("名称", "ProjectName"),
                new GridColumnEntity("类别", "VirtualProjecTypeName"),
                new GridColumnEntity("单价", "UnitPrice")
            });
            MyGridView.InitGridView(GvChosen, new List<GridColumnEntity>
            {
                new GridColumnEntity("编号", "ProjectCode"),
                new GridColumnEntity("已选项目", "ProjectName"),
                new GridColumnEntity("单价", "UnitPrice")
            });
            // Runs after the combo box is bound, because BindProjects reads its SelectedValue.
            BindProjects();
            BindChosen();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindProjects();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Sorting by row index adds projects in grid order, not in the order they were
            // clicked.
            foreach (DataGridViewRow row in GvProjects.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
            {
                var project = (ProjectInfo)row.DataBoundItem;
                // 空表的占位行和已选的项目不再添加
                if (project.ProjectId > 0 && _chosen.All(p => p.ProjectId != project.ProjectId))
                {
                    _chosen.Add(project);
                }
            }
            BindChosen();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The grid is bound to a copy holding the same objects, so Remove finds them; a
            // placeholder row's object is not in _chosen and removes nothing.
            foreach (DataGridViewRow row in GvChosen.SelectedRows)
            {
                _chosen.Remove((ProjectInfo)row.DataBoundItem);
            }
            BindChosen();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty selection gives null rather than an empty list.
            this.Tag = _chosen.Count > 0 ? _chosen : null;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void BindProjects()
        {
            // Only "USABLE" projects are queried; the "All" entry passes an empty type key.
            var condition = new ProjectInfo { Status = "USABLE", ProjectTypeKey = (string)cboxType.SelectedValue };
            IList<ProjectInfo> projects = ServiceManager.ProjectInfoService.FindAll(condition);
            string name = txtName.Text.Trim();
            // The name filter is applied in memory after the query, as a case-sensitive substring
            // match on ProjectName.
            if (name != "")
            {
                projects = projects.Where(p => p.ProjectName.Contains(name)).ToList();
            }
            GridBind<ProjectInfo>.BindGridView(GvProjects, projects);
        }

        private void BindChosen()
        {
            // 绑定副本：空表时 BindGridView 会往列表里加一个占位对象
            GridBind<ProjectInfo>.BindGridView(GvChosen, new List<ProjectInfo>(_chosen));
        }
    }
}
