/*
 * Exercises the member screens: the paged lists behind the walk-in, member, card and history
 * managers, and the operations the forms perform on one card. Each test seeds its own member and
 * card through small helpers. It then calls either a service list method with a pager condition
 * built by Page, or a form method; most of these return null on success and an error message
 * otherwise. Finally it reloads the card and its operation history to check both the stored state
 * and the recorded operations. The constructor signs in the demo user and places it in MyContext,
 * and the operator name recorded in the history is checked against that user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Customers;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>The member screens FrmMain opens: the managers' paged lists and the card operations (debts, state, password, level).</summary>
    public class MemberScreenTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        /// <summary>
        /// Signed-in demo user; its department and id fill the register, operator and owner fields
        /// of the seeded rows.
        /// </summary>
        private readonly SysUser _user;

        public MemberScreenTests()
        {
            // Repeated for each test, because xUnit creates a new instance per test.
            _user = _services.SysUserService.Login("demo01", "demo01");
            MyContext.CurrentUser = _user;
        }

        [Fact]
        public void WalkInsAreCountedAndPagedByName()
        {
            // A distinct name on each run picks out exactly the three rows inserted here.
            string name = "散客" + Unique();
            for (int i = 0; i < 3; i++)
            {
                _services.MemberNotInfoService.Insert(new MemberNotInfo { MemberNotName = name, TellPhone = "139" + i, RegisterDeptId = _user.Department, OperatorId = _user.Userid });
            }
            var condition = new MemberNotInfo { MemberNotName = name };

            // The count ignores paging and sees all three rows.
            Assert.Equal(3, _services.MemberNotInfoService.GetAllCount(condition));
            // Rows 3 to 4 out of three matches leave one row, so the bounds start at 1 and include
            // both ends.
            Assert.Single(_services.MemberNotInfoService.FindAll(Page(condition, 3, 4)));
        }

        [Fact]
        public void MembersAreCountedThenPaged()
        {
            string name = "会员" + Unique();
            for (int i = 0; i < 3; i++)
            {
                _services.MemberInfoService.Insert(new MemberInfo { MemberNo = "VIP" + Unique(), MemberName = name, RegisterDeptId = _user.Department, UserId = _user.Userid });
            }
            // The condition is paged before counting, so the calls below show how the count
            // affects the pager.
            var condition = Page(new MemberInfo { MemberName = name }, 3, 4);

            // the count turns the pager off, so the list screen counts first and sets the page after
            Assert.Equal(3, _services.MemberInfoService.GetInfoCount(condition));
            // Because the count switched the pager off, this search returns all 3 rows.
            Assert.Equal(3, _services.MemberInfoService.FindInfoForSearch(condition).Count);
            // Calling Page again turns the pager back on and yields only the third row.
            Assert.Single(_services.MemberInfoService.FindInfoForSearch(Page(condition, 3, 4)));
        }

        [Fact]
        public void CardsAreFilteredByTypeSaleTypeAndState()
        {
            var card = NewCard(0);
            // All four filters match the new card.
            var condition = new MemberCardInfo { MemberId = card.MemberId, MemberCardTypeId = card.MemberCardTypeId, MemberCardSaleTypeId = card.MemberCardSaleTypeId, State = "RUNNING" };

            Assert.Equal(1, _services.MemberCardInfoService.GetFindAllCount(condition));
            // A page of rows 1 to 15 holds just this one card.
            Assert.Equal(card.MemberCardNo, _services.MemberCardInfoService.FindInfoForSearch(Page(condition, 1, 15)).Single().MemberCardNo);
            condition.State = "LOST";
            // The same card under another state finds nothing.
            Assert.Equal(0, _services.MemberCardInfoService.GetFindAllCount(condition));
        }

        [Fact]
        public void RepaymentPaysTheOldestDebtsFirst()
        {
            // The card owes 90, split into a debt of 50 and then one of 40, inserted in that
            // order.
            var card = NewCard(90);
            var first = NewDebt(card, 50);
            var second = NewDebt(card, 40);
            var debts = _services.LossesRecordTableService.FindAll(new LossesRecordTable { CardID = card.MemberCardId });
            var backFund = new FrmMemberBackFund();
            // 91 is more than the 90 owed, so the check returns the refusal message.
            Assert.Equal("还款金额不能超过未还的欠款！", backFund.CheckPay(card, debts, 91));
            // 70 is within the debt, so the check passes with null.
            Assert.Null(backFund.CheckPay(card, debts, 70));

            // 70 is paid as 50 in cash plus 20 by bank.
            var result = backFund.Repay(card, debts, 70, new CheckoutType { Cash = 50, Bank = 20, Total = 70 });

            Assert.True(result.IsOk);
            // The older debt of 50 is cleared first, leaving 20 for the second debt.
            Assert.Equal(0m, _services.LossesRecordTableService.FindById(first).LeftLossesPrice);
            // 40 − 20 = 20 of the second debt remains.
            Assert.Equal(20m, _services.LossesRecordTableService.FindById(second).LeftLossesPrice);
            // The card's arrearage drops from 90 to 90 − 70 = 20.
            Assert.Equal(20m, _services.MemberCardInfoService.FindById(card.MemberCardId).Arrearage);
            // A single repayment record covers the whole payment, not one record per debt.
            var repayment = _services.OffCreditRecordTableService.FindAll(new OffCreditRecordTable { Cardid = card.MemberCardId }).Single();
            Assert.Equal(70m, repayment.OffCreditPrice);
            Assert.Equal(20m, repayment.BankMoney);
            // The record is linked to the first debt it paid.
            Assert.Equal(first, repayment.LossesRecordTableId);
            Assert.Equal("BACKFUND", History(card).Last().Operation);
        }

        [Fact]
        public void LostAndBlockedCardsChangeStateOnlyFromTheStateTheyNeed()
        {
            var card = NewCard(0);
            var lost = new FrmMemberLostCard();

            // false marks the card lost and true undoes that; null means success, and the last
            // argument is a free-text remark.
            Assert.Null(lost.ChangeState(card, false, "丢了"));
            // Reloaded because the object passed in still holds RUNNING.
            card = Reload(card);
            Assert.Equal("LOST", card.State);
            // A second lost report on a card that is already lost is refused with a message naming
            // its current state.
            Assert.Equal("该卡当前状态为“挂失”，不能进行此操作！", lost.ChangeState(card, false, ""));
            // The block form also refuses a card that is lost.
            Assert.NotNull(new FrmMemberBlock().ChangeState(card, false, ""));
            Assert.Null(lost.ChangeState(card, true, ""));

            Assert.Equal("RUNNING", Reload(card).State);
            // Only the two successful changes are logged; the refused calls left no history.
            Assert.Equal(new[] { "LOST", "UNLOST" }, History(card).Select(h => h.Operation));
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndResetDoesNot()
        {
            var card = NewCard(0);
            var edit = new FrmMemberPassWordEdit();

            // The wrong old password is refused.
            Assert.Equal("原密码错误！", edit.SetPassword(card, "000", "456", "456"));
            // A new password that differs from its confirmation is refused.
            Assert.Equal("两次输入的新密码不一致！", edit.SetPassword(card, "123", "456", "654"));
            // Neither refusal changed the stored password.
            Assert.Equal("123", Reload(card).PassWord);
            Assert.Null(edit.SetPassword(card, "123", "456", "456"));
            Assert.Equal("456", Reload(card).PassWord);
            // Reset passes null for the old password and still succeeds.
            Assert.Null(new FrmMemberPwdRest().SetPassword(Reload(card), null, "789", "789"));

            Assert.Equal("789", Reload(card).PassWord);
            // Only the two successful changes appear in the history, each under its own operation.
            Assert.Equal(new[] { "EDITPWD", "RESETPWD" }, History(card).Select(h => h.Operation));
        }

        [Fact]
        public void LevelUpMovesTheCardToAHigherTypeWithItsDiscount()
        {
            var card = NewCard(0);
            // Keyed by type number; the lookups below need the seeded types "Nomal" and
            // "Platinum".
            var types = _services.MemberCardTypeInfoService.FindAll(new MemberCardTypeInfo()).ToDictionary(t => t.MemberCardTypeNo);
            var levelUp = new FrmMemberCardLevelUp();

            // "Nomal" is not above the card's Gold type, so the request is refused.
            Assert.Equal("请选择比当前更高的卡类型！", levelUp.LevelUp(card, types["Nomal"], ""));
            Assert.Null(levelUp.LevelUp(card, types["Platinum"], "老顾客"));

            card = Reload(card);
            Assert.Equal(types["Platinum"].MemberCardTypeId, card.MemberCardTypeId);
            // The discount changes from the card's 95 to 90 along with the new type.
            Assert.Equal(90.0, card.Discount);
            // The remark combines the old and new type names with the remark that was passed in.
            Assert.Equal("由金卡升级为白金卡 老顾客", History(card).Single().Remark);
        }

        [Fact]
        public void HistoryIsFoundByCardNumberOperationAndDates()
        {
            var card = NewCard(0);
            var lost = new FrmMemberLostCard();
            lost.ChangeState(card, false, "");
            // The unlost call gets a reloaded card, because the lost-state check reads the card's
            // current state.
            lost.ChangeState(Reload(card), true, "");
            var condition = new MemberOperationHistory { VirtualMemberCardNo = card.MemberCardNo, Operation = "UNLOST", StartTime = DateTime.Today, EndTime = DateTime.Today };

            // An end date of today still includes records made today.
            Assert.Equal(1, _services.MemberOperationHistoryService.GetAllCount(condition));
            var found = _services.MemberOperationHistoryService.FindAll(Page(condition, 1, 15)).Single();
            Assert.Equal(card.MemberCardNo, found.VirtualMemberCardNo);
            // The operator id is resolved to the signed-in user's true name.
            Assert.Equal(_user.Truename, found.VirtualOperatorName);
            condition.EndTime = DateTime.Today.AddDays(-1);
            // With the end moved to yesterday, the same record no longer matches.
            Assert.Equal(0, _services.MemberOperationHistoryService.GetAllCount(condition));
        }

        /// <summary>
        /// First 12 hex digits of a new GUID, used to keep numbers and names distinct across runs.
        /// </summary>
        private static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// Turns paging on for a 1-based, inclusive row range, changing the condition itself and
        /// returning it so the call can be written inline.
        /// </summary>
        private static T Page<T>(T condition, int first, int last) where T : Models.ModelBase
        {
            condition.IsStartPager = true;
            condition.StartRecordIndex = first;
            condition.EndRecordIndex = last;
            return condition;
        }

        /// <summary>A running gold price card of a new member (password 123), read back as the screens read it.</summary>
        private MemberCardInfo NewCard(decimal arrearage)
        {
            // The member is inserted first, so the card can reference its key.
            int memberId = _services.MemberInfoService.Insert(new MemberInfo { MemberNo = "VIP" + Unique(), MemberName = "会员", RegisterDeptId = _user.Department, UserId = _user.Userid }).Id;
            var card = new MemberCardInfo
            {
                MemberCardNo = "C" + Unique(), MemberId = memberId, State = "RUNNING", PassWord = "123", Arrearage = arrearage, Discount = 95,
                MemberCardTypeId = _services.MemberCardTypeInfoService.FindAll(new MemberCardTypeInfo { MemberCardTypeNo = "Gold" })[0].MemberCardTypeId,
                MemberCardSaleTypeId = _services.MemberCardSaleTypeInfoService.FindAll(new MemberCardSaleTypeInfo { MemberCardSaleTypeNo = "PRICECARDS" })[0].MemberCardSaleTypeId,
                Department = _user.Department, OperatorId = _user.Userid, InsertDateTime = DateTime.Now
            };
            Assert.True(_services.MemberCardInfoService.Insert(card).IsOk);
            // The inserted object is set aside; the row read back by card number carries the
            // database key that Reload and History use.
            return _services.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = card.MemberCardNo }).Single();
        }

        /// <summary>
        /// A new debt starts with its remaining amount equal to its full amount; the new row's key
        /// is returned.
        /// </summary>
        private int NewDebt(MemberCardInfo card, decimal price) =>
            _services.LossesRecordTableService.Insert(new LossesRecordTable { CardID = card.MemberCardId, LossesPrice = price, LeftLossesPrice = price, Time = DateTime.Now }).Id;

        /// <summary>
        /// Fresh copy by key, so later assertions see what is stored rather than the object in
        /// hand.
        /// </summary>
        private MemberCardInfo Reload(MemberCardInfo card) => _services.MemberCardInfoService.FindById(card.MemberCardId);

        /// <summary>
        /// Every history row of the card, unpaged.
        /// </summary>
        private IList<MemberOperationHistory> History(MemberCardInfo card) => _services.MemberOperationHistoryService.FindAll(new MemberOperationHistory { MemberCardId = card.MemberCardId });
    }
}
