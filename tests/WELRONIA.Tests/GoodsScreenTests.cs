/*
 * Runs the goods screens' service calls and report forms against the database and checks the stock
 * and rows they produce. The constructor logs in and publishes the user and the system
 * enumerations through MyContext, which the report forms read. It also finds the two warehouses by
 * name. Each test makes its own goods with a random article number and name, so the stock and
 * report rows it finds are its own. Slip builds a store slip of a given type whose lines carry the
 * remaining stock, and PreviewGrid opens a report form to read its grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Goods;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>
    /// The goods screens' own paths: customer returns, the slip a requisition is received from, the stock reports and the
    /// print previews. Each test makes its own goods.
    /// </summary>
    public class GoodsScreenTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        private readonly SysUser _user;
        private readonly InvWarehouse _store, _hq;

        public GoodsScreenTests()
        {
            _user = _services.SysUserService.Login("demo01", "demo01");
            // MyContext is shared static context, so the user and enumerations set here affect
            // every form opened later in the run.
            MyContext.CurrentUser = _user;
            var enumerations = _services.EnumerationService.FindAll(new Enumeration());
            // The previews append the template path to the base directory, which has a trailing separator in the program
            // but not in the test runner's domain.
            foreach (var path in enumerations.Where(e => e.EnumValue.EndsWith("PATH")))
                path.Remarks = "/" + path.Remarks;
            MyContext.SystemEnumerations = enumerations;
            // Single requires exactly one warehouse of each name to exist.
            _store = _services.InvWarehouseService.FindAll(new InvWarehouse { WarehouseName = "一号店仓库" }).Single();
            _hq = _services.InvWarehouseService.FindAll(new InvWarehouse { WarehouseName = "总部仓库" }).Single();
        }

        private static string NewNo() => Guid.NewGuid().ToString("N").Substring(0, 16);

        private InvGoods NewGoods(int stock)
        {
            // The goods get their id from the insert result, which is assigned back so later rows
            // can refer to them.
            var goods = new InvGoods { ArtNo = NewNo(), GoodsName = "测试" + NewNo(), GoodsTypeId = "SKINCARE", Unit = "瓶", IsUsing = true, CreatTime = DateTime.Now };
            goods.GoodsId = _services.InvGoodsService.Insert(goods).Id;
            // With a stock of 0, no warehouse row is created, so the goods start absent from the
            // store.
            if (stock > 0)
                _services.InvWarehouseGoodsService.Insert(new InvWarehouseGoods { GoodsId = goods.GoodsId, WarehouseId = _store.WarehouseId, Quantity = stock });
            return goods;
        }

        /// <summary>
        /// Quantities of all matching rows are summed, so goods with no row read as 0.
        /// </summary>
        private int Stock(InvGoods goods) =>
            _services.InvWarehouseGoodsService.FindAll(new InvWarehouseGoods { GoodsId = goods.GoodsId, WarehouseId = _store.WarehouseId }).Sum(w => w.Quantity);

        // A slip of the store as the stock dialogs build it; each line carries the stock left after it (ExDischarge writes that).
        private InvChuRuKuDan Slip(string mark, params (InvGoods goods, int count, int remaining)[] lines) => new InvChuRuKuDan
        {
            ChuRuKuDanTypeId = _services.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType { Mark = mark })[0].ChuRuKuDanTypeId,
            DanNo = NewNo(), CreatTime = DateTime.Now, Creator = _user.Userid, WarehouseId = _store.WarehouseId, ExWarehouseId = _store.WarehouseId,
            VirtualInvChuRuKuDanGoods = lines.Select(l => new InvChuRuKuDanGoods { GoodsId = l.goods.GoodsId, ChuRuKuShu = l.count, VirtualRealChuRuKuShu = l.remaining }).ToList()
        };

        /// <summary>
        /// The form is shown before it is searched. Find looks through nested controls, and Single
        /// requires exactly one control named grid.
        /// </summary>
        private static DataGridView PreviewGrid(Form report)
        {
            report.Show();
            return (DataGridView)report.Controls.Find("grid", true).Single();
        }

        [Fact]
        public void CustomerReturnRaisesTheStockAndStartsARowForGoodsTheStoreNeverHeld()
        {
            InvGoods held = NewGoods(5), unheld = NewGoods(0);
            // FrmReturnBackInEdit (and FrmReceiveInEdit): a zero row where the warehouse has none, then the stock plus the quantity
            _services.InvWarehouseGoodsService.Insert(new InvWarehouseGoods { GoodsId = unheld.GoodsId, WarehouseId = _store.WarehouseId });
            // The remaining values are set to the stock after the return, 5 + 2 = 7 and 0 + 3 = 3,
            // as the return screen would compute them.
            var slip = Slip("7", (held, 2, 5 + 2), (unheld, 3, 0 + 3));
            slip.FromWho = "顾客";
            slip.Remark = "13900000000";

            // ExDischarge reports success as Id 1.
            Assert.Equal(1, _services.InvChuRuKuDanService.ExDischarge(slip).Id);
            Assert.Equal(new[] { 7, 3 }, new[] { Stock(held), Stock(unheld) });
        }

        [Fact]
        public void ReceivingOffersOnlyTheDispatchedRequisitionsOfTheWarehouse()
        {
            var goods = NewGoods(0);
            string Requisition(InvWarehouse warehouse, string state)
            {
                var dan = new InvCaiGouDan { CaiGouDanNo = NewNo(), CreatTime = DateTime.Now, State = state, WarehouseId = warehouse.WarehouseId };
                _services.InvCaiGouDanService.PullSignal(dan, new[] { new InvCaiGouDanGoods { GoodsId = goods.GoodsId, CaiGouShu = 2 } }.ToList());
                return dan.CaiGouDanNo;
            }
            // Two of the three requisitions differ from the wanted one in just one respect: one
            // has state "1" in the store, the other state "2" in headquarters.
            string sent = Requisition(_store, "1"), dispatched = Requisition(_store, "2"), elsewhere = Requisition(_hq, "2");

            // FrmPurchaseIntoEdit's list
            var offered = _services.InvCaiGouDanService.FindAllInfo(new InvCaiGouDan { WarehouseId = _store.WarehouseId, State = "2" }).Select(d => d.CaiGouDanNo).ToList();
            Assert.Contains(dispatched, offered);
            Assert.DoesNotContain(sent, offered);
            Assert.DoesNotContain(elsewhere, offered);
        }

        [Fact]
        public void StockDetailReportFindsTheSlipLinesOfTheWarehouseByGoodsNameAndDate()
        {
            // There are 10 in stock, and scrapping 3 leaves 7, which is passed as the line's
            // remaining stock.
            var goods = NewGoods(10);
            var slip = Slip("12", (goods, 3, 7));
            _services.InvChuRuKuDanService.ExDischarge(slip);

            // FrmStoreDetail's condition for today
            var condition = new InvChuRuKuDanGoods { VirtualWarehouseId = _store.WarehouseId, VirtualGoodsName = goods.GoodsName, StartTime = DateTime.Today, EndTime = DateTime.Today.AddDays(1).AddTicks(-1) };
            Assert.Equal(1, _services.InvChuRuKuDanGoodsService.GetInfoCount(condition));
            var line = _services.InvChuRuKuDanGoodsService.FindAllInfo(condition).Single();
            // The line reports its slip number, type name, creator and goods name through joins,
            // along with its count as stored.
            Assert.Equal(new[] { slip.DanNo, "报废出库", _user.Truename, goods.GoodsName, "3" },
                new[] { line.VirtualChuRuKuDanNo, line.VirtualChuRuKuTypeName, line.VirtualChuRuKuCreator, line.VirtualGoodsName, line.ChuRuKuShu.ToString() });

            condition.VirtualWarehouseId = _hq.WarehouseId;
            // The same condition with the headquarters warehouse finds nothing, so the warehouse
            // filter applies.
            Assert.Empty(_services.InvChuRuKuDanGoodsService.FindAllInfo(condition));
            condition.VirtualWarehouseId = _store.WarehouseId;
            // A range that ends one tick before today also excludes the slip, so the date filter
            // applies too.
            condition.EndTime = DateTime.Today.AddTicks(-1);
            Assert.Empty(_services.InvChuRuKuDanGoodsService.FindAllInfo(condition));
        }

        [Fact]
        public void StockReportFindsTheWarehouseStockByGoodsName()
        {
            var goods = NewGoods(10);

            // FrmWarehouseGoodsStatistics's condition
            var condition = new InvWarehouseGoods { WarehouseId = _store.WarehouseId, VirtualGoodsName = goods.GoodsName };
            // The count and the list use the same condition and agree on one row.
            Assert.Equal(1, _services.InvWarehouseGoodsService.GetAllInfoCount(condition));
            var row = _services.InvWarehouseGoodsService.FindAllInfo(condition).Single();
            Assert.Equal(new[] { goods.GoodsName, "10" }, new[] { row.VirtualGoodsName, row.Quantity.ToString() });
        }

        [Fact]
        public void SavedSlipPreviewShowsItsLines()
        {
            var goods = NewGoods(10);
            var slip = Slip("8", (goods, 3, 7));
            _services.InvChuRuKuDanService.ExDischarge(slip);

            // The preview's Tag is a two-element array: the report title and the slip id as text.
            using (var report = new FrmDischargeReport { Tag = new[] { "领用出库单据", slip.ChuRuKuDanId.ToString() } })
            {
                var row = PreviewGrid(report).Rows.Cast<DataGridViewRow>().Single();
                // Both cells hold strings, so the quantity is compared as text.
                Assert.Equal(new[] { goods.GoodsName, "3" }, new[] { (string)row.Cells["GoodsName"].Value, (string)row.Cells["Quantity"].Value });
            }
        }

        [Fact]
        public void SavedRequisitionPrintShowsItsLines()
        {
            var goods = NewGoods(0);
            // State "0" is used as it stands, and the requisition is saved with one line of 4.
            var dan = new InvCaiGouDan { CaiGouDanNo = NewNo(), CreatTime = DateTime.Now, State = "0", Creator = _user.Userid, WarehouseId = _store.WarehouseId };
            dan.VirtualInvCaiGouDanGoods = new[] { new InvCaiGouDanGoods { GoodsId = goods.GoodsId, CaiGouShu = 4 } }.ToList();
            _services.InvCaiGouDanService.InsertInvCaiGouDan(dan);

            // Unlike the slip preview, this report takes the requisition id itself as its Tag.
            using (var report = new FrmOrderReport { Tag = dan.CaiGouDanId })
            {
                var row = PreviewGrid(report).Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new[] { goods.GoodsName, "4" }, new[] { (string)row.Cells["GoodsName"].Value, (string)row.Cells["Quantity"].Value });
            }
        }
    }
}
