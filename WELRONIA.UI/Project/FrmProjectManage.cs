/*
 * A WinForms screen that maintains service projects and packages (combos) through ServiceManager
 * services. On the project side, a paged grid is filtered by type and name, and an edit area is
 * bound to _project. Saving writes the project first and then its default commission. On the
 * package side, selecting a grid row loads it into _combos and its edit fields. That same _combos
 * then drives the grid of projects inside the package and the add and remove actions. The combo
 * boxes and grid columns are set up on load before any data is bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Project
{
    /// <summary>
    /// 服务项目：项目（按类别、名称分页查询）的新增、修改、删除及其默认提成；套餐与套餐内的项目
    /// </summary>
    public partial class FrmProjectManage : BaseForm
    {
        /// <summary>
        /// 正在编辑的项目（新增时 ProjectId 为 0），未在编辑时为 null
        /// </summary>
        private ProjectInfo _project;

        /// <summary>
        /// 选中的套餐（新增时 CombosId 为 0）
        /// </summary>
        private Combos _combos;

        public FrmProjectManage()
        {
            InitializeComponent();
        }

        private void FrmProjectManage_Load(object sender, EventArgs e)
        {
            // InitCombox must run first, because BindProjects calls
            // cboType.SelectedValue.ToString() and needs the data source set; the first query uses
            // the inserted "全部" item's value, an empty string.
            InitCombox();
            InitGridView();
            BindProjects();
            BindCombos();
            // Starts with no project in edit, so the edit group is disabled and every field is
            // blank.
            SetProjectEditing(null);
        }

        #region 服务项目

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to the first page so a new filter is not read from a page number left over
            // from the previous result.
            pager.CurrentPage = 1;
            BindProjects();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindProjects();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SetProjectEditing(new ProjectInfo());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditSelectedProject();
        }

        private void GvProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double click on the column header, which must not open an edit.
            if (e.RowIndex > -1)
            {
                EditSelectedProject();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetProjectEditing(null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal cash;
            int percentage;
            // Cash and percentage come back as out values rather than on _project because they are
            // stored on the project's DefaultCommission, not on ProjectInfo.
            ResultMessage result = ReadProject(out cash, out percentage);
            if (result.IsOk)
            {
                // ReadProject has already copied the edit fields into _project, the object set by
                // SetProjectEditing, so that object is what gets saved.
                result = SaveProject(_project, cash, percentage);
            }
            if (!result.IsOk)
            {
                // Only the first error is shown; each validation path here adds at most one.
                MessageBox.Show(result.Errors.First().Value);
                return;
            }
            MessageBox.Show("保存成功！");
            SetProjectEditing(null);
            BindProjects();
            // Refreshes the package project picker so a new or renamed project is offered there
            // too.
            InitProjectCombox();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ProjectInfo project = SelectedRow<ProjectInfo>(GvProject);
            // A ProjectId of 0 also rejects the placeholder row of an empty grid, which cannot be
            // deleted.
            if (project == null || project.ProjectId == 0)
            {
                MessageBox.Show("请选择要删除的项目！");
                return;
            }
            if (MessageBox.Show("确定删除项目【" + project.ProjectName + "】吗？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            ResultMessage result = DeleteProject(project.ProjectId);
            MessageBox.Show(result.IsOk ? "删除成功！" : result.Errors.First().Value);
            BindProjects();
            // The deleted project is dropped from the package project picker as well.
            InitProjectCombox();
        }

        private void EditSelectedProject()
        {
            ProjectInfo project = SelectedRow<ProjectInfo>(GvProject);
            if (project == null || project.ProjectId == 0)
            {
                MessageBox.Show("请选择要修改的项目！");
                return;
            }
            // 编辑另取一份，未保存的修改不会留在表格里
            SetProjectEditing(ServiceManager.ProjectInfoService.FindById(project.ProjectId));
        }

        /// <summary>
        /// project 为 null 时清空并锁定编辑区，否则把它（及其默认提成）放进编辑区
        /// </summary>
        private void SetProjectEditing(ProjectInfo project)
        {
            _project = project;
            groupEdit.Enabled = project != null;
            ProjectInfo shown = project ?? new ProjectInfo();
            // For a new project the numeric boxes stay blank instead of showing default values;
            // Blank later reads a blank box as 0.
            bool saved = shown.ProjectId != 0;
            DefaultCommission commission = saved ? ServiceManager.DefaultCommissionService.FindByProjectId(shown.ProjectId) : null;
            txtCode.Text = shown.ProjectCode;
            txtName.Text = shown.ProjectName;
            // An empty string selects the "请选择" item that InitCombox puts first in cboEditType.
            cboEditType.SelectedValue = shown.ProjectTypeKey ?? "";
            txtUnit.Text = shown.UnitKey;
            txtPrice.Text = saved ? shown.UnitPrice.ToString() : "";
            txtCost.Text = saved ? shown.CostPrice.ToString() : "";
            txtPoints.Text = saved ? shown.Points.ToString() : "";
            txtCash.Text = commission == null ? "" : commission.Cash.ToString();
            txtPercentage.Text = commission == null ? "" : commission.Percentage.ToString();
        }

        /// <summary>
        /// 检查编辑区并填进正在编辑的项目
        /// </summary>
        private ResultMessage ReadProject(out decimal cash, out int percentage)
        {
            var result = new ResultMessage();
            decimal price = 0, cost = 0;
            int points = 0;
            cash = 0;
            percentage = 0;
            // The "请选择" placeholder has the value "", so IsNullOrEmpty treats it as no type
            // chosen.
            string type = (string)cboEditType.SelectedValue;
            // Checks run in order and only the first failing group is reported. For example, price
            // "12.5", cost blank and cash "abc": cost becomes "0" and parses, cash fails, and only
            // the "Money" error is added.
            if (txtCode.Text.Trim() == "" || txtName.Text.Trim() == "" || string.IsNullOrEmpty(type))
            {
                result.Errors.Add("Required", "“编号”、“名称”和“类别”不能为空！");
            }
            else if (!decimal.TryParse(Blank(txtPrice.Text), out price) || !decimal.TryParse(Blank(txtCost.Text), out cost)
                     || !decimal.TryParse(Blank(txtCash.Text), out cash))
            {
                result.Errors.Add("Money", "“单价”、“成本价”和“手工费”必须是数字！");
            }
            else if (!int.TryParse(Blank(txtPoints.Text), out points) || !int.TryParse(Blank(txtPercentage.Text), out percentage))
            {
                result.Errors.Add("Integer", "“积分”和“提成比例”必须是整数！");
            }
            else
            {
                // _project is written only when every check passes, so a failed read leaves the
                // object being edited unchanged.
                _project.ProjectCode = txtCode.Text.Trim();
                _project.ProjectName = txtName.Text.Trim();
                _project.ProjectTypeKey = type;
                _project.UnitKey = txtUnit.Text.Trim();
                _project.UnitPrice = price;
                _project.CostPrice = cost;
                _project.Points = points;
            }
            return result;
        }

        /// <summary>
        /// 保存项目（编号不能与其它项目重复），再保存它的默认提成：收银时按它计算提成，每个项目都要有一条
        /// </summary>
        internal ResultMessage SaveProject(ProjectInfo project, decimal cash, int percentage)
        {
            // The code must be unique among other projects: any match whose id differs from this
            // one refuses the save. For a new project (id 0), any existing match refuses it.
            if (ServiceManager.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = project.ProjectCode }).Any(p => p.ProjectId != project.ProjectId))
            {
                var refused = new ResultMessage();
                refused.Errors.Add("Code", "编号【" + project.ProjectCode + "】已被其它项目使用！");
                return refused;
            }
            ResultMessage result;
            DefaultCommission commission;
            // LastedTime is stamped on both the insert and the update path.
            project.LastedTime = DateTime.Now;
            if (project.ProjectId == 0)
            {
                project.Status = "USABLE";
                project.UserId = CurrentUser.Userid;
                project.InsertDateTime = DateTime.Now;
                // The commission's ProjectId is copied from project.ProjectId after this call, so
                // the new commission links to the project only if Insert has set the id on this
                // object.
                result = ServiceManager.ProjectInfoService.Insert(project);
                commission = new DefaultCommission();
            }
            else
            {
                result = ServiceManager.ProjectInfoService.Update(project);
                // An existing project without a commission row gets a new one; its
                // DefaultCommissionId of 0 sends it to Insert below.
                commission = ServiceManager.DefaultCommissionService.FindByProjectId(project.ProjectId) ?? new DefaultCommission();
            }
            // If the project write fails, the commission is not touched.
            if (!result.IsOk)
            {
                return result;
            }
            commission.ProjectId = project.ProjectId;
            commission.Cash = cash;
            commission.Percentage = percentage;
            // A DefaultCommissionId of 0 means the row has never been stored, so it is inserted;
            // otherwise it is updated.
            return commission.DefaultCommissionId == 0
                ? ServiceManager.DefaultCommissionService.Insert(commission)
                : ServiceManager.DefaultCommissionService.Update(commission);
        }

        /// <summary>
        /// 套餐里用到的项目不能删除；删除项目时一并删除它的默认提成
        /// </summary>
        internal ResultMessage DeleteProject(int projectId)
        {
            // Any ProjectCombos row that refers to the project blocks the delete, so no package is
            // left pointing at a missing project.
            if (ServiceManager.ProjectCombosService.FindAll(new ProjectCombos { ProjectId = projectId }).Count > 0)
            {
                var refused = new ResultMessage();
                refused.Errors.Add("InCombos", "该项目已加入套餐，请先从套餐中移除！");
                return refused;
            }
            // The commission is looked up before the project is removed and is deleted only after
            // the project delete succeeds. A project with no commission row is deleted alone.
            DefaultCommission commission = ServiceManager.DefaultCommissionService.FindByProjectId(projectId);
            ResultMessage result = ServiceManager.ProjectInfoService.Delete(projectId);
            if (result.IsOk && commission != null)
            {
                result = ServiceManager.DefaultCommissionService.Delete(commission.DefaultCommissionId);
            }
            return result;
        }

        private void BindProjects()
        {
            var condition = new ProjectInfo { ProjectTypeKey = cboType.SelectedValue.ToString(), ProjectName = txtQueryName.Text.Trim() };
            // The total is counted with the filter alone; paging flags are added to the same
            // condition only afterwards, for the page query.
            pager.TotalCount = ServiceManager.ProjectInfoService.GetInfoCount(condition);
            pager.SetPagerCounter();
            condition.IsStartPager = true;
            // The begin and end record numbers are read after SetPagerCounter, which runs after
            // TotalCount is set for the current filter.
            condition.StartRecordIndex = pager.BeginRecordNumber;
            condition.EndRecordIndex = pager.EndRecordNumber;
            GridBind<ProjectInfo>.BindGridView(GvProject, ServiceManager.ProjectInfoService.FindAll(condition));
        }

        #endregion

        #region 套餐

        private void GvCombos_SelectionChanged(object sender, EventArgs e)
        {
            Combos combos = SelectedRow<Combos>(GvCombos);
            // Rows with no package or a CombosId of 0 are ignored. This includes the clear done by
            // btnCombosAdd_Click, so a new package being entered is not replaced.
            if (combos != null && combos.CombosId != 0)
            {
                ShowCombos(combos);
            }
        }

        private void btnCombosAdd_Click(object sender, EventArgs e)
        {
            GvCombos.ClearSelection();
            // A fresh Combos with id 0 marks the edit as an insert and, through
            // BindCombosProjects, shows an empty project list.
            ShowCombos(new Combos());
            txtCombosCode.Focus();
        }

        private void btnCombosSave_Click(object sender, EventArgs e)
        {
            ResultMessage result = SaveCombos();
            if (!result.IsOk)
            {
                MessageBox.Show(result.Errors.First().Value);
                return;
            }
            MessageBox.Show("保存成功！");
            // The id is taken before BindCombos, which resets _combos to null. After an insert it
            // is the id the service has set on _combos.
            int id = _combos.CombosId;
            BindCombos();
            // Selecting the row raises SelectionChanged, which loads the saved package back into
            // _combos and the edit fields.
            SelectCombos(id);
        }

        private void btnCombosDelete_Click(object sender, EventArgs e)
        {
            if (_combos == null || _combos.CombosId == 0)
            {
                MessageBox.Show("请选择要删除的套餐！");
                return;
            }
            if (MessageBox.Show("确定删除套餐【" + _combos.CombosName + "】及其项目吗？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            ResultMessage result = new ResultMessage();
            // The package's project rows are removed before the package itself. The package delete
            // then depends on the result of the last row delete.
            foreach (ProjectCombos row in ServiceManager.ProjectCombosService.FindAll(new ProjectCombos { CombosId = _combos.CombosId }))
            {
                result = ServiceManager.ProjectCombosService.Delete(row.ProjectCombosId);
            }
            if (result.IsOk)
            {
                result = ServiceManager.CombosService.Delete(_combos.CombosId);
            }
            MessageBox.Show(result.IsOk ? "删除成功！" : result.Errors.First().Value);
            BindCombos();
        }

        private void btnAddProject_Click(object sender, EventArgs e)
        {
            ResultMessage result = AddProjectToCombos();
            if (!result.IsOk)
            {
                MessageBox.Show(result.Errors.First().Value);
                return;
            }
            BindCombosProjects();
        }

        private void btnRemoveProject_Click(object sender, EventArgs e)
        {
            ProjectCombos row = SelectedRow<ProjectCombos>(GvCombosProject);
            if (row == null || row.ProjectCombosId == 0)
            {
                MessageBox.Show("请选择要移除的项目！");
                return;
            }
            ResultMessage result = ServiceManager.ProjectCombosService.Delete(row.ProjectCombosId);
            if (!result.IsOk)
            {
                MessageBox.Show(result.Errors.First().Value);
            }
            // The list is rebound even after a failed remove so the grid matches the stored rows.
            BindCombosProjects();
        }

        private void ShowCombos(Combos combos)
        {
            // _combos is set before BindCombosProjects, which reads it to choose which package's
            // rows to load.
            _combos = combos;
            txtCombosCode.Text = combos.CombosCode;
            txtCombosName.Text = combos.CombosName;
            // A new package (id 0) shows blank numbers instead of defaults; SaveCombos reads a
            // blank as 0.
            txtCombosPrice.Text = combos.CombosId == 0 ? "" : combos.UnitPrice.ToString();
            txtCombosTimes.Text = combos.CombosId == 0 ? "" : combos.SynthesizeTimes.ToString();
            txtCombosDays.Text = combos.CombosId == 0 ? "" : combos.DayOnline.ToString();
            BindCombosProjects();
        }

        private ResultMessage SaveCombos()
        {
            var result = new ResultMessage();
            decimal price;
            int times, days;
            if (_combos == null)
            {
                // _combos is null after BindCombos until a row is selected or "新增套餐" is clicked.
                result.Errors.Add("NoCombos", "请先选择套餐或点“新增套餐”！");
            }
            else if (txtCombosCode.Text.Trim() == "" || txtCombosName.Text.Trim() == "")
            {
                result.Errors.Add("Required", "套餐“编号”和“名称”不能为空！");
            }
            else if (!decimal.TryParse(Blank(txtCombosPrice.Text), out price) || !int.TryParse(Blank(txtCombosTimes.Text), out times)
                     || !int.TryParse(Blank(txtCombosDays.Text), out days))
            {
                result.Errors.Add("Number", "“价格”必须是数字，“总次数”和“有效天数”必须是整数！");
            }
            else
            {
                _combos.CombosCode = txtCombosCode.Text.Trim();
                _combos.CombosName = txtCombosName.Text.Trim();
                _combos.UnitPrice = price;
                _combos.SynthesizeTimes = times;
                _combos.DayOnline = days;
                _combos.LastedTime = DateTime.Now;
                // A CombosId of 0 means the package has not been stored yet, so it gets its
                // status, owner and insert time and is inserted.
                if (_combos.CombosId == 0)
                {
                    _combos.Status = "USABLE";
                    _combos.UserId = CurrentUser.Userid;
                    _combos.InsertDateTime = DateTime.Now;
                    result = ServiceManager.CombosService.Insert(_combos);
                }
                else
                {
                    result = ServiceManager.CombosService.Update(_combos);
                }
            }
            return result;
        }

        private ResultMessage AddProjectToCombos()
        {
            var result = new ResultMessage();
            int totalNum;
            decimal expense;
            // Rows in a package need a stored CombosId, so a package that has only been started
            // with "新增套餐" is refused here.
            if (_combos == null || _combos.CombosId == 0)
            {
                result.Errors.Add("NoCombos", "请先选择已保存的套餐！");
            }
            else if (cboProject.SelectedValue == null)
            {
                result.Errors.Add("NoProject", "请选择项目！");
            }
            else if (!int.TryParse(Blank(txtProjectTimes.Text), out totalNum) || !decimal.TryParse(Blank(txtExpense.Text), out expense))
            {
                result.Errors.Add("Number", "“次数”必须是整数，“金额”必须是数字！");
            }
            else
            {
                // The value is the ProjectId, because InitProjectCombox sets ValueMember to
                // "ProjectId".
                int projectId = (int)cboProject.SelectedValue;
                // The pair of package id and project id must be unique, so the same project cannot
                // be added twice to one package.
                if (ServiceManager.ProjectCombosService.FindAll(new ProjectCombos { CombosId = _combos.CombosId, ProjectId = projectId }).Count > 0)
                {
                    result.Errors.Add("Exists", "该项目已在套餐中！");
                }
                else
                {
                    result = ServiceManager.ProjectCombosService.Insert(new ProjectCombos { CombosId = _combos.CombosId, ProjectId = projectId, TotalNum = totalNum, Expense = expense });
                }
            }
            return result;
        }

        private void BindCombos()
        {
            GridBind<Combos>.BindGridView(GvCombos, ServiceManager.CombosService.FindAll(new Combos()));
            // Rebinding can select a grid row; ShowCombos with an empty Combos then clears the
            // fields and the project list anyway. Nulling _combos afterwards forces a new choice
            // before saving or deleting.
            ShowCombos(new Combos());
            _combos = null;
        }

        private void SelectCombos(int combosId)
        {
            foreach (DataGridViewRow row in GvCombos.Rows)
            {
                // Every row is bound to a Combos, so the cast holds; the matching row becomes
                // selected.
                if (((Combos)row.DataBoundItem).CombosId == combosId)
                {
                    row.Selected = true;
                }
            }
        }

        private void BindCombosProjects()
        {
            // A package that is missing or unsaved has no stored rows, so an empty list is bound
            // instead of querying.
            IList<ProjectCombos> rows = _combos == null || _combos.CombosId == 0
                ? new List<ProjectCombos>()
                : ServiceManager.ProjectCombosService.FindAll(new ProjectCombos { CombosId = _combos.CombosId });
            GridBind<ProjectCombos>.BindGridView(GvCombosProject, rows);
        }

        #endregion

        #region 初始化

        private void InitCombox()
        {
            // Each combo box gets its own list from a separate call, because each one needs a
            // different first item.
            IList<Enumeration> queryTypes = GetEnumerationByTypeCode("PROJECTTYPE");
            // The "" value stands for "全部" in the query box. In the edit box the same value is the
            // "请选择" item that ReadProject rejects.
            queryTypes.Insert(0, new Enumeration { EnumValue = "", EnumKey = "全部" });
            cboType.DisplayMember = "EnumKey";
            cboType.ValueMember = "EnumValue";
            cboType.DataSource = queryTypes;
            IList<Enumeration> editTypes = GetEnumerationByTypeCode("PROJECTTYPE");
            editTypes.Insert(0, new Enumeration { EnumValue = "", EnumKey = "请选择" });
            cboEditType.DisplayMember = "EnumKey";
            cboEditType.ValueMember = "EnumValue";
            cboEditType.DataSource = editTypes;
            InitProjectCombox();
        }

        /// <summary>
        /// 可加入套餐的项目
        /// </summary>
        private void InitProjectCombox()
        {
            cboProject.DisplayMember = "ProjectName";
            cboProject.ValueMember = "ProjectId";
            // Queries with an empty ProjectInfo condition and no paging flags. The list is rebound
            // after each project save or delete.
            cboProject.DataSource = ServiceManager.ProjectInfoService.FindAll(new ProjectInfo());
        }

        private void InitGridView()
        {
            // Each column's second argument must name a property of the bound model. Since
            // SelectedRow reads DataBoundItem, the whole object is available whatever columns are
            // shown.
            MyGridView.InitGridView(GvProject, new List<GridColumnEntity>
            {
                new GridColumnEntity("Id", "ProjectId", false),
                new GridColumnEntity("编号", "ProjectCode"),
                new GridColumnEntity("名称", "ProjectName"),
                new GridColumnEntity("类别", "VirtualProjecTypeName"),
                new GridColumnEntity("单位", "UnitKey"),
                new GridColumnEntity("单价", "UnitPrice"),
                new GridColumnEntity("成本价", "CostPrice"),
                new GridColumnEntity("积分", "Points")
            });
            MyGridView.InitGridView(GvCombos, new List<GridColumnEntity>
            {
                new GridColumnEntity("Id", "CombosId", false),
                new GridColumnEntity("编号", "CombosCode"),
                new GridColumnEntity("名称", "CombosName"),
                new GridColumnEntity("价格", "UnitPrice"),
                new GridColumnEntity("总次数", "SynthesizeTimes"),
                new GridColumnEntity("有效天数", "DayOnline")
            });
            MyGridView.InitGridView(GvCombosProject, new List<GridColumnEntity>
            {
                new GridColumnEntity("Id", "ProjectCombosId", false),
                new GridColumnEntity("项目", "VirtualProjectName"),
                new GridColumnEntity("类别", "VirtualProjectTypeName"),
                new GridColumnEntity("次数", "VirtualProjectTimes"),
                new GridColumnEntity("金额", "Expense")
            });
        }

        #endregion

        /// <summary>
        /// 选中行的对象；没有选中行时为 null（空表格里的占位行返回键值为 0 的对象）
        /// </summary>
        private static T SelectedRow<T>(DataGridView grid) where T : class
        {
            // Only the first selected row is used, even if several are selected.
            return grid.SelectedRows.Count > 0 ? (T)grid.SelectedRows[0].DataBoundItem : null;
        }

        /// <summary>
        /// 空白按 0 处理
        /// </summary>
        private static string Blank(string text)
        {
            // A blank or whitespace box becomes "0" and anything else is trimmed. For example, "
            // " becomes "0" and " 12 " becomes "12", so empty numeric fields are saved as 0
            // instead of failing TryParse.
            return text.Trim() == "" ? "0" : text.Trim();
        }
    }
}
