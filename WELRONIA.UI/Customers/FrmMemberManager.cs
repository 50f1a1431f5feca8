/*
 * Shows members in a paged grid filtered by card number, name and phone. BindMembers rebuilds the
 * filter from the three boxes, sets the pager's total, then loads only the current page. It runs
 * on load, on search, on page change and after an add or edit dialog returns OK. Edit, view,
 * double-click and new-card all act on the row returned by SelectedMember, which warns the user
 * and returns null when no usable member is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员管理：按卡号、姓名、手机分页查询会员，新增、修改、查看和办卡
    /// </summary>
    public partial class FrmMemberManager : BaseForm
    {
        public FrmMemberManager()
        {
            InitializeComponent();
        }

        private void FrmMemberManager_Load(object sender, EventArgs e)
        {
            // Columns are bound by property name, so renaming a MemberInfo property breaks its
            // column silently.
            MyGridView.InitGridView(gvMembers, new List<GridColumnEntity>
            {
                new GridColumnEntity("会员编号", "MemberNo"),
                new GridColumnEntity("姓名", "MemberName"),
                new GridColumnEntity("性别", "VirtualSexName"),
                new GridColumnEntity("手机", "TellPhone"),
                new GridColumnEntity("生日", "MemberBirthday"),
                new GridColumnEntity("登记门店", "VirtualDepartmentName"),
                new GridColumnEntity("登记人", "VirtualSysUserName"),
                new GridColumnEntity("登记时间", "InsertDateTime")
            });
            BindMembers();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new filter may have fewer pages, so it restarts from page 1 before binding.
            pager.CurrentPage = 1;
            BindMembers();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindMembers();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmMemberDetails();
            frm.SetFlag(0);
            // The list is reloaded only after a save succeeded.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindMembers();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            MemberInfo member = SelectedMember();
            if (member == null)
            {
                return;
            }
            var frm = new FrmMemberDetails();
            frm.SetFlag(1);
            // Loads a fresh copy by id, so the details form does not edit the grid's bound row
            // object.
            frm.SetMemberInfo(ServiceManager.MemberInfoService.FindById(member.MemberId));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindMembers();
            }
        }

        private void gvMembers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which holds no member.
            if (e.RowIndex >= 0)
            {
                btnView_Click(sender, e);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            MemberInfo member = SelectedMember();
            if (member != null)
            {
                new FrmMemberDetail(member.MemberId, 0).ShowDialog();
            }
        }

        private void btnNewCard_Click(object sender, EventArgs e)
        {
            MemberInfo member = SelectedMember();
            if (member != null)
            {
                new FrmAddNewCard(member.MemberId, 1).ShowDialog();
            }
        }

        private MemberInfo SelectedMember()
        {
            // MultiSelect is off, so the first selected row is the only one; a MemberId of 0
            // counts as no selection.
            var member = gvMembers.SelectedRows.Count == 0 ? null : (MemberInfo)gvMembers.SelectedRows[0].DataBoundItem;
            if (member == null || member.MemberId == 0)
            {
                MessageBox.Show("请选择一位会员！", "提示");
                return null;
            }
            return member;
        }

        private void BindMembers()
        {
            var condition = new MemberInfo { VirtualMemberCardNo = txtCardNo.Text.Trim(), MemberName = txtName.Text.Trim(), TellPhone = txtPhone.Text.Trim() };
            // GetInfoCount 会关掉分页，先数再翻页
            pager.TotalCount = ServiceManager.MemberInfoService.GetInfoCount(condition);
            // The pager has to recompute its counters from TotalCount before BeginRecordNumber and
            // EndRecordNumber are read below.
            pager.SetPagerCounter();
            condition.IsStartPager = true;
            condition.StartRecordIndex = pager.BeginRecordNumber;
            condition.EndRecordIndex = pager.EndRecordNumber;
            GridBind<MemberInfo>.BindGridView(gvMembers, ServiceManager.MemberInfoService.FindInfoForSearch(condition));
        }
    }
}
