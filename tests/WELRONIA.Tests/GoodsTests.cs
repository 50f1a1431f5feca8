/*
 * Tests the requisition, receiving, allocation and scrapping service calls of the goods screens
 * against the database. Each test creates its own goods in a known series, optionally with stock
 * in one warehouse. It then runs a requisition or slip through InvCaiGouDanService or
 * InvChuRuKuDanService. It reads stock back through the goods screen's own query, so the checked
 * numbers are what that screen would display. Slip types are found by their Mark, and warehouses
 * by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.BLL;
using WELRONIA.Common.Enum;
using WELRONIA.Models.GoodsManage;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>
    /// Requisitions, receiving, allocation and scrapping as the goods screens call them. Each test makes its own goods,
    /// so the stock it reads is its own.
    /// </summary>
    public class GoodsTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        /// <summary>
        /// 1900-01-01 serves as a start date early enough that any date range from it includes
        /// every record.
        /// </summary>
        private readonly DateTime _since = new DateTime(1900, 1, 1);

        private InvWarehouse Warehouse(string name) =>
            _services.InvWarehouseService.FindAll(new InvWarehouse { WarehouseName = name }).Single();

        private int TypeId(string mark) =>
            _services.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType { Mark = mark })[0].ChuRuKuDanTypeId;

        private static string NewNo() => Guid.NewGuid().ToString("N").Substring(0, 16);

        private InvGoods NewGoods(int stock = 0, int warehouseId = 0)
        {
            var series = _services.InvSeriesService.FindAll(new InvSeries { SeriesName = "悦颜补水系列" }).Single();
            var goods = new InvGoods { ArtNo = NewNo(), GoodsName = "测试" + NewNo(), GoodsTypeId = "SKINCARE", SeriesId = series.SeriesId, Unit = "瓶", PriceCurrentRetail = 100, IsUsing = true, CreatTime = DateTime.Now };
            goods.GoodsId = _services.InvGoodsService.Insert(goods).Id;
            // The warehouse id only matters when stock is above 0, since no row is made otherwise.
            if (stock > 0)
                _services.InvWarehouseGoodsService.Insert(new InvWarehouseGoods { GoodsId = goods.GoodsId, WarehouseId = warehouseId, Quantity = stock });
            return goods;
        }

        // The stock column of the goods screen (FrmGoodsManage) for the given warehouse.
        private int Stock(InvGoods goods, int warehouseId) =>
            _services.InvGoodsService.FindAllInfo(new InvGoods { GoodsName = goods.GoodsName, VirtualGetGoodsDeptId = warehouseId }).Single().VirtualGetGoodsNum;

        private static List<InvChuRuKuDanGoods> Lines(InvGoods goods, int count, int remaining = 0) =>
            new List<InvChuRuKuDanGoods> { new InvChuRuKuDanGoods { GoodsId = goods.GoodsId, ChuRuKuShu = count, VirtualRealChuRuKuShu = remaining } };

        // 单据管理 with no type chosen asks for Mark "" and expects no type, so that its list is not filtered by type;
        // the report screens ask with no Mark at all for every type.
        [Fact]
        public void ABlankTypeMarkFindsNoTypeAndNoMarkFindsThemAll()
        {
            Assert.Empty(_services.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType { Mark = "" }));
            // A condition with no Mark returns all types, and 10 are expected.
            Assert.Equal(10, _services.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType()).Count);
        }

        [Fact]
        public void RequisitionWithTwoLinesIsFoundByItsNumberAndEditReplacesTheLines()
        {
            var store = Warehouse("一号店仓库");
            InvGoods a = NewGoods(), b = NewGoods();
            var dan = new InvCaiGouDan
            {
                CaiGouDanNo = NewNo(), CreatTime = DateTime.Now, State = "1", WarehouseId = store.WarehouseId, DeptID = store.LiShuYuDept,
                VirtualInvCaiGouDanGoods = new List<InvCaiGouDanGoods> { new InvCaiGouDanGoods { GoodsId = a.GoodsId, CaiGouShu = 3 }, new InvCaiGouDanGoods { GoodsId = b.GoodsId, CaiGouShu = 5 } }
            };
            // The insert reports the message "修改成功", the same one the edit returns.
            Assert.Equal("修改成功", _services.InvCaiGouDanService.InsertInvCaiGouDan(dan).Message);

            var found = _services.InvCaiGouDanService.FindAllInfo(new InvCaiGouDan { CaiGouDanNo = dan.CaiGouDanNo, StartTime = _since, EndTime = DateTime.Now }).Single();
            // The warehouse name and the department name come from the requisition's warehouse and
            // the department it belongs to.
            Assert.Equal(new[] { "一号店仓库", "一号店" }, new[] { found.VirtualWarehouseName, found.VirtualDeptName });
            Assert.Equal(new[] { 3, 5 }, found.VirtualInvCaiGouDanGoods.Select(l => l.CaiGouShu));
            var goods = found.VirtualInvCaiGouDanGoods[0].VirtualGoods[0];
            // Type, brand, series and unit names are joined onto the first line's goods from the
            // goods record and its series.
            Assert.Equal(new[] { a.GoodsName, "护肤品", "悦颜", "悦颜补水系列", "瓶" },
                new[] { goods.GoodsName, goods.VirtualGoodsTypeName, goods.VirtualGoodsBrandName, goods.VirtualSerieName, goods.VirtualUnitName });
            // The purchase counts also come through on the goods view, in line order.
            Assert.Equal(new[] { 3, 5 }, found.VirtualInvGoodsGoods.Select(g => g.VirtualPurchaseGoodsNum));

            found.VirtualInvCaiGouDanGoods = new List<InvCaiGouDanGoods> { new InvCaiGouDanGoods { GoodsId = b.GoodsId, CaiGouShu = 7 } };
            // The edit replaces the stored lines rather than adding to them: a and b with 3 and 5
            // become b alone with 7.
            Assert.Equal("修改成功", _services.InvCaiGouDanService.EditInvCaiGouDan(found).Message);
            var lines = _services.InvCaiGouDanGoodsService.FindAll(new InvCaiGouDanGoods { CaiGouDanId = found.CaiGouDanId });
            Assert.Equal(7, lines.Single().CaiGouShu);
        }

        [Fact]
        public void ReceivingARequisitionRaisesTheStoreStockAndMarksItReceived()
        {
            InvWarehouse store = Warehouse("一号店仓库"), hq = Warehouse("总部仓库");
            var goods = NewGoods();
            // State "2" is the state the receiving list offers, as
            // ReceivingOffersOnlyTheDispatchedRequisitionsOfTheWarehouse shows.
            var dan = new InvCaiGouDan { CaiGouDanNo = NewNo(), CreatTime = DateTime.Now, State = "2", WarehouseId = store.WarehouseId };
            _services.InvCaiGouDanService.PullSignal(dan, new List<InvCaiGouDanGoods> { new InvCaiGouDanGoods { GoodsId = goods.GoodsId, CaiGouShu = 4 } });

            // The receipt reuses the requisition's number, links to it through CaiGouDanId, and
            // comes from headquarters into the store.
            var receipt = new InvChuRuKuDan
            {
                ChuRuKuDanTypeId = TypeId("13"), DanNo = dan.CaiGouDanNo, CaiGouDanId = dan.CaiGouDanId, CreatTime = DateTime.Now,
                WarehouseId = store.WarehouseId, FromWhich = store.WarehouseId, ExWarehouseId = hq.WarehouseId, VirtualInvChuRuKuDanGoods = Lines(goods, 4)
            };
            Assert.Equal(1, _services.InvChuRuKuDanService.Discharge(receipt).Id);

            // The goods had no store stock, so receiving 4 gives 4.
            Assert.Equal(4, Stock(goods, store.WarehouseId));
            // Receiving moves the linked requisition's state from "2" to "3".
            Assert.Equal("3", _services.InvCaiGouDanService.FindById(dan.CaiGouDanId).State);
            var bill = _services.InvChuRuKuDanService.FindAllInfo(new InvChuRuKuDan
            {
                DanNo = dan.CaiGouDanNo, ChuRuKuDanTypeId = TypeId("13"), WarehouseId = store.WarehouseId, StartTime = _since, EndTime = DateTime.Today // the bills screen passes the day picked in 到
            }).Single();
            // The stored bill reports its type name and the sending warehouse, which is
            // headquarters through ExWarehouseId.
            Assert.Equal(new[] { "要货入库", "总部仓库", goods.GoodsName }, new[] { bill.VirtualChuRuKuDanTypeName, bill.VirtualSendWarehouseName, bill.VirtualInvChuRuKuDanGoods.Single().VirtualGoodsName });
        }

        [Fact]
        public void AllocationOutLowersTheSenderAndAllocationInRaisesTheReceiver()
        {
            InvWarehouse store = Warehouse("一号店仓库"), hq = Warehouse("总部仓库");
            // Headquarters holds 10 and the store 2 before anything is allocated.
            var goods = NewGoods(10, hq.WarehouseId);
            _services.InvWarehouseGoodsService.Insert(new InvWarehouseGoods { GoodsId = goods.GoodsId, WarehouseId = store.WarehouseId, Quantity = 2 });
            var no = NewNo();
            var allocationOut = new InvChuRuKuDan
            {
                ChuRuKuDanTypeId = TypeId("10"), DanNo = no, CreatTime = DateTime.Now, WarehouseId = hq.WarehouseId, ExWarehouseId = hq.WarehouseId,
                FromWhich = store.WarehouseId, VirtualInvChuRuKuDanGoods = Lines(goods, 4)
            };
            Assert.Equal(1, _services.InvChuRuKuDanService.DischargeAllocation(allocationOut, (int)AllocationEnum.AllocationOut).Id);
            // Sending 4 lowers headquarters to 6, while the store stays at 2 until it takes the
            // goods in.
            Assert.Equal(new[] { 6, 2 }, new[] { Stock(goods, hq.WarehouseId), Stock(goods, store.WarehouseId) });

            // The store picks the open allocation and takes its lines in.
            var open = _services.InvChuRuKuDanService.FindChooseAllocationInfo(new InvChuRuKuDan { DanNo = no, FromWhich = store.WarehouseId }).Single();
            // The allocation-in links to the open slip through ParentChuRuKuDanId and takes its
            // count of 4.
            var allocationIn = new InvChuRuKuDan
            {
                ChuRuKuDanTypeId = TypeId("11"), DanNo = no, CreatTime = DateTime.Now, WarehouseId = store.WarehouseId, FromWhich = store.WarehouseId,
                ExWarehouseId = hq.WarehouseId, ParentChuRuKuDanId = open.ChuRuKuDanId, VirtualInvChuRuKuDanGoods = Lines(goods, open.VirtualInvChuRuKuDanGoods.Single().ChuRuKuShu)
            };
            Assert.Equal(1, _services.InvChuRuKuDanService.DischargeAllocation(allocationIn, (int)AllocationEnum.AllocatingIn).Id);

            // The store rises from 2 to 6 and headquarters stays at 6, so only the sender was
            // lowered on the way out.
            Assert.Equal(new[] { 6, 6 }, new[] { Stock(goods, hq.WarehouseId), Stock(goods, store.WarehouseId) });
            // After it has been received, the allocation is no longer offered as open.
            Assert.Empty(_services.InvChuRuKuDanService.FindChooseAllocationInfo(new InvChuRuKuDan { DanNo = no, FromWhich = store.WarehouseId }));
        }

        [Fact]
        public void ScrappingWritesTheRemainingStockAndEditingTheSlipTakesTheDifference()
        {
            var store = Warehouse("一号店仓库");
            // Both goods start with 10 in the store.
            InvGoods goods = NewGoods(10, store.WarehouseId), dropped = NewGoods(10, store.WarehouseId);
            var scrap = new InvChuRuKuDan
            {
                ChuRuKuDanTypeId = TypeId("12"), DanNo = NewNo(), CreatTime = DateTime.Now, WarehouseId = store.WarehouseId, ExWarehouseId = store.WarehouseId,
                VirtualInvChuRuKuDanGoods = Lines(goods, 3, 10 - 3).Concat(Lines(dropped, 2, 8)).ToList()
            };
            Assert.Equal(1, _services.InvChuRuKuDanService.ExDischarge(scrap).Id);
            Assert.Equal(7, Stock(goods, store.WarehouseId));

            // The edit is given the store through VirtualCreatWarehouseId, and its new lines
            // replace the old ones.
            scrap.VirtualCreatWarehouseId = store.WarehouseId;
            scrap.VirtualInvChuRuKuDanGoods = Lines(goods, 5);
            Assert.Equal(1, _services.InvChuRuKuDanService.DischargeEdit(scrap).Id);
            // The kept goods go from 7 to 10 − 5 = 5, and the goods dropped from the slip return
            // to 10 as its 2 are put back.
            Assert.Equal(new[] { 5, 10 }, new[] { Stock(goods, store.WarehouseId), Stock(dropped, store.WarehouseId) });
        }
    }
}
