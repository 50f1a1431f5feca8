/*
 * Lets the user search members and walk-in customers, pick one row and hand it back to the caller.
 * The customer type given to the constructor decides which of the two grids are shown. Searching
 * fills each visible grid from its own service, using the shared name and phone boxes. Clicks
 * record which grid is active; Choose reads that grid's selected row, stores it and sets
 * DialogResult to OK, and the caller then reads the result through GetMemberInfo or
 * GetNotMemberInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 选择顾客：查找会员和散客，选中一位返回
    /// </summary>
    public partial class FrmAllCustomerInfo : BaseForm
    {
        /// <summary>
        /// "member" 只找会员，"notmember" 只找散客，空则两者都找
        /// </summary>
        private readonly string _customerType;
        /// <summary>
        /// Choose overwrites this and _memberNotInfo together on every successful pick, so a value
        /// from an earlier pick never survives.
        /// </summary>
        private MemberInfo _memberInfo;
        private MemberNotInfo _memberNotInfo;
        /// <summary>
        /// 最后点过的表格，确定时取它的选中行
        /// </summary>
        private DataGridView _activeGrid;

        /// <summary>
        /// A null type shows both groups, and the name box starts empty.
        /// </summary>
        public FrmAllCustomerInfo()
            : this(null, string.Empty)
        {
        }

        public FrmAllCustomerInfo(string customerType)
            : this(customerType, string.Empty)
        {
        }

        public FrmAllCustomerInfo(string customerType, string name)
        {
            InitializeComponent();
            _customerType = customerType;
            // The prefilled name is used by the first search, which runs in Load.
            txtName.Text = name;
        }

        public MemberInfo GetMemberInfo()
        {
            return _memberInfo;
        }

        public MemberNotInfo GetNotMemberInfo()
        {
            return _memberNotInfo;
        }

        private void FrmAllCustomerInfo_Load(object sender, EventArgs e)
        {
            // Any type other than the two keywords, including null or empty, leaves both groups
            // visible, and no single value hides both.
            gpMember.Visible = _customerType != "notmember";
            gpNotMember.Visible = _customerType != "member";
            if (!gpNotMember.Visible)
            {
                gpMember.Dock = DockStyle.Fill;
            }
            // Only the member search uses the card number, so the box is disabled when members are
            // hidden.
            txtCardNo.Enabled = gpMember.Visible;
            // Sets a default so that pressing OK without clicking a grid still reads a visible
            // one.
            _activeGrid = gpMember.Visible ? gvMember : gvNotMember;
            MyGridView.InitGridView(gvMember, new List<GridColumnEntity>
                {
                    new GridColumnEntity("会员编号", "MemberNo"),
                    new GridColumnEntity("姓名", "MemberName"),
                    new GridColumnEntity("性别", "VirtualSexName"),
                    new GridColumnEntity("手机", "TellPhone"),
                    new GridColumnEntity("地址", "Address"),
                    new GridColumnEntity("登记门店", "VirtualDepartmentName"),
                });
            MyGridView.InitGridView(gvNotMember, new List<GridColumnEntity>
                {
                    new GridColumnEntity("顾客编号", "MemberNotNo"),
                    new GridColumnEntity("姓名", "MemberNotName"),
                    new GridColumnEntity("手机", "TellPhone"),
                    new GridColumnEntity("电话", "Phone"),
                    new GridColumnEntity("地址", "Address"),
                    new GridColumnEntity("登记时间", "InsertDateTime"),
                });
            BindGridView();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void BindGridView()
        {
            if (gpMember.Visible)
            {
                // Name, phone and card number are trimmed, and all three go to the member search.
                GridBind<MemberInfo>.BindGridView(gvMember, ServiceManager.MemberInfoService.FindInfoForSearch(new MemberInfo
                    {
                        MemberName = txtName.Text.Trim(),
                        TellPhone = txtPhone.Text.Trim(),
                        VirtualMemberCardNo = txtCardNo.Text.Trim()
                    }));
            }
            if (gpNotMember.Visible)
            {
                // The walk-in search gets only name and phone, because its model has no card
                // number.
                GridBind<MemberNotInfo>.BindGridView(gvNotMember, ServiceManager.MemberNotInfoService.FindAll(new MemberNotInfo
                    {
                        MemberNotName = txtName.Text.Trim(),
                        TellPhone = txtPhone.Text.Trim()
                    }));
            }
        }

        private void gv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _activeGrid = (DataGridView)sender;
        }

        private void gv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicking a column header doesn't choose
            // anything.
            if (e.RowIndex >= 0)
            {
                _activeGrid = (DataGridView)sender;
                Choose();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void Choose()
        {
            // With no selected row, item is null, both casts give null, and the id check below
            // falls to 0 and shows the prompt.
            object item = _activeGrid.SelectedRows.Count > 0 ? _activeGrid.SelectedRows[0].DataBoundItem : null;
            var member = item as MemberInfo;
            var notMember = item as MemberNotInfo;
            // 空表只有一行占位（编号为 0）
            if ((member != null ? member.MemberId : notMember != null ? notMember.MemberNotId : 0) <= 0)
            {
                MessageBox.Show("请选择一位顾客！", "提示");
                return;
            }
            _memberInfo = member;
            _memberNotInfo = notMember;
            // Setting DialogResult closes the form when it is shown as a modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
