/*
 * Lists employees in a grid filtered by department, post and name, one page at a time through the
 * pager, and edits one employee at a time in a group box. The `_employee` field holds the employee
 * being edited. SetEditing fills or clears the edit area from it, ReadEmployee copies the checked
 * inputs back into it, and SaveEmployee inserts or updates it through the employee service. The
 * query combo boxes must be bound before BindGridView runs, because the query casts their selected
 * values to int. After a save or a delete the grid is queried again, so it shows what is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Sys
{
    /// <summary>
    /// 员工管理：按部门、职位、姓名分页查询员工，新增、修改、删除；所在门店用“选择店院”选取
    /// </summary>
    public partial class FrmStaffManage : BaseForm
    {
        /// <summary>
        /// 正在编辑的员工（新增时 Id 为 0），未在编辑时为 null
        /// </summary>
        private Employee _employee;

        public FrmStaffManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The combo boxes are bound first because BindGridView reads cboDept
        /// and cboPost. SetEditing(null) runs last and leaves the edit area empty and disabled.
        /// </summary>
        private void FrmStaffManage_Load(object sender, EventArgs e)
        {
            InitCombox();
            InitGridView();
            BindGridView();
            SetEditing(null);
        }

        private void cboDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The query post list is rebuilt for the chosen department, and the "全部" row goes back
            // to the top with value 0. Posts(0) gives every post, so choosing the department "全部"
            // row lists all posts.
            BindPosts(cboPost, Posts((int)cboDept.SelectedValue), "全部");
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The query restarts at page 1 because the new filter may have fewer pages. Setting
            // CurrentPage raises no CurrentPageChanged, so the grid is rebound here explicitly.
            pager.CurrentPage = 1;
            BindGridView();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A new employee has Id 0, so SaveEmployee inserts it. It starts with state "0", the
            // 在职 item, and with today as its entry date.
            SetEditing(new Employee { Sstate = "0", EntryDate = DateTime.Today });
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditSelected();
        }

        private void GvStaff_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no employee.
            if (e.RowIndex > -1)
            {
                EditSelected();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Employee employee = Selected();
            if (employee == null)
            {
                MessageBox.Show("请选择要删除的员工！");
                return;
            }
            // An employee with a nonzero UserId is refused before the confirmation is asked.
            if (employee.UserId != 0)
            {
                MessageBox.Show("该员工有登录账号，不能删除！");
                return;
            }
            if (MessageBox.Show("确定删除员工【" + employee.EName + "】吗？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            ResultMessage result = ServiceManager.EmployeeService.Delete(employee.Id);
            // On failure only the first error is shown. The grid is rebound in either case.
            MessageBox.Show(result.IsOk ? "删除成功！" : result.Errors.First().Value);
            BindGridView();
        }

        private void btnChooseStore_Click(object sender, EventArgs e)
        {
            var frm = new FrmChooseOrg();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only the first department in the list that the dialog leaves in its Tag is used.
            // txtStore.Tag keeps the store Id for ReadEmployee. The post list is rebuilt for the
            // new store, which resets the selection to "请选择" (value 0), so a post of the previous
            // store cannot stay selected.
            SysDepartment store = ((List<SysDepartment>)frm.Tag)[0];
            txtStore.Tag = store.Id;
            txtStore.Text = store.Depname;
            BindPosts(cboEditPost, Posts(store.Id), "请选择");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SaveEmployee runs only if ReadEmployee's checks pass. On any failure the edit area
            // stays open with the user's input.
            ResultMessage result = ReadEmployee();
            if (result.IsOk)
            {
                result = SaveEmployee(_employee);
            }
            if (!result.IsOk)
            {
                MessageBox.Show(result.Errors.First().Value);
                return;
            }
            MessageBox.Show("保存成功！");
            SetEditing(null);
            BindGridView();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetEditing(null);
        }

        private void EditSelected()
        {
            Employee employee = Selected();
            if (employee == null)
            {
                MessageBox.Show("请选择要修改的员工！");
                return;
            }
            // 编辑另取一份，未保存的修改不会留在表格里
            SetEditing(ServiceManager.EmployeeService.FindById(employee.Id));
        }

        /// <summary>
        /// 选中的员工；空表格里的占位行不算
        /// </summary>
        private Employee Selected()
        {
            // Only the first selected row is used, so with several rows selected the others are
            // ignored.
            var employee = GvStaff.SelectedRows.Count > 0 ? (Employee)GvStaff.SelectedRows[0].DataBoundItem : null;
            return employee == null || employee.Id == 0 ? null : employee;
        }

        /// <summary>
        /// employee 为 null 时清空并锁定编辑区，否则把它放进编辑区
        /// </summary>
        private void SetEditing(Employee employee)
        {
            _employee = employee;
            groupEdit.Enabled = employee != null;
            // When clearing, the controls are filled from a blank employee with the same defaults
            // as btnAdd, so no values from the previous employee remain.
            Employee shown = employee ?? new Employee { Sstate = "0", EntryDate = DateTime.Today };
            txtENo.Text = shown.ENo;
            txtEName.Text = shown.EName;
            // Sex is reset to the first item before matching, so a null Sex does not keep the
            // previous employee's choice.
            cboSex.SelectedIndex = 0;
            if (shown.Sex != null)
            {
                cboSex.SelectedValue = shown.Sex;
            }
            txtPhone.Text = shown.Phone;
            txtScard.Text = shown.Scard;
            txtStore.Tag = shown.DeptId;
            txtStore.Text = shown.VirtualDepartmentName;
            // With no store (DeptId 0) the post list holds only the "请选择" row. Posts(0) is not
            // used here because it would offer every post.
            BindPosts(cboEditPost, shown.DeptId == 0 ? new List<SysPositionInfo>() : Posts(shown.DeptId), "请选择");
            cboEditPost.SelectedValue = shown.PostCode;
            // An entry date below the picker's MinDate, such as DateTime.MinValue, is shown as
            // today, because DateTimePicker rejects values below MinDate.
            dtiEntryDate.Value = shown.EntryDate < dtiEntryDate.MinDate ? DateTime.Today : shown.EntryDate;
            cboState.SelectedValue = shown.Sstate ?? "0";
        }

        /// <summary>
        /// 检查编辑区并填进正在编辑的员工；收银按员工职位计算提成，所以门店和职位必填
        /// </summary>
        private ResultMessage ReadEmployee()
        {
            var result = new ResultMessage();
            // The checks form an else-if chain, so only the first failing check is reported.
            if (txtENo.Text.Trim() == "" || txtEName.Text.Trim() == "")
            {
                result.Errors.Add("Required", "“工号”和“姓名”不能为空！");
            }
            else if ((int)txtStore.Tag == 0 || (int)cboEditPost.SelectedValue == 0)
            {
                // Zero here means no store was chosen, or the post is the "请选择" row, whose Id is
                // 0.
                result.Errors.Add("Post", "请选择所在门店和职位！");
            }
            else
            {
                // Fields are copied only when every check passes, so a failed check leaves
                // _employee unchanged.
                _employee.ENo = txtENo.Text.Trim();
                _employee.EName = txtEName.Text.Trim();
                _employee.Sex = (string)cboSex.SelectedValue;
                _employee.Phone = txtPhone.Text.Trim();
                _employee.Scard = txtScard.Text.Trim();
                _employee.DeptId = (int)txtStore.Tag;
                _employee.PostCode = (int)cboEditPost.SelectedValue;
                _employee.EntryDate = dtiEntryDate.Value.Date;
                _employee.Sstate = cboState.SelectedValue.ToString();
            }
            return result;
        }

        /// <summary>
        /// 保存员工；工号不能与其他员工重复
        /// </summary>
        internal ResultMessage SaveEmployee(Employee employee)
        {
            // A match with the same Id is the employee itself, being edited without a new number.
            // Only a different Id is refused, e.g. an employee with Id 7 saving a number stored on
            // Id 9.
            Employee sameNo = ServiceManager.EmployeeService.FindByNo(employee.ENo);
            if (sameNo != null && sameNo.Id != employee.Id)
            {
                var refused = new ResultMessage();
                refused.Errors.Add("ENo", "工号【" + employee.ENo + "】已被员工【" + sameNo.EName + "】使用！");
                return refused;
            }
            // A nonzero Id means an existing employee is updated. Id 0 is inserted, with
            // CreateTime stamped first.
            if (employee.Id != 0)
            {
                return ServiceManager.EmployeeService.Update(employee);
            }
            employee.CreateTime = DateTime.Now;
            return ServiceManager.EmployeeService.Insert(employee);
        }

        private void BindGridView()
        {
            // The "全部" rows of cboDept and cboPost carry 0, and that 0 goes into DeptId and
            // PostCode.
            var condition = new Employee
            {
                DeptId = (int)cboDept.SelectedValue,
                PostCode = (int)cboPost.SelectedValue,
                EName = txtQueryName.Text.Trim()
            };
            // The count comes first, and SetPagerCounter pulls the current page back inside the
            // new page count before the range is read. E.g. 31 matches at 15 per page while on
            // page 5 gives page 3, records 31–45.
            pager.TotalCount = ServiceManager.EmployeeService.GetAllCount(condition);
            pager.SetPagerCounter();
            condition.IsStartPager = true;
            condition.StartRecordIndex = pager.BeginRecordNumber;
            condition.EndRecordIndex = pager.EndRecordNumber;
            IList<Employee> employees = ServiceManager.EmployeeService.FindAll(condition);
            // The sex text is looked up by value in the SEX enumeration. An unmatched value leaves
            // VirtualEmployeeSex null.
            IList<Enumeration> sexes = GetEnumerationByTypeCode("SEX");
            foreach (Employee employee in employees)
            {
                employee.VirtualEmployeeSex = sexes.Where(s => s.EnumValue == employee.Sex).Select(s => s.EnumKey).FirstOrDefault();
            }
            GridBind<Employee>.BindGridView(GvStaff, employees);
        }

        /// <summary>
        /// 部门的职位；部门为 0 时是全部职位
        /// </summary>
        private IList<SysPositionInfo> Posts(int deptId)
        {
            return ServiceManager.SysPositionInfoService.FindAll(new SysPositionInfo { DepId = deptId });
        }

        /// <summary>
        /// 职位下拉框，第一项为 firstText（值为 0）
        /// </summary>
        private static void BindPosts(ComboBox comboBox, IList<SysPositionInfo> posts, string firstText)
        {
            // Insert changes the list that was passed in, so each call needs a fresh list from
            // Posts. The added row keeps the default Id 0, which the (int) casts on SelectedValue
            // rely on.
            posts.Insert(0, new SysPositionInfo { PositionName = firstText });
            comboBox.DisplayMember = "PositionName";
            comboBox.ValueMember = "Id";
            comboBox.DataSource = posts;
        }

        private void InitCombox()
        {
            // The "全部" row inserted at index 0 has Id 0, which BindGridView passes on as DeptId.
            IList<SysDepartment> depts = ServiceManager.SysDepartmentService.FindAll(new SysDepartment { Enable = "USABLE", ParentId = -1, IsStore = -1 });
            depts.Insert(0, new SysDepartment { Depname = "全部" });
            cboDept.DisplayMember = "Depname";
            cboDept.ValueMember = "Id";
            cboDept.DataSource = depts;
            // The query post list starts with the posts of department 0, which is every post.
            BindPosts(cboPost, Posts(0), "全部");

            IList<Enumeration> sexes = GetEnumerationByTypeCode("SEX");
            cboSex.DisplayMember = "EnumKey";
            cboSex.ValueMember = "EnumValue";
            cboSex.DataSource = sexes;

            cboState.DisplayMember = "Text";
            cboState.ValueMember = "Value";
            // The values "0" and "1" are the strings that Sstate holds, so SetEditing and
            // ReadEmployee use them directly.
            cboState.DataSource = new[] { new { Text = "在职", Value = "0" }, new { Text = "离职", Value = "1" } };
        }

        private void InitGridView()
        {
            MyGridView.InitGridView(GvStaff, new List<GridColumnEntity>
            {
                new GridColumnEntity("Id", "Id", false),
                new GridColumnEntity("工号", "ENo"),
                new GridColumnEntity("姓名", "EName"),
                new GridColumnEntity("性别", "VirtualEmployeeSex"),
                new GridColumnEntity("电话", "Phone"),
                new GridColumnEntity("门店", "VirtualDepartmentName"),
                new GridColumnEntity("职位", "VirtualPositionName"),
                new GridColumnEntity("入职日期", "EntryDate")
            });
        }
    }
}
