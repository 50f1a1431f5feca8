/*
 * Dialog that lists the store's staff with a check column and returns the ticked employees in Tag.
 * The constructors store the employees already chosen and an optional position id. Load binds the
 * list from FindStaff and ticks rows whose Id is in _chosen. OK merges chosen employees the list
 * does not show with the ticked rows, enforces MaxCount, then closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Sys
{
    /// <summary>
    /// 选择本店员工（可多选）：Tag 返回 List&lt;Employee&gt;，其中包括传入的、不在列表里的已选员工
    /// </summary>
    public partial class FrmChooseCurrentOrgStaff : BaseForm
    {
        /// <summary>
        /// Holds the employees passed in as already chosen; they are matched to list rows by Id
        /// only.
        /// </summary>
        private readonly List<Employee> _chosen = new List<Employee>();
        private readonly int _positionId;
        /// <summary>
        /// The list bound to the grid; OK also uses it to find chosen employees that the list does
        /// not contain.
        /// </summary>
        private IList<Employee> _staff = new List<Employee>();

        /// <summary>
        /// 最多可选人数，0 为不限
        /// </summary>
        protected int MaxCount { get; set; }

        public FrmChooseCurrentOrgStaff()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 已选员工预先勾上（mode 为调用方的 1/2，列表不因它而变）
        /// </summary>
        public FrmChooseCurrentOrgStaff(IList<Employee> chosen, int mode)
            : this()
        {
            _chosen.AddRange(chosen);
        }

        /// <summary>
        /// 只列出该职位的员工（最后一个参数调用方都传 1）
        /// </summary>
        public FrmChooseCurrentOrgStaff(IList<Employee> chosen, int mode, int positionId, int flag)
            : this(chosen, mode)
        {
            _positionId = positionId;
        }

        private void FrmChooseCurrentOrgStaff_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(gvStaff, new List<GridColumnEntity>
            {
                new GridColumnEntity("工号", "ENo"),
                new GridColumnEntity("姓名", "EName"),
                new GridColumnEntity("职位", "VirtualPositionName")
            });
            // 勾选列不绑定属性，点击行时切换
            gvStaff.Columns.Insert(0, new DataGridViewCheckBoxColumn { HeaderText = "选择", FillWeight = 40 });
            _staff = FindStaff();
            GridBind<Employee>.BindGridView(gvStaff, _staff);
            foreach (DataGridViewRow row in gvStaff.Rows)
            {
                // Every row gets a bool here, which CellClick and OK rely on when they cast cell
                // values. The check column is at index 0, ahead of the bound columns.
                row.Cells[0].Value = _chosen.Any(c => c.Id == ((Employee)row.DataBoundItem).Id);
            }
        }

        /// <summary>
        /// 本店（指定职位时只要该职位）的员工
        /// </summary>
        protected virtual IList<Employee> FindStaff()
        {
            // Subclasses override this to narrow the list, and the result becomes _staff.
            return ServiceManager.EmployeeService.FindAll(new Employee { DeptId = CurrentUser.Department, PostCode = _positionId });
        }

        private void gvStaff_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header (row index -1) and on rows whose employee Id is 0 change
            // nothing.
            if (e.RowIndex < 0 || ((Employee)gvStaff.Rows[e.RowIndex].DataBoundItem).Id == 0)
            {
                return;
            }
            DataGridViewCell cell = gvStaff.Rows[e.RowIndex].Cells[0];
            cell.Value = !(bool)cell.Value;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Chosen employees absent from the list cannot be unticked, so they are kept and
            // placed first. Ticked rows follow in grid order.
            List<Employee> result = _chosen.Where(c => _staff.All(s => s.Id != c.Id)).ToList();
            result.AddRange(from DataGridViewRow row in gvStaff.Rows
                            where (bool)row.Cells[0].Value
                            select (Employee)row.DataBoundItem);
            // For example, MaxCount 2 with one kept employee and two ticked rows gives 3, so the
            // warning shows and the dialog stays open. A MaxCount of 0 skips this check.
            if (MaxCount > 0 && result.Count > MaxCount)
            {
                MessageBox.Show("最多只能选择" + MaxCount + "人！", "提示");
                return;
            }
            Tag = result;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
