/*
 * Base form for the paged goods reports: a subclass supplies the grid columns and a BindReport
 * that reads the filters (selected warehouse, trimmed goods name, date range). That BindReport
 * typically passes a count and a page query to BindPage. Load fills the filters and the grid
 * columns, then binds once. The Query button and every page change bind again from the pager's
 * current page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models;
using WELRONIA.Models.GoodsManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 商品管理底部各报表的公共界面：按仓库（默认本人仓库）、商品名称和日期查询，分页显示
    /// </summary>
    public abstract partial class FrmGoodsReport : BaseForm
    {
        protected FrmGoodsReport()
        {
            InitializeComponent();
        }

        /// <summary>报表的列</summary>
        protected abstract List<GridColumnEntity> Columns { get; }

        /// <summary>按查询条件绑定当前页</summary>
        protected abstract void BindReport();

        /// <summary>所选仓库</summary>
        protected InvWarehouse Warehouse => (InvWarehouse)cboWarehouse.SelectedItem;

        protected string GoodsName => txtGoodsName.Text.Trim();

        /// <summary>起始日期（空为不限）</summary>
        protected DateTime StartTime => dtiFrom.Value.Date;

        /// <summary>截止日期当天的最后一刻（空为不限）</summary>
        protected DateTime EndTime => dtiTo.Value == DateTime.MinValue ? DateTime.MinValue : dtiTo.Value.Date.AddDays(1).AddTicks(-1);

        private void FrmGoodsReport_Load(object sender, EventArgs e)
        {
            // The default warehouse comes from the user's first virtual department; if no listed
            // warehouse has that id, FirstOrDefault leaves the combo with nothing selected.
            int warehouseId = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
            IList<InvWarehouse> warehouses = ServiceManager.InvWarehouseService.FindAll(new InvWarehouse());
            cboWarehouse.DisplayMember = "WarehouseName";
            cboWarehouse.DataSource = warehouses;
            cboWarehouse.SelectedItem = warehouses.FirstOrDefault(w => w.WarehouseId == warehouseId);
            // The date range defaults to the first day of the current month through today.
            dtiFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtiTo.Value = DateTime.Today;
            // The columns are set up before the first BindReport, which binds rows into this grid.
            MyGridView.InitGridView(GvReport, Columns);
            BindReport();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // New conditions can give fewer pages, so the query restarts at page 1.
            pager.CurrentPage = 1;
            BindReport();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindReport();
        }

        /// <summary>记下总数，绑定页码范围（从 1 起，含两端）内的记录</summary>
        protected void BindPage<T>(Func<int> count, Func<int, int, IList<T>> page) where T : new()
        {
            // The total is stored and SetPagerCounter runs before BeginRecordNumber and
            // EndRecordNumber are read, so the page delegate receives the range for the new count.
            pager.TotalCount = count();
            pager.SetPagerCounter();
            GridBind<T>.BindGridView(GvReport, page(pager.BeginRecordNumber, pager.EndRecordNumber));
        }

        /// <summary>给查询条件设上分页</summary>
        protected static T Paged<T>(T condition, int begin, int end) where T : ModelBase
        {
            // Changes and returns the same condition object, so it can be written inline inside
            // the page delegate passed to BindPage.
            condition.IsStartPager = true;
            condition.StartRecordIndex = begin;
            condition.EndRecordIndex = end;
            return condition;
        }

        /// <summary>仓库的出入库单商品行（所选商品名称和日期内，不分页）</summary>
        protected IList<InvChuRuKuDanGoods> Lines()
        {
            // Uses the same filters as the paged reports, but fetches every matching line in one
            // call.
            return ServiceManager.InvChuRuKuDanGoodsService.FindAllInfo(LinesCondition());
        }

        protected InvChuRuKuDanGoods LinesCondition()
        {
            return new InvChuRuKuDanGoods { VirtualWarehouseId = Warehouse.WarehouseId, VirtualGoodsName = GoodsName, StartTime = StartTime, EndTime = EndTime };
        }
    }
}
