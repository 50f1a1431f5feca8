/*
 * One dialog creates, edits or views a non-member customer record, and the mode is chosen by the
 * _flag value given to SetFlag. On load it fills the controls from the held MemberNotInfo; in view
 * mode (2) it locks the inputs and hides the save button. Save first checks the name and phones
 * with CheckCustomer. It then copies the trimmed control values back into the same object and
 * inserts it when the flag is 0, or updates it otherwise. On success the object is put in Tag and
 * DialogResult is set to OK, so the caller can read Tag or GetNotMemberId.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 顾客（非会员）资料：新建、修改、查看
    /// </summary>
    public partial class FrmNotMemberDetail : BaseForm
    {
        /// <summary>
        /// BuildMemberNotInfo writes into this same instance, so an object passed in by the caller
        /// is changed in place.
        /// </summary>
        private MemberNotInfo _memberNotInfo;
        /// <summary>
        /// 0 新建 1 修改 2 查看
        /// </summary>
        private int _flag;

        /// <summary>
        /// Starts from an empty record, so with the default flag 0 the form creates a new customer.
        /// </summary>
        public FrmNotMemberDetail()
            : this(new MemberNotInfo())
        {
        }

        /// <summary>
        /// 收银台新建顾客时带入已填的资料
        /// </summary>
        public FrmNotMemberDetail(MemberNotInfo memberNotInfo)
        {
            InitializeComponent();
            _memberNotInfo = memberNotInfo;
        }

        /// <summary>
        /// Call this before the form loads: Load reads _flag to lock the controls, and save reads
        /// it to choose between Insert and Update.
        /// </summary>
        public void SetFlag(int flag)
        {
            _flag = flag;
        }

        /// <summary>
        /// The new record only reaches the controls if this is called before Load runs.
        /// </summary>
        public void SetMemberNotInfo(MemberNotInfo memberNotInfo)
        {
            _memberNotInfo = memberNotInfo;
        }

        public int GetNotMemberId()
        {
            return _memberNotInfo.MemberNotId;
        }

        private void FrmNotMemberDetail_Load(object sender, EventArgs e)
        {
            // The enumeration key is shown to the user, while its value is what gets stored in
            // MemberNotInfo.Sex.
            cboSex.DataSource = GetEnumerationByTypeCode("SEX");
            cboSex.DisplayMember = "EnumKey";
            cboSex.ValueMember = "EnumValue";
            // An empty Sex keeps the combo's default selection, and BuildMemberNotInfo will then
            // save that value.
            if (!string.IsNullOrEmpty(_memberNotInfo.Sex))
            {
                cboSex.SelectedValue = _memberNotInfo.Sex;
            }
            txtNo.Text = _memberNotInfo.MemberNotNo;
            txtName.Text = _memberNotInfo.MemberNotName;
            dtiBirthday.Value = _memberNotInfo.MemberNotBirthday;
            txtTellPhone.Text = _memberNotInfo.TellPhone;
            txtPhone.Text = _memberNotInfo.Phone;
            txtOccupation.Text = _memberNotInfo.MemberNotOccupation;
            txtEmail.Text = _memberNotInfo.Email;
            txtAddress.Text = _memberNotInfo.Address;
            txtRemark.Text = _memberNotInfo.Remark;
            // Flag 2 is read-only: the panel's inputs are turned off, the combo is disabled as
            // well, and save is hidden.
            if (_flag == 2)
            {
                Set_Controls(pnlInfo, false);
                cboSex.Enabled = false;
                btnSave.Visible = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // CheckCustomer adds at most one error, so showing the first one covers every failure.
            ResultMessage check = CheckCustomer(txtName.Text, txtTellPhone.Text, txtPhone.Text);
            if (!check.IsOk)
            {
                MessageBox.Show(check.Errors.First().Value, "提示");
                return;
            }
            BuildMemberNotInfo();
            // Any flag other than 0 is treated as an update.
            ResultMessage result = _flag == 0
                ? ServiceManager.MemberNotInfoService.Insert(_memberNotInfo)
                : ServiceManager.MemberNotInfoService.Update(_memberNotInfo);
            if (!result.IsOk)
            {
                MessageBox.Show("保存失败：" + result.Errors.First().Value, "错误");
                return;
            }
            Tag = _memberNotInfo;
            DialogResult = DialogResult.OK;
        }

        private void BuildMemberNotInfo()
        {
            _memberNotInfo.MemberNotName = txtName.Text.Trim();
            // A null SelectedValue becomes an empty string here instead of throwing.
            _memberNotInfo.Sex = Convert.ToString(cboSex.SelectedValue);
            _memberNotInfo.MemberNotBirthday = dtiBirthday.Value;
            _memberNotInfo.TellPhone = txtTellPhone.Text.Trim();
            _memberNotInfo.Phone = txtPhone.Text.Trim();
            _memberNotInfo.MemberNotOccupation = txtOccupation.Text.Trim();
            _memberNotInfo.Email = txtEmail.Text.Trim();
            _memberNotInfo.Address = txtAddress.Text.Trim();
            _memberNotInfo.Remark = txtRemark.Text.Trim();
            // LastedTime is refreshed on every save, while InsertDateTime is set only when the
            // record is created.
            _memberNotInfo.LastedTime = DateTime.Now;
            if (_flag == 0)
            {
                // A number is generated only for new records; an edit keeps the existing number
                // shown in the read-only txtNo.
                _memberNotInfo.MemberNotNo = new WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker().SerialNumMakerFunction("[ST&GK]%[YY]%[MM]%[DD]%[HH]%[mm]%[ss]%[NO&4&2]", CurrentUser);
                // 顾客类型随性别：散客（女）/散客（男）
                _memberNotInfo.MemberNotType = "UNMEMBER" + _memberNotInfo.Sex;
                _memberNotInfo.RegisterDeptId = CurrentUser.Department;
                _memberNotInfo.OperatorId = CurrentUser.Userid;
                _memberNotInfo.InsertDateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// 顾客资料验证：姓名必填，电话只能是数字（会员资料 FrmMemberDetails 同此规则）
        /// </summary>
        internal static ResultMessage CheckCustomer(string name, params string[] phones)
        {
            var result = new ResultMessage();
            if (name.Trim() == string.Empty)
            {
                result.Errors.Add("NameERROR", "“姓名”不允许为空！");
            }
            else if (phones.Any(p => p.Trim() != string.Empty && !Regex.IsMatch(p.Trim(), "^[0-9]+$")))
            {
                // Phones are checked only after the name passes, and blank phones are skipped. For
                // example, "138 0000" keeps its inner space after trimming, fails ^[0-9]+$, and
                // raises PhoneERROR.
                result.Errors.Add("PhoneERROR", "“手机”和“电话”只能输入数字！");
            }
            return result;
        }
    }
}
