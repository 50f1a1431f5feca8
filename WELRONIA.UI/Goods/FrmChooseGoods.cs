/*
 * Lets the user tick goods across pages of a filtered query and returns them in Tag on OK. _chosen
 * holds the selection: it starts with the caller's list, CellClick adds or removes entries by
 * GoodsId, and each BindGoods marks rows from it. Ticks therefore survive paging and new searches.
 * The three-argument constructor switches to own-warehouse queries and copies that stock into
 * GoodsNum.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Models.GoodsManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 选择商品（可多选，翻页不丢选择）：Tag 返回已勾选商品，传入的已选商品原样保留在内
    /// </summary>
    public partial class FrmChooseGoods : BaseForm
    {
        /// <summary>
        /// CellClick removes every entry with the clicked GoodsId before re-adding, so a clicked id
        /// ends up in the list at most once.
        /// </summary>
        private readonly List<InvGoods> _chosen = new List<InvGoods>();
        /// <summary>
        /// 只列本人仓库有库存的商品（销售、转卡）；否则列可选商品（赠品）
        /// </summary>
        private readonly bool _myGoods;

        public FrmChooseGoods(List<InvGoods> chosen)
        {
            InitializeComponent();
            // The caller's items are copied into this list, so toggling never alters the caller's
            // list object.
            _chosen.AddRange(chosen);
        }

        /// <summary>
        /// 收银和转卡用（两个整数调用方都传 0）
        /// </summary>
        public FrmChooseGoods(List<InvGoods> chosen, int mode, int flag)
            : this(chosen)
        {
            // This overload switches BindGoods to the own-warehouse count and list queries and to
            // stock copying.
            _myGoods = true;
        }

        private void FrmChooseGoods_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(gvGoods, new List<GridColumnEntity>
            {
                new GridColumnEntity("选择", "VirtualIsSelected", "bool"),
                new GridColumnEntity("编号", "ArtNo"),
                new GridColumnEntity("名称", "GoodsName"),
                new GridColumnEntity("零售价", "PriceCurrentRetail"),
                new GridColumnEntity("单位", "VirtualUnitName"),
                new GridColumnEntity("库存", "VirtualSendGoodsNum")
            });
            BindGoods();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search resets to page 1 so the page range fits the new result count.
            pager.CurrentPage = 1;
            BindGoods();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindGoods();
        }

        private void gvGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header give RowIndex -1, and rows with GoodsId 0 are ignored.
            var goods = e.RowIndex < 0 ? null : (InvGoods)gvGoods.Rows[e.RowIndex].DataBoundItem;
            if (goods == null || goods.GoodsId == 0)
            {
                return;
            }
            goods.VirtualIsSelected = !goods.VirtualIsSelected;
            // Removing first and then re-adding keeps one entry per id. Ticking goods 7 replaces
            // any old 7 entry with this row's object, and unticking leaves 7 absent.
            _chosen.RemoveAll(g => g.GoodsId == goods.GoodsId);
            if (goods.VirtualIsSelected)
            {
                _chosen.Add(goods);
            }
            // Redraws the row so its checkbox shows the toggled value.
            gvGoods.InvalidateRow(e.RowIndex);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Tag receives the whole list, including preselected goods that never appeared on
            // screen.
            Tag = _chosen;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BindGoods()
        {
            var condition = new InvGoods
            {
                ArtNo = txtArtNo.Text.Trim(),
                GoodsName = txtGoodsName.Text.Trim(),
                VirtualSendGoodsDeptId = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId
            };
            // The total is counted before paging so the pager can work out BeginRecordNumber and
            // EndRecordNumber for the current page.
            pager.TotalCount = _myGoods ? ServiceManager.InvGoodsService.GetChooseMyInfoCount(condition) : ServiceManager.InvGoodsService.GetChooseInfoCount(condition);
            pager.SetPagerCounter();
            condition.IsStartPager = true;
            condition.StartRecordIndex = pager.BeginRecordNumber;
            condition.EndRecordIndex = pager.EndRecordNumber;
            IList<InvGoods> goodsList = _myGoods ? ServiceManager.InvGoodsService.FindAllMyChooseInfo(condition) : ServiceManager.InvGoodsService.FindAllChooseInfo(condition);
            foreach (InvGoods goods in goodsList)
            {
                // Ticks come from _chosen, which restores selections made on other pages or passed
                // in by the caller.
                goods.VirtualIsSelected = _chosen.Exists(g => g.GoodsId == goods.GoodsId);
                if (_myGoods)
                {
                    // 收银台按 GoodsNum 限制可售数量：这里是本店仓库的库存
                    goods.GoodsNum = goods.VirtualSendGoodsNum;
                }
            }
            // Binding happens after the loop so the grid shows the restored ticks and the adjusted
            // GoodsNum.
            GridBind<InvGoods>.BindGridView(gvGoods, goodsList);
        }
    }
}
