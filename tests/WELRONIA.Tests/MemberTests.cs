/*
 * Checks the card sale, customer lookup and use-transfer operations of the member card service,
 * using data shaped the way the card screens build it. CardSet assembles a NewCardSet for a given
 * sale type, either for a walk-in customer who becomes a member or for an existing member. NewCard
 * writes the card with its projects, charge, debt and history from that set, and the tests read
 * each part back through the services. One test forces the last write to fail and checks that
 * nothing from the earlier writes remains. The constructor inserts the project that every card set
 * refers to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.BLL;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>Member cards as FrmNewCards, FrmMemberCardTransfer and FrmCustomerInfo drive them.</summary>
    public class MemberTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        private readonly SysUser _user;
        /// <summary>
        /// Project priced at 30 with a random code; the constructor inserts it, so each test gets
        /// its own project.
        /// </summary>
        private readonly ProjectInfo _project = new ProjectInfo { ProjectName = "面部护理", ProjectCode = "P" + Unique(), UnitPrice = 30 };

        public MemberTests()
        {
            // The login supplies the department, employee and warehouse that the card sets
            // reference.
            _user = _services.SysUserService.Login("demo01", "demo01");
            // The tests rely on Insert filling _project.ProjectId, which CardSet and the transfer
            // use.
            _services.ProjectInfoService.Insert(_project);
        }

        /// <summary>
        /// Each sale type is tried once for a walk-in and once for an existing member.
        /// </summary>
        [Theory]
        [InlineData("NUMCARDS", false)]
        [InlineData("NUMCARDS", true)]
        [InlineData("COMBOSCARDS", false)]
        [InlineData("COMBOSCARDS", true)]
        [InlineData("PRICECARDS", false)]
        [InlineData("PRICECARDS", true)]
        public void NewCardWritesTheCardWithItsProjectsChargeAndHistory(string saleType, bool isMember)
        {
            // A walk-in is created in both cases; the member case only borrows its name.
            var walkIn = NewWalkIn();
            // For an existing member, the member row is inserted first; for a walk-in, memberId
            // stays 0 and NewCard has to create the member.
            int memberId = isMember ? _services.MemberInfoService.Insert(new MemberInfo { MemberNo = "VIP" + Unique(), MemberName = walkIn.MemberNotName, UserId = _user.Userid }).Id : 0;
            // Passing null as the walk-in marks the set as belonging to an existing member.
            var set = CardSet(saleType, Unique(), isMember ? null : walkIn, memberId);

            var result = _services.MemberCardInfoService.NewCard(set);

            Assert.True(result.IsOk);
            var card = FindCard(set.memberCardInfo.MemberCardNo);
            Assert.Equal(result.Id, card.MemberCardId);
            Assert.Equal(saleType, card.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo);
            Assert.Equal("正常", card.VirtualStateName);
            Assert.Equal(walkIn.MemberNotName, card.VirtualMemberInfo[0].MemberName);
            // A member made from a walk-in keeps the walk-in's id; a member that already existed
            // has 0.
            Assert.Equal(isMember ? 0 : walkIn.MemberNotId, card.VirtualMemberInfo[0].MemberNotId);
            // The walk-in's type is switched to MEMBERTYPE once it holds a card.
            if (!isMember) Assert.Equal("MEMBERTYPE", _services.MemberNotInfoService.FindById(walkIn.MemberNotId).MemberNotType);
            var projects = Projects(card);
            // Price cards carry no project rows; the other two types carry exactly one.
            Assert.Equal(saleType == "PRICECARDS" ? 0 : 1, projects.Count);
            // The charge is looked up with the card number in its MemberCardId field.
            var charge = _services.ChargeHistoryTableService.FindAll(new ChargeHistoryTable { MemberCardId = card.MemberCardNo }).Single();
            if (saleType == "COMBOSCARDS")
            {
                var combo = _services.MemberCombosService.FindAll(new MemberCombos { MemberCardId = card.MemberCardId }).Single();
                Assert.Equal(combo.MemberCombosId, projects[0].MemberCombosId);
                // The project and the charge detail both point at the real member combo, so the
                // placeholder 1 set in CardSet must have been replaced.
                Assert.Equal(combo.MemberCombosId, _services.ChargeDetailsTableService.FindAll(new ChargeDetailsTable { ChargeID = charge.ChargeID }).Single().MemberCombosId);
            }
            if (projects.Count > 0)
            {
                // The 10 uses from the card set are all still left.
                Assert.Equal(10, projects[0].LeavingTimes);
                Assert.Equal("面部护理", projects[0].VirtualProjectName);
            }
            // The debt comes from the set's arrearage of 50.
            Assert.Equal(50m, _services.LossesRecordTableService.FindAll(new LossesRecordTable { CardID = card.MemberCardId }).Single().LeftLossesPrice);
            Assert.Equal("NEWCARD", History(card).Single().Operation);
        }

        [Fact]
        public void NewCardFailingAtItsLastStepLeavesNoCardBehind()
        {
            var walkIn = NewWalkIn();
            var set = CardSet("NUMCARDS", Unique(), walkIn, 0);
            // PostgreSQL refuses a NUL in text, so the history row, written last, fails.
            set.operationHistory.Remark = "\0";

            // The exception from the failing write reaches the caller.
            Assert.ThrowsAny<Exception>(() => _services.MemberCardInfoService.NewCard(set));

            // No card, no member for the walk-in and an unchanged walk-in type show that the
            // earlier writes were undone together with the failing one.
            Assert.Empty(_services.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = set.memberCardInfo.MemberCardNo }));
            Assert.Empty(_services.MemberInfoService.FindAll(new MemberInfo { MemberNotId = walkIn.MemberNotId }));
            Assert.Equal("UNMEMBERWOMAN", _services.MemberNotInfoService.FindById(walkIn.MemberNotId).MemberNotType);
        }

        [Fact]
        public void CustomerLookupFindsTheMemberByCardNumber()
        {
            var walkIn = NewWalkIn();
            var set = CardSet("NUMCARDS", Unique(), walkIn, 0);
            Assert.True(_services.MemberCardInfoService.NewCard(set).IsOk);

            // The search matches on the card number through a joined field.
            var member = _services.MemberInfoService.FindInfoForSearch(new MemberInfo { VirtualMemberCardNo = set.memberCardInfo.MemberCardNo }).Single();

            Assert.Equal(walkIn.MemberNotName, member.MemberName);
            // VirtualSysUserName is the registering user's true name.
            Assert.Equal(_user.Truename, member.VirtualSysUserName);
            Assert.Equal("一号店", member.VirtualDepartmentName);
        }

        [Fact]
        public void TransferMovesUsesFromOneCardToAnother()
        {
            var walkIn = NewWalkIn();
            // The source card gets 10 uses of the project, for a new member made from the walk-in.
            var from = CardSet("NUMCARDS", Unique(), walkIn, 0);
            Assert.True(_services.MemberCardInfoService.NewCard(from).IsOk);
            var source = FindCard(from.memberCardInfo.MemberCardNo);
            // The target card belongs to the same member and also gets 10 uses of the same
            // project.
            var to = CardSet("NUMCARDS", Unique(), null, source.MemberId);
            Assert.True(_services.MemberCardInfoService.NewCard(to).IsOk);
            var target = FindCard(to.memberCardInfo.MemberCardNo);
            // Only source projects that still have uses left can give some up.
            var cancel = Projects(source).Where(p => p.LeavingTimes != 0).ToList();
            // Takes 4 uses off the source project.
            cancel[0].VirtualTransferTime = 4;
            // Adds 4 uses of the same project, at price 30, to the target.
            var moved = new List<MemberCardProject> { new MemberCardProject { ProjectId = _project.ProjectId, Price = 30, VirtualChargeTime = 4, OperatorId = _user.Userid } };
            // The tests rely on Transfer filling ChargeID, which the detail lookup below uses.
            var charge = new ChargeHistoryTable { ChargeSerialNo = "CZ" + Unique(), ChargeType = "RECHARGE", ChargeStoreId = _user.Department, OperateId = _user.Userid };

            // The transfer carries no staff commission, goods or bill rows.
            var result = _services.MemberCardInfoService.Transfer(target, cancel, moved, charge, new List<StaffPercentageTable>(), new List<InvGoods>(), new CashManageSerialTable());

            Assert.True(result.IsOk);
            // 10 − 4 = 6 uses remain on the source.
            Assert.Equal(6, Projects(source).Single().LeavingTimes);
            // 10 + 4 = 14 in a single row, so the moved uses were added to the target's existing
            // project row rather than to a new one.
            Assert.Equal(14, Projects(target).Single().LeavingTimes);
            // The charge detail records the 4 uses moved.
            Assert.Equal(4, _services.ChargeDetailsTableService.FindAll(new ChargeDetailsTable { ChargeID = charge.ChargeID }).Single().ChargeNum);
            Assert.Equal("CHARGECARD", History(target).Last().Operation);
        }

        private static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 12);

        private MemberNotInfo NewWalkIn()
        {
            var walkIn = new MemberNotInfo { MemberNotName = "顾客" + Unique(), MemberNotType = "UNMEMBERWOMAN", Sex = "WOMAN", RegisterDeptId = _user.Department, OperatorId = _user.Userid };
            // Read back by key so that MemberNotId and the stored fields are filled.
            return _services.MemberNotInfoService.FindById(_services.MemberNotInfoService.Insert(walkIn).Id);
        }

        private MemberCardInfo FindCard(string cardNo) => _services.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = cardNo }).Single();

        private IList<MemberCardProject> Projects(MemberCardInfo card) => _services.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = card.MemberCardId });

        private IList<MemberOperationHistory> History(MemberCardInfo card) => _services.MemberOperationHistoryService.FindAll(new MemberOperationHistory { MemberCardId = card.MemberCardId });

        /// <summary>The set FrmNewCards builds: one project of 10 uses (a combo holding it for combo cards), 50 on credit, one staff.</summary>
        private NewCardSet CardSet(string saleType, string cardNo, MemberNotInfo walkIn, int memberId)
        {
            // isMember is true exactly when no walk-in is given; the member then needs only a
            // placeholder MemberInfo, because memberCardInfo.MemberId already names the member
            // row. ChargePrice 300 equals CashMoney 250 plus ChargeMoney 50, and the 50 matches
            // the Arrearage that the theory reads back as the debt.
            var set = new NewCardSet
            {
                isMember = walkIn == null,
                cardSaleType = saleType,
                memberNotInfo = walkIn,
                memberInfo = walkIn == null ? new MemberInfo { MemberName = "会员" } : new MemberInfo
                {
                    MemberNo = "VIP" + cardNo, MemberName = walkIn.MemberNotName, Sex = walkIn.Sex, RegisterDeptId = _user.Department,
                    UserId = _user.Userid, InsertDateTime = DateTime.Now, State = "USABLE", MemberNotId = walkIn.MemberNotId
                },
                memberCardInfo = new MemberCardInfo
                {
                    MemberCardSaleTypeId = _services.MemberCardSaleTypeInfoService.FindAll(new MemberCardSaleTypeInfo { MemberCardSaleTypeNo = saleType })[0].MemberCardSaleTypeId,
                    MemberCardTypeId = _services.MemberCardTypeInfoService.FindAll(new MemberCardTypeInfo())[0].MemberCardTypeId,
                    MemberCardNo = cardNo, MemberId = memberId, Discount = 100, Balance = 300, Arrearage = 50, State = "RUNNING",
                    Department = _user.Department, OperatorId = _user.Userid, InsertDateTime = DateTime.Now
                },
                historyTable = new ChargeHistoryTable
                {
                    ChargeSerialNo = "XK" + cardNo, ChargeType = "ADDNEWCARD", ChargePrice = 300, CashMoney = 250, ChargeMoney = 50,
                    ChargeTime = DateTime.Now, OperateId = _user.Userid, ChargeStoreId = _user.Department
                },
                chargeDetailsTable = new List<ChargeDetailsTable>(),
                memberCardProjectList = new List<MemberCardProject>(),
                projectCombosList = new List<ProjectCombos>(),
                VirtualCombos = new List<Combos>(),
                staffPercentageTable = new List<StaffPercentageTable>
                {
                    new StaffPercentageTable { StaffId = _user.VirtualEmployee.Id, PercentageType = "P__card", PercentageRate = 10, PercentagePrice = 250 }
                },
                operationHistory = new MemberOperationHistory { Operation = "NEWCARD", Remark = "【卡信息】", OperatorId = _user.Userid, Time = DateTime.Now },
                VirtualWarehouseId = _user.VirtualDepartment[0].DefautInvWarehouse.WarehouseId
            };
            // Number cards get one project row of 10 uses at 30 each, with a charge detail of 10 ×
            // 30 = 300 that matches ChargePrice.
            if (saleType == "NUMCARDS")
            {
                set.memberCardProjectList.Add(new MemberCardProject { ProjectId = _project.ProjectId, Times = 10, Price = 30, OperatorId = _user.Userid, InsertDateTime = DateTime.Now });
                set.chargeDetailsTable.Add(new ChargeDetailsTable { SericeID = _project.ProjectId, Surplus = 10, ChargeNum = 10, ChargePrice = 300 });
            }
            else if (saleType == "COMBOSCARDS")
            {
                // Rows of one combo share a show order, which also stands in for the member combo on the detail until it exists.
                var combo = new Combos { CombosName = "套餐", UnitPrice = 300, SynthesizeTimes = 0, VirtualShowOrder = 1 };
                // The combo is inserted first so that its id exists for the link and the detail.
                _services.CombosService.Insert(combo);
                set.VirtualCombos.Add(combo);
                // The combo link gives the project 10 uses and carries the project itself for the
                // service to read.
                set.projectCombosList.Add(new ProjectCombos
                {
                    ProjectId = _project.ProjectId, CombosId = combo.CombosId, TotalNum = 10, VirtualShowOrder = 1, VirtualOperatorId = _user.Userid,
                    VirtualProjectInfo = new List<ProjectInfo> { _project }
                });
                // NewCard is expected to replace this MemberCombosId of 1 with the real member
                // combo's id.
                set.chargeDetailsTable.Add(new ChargeDetailsTable { SericeID = _project.ProjectId, Surplus = 10, ChargeNum = 10, ChargePrice = 300, CombosId = combo.CombosId, MemberCombosId = 1 });
            }
            // Price cards come back with empty project, combo and detail lists.
            return set;
        }
    }
}
