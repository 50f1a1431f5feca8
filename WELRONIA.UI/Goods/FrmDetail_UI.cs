/*
 * Shows one bill's header fields and goods lines in a grid, in one of two modes chosen by the
 * constructor: a "要货" bill built from InvCaiGouDan or an "出入库" bill built from InvChuRuKuDan. Each
 * constructor sets billType, fills the header controls, loads the bill's goods lines through
 * ServiceManager services into goodsDetailList as goodsDetail rows, and then calls BindGridView,
 * which picks the columns from billType. In "要货" mode the restore button reloads the lines and the
 * confirm button writes edited quantities and header text back before closing. The Load handler
 * builds the title from billType, so the constructor must set billType before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WELRONIA.UI.Goods
{
    using WELRONIA.Models.GoodsManage;
    using static WELRONIA.UIProcess.GridViewUtil;
    using WELRONIA.UIProcess;

    public partial class FrmDetail : BaseForm
    {
        /// <summary>
        /// Mode switch read by BindGridView, FrmDetail_Load and both button handlers; only the
        /// value "要货" lets restore and confirm do anything.
        /// </summary>
        public string billType = "";

        /// <summary>
        /// The bill shown in "要货" mode; confirm copies the header text boxes into it and saves it.
        /// In "出入库" mode it stays the empty instance created here.
        /// </summary>
        private InvCaiGouDan _invCaiGouDan = new InvCaiGouDan();

        /// <summary>
        /// Grid rows shared by binding, restore and confirm; confirm reads row i of this list as
        /// grid row i, so its order must match the grid.
        /// </summary>
        private List<goodsDetail> goodsDetailList = new List<goodsDetail>(); 

        #region 构造函数

        public FrmDetail(InvCaiGouDan invCaiGouDan)
        {
            billType = "要货";
            _invCaiGouDan = invCaiGouDan;
            InitializeComponent();
            // The type box is hidden here because it is only filled in the "出入库" constructor.
            labType.Visible = false;
            txtChuRuKuType.Visible = false;
            txtAboutPeople.Text = invCaiGouDan.AboutPeople;
            txtTel.Text = invCaiGouDan.Tel;
            txtCreatTime.Text = invCaiGouDan.CreatTime.ToShortDateString();
            txtDescrip.Text = invCaiGouDan.Description;
            LabDanNo.Text = invCaiGouDan.CaiGouDanNo;

            txtState.ReadOnly = true;
            string state = "";
            // Any state other than "0" to "3" leaves the state box empty.
            switch(invCaiGouDan.State)
            {
                case "0":
                    state="未提交";
                    break;
                case "1":
                    state="未处理";
                    break;
                case "2":
                    state="已发货";
                    break;
                case "3":
                    state="已收货";
                    break;
            }
            txtState.Text = state;

            // A new InvCaiGouDanGoods that carries only this bill's id is passed to FindAll as the
            // lookup template.
            InvCaiGouDanGoods wCaiGouDanGoods = new InvCaiGouDanGoods();
            wCaiGouDanGoods.CaiGouDanId = invCaiGouDan.CaiGouDanId;
            IList<InvCaiGouDanGoods> goodsList = ServiceManager.InvCaiGouDanGoodsService.FindAll(wCaiGouDanGoods);
            foreach (var v in goodsList)
            {
                goodsDetail gd = new goodsDetail();
                gd.goodsDetailId = v.CaiGouDanGoodsId;
                gd.gNum = v.CaiGouShu;
                gd.rNum = v.QueRenShu;
                // Lines without VirtualGoods keep null text fields and a zero price; when goods
                // are present, only the first entry is used.
                if(v.VirtualGoods!=null)
                {
                    gd.goodsArtNo = v.VirtualGoods[0].ArtNo;
                    gd.goodsName = v.VirtualGoods[0].GoodsName;
                    gd.goodsType = v.VirtualGoods[0].VirtualGoodsTypeName;
                    gd.goddsBrandName = v.VirtualGoods[0].VirtualGoodsBrandName;
                    gd.goodsSerieName = v.VirtualGoods[0].VirtualSerieName;
                    gd.unit = v.VirtualGoods[0].Unit;
                    gd.priceCurrentRetail = v.VirtualGoods[0].PriceCurrentRetail;
                }
                goodsDetailList.Add(gd);
            }

            // billType has already been set to "要货", so BindGridView builds the columns that
            // include rNum.
            BindGridView();

            // Contact, phone and remark stay editable only in states "0" and "1". Other states
            // lock these boxes and the grid; the editable branch leaves the grid's ReadOnly at its
            // designer value.
            if(invCaiGouDan.State=="0"||invCaiGouDan.State=="1")
            {
                txtAboutPeople.ReadOnly = false;
                txtTel.ReadOnly = false;
                txtDescrip.ReadOnly = false;
            }
            else
            {
                txtAboutPeople.ReadOnly = true;
                txtTel.ReadOnly = true;
                txtDescrip.ReadOnly = true;
                GvDetail.ReadOnly = true;
            }
        }

        /// <summary>
        /// Builds the read-only "出入库" view. Contact, phone and remark are not filled, and the state
        /// controls are hidden because this bill type has no state.
        /// </summary>
        public FrmDetail(InvChuRuKuDan invChuRuKuDan)
        {
            billType = "出入库";
            InitializeComponent();

            txtCreatTime.Text = invChuRuKuDan.CreatTime.ToShortDateString();
            InvChuRuKuDanType wChuRuKuDanType = new InvChuRuKuDanType();
            wChuRuKuDanType.ChuRuKuDanTypeId = invChuRuKuDan.ChuRuKuDanTypeId;
            IList<InvChuRuKuDanType> typeList = ServiceManager.InvChuRuKuDanTypeService.FindAll(wChuRuKuDanType);
            // The type name comes from the first row returned for the bill's type id.
            txtChuRuKuType.Text = typeList[0].ChuRuKuDanTypeName;
            LabDanNo.Text = invChuRuKuDan.DanNo;

            labState.Visible = false;
            txtState.Visible = false;
            txtAboutPeople.ReadOnly = true;
            txtTel.ReadOnly = true;
            txtDescrip.ReadOnly = true;
            
            InvChuRuKuDanGoods wChuRuKuDanGoods = new InvChuRuKuDanGoods();
            wChuRuKuDanGoods.ChuRuKuDanId = invChuRuKuDan.ChuRuKuDanId;
            IList<InvChuRuKuDanGoods> goodsList = ServiceManager.InvChuRuKuDanGoodsService.FindAll(wChuRuKuDanGoods);
            // Each line copies its goods data from VirtualGoods[0] and its count into gNum; rNum
            // keeps its default of 0 because this mode shows no second quantity column.
            foreach (var v in goodsList)
            {
                goodsDetail gd = new goodsDetail();
                gd.goodsDetailId = v.ChuRuKuDanGoodsId;
                gd.goodsArtNo = v.VirtualGoods[0].ArtNo;
                gd.goodsName = v.VirtualGoods[0].GoodsName;
                gd.goodsType = v.VirtualGoods[0].VirtualGoodsTypeName;
                gd.goddsBrandName = v.VirtualGoods[0].VirtualGoodsBrandName;
                gd.goodsSerieName = v.VirtualGoods[0].VirtualSerieName;
                gd.unit = v.VirtualGoods[0].Unit;
                gd.priceCurrentRetail = v.VirtualGoods[0].PriceCurrentRetail;
                gd.gNum = v.ChuRuKuShu;
                goodsDetailList.Add(gd);
            }

            BindGridView();

            // The grid is locked after binding, so none of the cells can be edited in this mode.
            GvDetail.ReadOnly = true;
        }

        #endregion

        /// <summary>
        /// billType stays empty here, so BindGridView adds no column set and binds the empty list.
        /// </summary>
        public FrmDetail()
        {
            InitializeComponent();
            BindGridView();
        }

        /// <summary>
        /// Reloads the stored lines, discarding grid edits. The list is cleared first so rows are
        /// not appended twice. It rebinds directly with AutoGenerateColumns off, keeping the
        /// columns that BindGridView built.
        /// </summary>
        private void btnInitialize_Click(object sender, EventArgs e)
        {
            if (billType != "要货" || String.IsNullOrEmpty(billType)) return;
            InvCaiGouDanGoods wCaiGouDanGoods = new InvCaiGouDanGoods();
            wCaiGouDanGoods.CaiGouDanId = _invCaiGouDan.CaiGouDanId;
            IList<InvCaiGouDanGoods> goodsList =
                ServiceManager.InvCaiGouDanGoodsService.FindAll(wCaiGouDanGoods);
            goodsDetailList.Clear();
            foreach (var v in goodsList)
            {
                goodsDetail gd = new goodsDetail();
                gd.goodsDetailId = v.CaiGouDanGoodsId;
                if (v.VirtualGoods != null)
                {
                    gd.goodsArtNo = v.VirtualGoods[0].ArtNo;
                    gd.goodsName = v.VirtualGoods[0].GoodsName;
                    gd.goodsType = v.VirtualGoods[0].VirtualGoodsTypeName;
                    gd.goddsBrandName = v.VirtualGoods[0].VirtualGoodsBrandName;
                    gd.goodsSerieName = v.VirtualGoods[0].VirtualSerieName;
                    gd.unit = v.VirtualGoods[0].Unit;
                    gd.priceCurrentRetail = v.VirtualGoods[0].PriceCurrentRetail;
                }
                gd.gNum = v.CaiGouShu;
                gd.rNum = v.QueRenShu;
                goodsDetailList.Add(gd);
            }

            GvDetail.AutoGenerateColumns = false;
            GvDetail.DataSource = goodsDetailList;
            GvDetail.Refresh();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// For each grid row, this fetches the stored line by goodsDetailId, copies the row's gNum
        /// into CaiGouShu and updates that line; rNum is never written. For example, three rows
        /// give three FindAll and Update pairs, then one update of the bill with the header text.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (billType != "要货" || String.IsNullOrEmpty(billType)) return;
            for (int index = 0; index < GvDetail.RowCount; index++)
            {
                InvCaiGouDanGoods gd = new InvCaiGouDanGoods();
                gd.CaiGouDanGoodsId = goodsDetailList[index].goodsDetailId;
                IList<InvCaiGouDanGoods> gdList =
                    ServiceManager.InvCaiGouDanGoodsService.FindAll(gd);
                // Only the first match is changed, on the assumption that the line id identifies a
                // single record.
                gdList[0].CaiGouShu = goodsDetailList[index].gNum;
                ServiceManager.InvCaiGouDanGoodsService.Update(gdList[0]);
            }
            _invCaiGouDan.AboutPeople = txtAboutPeople.Text;
            _invCaiGouDan.Tel = txtTel.Text;
            _invCaiGouDan.Description = txtDescrip.Text;
            ServiceManager.InvCaiGouDanService.Update(_invCaiGouDan);
            this.Close();
        }

        /// <summary>
        /// The title joins the current user's department name and billType. For example, billType
        /// "要货" gives a title ending in "分店要货单" after the department name.
        /// </summary>
        private void FrmDetail_Load(object sender, EventArgs e)
        {
            labHeader.Text = "锦华美业" + CurrentUser.DepartmentName + "分店" + billType + "单";
            labDeptDetail.Text = "地址:重庆" + CurrentUser.DepartmentName + "       电话:000-11111111";
        }

        #region 方法
        
        /// <summary>
        /// The two column lists differ only at the end: "要货" shows gNum and rNum, while "出入库" shows
        /// a single quantity column bound to gNum. For any other billType, InitGridView is skipped
        /// and the rows are bound without a column set.
        /// </summary>
        private void BindGridView()
        {
            if(billType == "要货")
            {
                List<GridColumnEntity> columnGvSignList = new List<GridColumnEntity>()
                {
                    new GridColumnEntity("Id", "goodsId", false), 
                    new GridColumnEntity("编号", "goodsArtNo"),
                    new GridColumnEntity("物品名", "goodsName"),
                    new GridColumnEntity("类型", "goodsType"),
                    new GridColumnEntity("品牌", "goddsBrandName"),
                    new GridColumnEntity("系列", "goodsSerieName"),
                    new GridColumnEntity("单位", "Unit"),
                    new GridColumnEntity("零售价", "priceCurrentRetail"),
                    new GridColumnEntity("要货数量", "gNum"),
                    new GridColumnEntity("发货数量", "rNum")
                };
                MyGridView.InitGridView(GvDetail, columnGvSignList, true);
            }
            else if(billType=="出入库")
            {
                List<GridColumnEntity> columnGvSignList = new List<GridColumnEntity>()
                {
                    new GridColumnEntity("Id", "goodsId", false), 
                    new GridColumnEntity("编号", "goodsArtNo"),
                    new GridColumnEntity("物品名", "goodsName"),
                    new GridColumnEntity("类型", "goodsType"),
                    new GridColumnEntity("品牌", "goddsBrandName"),
                    new GridColumnEntity("系列", "goodsSerieName"),
                    new GridColumnEntity("单位", "Unit"),
                    new GridColumnEntity("零售价", "priceCurrentRetail"),
                    new GridColumnEntity("数量", "gNum")
                };
                MyGridView.InitGridView(GvDetail, columnGvSignList, true);
            }
            // Binding runs after InitGridView, so the columns built from billType are in place
            // before rows arrive.
            GridBind<goodsDetail>.BindGridView(GvDetail, goodsDetailList);
        }

        #endregion

        #region 属性
        
        /// <summary>
        /// A flat row type for the grid. The GridColumnEntity entries in BindGridView refer to
        /// these property names as strings, so renaming a property means changing those strings
        /// too.
        /// </summary>
        private class goodsDetail
        {
            public int goodsDetailId
            {
                get;
                set;
            }
            public string goodsArtNo
            {
                get;
                set;
            }
            public string goodsName
            {
                get;
                set;
            }
            public string goodsType
            {
                get;
                set;
            }
            public string goddsBrandName
            {
                get;
                set;
            }
            public string goodsSerieName
            {
                get;
                set;
            }
            public string unit
            {
                get;
                set;
            }
            public decimal priceCurrentRetail
            {
                get;
                set;
            }
            /// <summary>
            /// This is the editable quantity that confirm saves as CaiGouShu.
            /// </summary>
            public int gNum
            {
                get;
                set;
            }
            /// <summary>
            /// In "要货" mode this holds QueRenShu and is shown but never saved.
            /// </summary>
            public int rNum
            {
                get;
                set;
            }
        }

        #endregion

    }
}
