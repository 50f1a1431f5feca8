/*
 * Loads one member by id into a detail form, fills three grids (expense history, purchased card
 * projects, arrears) and, when opened in mode 1, lets the user edit name, ID card, birthday, email
 * and address. The Load handler reads the member into _memberInfo and records the first card's id
 * in _memberCardId before binding the grids. btnSave_Click later reuses that same _memberInfo
 * object, overwrites its editable fields from the controls and passes it to the update service. A
 * successful save closes the form with DialogResult.OK, so the caller can tell that a change was
 * made.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员详细信息：查看（mode 0）或修改（mode 1，保存后返回 OK）
    /// </summary>
    public partial class FrmMemberDetail : BaseForm
    {
        //会员Id
        private int _memberId;
        //0 查看，1 修改
        private int _mode;
        //显示购卡项目的会员卡（会员的第一张卡）
        private int _memberCardId;
        //当前会员
        private MemberInfo _memberInfo;

        /// <summary>
        /// The mode is only compared against 1 in Load, so any other value, not just 0, gives the
        /// read-only view.
        /// </summary>
        public FrmMemberDetail(int memberId, int mode)
        {
            InitializeComponent();
            _memberId = memberId;
            _mode = mode;
        }

        /// <summary>
        /// 显示会员信息，绑定消费记录、购卡项目和欠款记录
        /// </summary>
        private void FrmMemberDetail_Load(object sender, EventArgs e)
        {
            // The loaded object is kept so that btnSave_Click updates this same instance; its
            // other properties carry over unchanged into the Update call.
            _memberInfo = ServiceManager.MemberInfoService.FindById(_memberId);
            textBox_No.Text = _memberInfo.MemberNo;
            txtBox_Name.Text = _memberInfo.MemberName;
            txtBox_IdCard.Text = _memberInfo.IdCard;
            datetime_Birthday.Value = _memberInfo.MemberBirthday;
            txtBox_Email.Text = _memberInfo.Email;
            txtBox_Address.Text = _memberInfo.Address;

            IList<MemberCardInfo> cards = ServiceManager.MemberCardInfoService.FindAll(new MemberCardInfo { MemberId = _memberId });
            // With no cards, _memberCardId stays at its default of 0; with several, only cards[0]
            // is used, in whatever order FindAll returns them.
            if (cards.Count > 0)
            {
                _memberCardId = cards[0].MemberCardId;
            }

            // 消费记录的第 5 列（下标 4）是单号，CountSaleInfo 按它统计
            MyGridView.InitGridView(GvExpenseHistory, new List<GridColumnEntity>
            {
                new GridColumnEntity("日期", "CreateDate", true, 130),
                new GridColumnEntity("收入项目", "VirtualIncomeItem"),
                new GridColumnEntity("会员卡号", "MembercardNo"),
                new GridColumnEntity("顾客", "CustomerName"),
                new GridColumnEntity("单号", "SerialNo"),
                new GridColumnEntity("总金额", "TotalPrice"),
                new GridColumnEntity("折后金额", "DiscountTotal"),
                new GridColumnEntity("实收金额", "ReceivedTotal"),
                new GridColumnEntity("备注", "Remark")
            });
            MyGridView.InitGridView(GvCardProject, new List<GridColumnEntity>
            {
                new GridColumnEntity("项目名称", "VirtualProjectName"),
                new GridColumnEntity("单价", "Price"),
                new GridColumnEntity("购买次数", "Times"),
                new GridColumnEntity("剩余次数", "LeavingTimes"),
                new GridColumnEntity("购买日期", "InsertDateTime", true, 130)
            });
            MyGridView.InitGridView(GVMemberArrears, new List<GridColumnEntity>
            {
                new GridColumnEntity("单号", "VirtualChargeSerialNo"),
                new GridColumnEntity("欠款金额", "LossesPrice"),
                new GridColumnEntity("未还金额", "LeftLossesPrice"),
                new GridColumnEntity("欠款日期", "Time", true, 130)
            });
            // Columns are defined first and the grids are bound afterwards; _memberCardId is
            // already set by this point.
            BindGvExpenseHistory();
            BindGvCardProject();
            BindGVMemberArrears();

            //查看时只读
            bool modify = _mode == 1;
            // In mode 0 the five editable fields become read-only, the birthday picker is disabled
            // and btnSave is hidden, so no save can start; textBox_No is never unlocked in either
            // mode.
            txtBox_Name.ReadOnly = !modify;
            txtBox_IdCard.ReadOnly = !modify;
            datetime_Birthday.Enabled = modify;
            txtBox_Email.ReadOnly = !modify;
            txtBox_Address.ReadOnly = !modify;
            btnSave.Visible = modify;
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // If checkValidate returns false, nothing is copied into _memberInfo or saved.
            if (!checkValidate())
            {
                return;
            }
            // Text values are trimmed before saving; the member number is not written back.
            _memberInfo.MemberName = txtBox_Name.Text.Trim();
            _memberInfo.IdCard = txtBox_IdCard.Text.Trim();
            _memberInfo.MemberBirthday = datetime_Birthday.Value;
            _memberInfo.Email = txtBox_Email.Text.Trim();
            _memberInfo.Address = txtBox_Address.Text.Trim();
            ResultMessage result = ServiceManager.MemberInfoService.Update(_memberInfo);
            if (result.IsOk)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On failure the form stays open and _memberInfo already holds the edited values,
                // so another click sends them again.
                MessageBox.Show("修改失败！", "提示");
            }
        }
    }
}
