/*
 * Lists non-member customers in a paged grid filtered by name and phone, and opens a detail dialog
 * to add or edit one, or deletes the selected one after confirmation. Every path that can change
 * the data or the page ends in BindNotMembers. It rebuilds the query from the two text boxes, asks
 * the service for the total, lets the pager update and then fetches only the current page's rows.
 * Edit and delete both go through SelectedNotMember, which warns the user and returns null when
 * nothing usable is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 非会员管理：按姓名、手机分页查询散客，新增、修改、删除
    /// </summary>
    public partial class FrmNotMemberManager : BaseForm
    {
        public FrmNotMemberManager()
        {
            InitializeComponent();
        }

        private void FrmNotMemberManager_Load(object sender, EventArgs e)
        {
            // Each entry pairs a column header with the name of the MemberNotInfo property it
            // reads.
            MyGridView.InitGridView(gvNotMembers, new List<GridColumnEntity>
            {
                new GridColumnEntity("编号", "MemberNotNo"),
                new GridColumnEntity("姓名", "MemberNotName"),
                new GridColumnEntity("性别", "VirtualSexName"),
                new GridColumnEntity("手机", "TellPhone"),
                new GridColumnEntity("登记门店", "VirtualDepartmentName"),
                new GridColumnEntity("登记人", "VirtualSysUserName"),
                new GridColumnEntity("登记时间", "InsertDateTime")
            });
            BindNotMembers();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Resets to the first page so that a narrower filter is not shown from a page beyond
            // its new last page.
            pager.CurrentPage = 1;
            BindNotMembers();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindNotMembers();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmNotMemberDetail();
            frm.SetFlag(0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindNotMembers();
            }
        }

        private void gvNotMembers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so double-clicks there do not open the
            // editor.
            if (e.RowIndex >= 0)
            {
                btnEdit_Click(sender, e);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            MemberNotInfo notMember = SelectedNotMember();
            if (notMember == null)
            {
                return;
            }
            var frm = new FrmNotMemberDetail();
            frm.SetFlag(1);
            // The record is reloaded from the service by its id, rather than passing the grid's
            // row object to the dialog.
            frm.SetMemberNotInfo(ServiceManager.MemberNotInfoService.FindById(notMember.MemberNotId));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindNotMembers();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            MemberNotInfo notMember = SelectedNotMember();
            if (notMember == null || MessageBox.Show("确定删除“" + notMember.MemberNotName + "”吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            ResultMessage result = ServiceManager.MemberNotInfoService.Delete(notMember.MemberNotId);
            MessageBox.Show(result.IsOk ? "删除成功！" : result.Errors.Values.First(), "提示");
            // Rebinds whether or not the delete succeeded.
            BindNotMembers();
        }

        private MemberNotInfo SelectedNotMember()
        {
            var notMember = gvNotMembers.SelectedRows.Count == 0 ? null : (MemberNotInfo)gvNotMembers.SelectedRows[0].DataBoundItem;
            // A bound row whose MemberNotId is 0 is treated the same as no selection.
            if (notMember == null || notMember.MemberNotId == 0)
            {
                MessageBox.Show("请选择一位顾客！", "提示");
                return null;
            }
            return notMember;
        }

        private void BindNotMembers()
        {
            var condition = new MemberNotInfo { MemberNotName = txtName.Text.Trim(), TellPhone = txtPhone.Text.Trim() };
            // The total is counted with only the name and phone filter set, before the paging
            // fields are added. The record range is read from the pager only after SetPagerCounter
            // has taken the new total.
            pager.TotalCount = ServiceManager.MemberNotInfoService.GetAllCount(condition);
            pager.SetPagerCounter();
            condition.IsStartPager = true;
            condition.StartRecordIndex = pager.BeginRecordNumber;
            condition.EndRecordIndex = pager.EndRecordNumber;
            GridBind<MemberNotInfo>.BindGridView(gvNotMembers, ServiceManager.MemberNotInfoService.FindAll(condition));
        }
    }
}
