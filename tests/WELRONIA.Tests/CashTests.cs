/*
 * Drives the cash-desk services against the database the way the cash desk and top-up screens call
 * them, then reads the stored rows back to check what changed. A fresh instance per test logs in,
 * and helpers stamp that user's department, warehouse, employee and id onto every record. Helpers
 * also give each record a random number, so a test reads back only its own data. Bill builds a
 * walk-in bill whose totals come from its lines, and MemberBill turns it into a card payment.
 * Tests call SaveCash or ChargeInsert and then check stock, card balance or times, and the
 * recorded history. The last test runs the document-number counter and SerialNumMaker directly.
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
    /// <summary>The cash desk (FrmMainCash) and the top-up screen (FrmCashCharges), called as the forms call them.</summary>
    public class CashTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        private readonly SysUser _user;

        public CashTests()
        {
            // The logged-in user supplies the department, the default warehouse, the employee and
            // the user id that every helper below writes into bills, cards and commission rows.
            _user = _services.SysUserService.Login("demo01", "demo01");
        }

        /// <summary>
        /// This is the default warehouse of the user's first virtual department; every bill's
        /// warehouse fields and every stock check in this class use it.
        /// </summary>
        private int Warehouse => _user.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;

        /// <summary>
        /// The prefix is followed by the first 12 hex digits of a new GUID, so "P" gives a
        /// 13-character code; the random part keeps numbers from clashing across runs.
        /// </summary>
        private static string NewNo(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

        private ProjectInfo NewProject()
        {
            // The unit price of 100 is what ProjectLine copies into a line's Price and SalePrice,
            // and the balance arithmetic in the card tests rests on it.
            var project = new ProjectInfo { ProjectName = "洗护", ProjectCode = NewNo("P"), UnitPrice = 100, Status = "USABLE" };
            Assert.True(_services.ProjectInfoService.Insert(project).IsOk);
            return project;
        }

        /// <summary>A running card of the given sale type, read back as the cash desk reads it (by card number).</summary>
        private MemberCardInfo NewCard(string saleTypeNo, decimal balance)
        {
            var saleType = new MemberCardSaleTypeInfo { MemberCardSaleTypeName = saleTypeNo, MemberCardSaleTypeNo = saleTypeNo };
            // The insert's result isn't asserted, unlike the member card's below.
            _services.MemberCardSaleTypeInfoService.Insert(saleType);
            var member = new MemberInfo { MemberNo = NewNo("M"), MemberName = "张三", InsertDateTime = DateTime.Now };
            _services.MemberInfoService.Insert(member);
            var card = new MemberCardInfo
            {
                MemberCardNo = NewNo("C"), MemberId = member.MemberId, MemberCardSaleTypeId = saleType.MemberCardSaleTypeId,
                Balance = balance, State = "RUNNING", Department = _user.Department, InsertDateTime = DateTime.Now
            };
            Assert.True(_services.MemberCardInfoService.Insert(card).IsOk);
            // The card is read back by number instead of returning the inserted object, so it
            // carries what the lookup fills in, such as VirtualMemberCardSaleTypeInfo, which
            // MemberBill reads at index 0.
            return _services.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = card.MemberCardNo })[0];
        }

        private SerivesInfoTable ProjectLine(ProjectInfo project, int num)
        {
            // One staff member takes commission on the line, at the Point of the employee's first
            // position.
            var staff = new StaffPercentageTable
            {
                StaffId = _user.VirtualEmployee.Id, VirtualEmployee = _user.VirtualEmployee, VirtualIsCommsion = true,
                PercentageRate = _user.VirtualEmployee.VirtualSysPositionInfo[0].Point
            };
            // SaleRate 100 leaves the price undiscounted, so SalePrice is UnitPrice × num; for
            // example 100 × 2 = 200 for the count-card line.
            return new SerivesInfoTable
            {
                SaleProjectId = project.ProjectId, Price = project.UnitPrice, Num = num, SaleRate = 100, SalePrice = project.UnitPrice * num,
                VirtualStaffPercentageTables = new List<StaffPercentageTable> { staff }
            };
        }

        /// <summary>The bill FrmMainCash.BuildCashManageSerialTable makes for a walk-in customer.</summary>
        private CashManageSerialTable Bill(string no, string status, IList<SerivesInfoTable> lines, int cashManageId = 0)
        {
            // TotalPrice, DiscountTotal and CashMoney all equal the sum of the lines' SalePrice,
            // so the bill is fully paid in cash. A cashManageId of 0 means a new bill, and the
            // stored CashManageID re-saves an existing one.
            return new CashManageSerialTable
            {
                CashManageID = cashManageId, CashManageSerialID = no, CustomerName = "散客", CustomerType = "UNMEMBERWOMAN",
                FileStatus = status, InsertTime = DateTime.Now, SaleStoreId = _user.Department, OperateId = _user.Userid,
                TotalPrice = lines.Sum(l => l.SalePrice), DiscountTotal = lines.Sum(l => l.SalePrice), CashMoney = lines.Sum(l => l.SalePrice),
                VirtualWarehouseId = Warehouse, VirtualCurrentWarehouseId = Warehouse, VirtualSerivesInfoTables = lines
            };
        }

        /// <summary>The same bill for a member paying with a card (the card as the cash desk looked it up).</summary>
        private CashManageSerialTable MemberBill(MemberCardInfo card, IList<SerivesInfoTable> lines)
        {
            var bill = Bill(NewNo("SY"), "SETTLEACCOUNTS", lines);
            bill.CustomerType = "MEMBERTYPE";
            bill.MemberNo = card.MemberCardNo;
            // With CashMoney at 0, nothing of the total is paid in cash; the card has to cover it,
            // by times or by balance depending on its sale type.
            bill.CashMoney = 0;
            // The sale-type code comes from the card as it was read back, which is how SaveCash is
            // told the kind of card.
            bill.VirtualMemberCardSaleTypeCode = card.VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo;
            bill.VirtualMemberCardInfo = card;
            bill.VirtualMemberOperationHistory = new MemberOperationHistory
            {
                MemberCardId = card.MemberCardId, Operation = "CONSUME", Time = DateTime.Now, OperatorId = _user.Userid
            };
            return bill;
        }

        /// <summary>
        /// Single asserts that exactly one bill carries the serial number.
        /// </summary>
        private CashManageSerialTable FindBill(string no) =>
            _services.CashManageSerialTableService.FindAll(new CashManageSerialTable { CashManageSerialID = no }).Single();

        [Fact]
        public void ABillSavedAndThenSettledInCashSellsItsGoodsOutOfTheWarehouse()
        {
            // There are 10 in stock, and the goods line sells 2 at 30 for a SalePrice of 60.
            var goods = new InvGoods { GoodsName = "面膜", ArtNo = NewNo("G"), PriceCurrentRetail = 30 };
            _services.InvGoodsService.Insert(goods);
            _services.InvWarehouseGoodsService.Insert(new InvWarehouseGoods { WarehouseId = Warehouse, GoodsId = goods.GoodsId, Quantity = 10 });
            var goodsLine = new SerivesInfoTable { SaleGoodsId = goods.GoodsId, Price = 30, Num = 2, SaleRate = 100, SalePrice = 60 };
            string no = NewNo("SY");

            // The first save only stores the bill with status SAVEDACCOUNTS; the settle below
            // reuses the same number and the stored CashManageID.
            Assert.True(_services.CashManageSerialTableService.SaveCash(Bill(no, "SAVEDACCOUNTS",
                new List<SerivesInfoTable> { ProjectLine(NewProject(), 1), goodsLine })).IsOk);
            var saved = FindBill(no);
            Assert.Equal("已保存", saved.VirtualFileStatusName);
            // The staff name is not set on the line, so its presence shows the read-back joins the
            // employee.
            Assert.Equal("演示用户", saved.VirtualSerivesInfoTables[0].VirtualStaffPercentageTables[0].VirtualEmployeeName);

            // Settling a reloaded bill replaces its lines: the history's lines go back in as they came out.
            var result = _services.CashManageSerialTableService.SaveCash(Bill(no, "SETTLEACCOUNTS", saved.VirtualSerivesInfoTables, saved.CashManageID));

            // On failure, the service's error messages become the assertion message.
            Assert.True(result.IsOk, string.Join("; ", result.Errors.Values));
            var settled = FindBill(no);
            Assert.Equal("SETTLEACCOUNTS", settled.FileStatus);
            // The lines come back in the order they were added: the project line first, then the
            // goods line.
            Assert.Equal(new[] { "洗护", "面膜" }, settled.VirtualSerivesInfoTables.Select(l => l.VirtualSaleProjectName ?? l.VirtualSaleGoodsName));
            // 10 in stock minus the 2 sold leaves 8, so the quantity was taken out exactly once
            // across the save and the settle.
            Assert.Equal(8, _services.InvWarehouseGoodsService.FindAll(new InvWarehouseGoods { WarehouseId = Warehouse, GoodsId = goods.GoodsId })[0].Quantity);
            var slipLine = _services.InvChuRuKuDanGoodsService.FindAll(new InvChuRuKuDanGoods { GoodsId = goods.GoodsId }).Single();
            // Single asserts one outbound slip line for the goods, and it carries the 2 sold.
            Assert.Equal(2, slipLine.ChuRuKuShu);
            var slip = _services.InvChuRuKuDanService.FindById(slipLine.ChuRuKuDanId);
            // The slip's type is checked by its Mark value as it stands.
            Assert.Equal("6", _services.InvChuRuKuDanTypeService.FindById(slip.ChuRuKuDanTypeId).Mark);
        }

        [Fact]
        public void ABillSettledOnACountCardUsesUpTheCardsTimes()
        {
            // This is a count card with balance 0, so the 200 project line can only be paid from
            // the card's times.
            var card = NewCard("NUMCARDS", 0);
            var project = NewProject();
            _services.MemberCardProjectService.Insert(new MemberCardProject
            {
                MemberCardId = card.MemberCardId, ProjectId = project.ProjectId, Times = 5, LeavingTimes = 5, InsertDateTime = DateTime.Now
            });
            var bill = MemberBill(card, new List<SerivesInfoTable> { ProjectLine(project, 2) });

            var result = _services.CashManageSerialTableService.SaveCash(bill);

            Assert.True(result.IsOk, string.Join("; ", result.Errors.Values));
            // 5 times left minus the line's Num of 2 leaves 3.
            Assert.Equal(3, _services.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = card.MemberCardId })[0].LeavingTimes);
            var history = FindBill(bill.CashManageSerialID);
            // The stored bill reports the card's sale-type code both on itself and on its joined
            // card.
            Assert.Equal("NUMCARDS", history.VirtualMemberCardSaleTypeCode);
            Assert.Equal("NUMCARDS", history.MemberCardInfos[0].VirtualMemberCardSaleTypeInfo[0].MemberCardSaleTypeNo);
        }

        [Fact]
        public void ABillSettledOnAPriceCardIsPaidFromItsBalance()
        {
            // The price card starts at 1000, and DepositMoney of 100 matches the single 100
            // project line.
            var card = NewCard("PRICECARDS", 1000);
            var bill = MemberBill(card, new List<SerivesInfoTable> { ProjectLine(NewProject(), 1) });
            bill.DepositMoney = 100;

            var result = _services.CashManageSerialTableService.SaveCash(bill);

            Assert.True(result.IsOk, string.Join("; ", result.Errors.Values));
            // 1000 − 100 = 900, read back by card number.
            Assert.Equal(900m, _services.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = card.MemberCardNo })[0].Balance);
        }

        [Fact]
        public void ATopUpOfAPriceCardRaisesItsBalanceAndRecordsTheChargeCommissionAndDebt()
        {
            // The price card starts with balance 100 and, since no arrearage is set, none owed.
            var card = NewCard("PRICECARDS", 100);
            // FrmCashCharges: 500 charged, 400 paid in cash and 100 on credit, one staff member on commission.
            var charge = new ChargeHistoryTable
            {
                ChargeSerialNo = NewNo("CZ"), ChargeTime = DateTime.Now, ChargePrice = 500, ChargeType = "RECHARGE", MemberCardId = card.MemberCardNo,
                ChargeStoreId = _user.VirtualDepartment[0].Id, OperateId = _user.Userid, CashMoney = 400, ChargeMoney = 100, DepositMoney = 500
            };
            // The card object is updated before the call, so ChargeInsert receives a card that
            // already has the new balance and debt.
            card.Arrearage += charge.ChargeMoney;
            card.Balance += charge.ChargePrice;
            var staff = new StaffPercentageTable { StaffId = _user.VirtualEmployee.Id, PercentageType = "P__Charge", PercentageRate = 10, PercentagePrice = 400 };
            var debt = new LossesRecordTable { CardID = card.MemberCardId, Time = DateTime.Now, LossesPrice = 100, LeftLossesPrice = 100 };
            var history = new MemberOperationHistory
            {
                MemberCardId = card.MemberCardId, Operation = "CHARGECARD", Time = DateTime.Now, LastedTime = DateTime.MaxValue, OperatorId = _user.Userid
            };

            // The empty lists stand for no charge details, no card projects, no combos; a single
            // staff row, debt record and history entry are passed along.
            var result = _services.ChargeHistoryTableService.ChargeInsert(charge, new List<ChargeDetailsTable>(), new List<StaffPercentageTable> { staff },
                card, new List<MemberCardProject>(), new List<MemberCardProject>(), debt, new List<MemberOperationHistory> { history },
                new List<MemberCombos>(), Warehouse);

            Assert.True(result.IsOk, string.Join("; ", result.Errors.Values));
            var after = _services.MemberCardInfoService.FindAll(new MemberCardInfo { MemberCardNo = card.MemberCardNo })[0];
            // 100 + 500 = 600 for the balance, and the 100 on credit becomes the arrearage.
            Assert.Equal(600m, after.Balance);
            Assert.Equal(100m, after.Arrearage);
            // The charge row stores the card number in MemberCardId, so it is looked up the same
            // way.
            var recorded = _services.ChargeHistoryTableService.FindAll(new ChargeHistoryTable { MemberCardId = card.MemberCardNo }).Single();
            Assert.Equal("充值", recorded.VirtualChargeTypeName);
            // The commission row is tied to the stored charge through ChargeId and keeps
            // PercentagePrice 400.
            Assert.Equal(400m, _services.StaffPercentageTableService.FindAll(new StaffPercentageTable { ChargeId = recorded.ChargeID }).Single().PercentagePrice);
            // The debt record is linked back to the charge, whose serial number it reports.
            Assert.Equal(charge.ChargeSerialNo, _services.LossesRecordTableService.FindAll(new LossesRecordTable { CardID = card.MemberCardId }).Single().VirtualChargeSerialNo);
        }

        [Fact]
        public void VoidingASavedBillMarksItDiscarded()
        {
            string no = NewNo("SY");
            // The save's result isn't asserted here; FindBill's Single is what checks that the
            // bill exists.
            _services.CashManageSerialTableService.SaveCash(Bill(no, "SAVEDACCOUNTS", new List<SerivesInfoTable> { ProjectLine(NewProject(), 1) }));
            var saved = FindBill(no);

            var lines = saved.VirtualSerivesInfoTables.ToList();
            // The stored lines are passed both inside the bill and as the second argument of
            // SaveCash.
            var result = _services.CashManageSerialTableService.SaveCash(Bill(no, "DISCARDACCOUNTS", lines, saved.CashManageID), lines);

            // Success shows as Id 1 rather than IsOk.
            Assert.Equal(1, result.Id);
            Assert.Equal("已作废", FindBill(no).VirtualFileStatusName);
        }

        [Fact]
        public void ADocumentNumberCounterStartsAtOneAndCountsUp()
        {
            // The calls SerialNumMaker.SerialNumMakerFunction makes for a "NO" part: look the counter up by name,
            // insert it at 1 when missing, else write it back by name one higher.
            var service = _services.SerialNumMakerTableService;
            // The random counter name starts with no row, which the null lookup confirms.
            string name = NewNo("T");
            Assert.Null(service.FindInfoByTableName(name));
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            // All four counters start at 1 and stamp today's date.
            service.Insert(new SerialNumMakerTable { CounterTable = name, Counter = 1, DayCounter = 1, MouthCounter = 1, YearCounter = 1, UpdateTime = today });

            var raw = service.FindInfoByTableName(name);
            // The row is written back by name with each counter one higher.
            service.UpdateByTablename(new SerialNumMakerTable
            {
                CounterTable = name, Counter = raw.Counter + 1, DayCounter = raw.DayCounter + 1, MouthCounter = raw.MouthCounter + 1,
                YearCounter = raw.YearCounter + 1, UpdateTime = today
            });

            // Only the monthly counter is checked: 1 + 1 = 2.
            Assert.Equal(2, service.FindInfoByTableName(name).MouthCounter);

            // a monthly counter last used in another month starts again at 1
            string old = NewNo("T").ToUpper(), command = "[ST&" + old + "]%[NO&4&2]";
            // This counter stands at 57 with UpdateTime a month ago, so the maker has to restart
            // it instead of continuing at 58.
            service.Insert(new SerialNumMakerTable { CounterTable = old, Counter = 57, DayCounter = 3, MouthCounter = 57, YearCounter = 57, UpdateTime = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") });
            var maker = new WELRONIA.UIProcess.SerialNumMaker.SerialNumMaker();
            // The two calls give 0001 and then 0002 after the name, so the restart writes 1 and
            // the next call counts up from it.
            Assert.Equal(new[] { old + "0001", old + "0002" }, new[] { maker.SerialNumMakerFunction(command, _user), maker.SerialNumMakerFunction(command, _user) });
        }
    }
}
