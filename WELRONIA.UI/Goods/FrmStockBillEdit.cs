/*
 * Edits one stock bill for the current user's default warehouse, and subclasses set its prefix,
 * type mark, direction and source. On load the form makes a bill number and binds the lines, and
 * only the quantity can be typed in the grid. Saving commits the edit, re-reads stock, checks the
 * bill, builds a fresh InvChuRuKuDan for Save, and on success stores it in _savedDan and locks the
 * form. Preview uses a freshly built bill until one is saved, and after that the saved bill's type
 * name and id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;
using WELRONIA.UIProcess;
using WELRONIA.UIProcess.SerialNumMaker;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 要货单和出入库单据（本人仓库的要货入库、调配出入库、领用出库/退库、报废出库、顾客退货）的公共编辑界面：
    /// 商品行（VirtualPurchaseGoodsNum 为数量，VirtualSendGoodsNum 为本仓库库存）、选择/删除商品、保存、预览。
    /// 出入库单保存一次后即锁定，预览改按单据 id 读取。
    /// </summary>
    public abstract partial class FrmStockBillEdit : BaseForm
    {
        /// <summary>单据的商品行</summary>
        protected readonly List<InvGoods> Lines = new List<InvGoods>();

        /// <summary>所有仓库</summary>
        protected IList<InvWarehouse> Warehouses;

        /// <summary>已保存的出入库单（未保存时为 null）</summary>
        private InvChuRuKuDan _savedDan;

        protected FrmStockBillEdit()
        {
            InitializeComponent();
        }

        #region 子类设定

        /// <summary>单号前缀</summary>
        protected abstract string SerialPrefix { get; }

        /// <summary>出入库单类型标记（InvChuRuKuDanType.Mark）</summary>
        protected virtual string Mark => null;

        /// <summary>预览时的单据名称（FrmDischargeReport 按它读取单据）</summary>
        protected virtual string DanType => null;

        /// <summary>出库：只选本仓库有库存的商品，数量不得超过库存</summary>
        protected virtual bool IsOut => false;

        /// <summary>商品行取自所选单据，不能增删、不能改数量</summary>
        protected virtual bool FixedLines => false;

        /// <summary>填写来源下拉框（要货单、调配单或调入仓库）</summary>
        protected virtual void LoadSource() { }

        /// <summary>选中了另一个来源</summary>
        protected virtual void SourceChanged() { }

        /// <summary>补上各类单据自己的仓库和来源</summary>
        protected virtual void FillDan(InvChuRuKuDan dan) { }

        /// <summary>
        /// 保存出入库单。默认用 ExDischarge：它把行的 VirtualRealChuRuKuShu 直接写成本仓库（ExWarehouseId）的库存，
        /// 入库单先为没有库存记录的商品建一条 0 库存记录，否则无处可写。
        /// </summary>
        protected virtual ResultMessage Save(InvChuRuKuDan dan)
        {
            if (!IsOut)
            {
                foreach (InvGoods goods in Lines.Where(g => StockRows(g.GoodsId).Count == 0))
                {
                    ServiceManager.InvWarehouseGoodsService.Insert(new InvWarehouseGoods { GoodsId = goods.GoodsId, WarehouseId = WarehouseId });
                }
            }
            // The bill comes from BuildDan, so its VirtualRealChuRuKuShu values were computed from
            // the stock read just before the checks.
            return ServiceManager.InvChuRuKuDanService.ExDischarge(dan);
        }

        #endregion

        /// <summary>当前用户的默认仓库</summary>
        protected int WarehouseId => CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;

        #region 事件

        private void FrmStockBillEdit_Load(object sender, EventArgs e)
        {
            // Warehouses must be loaded here because BuildDan looks up the send-warehouse name in
            // it.
            Warehouses = ServiceManager.InvWarehouseService.FindAll(new InvWarehouse());
            // The subclass prefix is spliced into the pattern, e.g. "[ST&LYCK]%..." for
            // receive-out, and the number stays fixed for the life of the form.
            labDanNo.Text = new SerialNumMaker().SerialNumMakerFunction("[ST&" + SerialPrefix + "]%[YY]%[MM]%[DD]%[NO&4&2]", CurrentUser);
            MyGridView.InitGridView(GvGoods, new List<GridColumnEntity>
            {
                new GridColumnEntity("编号", "ArtNo"),
                new GridColumnEntity("名称", "GoodsName"),
                new GridColumnEntity("规格", "Specification"),
                new GridColumnEntity("单位", "VirtualGoodsUnitName"),
                new GridColumnEntity("库存", "VirtualSendGoodsNum"),
                new GridColumnEntity("数量", "VirtualPurchaseGoodsNum")
            });
            btnAddGoods.Enabled = btnDeleteGoods.Enabled = !FixedLines;
            // 从商品管理打开时 Tag 是选中的商品
            if (Tag is InvGoods goods)
            {
                AddLines(new List<InvGoods> { goods });
            }
            LoadSource();
            BindLines();
        }

        private void cboSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SourceChanged runs only with an item selected, so subclasses can use
            // cboSource.SelectedItem without a null check.
            if (cboSource.SelectedItem != null)
            {
                SourceChanged();
            }
        }

        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            // Outbound bills use the chooser overload with two extra zero arguments, and both
            // forms of the chooser get a copy of the current lines.
            FrmChooseGoods form = IsOut ? new FrmChooseGoods(Lines.ToList(), 0, 0) : new FrmChooseGoods(Lines.ToList());
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The chosen goods come back in the chooser's Tag, and AddLines drops any whose
            // GoodsId is already a line.
            AddLines((List<InvGoods>)form.Tag);
            BindLines();
        }

        private void btnDeleteGoods_Click(object sender, EventArgs e)
        {
            if (GvGoods.CurrentRow == null)
            {
                return;
            }
            Lines.Remove((InvGoods)GvGoods.CurrentRow.DataBoundItem);
            BindLines();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits a quantity that is still being typed, so CheckBill and BuildDan see
            // it.
            GvGoods.EndEdit();
            // 按保存时的库存检查和计算
            RefreshStock();
            if (CheckBill())
            {
                SaveBill();
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Sending checks the lines against the stock last read, without refreshing it first.
            GvGoods.EndEdit();
            if (CheckBill())
            {
                SendBill();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            GvGoods.EndEdit();
            // Preview needs only a chosen source; the person, the lines and the quantities are not
            // checked.
            if (SourceError() != null)
            {
                MessageBox.Show(SourceError());
                return;
            }
            Print();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GvGoods_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            MyGridView.ValidateDataGirdViewEditTextBox(sender, e, 1);
        }

        #endregion

        #region 方法

        /// <summary>保存出入库单；成功后锁定单据</summary>
        protected virtual void SaveBill()
        {
            InvChuRuKuDan dan = BuildDan();
            ResultMessage result = Save(dan);
            // Only an Id of 1 counts as success; any other value shows the message and leaves the
            // form editable.
            if (result.Id != 1)
            {
                MessageBox.Show(result.Message);
                return;
            }
            _savedDan = dan;
            MessageBox.Show("保存成功！");
            // Re-reading stock shows the quantities after the bill; Lock then rebinds the grid
            // read-only because btnSave is disabled.
            RefreshStock();
            Lock();
        }

        /// <summary>发送（只有要货单有）</summary>
        protected virtual void SendBill() { }

        /// <summary>预览：未保存时给报表未保存的单据，保存后给单据名称和 id</summary>
        protected virtual void Print()
        {
            FrmDischargeReport form = new FrmDischargeReport();
            // While unsaved, the report gets a fresh InvChuRuKuDan object; once saved, it gets a
            // string array of DanType and the saved bill's id.
            form.Tag = _savedDan == null ? (object)BuildDan() : new[] { DanType, _savedDan.ChuRuKuDanId.ToString() };
            form.ShowDialog();
        }

        /// <summary>保存前的检查：来源、人、商品和数量（出库不得超过库存）</summary>
        private bool CheckBill()
        {
            string error = SourceError();
            // Checks run in the order source, person, lines, quantities, and only the first
            // failure is shown; label "领用人：" gives "请填写领用人！".
            if (error == null && txtFromWho.Visible && txtFromWho.Text.Trim().Length == 0)
            {
                error = "请填写" + labFromWho.Text.TrimEnd('：') + "！";
            }
            if (error == null && Lines.Count == 0)
            {
                error = "请选择商品！";
            }
            // A line is wrong if its quantity is 0 or less, or, on outbound bills only, above
            // stock. For example, stock 3 with quantity 5 on an outbound bill gives the over-stock
            // message.
            InvGoods wrong = Lines.FirstOrDefault(g => g.VirtualPurchaseGoodsNum <= 0 || IsOut && g.VirtualPurchaseGoodsNum > g.VirtualSendGoodsNum);
            if (error == null && wrong != null)
            {
                error = wrong.GoodsName + (wrong.VirtualPurchaseGoodsNum <= 0 ? "的数量必须大于0！" : "的数量超过了库存！");
            }
            if (error != null)
            {
                MessageBox.Show(error);
            }
            return error == null;
        }

        /// <summary>有来源的单据没选来源时的提示，否则为 null</summary>
        private string SourceError()
        {
            // Bills without a visible source box never fail here; a label "X：" gives the message
            // "请选择X！".
            return cboSource.Visible && cboSource.SelectedItem == null ? "请选择" + labSource.Text.TrimEnd('：') + "！" : null;
        }

        /// <summary>由界面生成出入库单（每次新建，因为报表预览会清空单据的商品行）</summary>
        private InvChuRuKuDan BuildDan()
        {
            // The type is the first one whose Mark equals this form's Mark, and indexing with [0]
            // throws if none is found.
            InvChuRuKuDanType type = ServiceManager.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType { Mark = Mark })[0];
            // Both warehouse ids default to the user's warehouse, and each line carries the stock
            // after the bill: stock 10 with quantity 3 gives 7 outbound and 13 inbound.
            var dan = new InvChuRuKuDan
            {
                ChuRuKuDanTypeId = type.ChuRuKuDanTypeId,
                VirtualChuRuKuDanTypeName = type.ChuRuKuDanTypeName,
                DanNo = labDanNo.Text,
                CreatTime = DateTime.Now,
                Creator = CurrentUser.Userid,
                VirtualCreatorName = CurrentUser.Truename,
                WarehouseId = WarehouseId,
                ExWarehouseId = WarehouseId,
                FromWho = txtFromWho.Text.Trim(),
                Remark = txtRemark.Text.Trim(),
                Description = txtDescription.Text.Trim(),
                VirtualInvChuRuKuDanGoods = Lines.Select(g => new InvChuRuKuDanGoods
                {
                    GoodsId = g.GoodsId,
                    ChuRuKuShu = g.VirtualPurchaseGoodsNum,
                    // 办完后的库存
                    VirtualRealChuRuKuShu = g.VirtualSendGoodsNum + (IsOut ? -g.VirtualPurchaseGoodsNum : g.VirtualPurchaseGoodsNum),
                    VirtualGoodsArtNo = g.ArtNo,
                    VirtualGoodsName = g.GoodsName,
                    VirtualGoodsSpecification = g.Specification,
                    VirtualGoodsUnit = g.VirtualGoodsUnitName,
                    VirtualGoodsSeries = g.VirtualSerieName
                }).ToList()
            };
            // FillDan runs after the defaults so a subclass can replace the warehouses; the lookup
            // below then uses the final ExWarehouseId, and First throws if that id is absent.
            FillDan(dan);
            dan.VirtualSendWarehouseName = Warehouses.First(w => w.WarehouseId == dan.ExWarehouseId).WarehouseName;
            return dan;
        }

        /// <summary>来源下拉框的内容</summary>
        protected void BindSource<T>(IList<T> list, string displayMember)
        {
            cboSource.DisplayMember = displayMember;
            cboSource.DataSource = list;
        }

        /// <summary>换成所选单据的商品行</summary>
        protected void SetLines(IEnumerable<InvGoods> lines)
        {
            // Clearing first drops earlier lines, including those added by hand, and AddLines
            // keeps any nonzero quantity the source lines carry.
            Lines.Clear();
            AddLines(lines);
            BindLines();
        }

        /// <summary>加入还没有的商品，读出其库存，新商品数量默认为 1</summary>
        private void AddLines(IEnumerable<InvGoods> goodsList)
        {
            // Where is evaluated lazily against the growing Lines, so duplicates inside goodsList
            // are skipped too: with Lines empty, [A, A] adds A once.
            foreach (InvGoods goods in goodsList.Where(g => Lines.All(l => l.GoodsId != g.GoodsId)))
            {
                // Only a zero quantity becomes 1, and the passed InvGoods object itself is changed
                // and stored.
                if (goods.VirtualPurchaseGoodsNum == 0)
                {
                    goods.VirtualPurchaseGoodsNum = 1;
                }
                Lines.Add(goods);
            }
            RefreshStock();
        }

        private void RefreshStock()
        {
            foreach (InvGoods goods in Lines)
            {
                // Stock is the sum of Quantity over the goods' rows in WarehouseId, so a goods
                // with no rows shows 0; each line costs one service query.
                goods.VirtualSendGoodsNum = StockRows(goods.GoodsId).Sum(w => w.Quantity);
            }
        }

        private IList<InvWarehouseGoods> StockRows(int goodsId)
        {
            return ServiceManager.InvWarehouseGoodsService.FindAll(new InvWarehouseGoods { GoodsId = goodsId, WarehouseId = WarehouseId });
        }

        /// <summary>绑定一份副本（空表格会被插入一个空行），只有数量列可改</summary>
        private void BindLines()
        {
            GridBind<InvGoods>.BindGridView(GvGoods, Lines.ToList());
            // The grid stays read-only while it is empty, for fixed lines, and after Lock, which
            // disables btnSave.
            GvGoods.ReadOnly = Lines.Count == 0 || FixedLines || !btnSave.Enabled;
            foreach (DataGridViewColumn column in GvGoods.Columns)
            {
                // Only the column named VirtualPurchaseGoodsNum is editable, so that name must
                // match the quantity column.
                column.ReadOnly = column.Name != "VirtualPurchaseGoodsNum";
            }
        }

        /// <summary>单据已办完：只能预览</summary>
        protected void Lock()
        {
            // Disabling cboSource also stops SourceChanged from replacing the lines of a saved
            // bill.
            btnSave.Enabled = btnSend.Enabled = btnAddGoods.Enabled = btnDeleteGoods.Enabled = cboSource.Enabled = false;
            txtFromWho.ReadOnly = txtRemark.ReadOnly = txtDescription.ReadOnly = true;
            BindLines();
        }

        #endregion
    }
}
