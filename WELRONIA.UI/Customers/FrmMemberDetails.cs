/*
 * Edits one MemberInfo in a modal dialog. The caller picks the mode with SetFlag and may hand in
 * an existing record with SetMemberInfo, both before showing the form, because Load copies that
 * record into the controls. On save the input is checked through FrmNotMemberDetail.CheckCustomer,
 * BuildMemberInfo writes the controls back into the same object, and the member service inserts it
 * in mode 0 or updates it in any other mode. A successful save puts the record in Tag and closes
 * the dialog with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员资料：新建、修改
    /// </summary>
    public partial class FrmMemberDetails : BaseForm
    {
        /// <summary>
        /// Starts as an empty record, so Load still works in new mode when SetMemberInfo is never
        /// called.
        /// </summary>
        private MemberInfo _memberInfo = new MemberInfo();
        /// <summary>
        /// 0 新建 1 修改
        /// </summary>
        private int _flag;

        public FrmMemberDetails()
        {
            InitializeComponent();
        }

        public void SetFlag(int flag)
        {
            _flag = flag;
        }

        /// <summary>
        /// The passed object is kept, not copied, so a save also changes the caller's instance.
        /// </summary>
        public void SetMemberInfo(MemberInfo memberInfo)
        {
            _memberInfo = memberInfo;
        }

        private void FrmMemberDetails_Load(object sender, EventArgs e)
        {
            // The data source must be bound before SelectedValue is set, otherwise the value has
            // nothing to match against.
            cboSex.DataSource = GetEnumerationByTypeCode("SEX");
            cboSex.DisplayMember = "EnumKey";
            cboSex.ValueMember = "EnumValue";
            // An empty Sex leaves the combo on its default item instead of clearing it.
            if (!string.IsNullOrEmpty(_memberInfo.Sex))
            {
                cboSex.SelectedValue = _memberInfo.Sex;
            }
            txtNo.Text = _memberInfo.MemberNo;
            txtName.Text = _memberInfo.MemberName;
            dtiBirthday.Value = _memberInfo.MemberBirthday;
            txtTellPhone.Text = _memberInfo.TellPhone;
            txtPhone.Text = _memberInfo.Phone;
            txtOccupation.Text = _memberInfo.MemberOccupation;
            txtEmail.Text = _memberInfo.Email;
            txtAddress.Text = _memberInfo.Address;
            txtRemark.Text = _memberInfo.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks the untrimmed text, and only the first error is shown.
            ResultMessage check = FrmNotMemberDetail.CheckCustomer(txtName.Text, txtTellPhone.Text, txtPhone.Text);
            if (!check.IsOk)
            {
                MessageBox.Show(check.Errors.First().Value, "提示");
                return;
            }
            BuildMemberInfo();
            // Only 0 inserts; any other flag value updates.
            ResultMessage result = _flag == 0
                ? ServiceManager.MemberInfoService.Insert(_memberInfo)
                : ServiceManager.MemberInfoService.Update(_memberInfo);
            if (!result.IsOk)
            {
                MessageBox.Show("保存失败：" + result.Errors.First().Value, "错误");
                return;
            }
            // Setting DialogResult closes the modal form, and Tag hands the saved record back to
            // the caller.
            Tag = _memberInfo;
            DialogResult = DialogResult.OK;
        }

        private void BuildMemberInfo()
        {
            _memberInfo.MemberName = txtName.Text.Trim();
            // With nothing selected this yields an empty string rather than null.
            _memberInfo.Sex = Convert.ToString(cboSex.SelectedValue);
            _memberInfo.MemberBirthday = dtiBirthday.Value;
            _memberInfo.TellPhone = txtTellPhone.Text.Trim();
            _memberInfo.Phone = txtPhone.Text.Trim();
            _memberInfo.MemberOccupation = txtOccupation.Text.Trim();
            _memberInfo.Email = txtEmail.Text.Trim();
            _memberInfo.Address = txtAddress.Text.Trim();
            _memberInfo.Remark = txtRemark.Text.Trim();
            _memberInfo.LastedTime = DateTime.Now;
            // The member number, registering department, user, insert time and state are set only
            // for new members; txtNo is never read back, so an update keeps the loaded MemberNo.
            if (_flag == 0)
            {
                _memberInfo.MemberNo = new WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker().SerialNumMakerFunction("[ST&VIP]%[YY]%[MM]%[DD]%[HH]%[mm]%[ss]%[NO&4&2]", CurrentUser);
                _memberInfo.RegisterDeptId = CurrentUser.Department;
                _memberInfo.UserId = CurrentUser.Userid;
                _memberInfo.InsertDateTime = DateTime.Now;
                _memberInfo.State = "USABLE";
            }
        }
    }
}
