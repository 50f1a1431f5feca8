/*
 * Each test logs in as demo01, opens a customer-related dialog, types into controls found by name,
 * and calls a private handler through Click. Click closes every modal box the handler shows, from
 * a timer, and returns how many there were; a count of 0 means the action went through with no
 * message. Results are checked on the form (DialogResult, Tag, getters, labels), in the rows read
 * back through the shared ServiceLoader services, or, for text messages, in LinkWS.SentMessages.
 * Stored rows persist across tests, so numbers, names and phones are made unique.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.CashManage;
using WELRONIA.UI.Customers;
using WELRONIA.UIProcess.MSMService;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>The customer dialogs FrmCustomerInfo, FrmNewCards and FrmMainCash open, driven through their own handlers.</summary>
    public class CustomerDialogTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        private readonly SysUser _user;

        /// <summary>
        /// Sets the static MyContext user and enumerations before any dialog is built; they are
        /// shared by every test in the process.
        /// </summary>
        public CustomerDialogTests()
        {
            _user = _services.SysUserService.Login("demo01", "demo01");
            MyContext.CurrentUser = _user;
            MyContext.SystemEnumerations = _services.EnumerationService.FindAll(new Enumeration());
        }

        [Fact]
        public void NewWalkInIsSavedWithANumberTheStoreAndTheTypeOfItsSex()
        {
            using (var form = new FrmNotMemberDetail())
            {
                form.SetFlag(0);
                form.Show();
                Text(form, "txtName", "孙丽");
                Text(form, "txtTellPhone", "13900001111");

                // No message box means the save went through without a refusal.
                Assert.Equal(0, Click(form, "btnSave_Click"));

                Assert.Equal(DialogResult.OK, form.DialogResult);
                var saved = _services.MemberNotInfoService.FindById(form.GetNotMemberId());
                Assert.Equal(saved.MemberNotId, ((MemberNotInfo)form.Tag).MemberNotId);
                Assert.Equal("13900001111", saved.TellPhone);
                Assert.StartsWith("GK", saved.MemberNotNo);
                // UNMEMBERWOMAN is expected even though the test types no sex.
                Assert.Equal("UNMEMBERWOMAN", saved.MemberNotType);
                Assert.Equal(_user.Department, saved.RegisterDeptId);
            }
        }

        /// <summary>
        /// Rows: a name of one space; a mobile with a hyphen; a phone with a space. Each is refused
        /// with one box and nothing is saved.
        /// </summary>
        [Theory]
        [InlineData(" ", "", "")]
        [InlineData("孙丽", "139-0000", "")]
        [InlineData("孙丽", "", "023 1234")]
        public void WalkInWithoutANameOrWithANonDigitPhoneIsRefused(string name, string tellPhone, string phone)
        {
            using (var form = new FrmNotMemberDetail())
            {
                form.SetFlag(0);
                form.Show();
                Text(form, "txtName", name);
                Text(form, "txtTellPhone", tellPhone);
                Text(form, "txtPhone", phone);

                Assert.Equal(1, Click(form, "btnSave_Click"));

                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Equal(0, form.GetNotMemberId());
            }
        }

        [Fact]
        public void MemberEditIsSavedOnlyOnceItsPhoneIsDigits()
        {
            var member = new MemberInfo { MemberNo = "VIP" + Unique(), MemberName = "李娜", Sex = "WOMAN", UserId = _user.Userid, InsertDateTime = DateTime.Now };
            _services.MemberInfoService.Insert(member);
            using (var form = new FrmMemberDetails())
            {
                form.SetFlag(1);
                form.SetMemberInfo(_services.MemberInfoService.FindById(member.MemberId));
                form.Show();
                Text(form, "txtPhone", "023-6666");

                // The hyphen is refused, so the stored member still has no phone.
                Assert.Equal(1, Click(form, "btnSave_Click"));
                Assert.Null(_services.MemberInfoService.FindById(member.MemberId).Phone);

                Text(form, "txtPhone", "0236666");
                // The same phone as digits only saves with no message.
                Assert.Equal(0, Click(form, "btnSave_Click"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("0236666", _services.MemberInfoService.FindById(member.MemberId).Phone);
            }
        }

        [Fact]
        public void TextMessageGoesOutOnlyWithADigitPhoneAndAText()
        {
            // 139 plus the last eight tick digits, zero-padded by D8, gives an eleven-digit number
            // that is unlikely to match messages recorded earlier in the process.
            string phone = "139" + (DateTime.Now.Ticks % 100000000).ToString("D8");
            // The trailing x makes the prefilled phone non-digit, so the first send is refused.
            using (var form = new FrmSendTextMessage(new MemberNotInfo { MemberNotName = "赵强", TellPhone = phone + "x" }))
            {
                form.Show();
                Text(form, "txtContent", "您的卡余额 700 元");
                Assert.Equal(1, Click(form, "btnSend_Click"));
                Text(form, "txtPhone", phone);
                Text(form, "txtContent", " ");
                Assert.Equal(1, Click(form, "btnSend_Click"));
                Assert.DoesNotContain(LinkWS.SentMessages, m => m.Mobiles == phone);

                Text(form, "txtContent", "您的卡余额 700 元");
                // The stand-in answers "sent", which BaseForm.SendMessage shows in a message box.
                Assert.Equal(1, Click(form, "btnSend_Click"));

                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Single proves exactly one message reached the phone, with the typed text.
                Assert.Equal("您的卡余额 700 元", LinkWS.SentMessages.Single(m => m.Mobiles == phone).Content);
            }
        }

        [Fact]
        public void CustomerChooserReturnsTheMemberFoundByCardNumberButNotAnEmptyChoice()
        {
            var member = new MemberInfo { MemberNo = "VIP" + Unique(), MemberName = "周敏", InsertDateTime = DateTime.Now };
            _services.MemberInfoService.Insert(member);
            var card = new MemberCardInfo { MemberCardNo = "C" + Unique(), MemberId = member.MemberId, State = "RUNNING", InsertDateTime = DateTime.Now };
            _services.MemberCardInfoService.Insert(card);
            using (var form = new FrmAllCustomerInfo("member"))
            {
                form.Show();
                Text(form, "txtCardNo", card.MemberCardNo);
                Click(form, "btnSearch_Click");

                // OK with no row selected is refused with one box.
                Assert.Equal(1, Click(form, "btnOK_Click"));
                Control<DataGridView>(form, "gvMember").Rows[0].Selected = true;
                // Once the found row is selected, OK closes with no message.
                Assert.Equal(0, Click(form, "btnOK_Click"));

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(member.MemberId, form.GetMemberInfo().MemberId);
                Assert.Null(form.GetNotMemberInfo());
            }
        }

        [Fact]
        public void CommissionDetailShowsTheStaffMembersRowsOfTheChosenDayOnly()
        {
            var staff = new Employee { ENo = Unique().Substring(0, 10), EName = "技师", DeptId = _user.Department };
            _services.EmployeeService.Insert(staff);
            var bill = new CashManageSerialTable { CashManageSerialID = "SY" + Unique(), FileStatus = "SETTLEACCOUNTS", InsertTime = DateTime.Now };
            _services.CashManageSerialTableService.Insert(bill);
            // The charge is dated yesterday, while the bill is inserted now.
            var charge = new ChargeHistoryTable { ChargeSerialNo = "CZ" + Unique(), ChargeType = "RECHARGE", ChargeTime = DateTime.Now.AddDays(-1) };
            _services.ChargeHistoryTableService.Insert(charge);
            _services.StaffPercentageTableService.Insert(new StaffPercentageTable { StaffId = staff.Id, CashManageId = bill.CashManageID, PercentagePrice = 12.5m });
            _services.StaffPercentageTableService.Insert(new StaffPercentageTable { StaffId = staff.Id, ChargeId = charge.ChargeID, PercentagePrice = 25m });
            using (var form = new FrmStaffPercentageDetail())
            {
                form.Show();
                Control<ComboBox>(form, "cboEmployee").SelectedValue = staff.Id;

                Click(form, "btnSearch_Click");

                // Only the bill's row is expected, so the row of yesterday's charge must be left
                // out.
                var row = (StaffPercentageTable)Control<DataGridView>(form, "gvCommission").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                Assert.Equal(bill.CashManageSerialID, row.VirtualCashManageSerialID);
                // The total holds only the bill's 12.5, not the charge's 25.
                Assert.Equal("提成合计：12.5 元", Control<Control>(form, "lblTotal").Text);
            }
        }

        /// <summary>顾客信息: a walk-in found by name after a member shows its own ID card number, not the member's.</summary>
        [Fact]
        public void AWalkInFoundAfterAMemberShowsItsOwnIdCard()
        {
            var member = new MemberInfo { MemberNo = "VIP" + Unique(), MemberName = "会员", Sex = "WOMAN", IdCard = "110101199001011234", RegisterDeptId = _user.Department, InsertDateTime = DateTime.Now };
            _services.MemberInfoService.Insert(member);
            var card = new MemberCardInfo { MemberCardNo = "C" + Unique(), MemberId = member.MemberId, State = "RUNNING", InsertDateTime = DateTime.Now,
                MemberCardSaleTypeId = _services.MemberCardSaleTypeInfoService.FindAll(new MemberCardSaleTypeInfo { MemberCardSaleTypeNo = "PRICECARDS" })[0].MemberCardSaleTypeId };
            _services.MemberCardInfoService.Insert(card);
            var walkIn = new MemberNotInfo { MemberNotNo = "GK" + Unique(), MemberNotName = "散客" + Unique(), Sex = "WOMAN", MemberNotBirthday = new DateTime(1988, 2, 2), IdCard = "220202198802021111",
                MemberNotType = "UNMEMBERWOMAN", RegisterDeptId = _user.Department, InsertDateTime = DateTime.Now };
            _services.MemberNotInfoService.Insert(walkIn);
            using (var form = new FrmCustomerInfo())
            {
                form.Show();
                Text(form, "txtMemberCardNo", card.MemberCardNo);
                Click(form, "btn_SearchMember_Click");
                // Searching by card number first shows the member's ID card.
                Assert.Equal(member.IdCard, Control<Control>(form, "label_IDcard").Text);

                Text(form, "txtNotMemberName", walkIn.MemberNotName);
                Click(form, "btn_SearchCustomer_Click");

                // A following search by name must replace it with the walk-in's own ID card.
                Assert.Equal(walkIn.IdCard, Control<Control>(form, "label_IDcard").Text);
            }
        }

        private static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 12);

        private static T Control<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static void Text(Form form, string name, string text) => Control<Control>(form, name).Text = text;

        /// <summary>Runs a handler of the form, closing each message box it shows; returns how many it showed.</summary>
        private static int Click(Form form, string handler)
        {
            int shown = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList snapshots the list, since closing a form removes it from OpenForms.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown++;
                        box.Close();
                    }
                };
                timer.Start();
                form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            // The timer is disposed by the using block, so counting stops once the handler
            // returns.
            return shown;
        }
    }
}
