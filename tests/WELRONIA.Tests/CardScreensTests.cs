/*
 * Each test logs in as demo01, stores a fresh member, walk-in or card through the ServiceLoader
 * services, opens FrmCashCharges or FrmNewCards, types into controls found by name, and calls a
 * private handler through Run. Run answers every modal dialog the handler opens and returns how
 * many there were, so the dialog count is asserted next to the stored result. Stored cards,
 * charges, details and logs are then read back through the same services. The services and
 * MyContext are static and shared, so stored rows persist between tests and card and member
 * numbers are made unique. One test puts FailsOnce in place of ChargeHistoryTableService and puts
 * the original back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.CashManage;
using WELRONIA.UI.Customers;
using static WELRONIA.UIProcess.GridViewUtil;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>The top-up screen (FrmCashCharges) and the new-card screen (FrmNewCards) driven through their own handlers.</summary>
    public class CardScreensTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        private readonly SysUser _user;

        /// <summary>
        /// Fills the static MyContext with the logged-in user and every stored enumeration before
        /// any test builds a form; being static, these values are shared by all tests in the
        /// process.
        /// </summary>
        public CardScreensTests()
        {
            _user = _services.SysUserService.Login("demo01", "demo01");
            MyContext.CurrentUser = _user;
            MyContext.SystemEnumerations = _services.EnumerationService.FindAll(new Enumeration());
        }

        [Fact]
        public void APriceCardTopUpRaisesTheBalanceAndAddsTheGiftPointsOnce()
        {
            // NewCard stores the card with balance 100 and no points set, which is the base for
            // the 600 and 20 checked below.
            var card = NewCard("PRICECARDS", NewMember().MemberId);
            using (var form = new FrmCashCharges(card.MemberCardNo))
            {
                form.Show();
                // Controls are looked up by name anywhere in the form's control tree, so the form
                // must be shown and built first.
                Text(form, "textBox_totalmoney", "500");
                Text(form, "textBoxPiont", "20");

                // no staff: go on; FrmCheckOut; "充值成功"
                Assert.Equal(3, Run(form, "FrmCashChargebtncharge_Click"));
            }
            // FindCard re-reads the stored card, so the asserts check what was saved, not the
            // form's copy.
            var after = FindCard(card.MemberCardNo);
            // 100 from NewCard plus the 500 typed gives 600; a doubled top-up would give 1100.
            Assert.Equal(600m, after.Balance);
            Assert.Equal(20, after.Points);
            // Single also proves exactly one charge record was written for the card.
            Assert.Equal(500m, _services.ChargeHistoryTableService.FindAll(new ChargeHistoryTable { MemberCardId = card.MemberCardNo }).Single().ChargePrice);
        }

        [Fact]
        public void ACountCardTopUpRaisesTheTimesLeftOfItsProject()
        {
            // The count card holds project P001 with Times 5 and LeavingTimes 3, so a top-up of 5
            // should leave 8.
            var card = NewCard("NUMCARDS", NewMember().MemberId);
            var project = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = "P001" })[0];
            var held = new MemberCardProject { MemberCardId = card.MemberCardId, ProjectId = project.ProjectId, Price = project.UnitPrice, Times = 5, LeavingTimes = 3 };
            _services.MemberCardProjectService.Insert(held);
            using (var form = new FrmCashCharges(card.MemberCardNo))
            {
                form.Show();
                // what typing 5 into the row's count does
                var row = (ChargeSerive)Control<DataGridView>(form, "GvCardProject").Rows[0].DataBoundItem;
                // Setting ChargeNUM and ChargeCash on the bound row, with the total box set to the
                // same amount, stands in for what typing into the grid cell would produce.
                row.ChargeNUM = 5;
                row.ChargeCash = row.Price * 5;
                Text(form, "textBox_totalmoney", row.ChargeCash.ToString());

                Assert.Equal(3, Run(form, "FrmCashChargebtncharge_Click"));
            }
            // Single shows the top-up raised the held row instead of adding a second project row.
            var projects = _services.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = card.MemberCardId });
            Assert.Equal(8, projects.Single().LeavingTimes);
            var charge = _services.ChargeHistoryTableService.FindAll(new ChargeHistoryTable { MemberCardId = card.MemberCardNo }).Single();
            var detail = _services.ChargeDetailsTableService.FindAll(new ChargeDetailsTable { ChargeID = charge.ChargeID }).Single();
            Assert.Equal(5, detail.ChargeNum);
            // The charge detail must point at the held MemberCardProject row that was raised.
            Assert.Equal(projects[0].MemberCardProjectId, detail.MemberCardProjectId);
        }

        [Fact]
        public void DeletingANewProjectKeepsTheCardsGiftProject()
        {
            // The card holds P001 as a gift project (IsGift 1); P002 is then added in the form's
            // lists as a new paid project.
            var card = NewCard("NUMCARDS", NewMember().MemberId);
            var gift = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = "P001" })[0];
            var paid = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = "P002" })[0];
            _services.MemberCardProjectService.Insert(new MemberCardProject { MemberCardId = card.MemberCardId, ProjectId = gift.ProjectId, Price = gift.UnitPrice, Times = 5, LeavingTimes = 3, IsGift = 1 });
            using (var form = new FrmCashCharges(card.MemberCardNo))
            {
                form.Show();
                // what 挑选项目 adds for a new paid project
                ((System.Collections.Generic.List<ChargeSerive>)typeof(FrmCashCharges).GetField("SeriveList", Flags).GetValue(form)).Add(new ChargeSerive { SerivceID = paid.ProjectId, Price = paid.UnitPrice });
                ((System.Collections.Generic.List<ProjectInfo>)typeof(FrmCashCharges).GetField("CurrentProject", Flags).GetValue(form)).Add(paid);
                // The private fields were changed by reflection, so the grid is rebound to show
                // them; row 0 is the gift and row 1 the paid project.
                typeof(FrmCashCharges).GetMethod("BindGridViewProjects", Flags).Invoke(form, null);
                var grid = Control<DataGridView>(form, "GvCardProject");
                // Making a cell of row 1 current selects the paid project as the row to delete.
                grid.CurrentCell = grid.Rows[1].Cells["SerivceID"];

                Run(form, "button_deleteProject_Click");

                var left = (System.Collections.Generic.List<ChargeSerive>)typeof(FrmCashCharges).GetField("SeriveList", Flags).GetValue(form);
                // After the delete, only the gift project's ID may remain in SeriveList.
                Assert.Equal(new[] { gift.ProjectId }, left.Select(ser => ser.SerivceID));
            }
        }

        [Fact]
        public void AfterTheEmptyRowAGridTakesBackItsOwnReadOnly()
        {
            // a count card without projects: the top-up grid shows the empty row, then a project is added
            var card = NewCard("NUMCARDS", NewMember().MemberId);
            // The count card has no projects, so the grid first binds an empty list before P002 is
            // added and rebound.
            var paid = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = "P002" })[0];
            using (var form = new FrmCashCharges(card.MemberCardNo))
            {
                form.Show();
                ((System.Collections.Generic.List<ChargeSerive>)typeof(FrmCashCharges).GetField("SeriveList", Flags).GetValue(form)).Add(new ChargeSerive { SerivceID = paid.ProjectId, Price = paid.UnitPrice });
                typeof(FrmCashCharges).GetMethod("BindGridViewProjects", Flags).Invoke(form, null);

                // After a real row is bound, the top-up grid must no longer be read-only.
                Assert.False(Control<DataGridView>(form, "GvCardProject").ReadOnly);
            }
            // a list that is read-only by design stays so
            using (var list = new DataGridView { ReadOnly = true })
            {
                // The same empty-then-filled binding on a grid set read-only by its owner must
                // keep ReadOnly true.
                GridBind<ProjectInfo>.BindGridView(list, new System.Collections.Generic.List<ProjectInfo>());
                GridBind<ProjectInfo>.BindGridView(list, new System.Collections.Generic.List<ProjectInfo> { paid });
                Assert.True(list.ReadOnly);
            }
        }

        /// <summary>A save that fails leaves the card as stored, so the next 充值结账 raises it once.</summary>
        [Fact]
        public void ATopUpAfterAFailedSaveRaisesTheCardOnce()
        {
            // FailsOnce wraps the real service, so the first ChargeInsert is refused and the
            // second is saved normally.
            var card = NewCard("PRICECARDS", NewMember().MemberId);
            var saving = _services.ChargeHistoryTableService;
            _services.ChargeHistoryTableService = new FailsOnce(saving);
            try
            {
                using (var form = new FrmCashCharges(card.MemberCardNo))
                {
                    form.Show();
                    Text(form, "textBox_totalmoney", "500");
                    Text(form, "textBoxPiont", "20");

                    // no staff: go on; FrmCheckOut; "充值失败", then "充值成功"
                    Assert.Equal(3, Run(form, "FrmCashChargebtncharge_Click"));
                    // The second click repeats the same top-up; it again meets three dialogs and
                    // this time succeeds.
                    Assert.Equal(3, Run(form, "FrmCashChargebtncharge_Click"));
                }
            }
            finally
            {
                // Restores the real service even when an assert fails, since the ServiceLoader is
                // shared with the other tests.
                _services.ChargeHistoryTableService = saving;
            }
            var after = FindCard(card.MemberCardNo);
            // 100 plus 500 gives 600; had the failed save left the balance raised, the second save
            // would give 1100.
            Assert.Equal(600m, after.Balance);
            Assert.Equal(20, after.Points);
        }

        /// <summary>
        /// Rows: no card; a zero total; a gift of 200 over a total of 100; a gift of "." that is no
        /// amount.
        /// </summary>
        [Theory]
        [InlineData(false, "100", "0")]
        [InlineData(true, "0", "0")]
        [InlineData(true, "100", "200")]
        [InlineData(true, "100", ".")]
        public void TopUpIsRefusedWithoutACardOrATotalOrWithMoreGiftThanTotalOrAGiftThatIsNoAmount(bool withCard, string total, string gift)
        {
            // The card is created even when the form is opened without it, so the empty check at
            // the end has a card number to query.
            var card = NewCard("PRICECARDS", NewMember().MemberId);
            using (var form = withCard ? new FrmCashCharges(card.MemberCardNo) : new FrmCashCharges())
            {
                form.Show();
                Text(form, "textBox_totalmoney", total);
                Text(form, "textBoxCashForGift", gift);

                // Each bad input must yield exactly one dialog, the refusal, before anything is
                // saved.
                Assert.Equal(1, Run(form, "FrmCashChargebtncharge_Click"));
                Run(form, "btnClose_Click");
            }
            // No charge record may exist for the card after any refused input.
            Assert.Empty(_services.ChargeHistoryTableService.FindAll(new ChargeHistoryTable { MemberCardId = card.MemberCardNo }));
        }

        [Fact]
        public void AWalkInGetsAPriceCardAndBecomesAMember()
        {
            var walkIn = NewWalkIn(new DateTime(1990, 5, 6));
            // type is captured from the combo box after selection, for the log check at the end.
            string cardNo = Unique(), type;
            using (var form = new FrmNewCards("PRICECARDS", walkIn.MemberNotId, 0))
            {
                form.Show();
                Text(form, "textBox2_CardNo", cardNo);
                // Picks the second entry of the card-type list.
                Control<ComboBox>(form, "combox2_CardType").SelectedIndex = 1;
                Text(form, "txtPriceCards", "3000");
                Text(form, "textBox2_RemarkOfCard", "生日卡");
                type = Control<ComboBox>(form, "combox2_CardType").Text;

                // Three dialogs are answered on the way to a successful save.
                Assert.Equal(3, Run(form, "button_Save_Click"));

                Assert.Equal(DialogResult.OK, form.DialogResult);
                // On success the form's Tag carries the new card's MemberCardId.
                Assert.Equal(FindCard(cardNo).MemberCardId, form.Tag);
            }
            var card = FindCard(cardNo);
            Assert.Equal(3000m, card.Balance);
            // The card is tied to the walk-in, who is stored as MEMBERTYPE afterwards.
            Assert.Equal(walkIn.MemberNotId, card.VirtualMemberInfo[0].MemberNotId);
            Assert.Equal("MEMBERTYPE", _services.MemberNotInfoService.FindById(walkIn.MemberNotId).MemberNotType);
            var charge = _services.ChargeHistoryTableService.FindAll(new ChargeHistoryTable { MemberCardId = cardNo }).Single();
            // The new card's opening balance is recorded as one ADDNEWCARD charge of presale
            // consume type.
            Assert.Equal("ADDNEWCARD", charge.ChargeType);
            Assert.Equal("CONSUMETYPE_PRESALES", charge.ConsumeType);
            // the log tells the price card's own type and remark
            string log = _services.MemberOperationHistoryService.FindAll(new MemberOperationHistory { MemberCardId = card.MemberCardId }).Single().Remark;
            Assert.Contains(type + "，储值卡", log);
            Assert.Contains("备注：生日卡", log);
        }

        /// <summary>Each row spoils one field of an otherwise complete count card without projects (which is then refused for its
        /// zero total); boxes counts the staff question, the empty-card question and the refusal.</summary>
        [Theory]
        [InlineData("textBox_CardNo", "", 2)]
        [InlineData("taken", "", 2)]
        [InlineData("combox_CardType", "0", 2)]
        [InlineData("textBox_Discount", "九五", 2)]
        [InlineData("textBox_ConfirmPwd", "889", 2)]
        [InlineData("textBox_CreditLimit", "", 2)]
        [InlineData("birthday", "", 2)]
        [InlineData("", "", 3)]
        public void ACountCardIsRefusedUntilItsInputIsCompleteAndItHasATotal(string field, string value, int boxes)
        {
            // The "birthday" row gives the walk-in DateTime.MinValue as its birthday.
            var walkIn = NewWalkIn(field == "birthday" ? DateTime.MinValue : new DateTime(1990, 5, 6));
            // The "taken" row reuses the number of a card already stored, so one card with that
            // number is expected at the end.
            string cardNo = field == "taken" ? NewCard("NUMCARDS", NewMember().MemberId).MemberCardNo : Unique();
            using (var form = new FrmNewCards("NUMCARDS", walkIn.MemberNotId, 0))
            {
                form.Show();
                Text(form, "textBox_CardNo", cardNo);
                // The combo-box row leaves index 0 selected; every other row picks index 1.
                Control<ComboBox>(form, "combox_CardType").SelectedIndex = field == "combox_CardType" ? 0 : 1;
                // Only textBox_ rows type a value; the taken, birthday and combo-box rows were
                // spoiled above, and the empty row spoils nothing.
                if (field.StartsWith("textBox_"))
                    Text(form, field, value);

                // Two dialogs when a field is spoiled; three when the input is complete and only
                // the zero total is refused.
                Assert.Equal(boxes, Run(form, "button_Save_Click"));

                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            // Nothing may be saved: the count is 1 only for the number that was already taken.
            Assert.Equal(field == "taken" ? 1 : 0, _services.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = cardNo }).Count);
        }

        [Fact]
        public void AMemberGetsNoSecondRunningCardOfTheSameKind()
        {
            var member = NewMember();
            var held = NewCard("NUMCARDS", member.MemberId);
            using (var form = new FrmNewCards("NUMCARDS", member.MemberId, 1))
            {
                form.Show();
                // refused before anything else is asked
                Assert.Equal(1, Run(form, "button_Save_Click"));

                held.State = "LOST";
                // Storing the held card as LOST leaves the member without a running card of that
                // kind.
                _services.MemberCardInfoService.Update(held);
                // now the staff question and the empty card number
                Assert.Equal(2, Run(form, "button_Save_Click"));
            }
        }

        /// <summary>
        /// Twelve hex digits of a new Guid keep numbers distinct between tests and runs sharing one
        /// store.
        /// </summary>
        private static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 12);

        private MemberInfo NewMember()
        {
            var member = new MemberInfo { MemberNo = "VIP" + Unique(), MemberName = "会员", Sex = "WOMAN", RegisterDeptId = _user.Department, InsertDateTime = DateTime.Now };
            _services.MemberInfoService.Insert(member);
            return member;
        }

        private MemberNotInfo NewWalkIn(DateTime birthday)
        {
            var walkIn = new MemberNotInfo
            {
                MemberNotNo = "GK" + Unique(), MemberNotName = "散客", Sex = "WOMAN", MemberNotBirthday = birthday, TellPhone = "13900001111",
                MemberNotType = "UNMEMBERWOMAN", RegisterDeptId = _user.Department, InsertDateTime = DateTime.Now
            };
            // The walk-in is read back by the ID that Insert returns, so callers get the stored
            // row.
            return _services.MemberNotInfoService.FindById(_services.MemberNotInfoService.Insert(walkIn).Id);
        }

        private MemberCardInfo NewCard(string saleType, int memberId)
        {
            var card = new MemberCardInfo
            {
                MemberCardNo = "C" + Unique(), MemberId = memberId, Balance = 100, Discount = 100, State = "RUNNING", InsertDateTime = DateTime.Now,
                MemberCardSaleTypeId = _services.MemberCardSaleTypeInfoService.FindAll(new MemberCardSaleTypeInfo { MemberCardSaleTypeNo = saleType })[0].MemberCardSaleTypeId
            };
            _services.MemberCardInfoService.Insert(card);
            // The card is read back by its number so callers see the stored row, including its
            // MemberCardId.
            return FindCard(card.MemberCardNo);
        }

        /// <summary>
        /// Single throws unless exactly one stored card has the number.
        /// </summary>
        private MemberCardInfo FindCard(string cardNo) => _services.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = cardNo }).Single();

        /// <summary>
        /// Single throws unless exactly one control in the whole tree has the name.
        /// </summary>
        private static T Control<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static void Text(Form form, string name, string text) => Control<Control>(form, name).Text = text;

        /// <summary>Runs a handler of the form and answers every dialog it opens: FrmCheckOut is paid in cash, a message box gets
        /// Yes or OK. Returns how many dialogs were answered.</summary>
        private static int Run(Form form, string handler)
        {
            int answered = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList snapshots the open forms, because answering them closes forms and
                    // changes OpenForms during the loop; only visible modal forms are counted.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        answered++;
                        if (dialog is FrmCheckOut checkOut)
                        {
                            // Copying the due amount into the cash box pays exactly what is due
                            // before OK is pressed.
                            Text(checkOut, "txtCash", Control<Control>(checkOut, "labDue").Text);
                            checkOut.GetType().GetMethod("btnOk_Click", Flags).Invoke(checkOut, new object[] { checkOut, EventArgs.Empty });
                        }
                        else
                        {
                            // Yes is pressed when present, otherwise OK; a dialog with neither is
                            // closed.
                            var yes = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK");
                            if (yes != null) yes.PerformClick(); else dialog.Close();
                        }
                    }
                };
                timer.Start();
                form.GetType().GetMethod(handler, Flags).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            // The using block has disposed the timer, so no tick reaches later code.
            return answered;
        }

        /// <summary>
        /// Handlers are private instance methods; a public or static handler would not be found and
        /// GetMethod would return null.
        /// </summary>
        private const System.Reflection.BindingFlags Flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;

        /// <summary>Refuses the first top-up as a lost database would, then saves through the program's own service.</summary>
        private class FailsOnce : WELRONIA.BLL.Interfaces.CashManage.IChargeHistoryTableService
        {
            private readonly WELRONIA.BLL.Interfaces.CashManage.IChargeHistoryTableService _saving;
            /// <summary>
            /// False until the first ChargeInsert call, which sets it and refuses.
            /// </summary>
            private bool _failed;

            public FailsOnce(WELRONIA.BLL.Interfaces.CashManage.IChargeHistoryTableService saving) { _saving = saving; }

            public ResultMessage ChargeInsert(ChargeHistoryTable history, List<ChargeDetailsTable> details, List<StaffPercentageTable> staff, MemberCardInfo card,
                List<MemberCardProject> projects, IList<MemberCardProject> held, LossesRecordTable losses, List<MemberOperationHistory> log, List<MemberCombos> combos, int warehouseId)
            {
                // Every call after the first goes to the wrapped service unchanged.
                if (_failed)
                    return _saving.ChargeInsert(history, details, staff, card, projects, held, losses, log, combos, warehouseId);
                _failed = true;
                // The refusal is a ResultMessage carrying one error under ChargeHistoryException.
                var refused = new ResultMessage();
                refused.Errors.Add("ChargeHistoryException", "connection lost");
                return refused;
            }

            /// <summary>
            /// The other members pass straight through to the wrapped service, so lookups see the
            /// real stored rows.
            /// </summary>
            public ResultMessage Insert(ChargeHistoryTable entity) => _saving.Insert(entity);
            public ResultMessage Update(ChargeHistoryTable entity) => _saving.Update(entity);
            public ResultMessage Delete(int id) => _saving.Delete(id);
            public ChargeHistoryTable FindById(int id) => _saving.FindById(id);
            public IList<ChargeHistoryTable> FindAll(ChargeHistoryTable condition) => _saving.FindAll(condition);
            public int GetCount(ChargeHistoryTable condition) => _saving.GetCount(condition);
        }
    }
}
