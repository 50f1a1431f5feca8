/*
 * Calls the member-card, member, cash-serial, charge-history and credit-repayment services the way
 * the transfer, member-detail and income screens do. demo01 is logged in for each test, and its
 * first department and that department's default warehouse are the ones the transfer charge and
 * the goods sale name. The helpers create a fresh member, and a card of a given sale type, under
 * Guid-based numbers, so each test can pick out its own rows. Transfer receives the card, the
 * projects given up, the projects brought in, a recharge record, staff shares, goods and a sale.
 * The tests then read the card, the warehouse stock and the sale back to check what Transfer
 * wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.BLL;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>The card transfer into goods (FrmMemberCardTransfer), the member edit (FrmMemberDetail) and the income query
    /// (FrmIncomeAggregate), called as the forms call them.</summary>
    public class TransferAndIncomeTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        private readonly SysUser _user;

        /// <summary>
        /// A login per test, because xUnit builds a new instance of the class for each test.
        /// </summary>
        public TransferAndIncomeTests()
        {
            _user = _services.SysUserService.Login("demo01", "demo01");
        }

        /// <summary>
        /// The prefix plus the first 12 hex digits of a new Guid, for example "M" followed by 12
        /// characters, 13 in all.
        /// </summary>
        private static string NewNo(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// This relies on Insert writing the new MemberId back onto the object, which NewCard and
        /// the edit test both read.
        /// </summary>
        private MemberInfo NewMember()
        {
            var member = new MemberInfo { MemberNo = NewNo("M"), MemberName = "李四", InsertDateTime = DateTime.Now, State = "USABLE" };
            _services.MemberInfoService.Insert(member);
            return member;
        }

        /// <summary>
        /// The sale type is looked up by its number and the first match is used, so that number
        /// must already exist in the database.
        /// </summary>
        private MemberCardInfo NewCard(string saleTypeNo)
        {
            var card = new MemberCardInfo
            {
                MemberCardNo = NewNo("C"), MemberId = NewMember().MemberId, State = "RUNNING", Department = _user.Department, InsertDateTime = DateTime.Now,
                MemberCardSaleTypeId = _services.MemberCardSaleTypeInfoService.FindAll(new MemberCardSaleTypeInfo { MemberCardSaleTypeNo = saleTypeNo })[0].MemberCardSaleTypeId
            };
            _services.MemberCardInfoService.Insert(card);
            // The card is read back instead of returning the object built here, so Transfer
            // receives it as the service loads it.
            return _services.MemberCardInfoService.FindById(card.MemberCardId);
        }

        /// <summary>
        /// A recharge record for the operator's first department and its default warehouse, as the
        /// transfer screen fills it in.
        /// </summary>
        private ChargeHistoryTable TransferCharge() =>
            new ChargeHistoryTable { ChargeType = "RECHARGE", ChargeStoreId = _user.VirtualDepartment[0].Id, OperateId = _user.Userid, VirtualWarehouseId = _user.VirtualDepartment[0].DefautInvWarehouse.WarehouseId };

        [Fact]
        public void ATransferIntoAPackageCardKeepsThePackagesProjectsTogether()
        {
            var target = NewCard("COMBOSCARDS");
            var combo = new Combos { CombosName = "套餐", UnitPrice = 500, SynthesizeTimes = 10 };
            // The package is inserted first so that CombosId is set before the project rows refer
            // to it.
            _services.CombosService.Insert(combo);
            // btnAddCombos_Click: one row per project of the package, all with the package's show order
            var rows = new[] { 1, 2 }.Select(p => new MemberCardProject
            {
                ProjectId = p, CombosId = combo.CombosId, Price = 50, Times = 5, VirtualChargeTime = 5, VirtualShowOrder = 0, VirtualCombosInfo = new List<Combos> { combo }
            }).ToList();

            // Nothing is given up, no goods are taken and the sale is empty: only the two package
            // rows are brought onto the card.
            var result = _services.MemberCardInfoService.Transfer(target, new List<MemberCardProject>(), rows, TransferCharge(), new List<StaffPercentageTable>(),
                new List<InvGoods>(), new CashManageSerialTable());

            // The error messages are joined into the failure text, so a failed transfer shows why.
            Assert.True(result.IsOk, string.Join("; ", result.Errors.Values));
            // Single: both rows share one CombosId, so exactly one member package must be created
            // for them.
            int package = _services.MemberCombosService.FindAll(new MemberCombos { MemberCardId = target.MemberCardId }).Single().MemberCombosId;
            // each project moved in keeps its package and can be spent: all its uses are left
            Assert.All(_services.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = target.MemberCardId }), p => Assert.Equal((package, 5), (p.MemberCombosId, p.LeavingTimes)));
        }

        [Fact]
        public void ATransferIntoGoodsTakesTheUsesOffTheCardAndTheGoodsOutOfTheWarehouseAsASale()
        {
            int warehouse = _user.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
            var card = NewCard("NUMCARDS");
            // The card starts with 10 uses of project 1.
            _services.MemberCardProjectService.Insert(new MemberCardProject { MemberCardId = card.MemberCardId, ProjectId = 1, Price = 98, Times = 10, LeavingTimes = 10, InsertDateTime = DateTime.Now });
            var goods = new InvGoods { GoodsName = "精华液", ArtNo = NewNo("G"), PriceCurrentRetail = 90 };
            _services.InvGoodsService.Insert(goods);
            // The warehouse starts with 10 of the goods.
            _services.InvWarehouseGoodsService.Insert(new InvWarehouseGoods { WarehouseId = warehouse, GoodsId = goods.GoodsId, Quantity = 10 });
            // btnTransfer_Click in goods mode: the uses given up on the card, no card projects, the goods and the sale they make.
            var cancel = _services.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = card.MemberCardId }).ToList();
            // 2 of the card's 10 uses are given up for the goods.
            cancel[0].VirtualTransferTime = 2;
            goods.VirtualChargeNum = 2;
            var sale = new CashManageSerialTable
            {
                CashManageSerialID = NewNo("SY"), CustomerName = "李四", CustomerType = "CUSTOMERS", InsertTime = DateTime.Now, FileStatus = "SETTLEACCOUNTS",
                OperateId = _user.Userid, SaleStoreId = _user.VirtualDepartment[0].Id
            };

            var result = _services.MemberCardInfoService.Transfer(card, cancel, new List<MemberCardProject>(), TransferCharge(), new List<StaffPercentageTable>(),
                new List<InvGoods> { goods }, sale);

            Assert.True(result.IsOk, string.Join("; ", result.Errors.Values));
            // 10 uses less the 2 given up leaves 8.
            Assert.Equal(8, _services.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = card.MemberCardId }).Single().LeavingTimes);
            // 10 in stock less the 2 taken as a sale leaves 8.
            Assert.Equal(8, _services.InvWarehouseGoodsService.FindAll(new InvWarehouseGoods { WarehouseId = warehouse, GoodsId = goods.GoodsId }).Single().Quantity);
            // The saved sale has to carry exactly one line, for these goods and for 2 of them.
            var line = _services.CashManageSerialTableService.FindAll(new CashManageSerialTable { CashManageSerialID = sale.CashManageSerialID }).Single().VirtualSerivesInfoTables.Single();
            Assert.Equal(goods.GoodsId, line.SaleGoodsId);
            Assert.Equal(2, line.Num);
        }

        [Fact]
        public void AMemberEditedOnTheDetailScreenIsSaved()
        {
            // The member is read back in full, so Update sends every stored field, not only those
            // set when the member was inserted.
            var member = _services.MemberInfoService.FindById(NewMember().MemberId);
            // btnSave_Click after checkValidate
            member.MemberName = "李思";
            member.IdCard = "11010119900506123X";
            member.MemberBirthday = new DateTime(1990, 5, 6);
            member.Email = "lisi@example.com";
            member.Address = "人民路8号";

            Assert.True(_services.MemberInfoService.Update(member).IsOk);

            var saved = _services.MemberInfoService.FindById(member.MemberId);
            Assert.Equal(new object[] { "李思", "11010119900506123X", new DateTime(1990, 5, 6), "lisi@example.com", "人民路8号" },
                new object[] { saved.MemberName, saved.IdCard, saved.MemberBirthday, saved.Email, saved.Address });
        }

        [Fact]
        public void TheIncomeQueryTakesTheSettledBillsTheTopUpsAndTheRepaymentsOfItsPeriod()
        {
            // A period of its own, long past, so that no other test's rows fall in it.
            DateTime start = new DateTime(2001, 3, 1), end = new DateTime(2001, 3, 31, 23, 59, 59);
            // Settled at start, inside since the start is inclusive; saved, not settled, on day 3;
            // settled at end, inclusive; settled one second after end, outside.
            var bills = new[] { ("SETTLEACCOUNTS", start), ("SAVEDACCOUNTS", start.AddDays(3)), ("SETTLEACCOUNTS", end), ("SETTLEACCOUNTS", end.AddSeconds(1)) }
                .Select(b => new CashManageSerialTable { CashManageSerialID = NewNo("SY"), FileStatus = b.Item1, InsertTime = b.Item2 }).ToList();
            bills.ForEach(b => _services.CashManageSerialTableService.Insert(b));
            // One top-up one second before start, which is outside, and one on day 10, inside.
            var charges = new[] { start.AddSeconds(-1), start.AddDays(10) }
                .Select(t => new ChargeHistoryTable { ChargeSerialNo = NewNo("CZ"), ChargeType = "RECHARGE", ChargeTime = t }).ToList();
            charges.ForEach(c => _services.ChargeHistoryTableService.Insert(c));
            // One repayment on day 2, inside, and one a day after end, outside.
            var repayments = new[] { start.AddDays(2), end.AddDays(1) }.Select(t => new OffCreditRecordTable { OffSerialNo = NewNo("HK"), Time = t }).ToList();
            repayments.ForEach(r => _services.OffCreditRecordTableService.Insert(r));

            // btnQuery_Click with 排除无效单据 checked
            var sales = _services.CashManageSerialTableService.FindAll(new CashManageSerialTable { StartTime = start, EndTime = end, FileStatus = "SETTLEACCOUNTS" });
            // No charge type is set, so the period is the only filter on top-ups.
            var topUps = _services.ChargeHistoryTableService.FindAll(new ChargeHistoryTable { StartTime = start, EndTime = end });
            var backFunds = _services.OffCreditRecordTableService.FindAll(new OffCreditRecordTable { StartTime = start, EndTime = end });

            // mine holds the four bill numbers at indexes 0 to 3, then the two top-up numbers at
            // indexes 4 and 5.
            var mine = bills.Select(b => b.CashManageSerialID).Concat(charges.Select(c => c.ChargeSerialNo)).ToList();
            // Where(mine.Contains) drops other tests' rows but keeps the service's order, so the
            // settled bills at start and at end must come back in that order.
            Assert.Equal(new[] { mine[0], mine[2] }, sales.Select(s => s.CashManageSerialID).Where(mine.Contains));
            // Only the day-10 top-up, mine[5], falls within the period.
            Assert.Equal(new[] { mine[5] }, topUps.Select(c => c.ChargeSerialNo).Where(mine.Contains));
            Assert.Equal(new[] { repayments[0].OffSerialNo }, backFunds.Select(r => r.OffSerialNo).Where(n => repayments.Any(r => r.OffSerialNo == n)));
        }
    }
}
