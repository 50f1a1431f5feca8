/*
 * Shows inventory goods in a paged, read-only grid, filtered by the number, name and type boxes at
 * the top and by a series tree on the left. Load fills the type combo, sets up the grid columns,
 * binds the first page and builds the tree. Every rebind goes through BindGridView, which reads
 * the current filter controls and GoodesSeriesId, asks the goods service for a total to size the
 * pager, and then fetches only the pager's record range. Query actions set the pager back to page
 * one before rebinding. The toolbar buttons open modal edit dialogs and pass the selected goods
 * object through the dialog's Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using WELRONIA.Models;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.SysManager;
using static WELRONIA.UIProcess.GridViewUtil;
using System.Collections;
using WELRONIA.Common;
using WELRONIA.BLL;
using WELRONIA.BLL.Interfaces;
using System.Linq;

namespace WELRONIA.UI.Goods
{
    public partial class FrmGoodsManage : WELRONIA.UIProcess.BaseForm
    {
        /// <summary>
        /// Series filter passed to the goods query. It is 0 when the tree root is selected or after
        /// a query without Enter, and it holds the series id after a series node is selected.
        /// </summary>
        private int GoodesSeriesId { get; set; }

        #region 事件

        public FrmGoodsManage()
        {
            InitializeComponent();
        }

        private void FrmGoodsManage_Activated(object sender, EventArgs e)
        {
            this.txtGoodsNo.Focus();
        }

        /// <summary>
        /// InitCombox must run before BindGridView, because BuildInvGoodsCountModel calls ToString
        /// on the combo's SelectedValue, which is null until a DataSource is bound. On this first
        /// bind the tree text is still empty and the series id is 0, so no series filter applies.
        /// </summary>
        private void FrmGoodsManage_Load(object sender, EventArgs e)
        {
            InitCombox();
            InitGridView();
            BindGridView();
            LoadTree();
        }

        private void BtnAdd_Click_1(object sender, EventArgs e)
        {
            FrmPurchaseEdit form = new FrmPurchaseEdit();
            // The dialog gets the current row's object, or null when no row is selected. The three
            // buttons below use the same rule.
            form.Tag = GvGoodsInfo.SelectedRows.Count <= 0 ? null : (object)MyGridView.GetCurrentObject(this.GvGoodsInfo);
            form.ShowDialog();
        }

        private void BtnReceive_Click(object sender, EventArgs e)
        {
            FrmReceiveOutEdit form = new FrmReceiveOutEdit();
            if (this.GvGoodsInfo.SelectedRows.Count <= 0)
            {
                form.Tag = null;
            }
            else
            {
                form.Tag = MyGridView.GetCurrentObject(this.GvGoodsInfo);
            }
            form.ShowDialog();

        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            FrmReturnBackInEdit form = new FrmReturnBackInEdit();
            if (this.GvGoodsInfo.SelectedRows.Count <= 0)
            {
                form.Tag = null;
            }
            else
            {
                form.Tag = MyGridView.GetCurrentObject(this.GvGoodsInfo);
            }
            form.ShowDialog();
        }

        private void BtnScrap_Click(object sender, EventArgs e)
        {
            FrmScrapOutEdit form = new FrmScrapOutEdit();
            if (this.GvGoodsInfo.SelectedRows.Count <= 0)
            {
                form.Tag = null;
            }
            else
            {
                form.Tag = MyGridView.GetCurrentObject(this.GvGoodsInfo);
            }
            form.ShowDialog();
        }

        /// <summary>
        /// 出入库统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabIostatistics_Click(object sender, EventArgs e)
        {
            FrmWarehouseChanges form = new FrmWarehouseChanges();
            form.ShowDialog();
        }

        /// <summary>
        /// 出入库明细表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabIodetail_Click(object sender, EventArgs e)
        {
            FrmStoreDetail form = new FrmStoreDetail();
            form.ShowDialog();
        }

        /// <summary>
        /// 库存统计表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabStoreStatistics_Click(object sender, EventArgs e)
        {
            FrmWarehouseGoodsStatistics form = new FrmWarehouseGoodsStatistics();
            form.ShowDialog();
        }

        /// <summary>
        /// 商品销售统计表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabSaleStatistics_Click(object sender, EventArgs e)
        {
            FrmSaleStatistics form = new FrmSaleStatistics();
            form.ShowDialog();
        }

        /// <summary>
        /// 库存变动统计表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabStoreChange_Click(object sender, EventArgs e)
        {
            FrmStoreChange form = new FrmStoreChange();
            form.ShowDialog();
        }

        /// <summary>
        /// Rebinds with the filters as they stand. BindGridView recounts the records first, so the
        /// page range tracks any change in the data.
        /// </summary>
        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindGridView();
        }

        #endregion

        #region Query

        private void txtGoodsTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            QueryData(true, e);
        }

        /// <summary>
        /// Each key press in the number box runs a query. Enter also rebuilds the tree from the
        /// tree filter text and keeps the series id. Any other key clears the series id, and every
        /// key press sends the grid back to page one.
        /// </summary>
        private void txtGoodsNo_KeyDown(object sender, KeyEventArgs e)
        {
            QueryData(true, e);
        }

        private void TxtGoodsName_KeyDown(object sender, KeyEventArgs e)
        {
            QueryData(true, e);
        }

        private void txtGoodsType_KeyDown(object sender, KeyEventArgs e)
        {
            QueryData(true, e);
        }

        /// <summary>
        /// The button passes no key, so QueryData always clears the series id. The tree filter text
        /// still narrows the result through VirtualSerieName.
        /// </summary>
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            QueryData(false, null);
        }

        private void btnTreeQuery_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree from the filter text and rebinds from page one without resetting
            // the selected series id.
            LoadTree();
            this.pager.CurrentPage = 1;
            BindGridView();
        }

        /// <summary>
        /// Only Enter (key value 13) acts here. QueryData then rebuilds the tree so that it lists
        /// only the series matching the typed text.
        /// </summary>
        private void txtTreeQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                QueryData(true, e);
            }
        }

        /// <summary>
        /// The id and filter text are cleared first, so each branch starts clean. A series node
        /// sets both the id and the text to its own series. The root node has no Tag, and because
        /// the text was just cleared, LoadTree lists every series again. Rebuilding clears the
        /// nodes, so the root branch ends with no selection.
        /// </summary>
        private void goodsTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode treeNodee = goodsTree.SelectedNode;
            object treeObj = treeNodee.Tag;
            GoodesSeriesId = 0;
            this.txtTreeQuery.Text = string.Empty;
            if (treeObj != null)
            {
                InvSeries invSeries = (InvSeries)treeObj;
                GoodesSeriesId = invSeries.SeriesId;
                this.txtTreeQuery.Text = invSeries.SeriesName;
                setSelectSign();
            }
            else//根节点
            {
                LoadTree();
            }
            BindGridView();
        }

        private void GvGoodsInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices mean a header cell, so header double-clicks do nothing.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {

                FrmNewAlter form = new FrmNewAlter();              
                // The dialog receives the value in the first cell of the current row, not the row
                // object the toolbar buttons pass.
                form.Tag = this.GvGoodsInfo.CurrentRow.Cells[0].Value;
                form.ShowDialog();
            }
        }
        #endregion

        #region label点击

        private void itmGoodsDetail_Click(object sender, EventArgs e)
        {
            // With no row selected there is nothing to show, so the menu item does nothing.
            if (this.GvGoodsInfo.SelectedRows.Count <= 0)
            {
                return;
            }
            FrmNewAlter form = new FrmNewAlter();
            form.Tag = this.GvGoodsInfo.CurrentRow.Cells[0].Value;
            form.ShowDialog();
        }

        private void LabIostatistics_MouseMove(object sender, MouseEventArgs e)
        {
            // Each report label turns silver while the pointer is over it, and its MouseLeave
            // handler sets it back to transparent.
            this.LabIostatistics.BackColor = System.Drawing.ColorTranslator.FromHtml("Silver");
        }

        private void LabIostatistics_MouseLeave(object sender, EventArgs e)
        {
            this.LabIostatistics.BackColor = System.Drawing.ColorTranslator.FromHtml("Transparent");
        }

        private void LabIodetail_MouseMove(object sender, MouseEventArgs e)
        {
            this.LabIodetail.BackColor = System.Drawing.ColorTranslator.FromHtml("Silver");
        }

        private void LabIodetail_MouseLeave(object sender, EventArgs e)
        {
            this.LabIodetail.BackColor = System.Drawing.ColorTranslator.FromHtml("Transparent");
        }

        private void LabStoreStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            this.LabStoreStatistics.BackColor = System.Drawing.ColorTranslator.FromHtml("Silver");
        }

        private void LabStoreStatistics_MouseLeave(object sender, EventArgs e)
        {
            this.LabStoreStatistics.BackColor = System.Drawing.ColorTranslator.FromHtml("Transparent");
        }

        private void LabSaleStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            this.LabSaleStatistics.BackColor = System.Drawing.ColorTranslator.FromHtml("Silver");
        }

        private void LabSaleStatistics_MouseLeave(object sender, EventArgs e)
        {
            this.LabSaleStatistics.BackColor = System.Drawing.ColorTranslator.FromHtml("Transparent");
        }

        private void LabStoreChange_MouseMove(object sender, MouseEventArgs e)
        {
            this.LabStoreChange.BackColor = System.Drawing.ColorTranslator.FromHtml("Silver");
        }

        private void LabStoreChange_MouseLeave(object sender, EventArgs e)
        {
            this.LabStoreChange.BackColor = System.Drawing.ColorTranslator.FromHtml("Transparent");
        }

        private void GvGoodsInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // Selecting the clicked row and making its cell current makes CurrentRow point at
                // that row. itmGoodsDetail reads CurrentRow, so the menu acts on the row that was
                // right-clicked, not on an earlier selection.
                this.GvGoodsInfo.ClearSelection();
                this.GvGoodsInfo.Rows[e.RowIndex].Selected = true;
                this.GvGoodsInfo.CurrentCell = this.GvGoodsInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Control.MousePosition is in screen coordinates, which this Show overload
                // expects.
                cmsGoodsManage.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Enter rebuilds the tree from its filter text and keeps the series id. A call with no
        /// key, or with another key, clears the series id instead. Both paths restart at page one,
        /// so the new filter cannot land on a page beyond the new total.
        /// </summary>
        private void QueryData(bool isEnter, KeyEventArgs e)
        {
            if (isEnter && e != null && e.KeyValue == 13)
            {
                LoadTree();
            }
            else
            {
                GoodesSeriesId = 0;
            }

            this.pager.CurrentPage = 1;
            BindGridView();
        }

        private void InitGridView()
        {
            // Returns without setting up columns when no service manager is present.
            if (ServiceManager == null)
            {
                return;
            }
            // Each entry gives a column caption and the InvGoods property it shows. Only the Id
            // entry passes false as its third argument.
            List<GridColumnEntity> list = new List<GridColumnEntity> 
            {   
                new GridColumnEntity("Id", "GoodsId",false),
                new GridColumnEntity("编号", "ArtNo"), 
                new GridColumnEntity("名称", "GoodsName"),     
                new GridColumnEntity("类型", "VirtualGoodsTypeName"), 
                new GridColumnEntity("零售价", "PriceCurrentRetail"), 
                new GridColumnEntity("单位", "VirtualGoodsUnitName"),
                new GridColumnEntity("品牌", "VirtualGoodsBrandName"), 
                new GridColumnEntity("系列", "VirtualSerieName"), 
                new GridColumnEntity("规格","Specification"),
                new GridColumnEntity("型号","Model"),
                new GridColumnEntity("简写码", "Abbreviation"),
                new GridColumnEntity("库存量", "VirtualGetGoodsNum"),       
                new GridColumnEntity("产地", "PlaceOfOrigin")
                };

            MyGridView.InitGridView(GvGoodsInfo, list, true);
        }

        private void BindGridView()
        {
            // One model object is used twice. It first goes to the count query without the paging
            // flag, and then gets the paging flag and the pager's begin and end record numbers for
            // the page query. The count has to come first, because SetPagerCounter recomputes
            // those record numbers from the new total.
            var invGoodsModel = BuildInvGoodsCountModel();
            SetPagerCount(invGoodsModel);
            invGoodsModel.IsStartPager = true;
            invGoodsModel.StartRecordIndex = this.pager.BeginRecordNumber;
            invGoodsModel.EndRecordIndex = this.pager.EndRecordNumber;
            IList<InvGoods> lists = ServiceManager.InvGoodsService.FindAllInfo(invGoodsModel);
            GridBind<InvGoods>.BindGridView(GvGoodsInfo, lists);
        }

        private InvGoods BuildInvGoodsCountModel()
        {
            // Empty text boxes give empty strings after Trim. The warehouse comes from the first
            // department of the current user, so that department list must not be empty.
            return new InvGoods
            {
                ArtNo = this.txtGoodsNo.Text.Trim(),
                GoodsName = this.TxtGoodsName.Text.Trim(),
                GoodsTypeId = this.cboxGoodsType.SelectedValue.ToString(),
                SeriesId = GoodesSeriesId,
                VirtualSerieName = txtTreeQuery.Text.Trim(),
                VirtualGetGoodsDeptId=this.CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId
            };
        }

        private void SetPagerCount(InvGoods invGoods)
        {
            // The total is taken from the same filters as the page query, so the page count and
            // the rows shown agree.
            this.pager.TotalCount = ServiceManager.InvGoodsService.GetInfoCount(invGoods);
            this.pager.SetPagerCounter();
        }

        private void InitCombox()
        {
            IList<Enumeration> enumlist = GetEnumerationByTypeCode("GOODSTYPE");
            // A placeholder entry is inserted at position 0, so it is the default selection when
            // the combo is bound.
            enumlist.Insert(0, new Enumeration() { EnumValue = "", EnumKey = "请选择" });
            // The display and value members are set before DataSource, so the binding uses them
            // from the start.
            this.cboxGoodsType.DisplayMember = "EnumKey";
            this.cboxGoodsType.ValueMember = "EnumValue";
            this.cboxGoodsType.DataSource = enumlist;
        }

        private void LoadTree()
        {
            // The tree is cleared on every call, so any previous selection and red mark are lost.
            this.goodsTree.ImageList = TreeIcoList;
            this.goodsTree.Nodes.Clear();
            IList<InvSeries> invSeries_list = ServiceManager.InvSeriesService.FindAll(new InvSeries {SeriesName=txtTreeQuery.Text.Trim() });
            // When no series matches the filter text, no root is added and the tree stays empty.
            if (invSeries_list.Count > 0)
            {
                //生成根节点
                goodsTree.Nodes.Add("0", "所有系列", 1);
                //生成系列子节点
                foreach (InvSeries tempInvSeries in invSeries_list)
                {
                    // Each series node keeps its InvSeries in Tag, and goodsTree_AfterSelect
                    // relies on that to tell series nodes from the root. Series nodes use image 0
                    // and the root uses image 1.
                    TreeNode tnd = new TreeNode(tempInvSeries.SeriesName);
                    tnd.Tag = tempInvSeries;
                    tnd.ImageIndex = 0;
                    goodsTree.Nodes[0].Nodes.Add(tnd);
                }
                // Expanding the root shows every series at once.
                goodsTree.Nodes[0].ExpandAll();
            }
        }

        private void setSelectSign()
        {
            //重置
            foreach (TreeNode treeNode in goodsTree.Nodes[0].Nodes)
            {
                // Every series node is set back to black first, so only the newly selected node
                // stays red. This needs a root at index 0, which exists whenever a series node can
                // be selected.
                treeNode.ForeColor = System.Drawing.ColorTranslator.FromHtml("black");
            }
            //设置红色
            goodsTree.SelectedNode.ForeColor = System.Drawing.ColorTranslator.FromHtml("red");
        }

        #endregion


    }


}
