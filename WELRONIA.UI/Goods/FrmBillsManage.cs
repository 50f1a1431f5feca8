/*
 * Lists two kinds of bills in two grids, each filtered by its own search strip. On construction
 * the form sets up the grid columns and the type combo, then fills both grids. Each query button
 * builds a filter model from its strip and rebinds its grid. Double-clicking a row looks the bill
 * up again by the id in column 0 and opens it in a modal FrmDetail. Both filter builders write
 * default text back into empty date inputs, and every in/out query is limited to the default
 * warehouse of the current user's first department.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELRONIA.Models;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;
using WELRONIA.Models.GoodsManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace WELRONIA.UI.Goods
{
    public partial class FrmBillsManage : WELRONIA.UIProcess.BaseForm
    {
        public FrmBillsManage()
        {
            // Columns and combo items are set up before BindGridView fills the grids.
            InitializeComponent();
            InitGridView();
            BindGridView();
        }

        private void GvPullSignal_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GvPullSignal.SelectedRows.Count == 0)
            {
                return;
            }
            InvCaiGouDan inv = new InvCaiGouDan();
            // Cells[0] is the id column, declared first in InitGridView, so reordering that column
            // list changes which value is read here.
            inv.CaiGouDanId=Convert.ToInt32( GvPullSignal.SelectedRows[0].Cells[0].Value.ToString());
            // The lookup filters on the id alone, and the first match is passed to the detail
            // form.
            IList<InvCaiGouDan> data = this.ServiceManager.InvCaiGouDanService.FindAll(inv);

            FrmDetail f = new FrmDetail(data[0]);
            f.ShowDialog();
        }

        private void GvChuKuDan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GvChuKuDan.SelectedRows.Count == 0)
            {
                return;
            }
            InvChuRuKuDan inv = new InvChuRuKuDan();
            // Same pattern as the other grid: the id is read from column 0 and the first returned
            // bill is opened.
            inv.ChuRuKuDanId = Convert.ToInt32(GvChuKuDan.SelectedRows[0].Cells[0].Value.ToString());
            IList<InvChuRuKuDan> data = this.ServiceManager.InvChuRuKuDanService.FindAll(inv);

            FrmDetail f = new FrmDetail(data[0]);
            f.ShowDialog();
        }

        private void BtnQuery_Click(object sender, EventArgs e)
        {
            InvCaiGouDan inv = BuildInvCaiGouDanCountModel();
            IList<InvCaiGouDan> modelList = new List<InvCaiGouDan>();
            // The query button calls FindAllInfo with the filter from the search strip, while the
            // initial load in BindGridView calls FindAll for this grid.
            modelList = this.ServiceManager.InvCaiGouDanService.FindAllInfo(inv);
            GridBind<InvCaiGouDan>.BindGridView(this.GvPullSignal, modelList);
        }

        private void btnQueryC_Click(object sender, EventArgs e)
        {
            InvChuRuKuDan chu = BuildInvChuRuKuDanCountModel();
            IList<InvChuRuKuDan> chuList = new List<InvChuRuKuDan>();
            chuList = this.ServiceManager.InvChuRuKuDanService.FindAllInfo(chu);
            GridBind<InvChuRuKuDan>.BindGridView(this.GvChuKuDan, chuList);
        }
        private void InitGridView()
        {
            if (this.ServiceManager == null)
            {
                return;
            }

            // Each entry pairs a header caption with the model property it shows. The id entry is
            // the only one built with false, and it must stay first because the double-click
            // handlers read column 0.
            var columns = new List<GridColumnEntity>
                {
                    new GridColumnEntity("id", "CaiGouDanId",false),
					new GridColumnEntity("单号","CaiGouDanNo"),
					new GridColumnEntity("联系人","AboutPeople"),
                    new GridColumnEntity("状态","State"),
					new GridColumnEntity("创建时间","CreatTime"),
                     new GridColumnEntity("确定时间","ConfirmDate"),
					new GridColumnEntity("创建人","VirtualCreatorName"),
					new GridColumnEntity("电话号码","Tel"),
					new GridColumnEntity("描述","Description"),
                };

            MyGridView.InitGridView(this.GvPullSignal, columns, true);
            var columnsGvChuKuDan = new List<GridColumnEntity>
                {
                    new GridColumnEntity("id", "ChuRuKuDanId",false),
					new GridColumnEntity("单号","DanNo"),
                    new GridColumnEntity("类型","VirtualChuRuKuDanTypeName"),
					new GridColumnEntity("接收人","FromWho"),
					new GridColumnEntity("接收仓库","VirtualWarehouseName"),
					new GridColumnEntity("创建人","VirtualCreatorName"),
					new GridColumnEntity("创建时间","CreatTime"),
					new GridColumnEntity("出库描述","Description"),
					new GridColumnEntity("备注","Remark"),
                };
            MyGridView.InitGridView(this.GvChuKuDan, columnsGvChuKuDan, true);

            // The order of these items matters: BuildInvChuRuKuDanCountModel maps each
            // SelectedIndex to a Mark code, so inserting or reordering items changes which type is
            // queried.
            cbbTypeC.Items.Add("销售出库");
            cbbTypeC.Items.Add("领用出库");
            cbbTypeC.Items.Add("调配出库");
            cbbTypeC.Items.Add("报废出库");
            cbbTypeC.Items.Add("退货入库");
            cbbTypeC.Items.Add("领用退库");
            cbbTypeC.Items.Add("调配入库");
            cbbTypeC.Items.Add("要货入库");
        }

        private void BindGridView()
        {
            InvCaiGouDan inv = BuildInvCaiGouDanCountModel();
            // These assignments replace the dates the builder just parsed, so the initial load
            // always covers 1900-01-01 up to now, whatever the inputs show.
            inv.StartTime = Convert.ToDateTime("1900-01-01");
            inv.EndTime = DateTime.Now;
            IList<InvCaiGouDan> modelList = this.ServiceManager.InvCaiGouDanService.FindAll(inv);
            GridBind<InvCaiGouDan>.BindGridView(this.GvPullSignal, modelList);
            InvChuRuKuDan model = BuildInvChuRuKuDanCountModel();
            model.StartTime = Convert.ToDateTime("1900-01-01");
            model.EndTime = DateTime.Now;

            // The warehouse comes from the first entry of VirtualDepartment, using that
            // department's default warehouse.
            model.WarehouseId = base.CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
            IList<InvChuRuKuDan> modelList2 = this.ServiceManager.InvChuRuKuDanService.FindAllInfo(model);
            GridBind<InvChuRuKuDan>.BindGridView(this.GvChuKuDan, modelList2);
        }

        //搜索要货单管理的方法
        private InvCaiGouDan BuildInvCaiGouDanCountModel()
        {
            var count = new InvCaiGouDan();
            count.CaiGouDanNo = this.txtDanNo.Text.Trim();
            count.VirtualUserName = this.txtCreator.Text.Trim();
            // An empty input is filled in on the control itself, so the default date stays visible
            // after the query.
            if (string.IsNullOrEmpty(dtiFrom.Text))
            {
                dtiFrom.Text = "1900-01-01";
            }
            if (string.IsNullOrEmpty(dtiTo.Text))
            {
                // ToString and Convert.ToDateTime both use the current culture, so this text
                // parses back to the same time.
                dtiTo.Text = DateTime.Now.ToString();
            }
            
            count.StartTime = Convert.ToDateTime(dtiFrom.Text);
            count.EndTime = Convert.ToDateTime(dtiTo.Text);
            return count;
        }
        //搜索出入库单管理的方法
        private InvChuRuKuDan BuildInvChuRuKuDanCountModel()
        {
            var chu = new InvChuRuKuDan();
            chu.DanNo = this.txtDanNoC.Text.Trim();
            chu.VirtualCreatorName = this.txtCreatorC.Text.Trim();
            string str = "";
            // Maps the combo position to a type Mark. For example, index 4, the fifth item, gives
            // "7". With no selection (index -1), str stays "" and that empty Mark is still used in
            // the lookup.
            if (this.cbbTypeC.SelectedIndex == 0)
            {
                str = "6";
            }
            else if (this.cbbTypeC.SelectedIndex == 1)
            {
                str = "8";
            }
            else if(this.cbbTypeC.SelectedIndex==2)
            {
                str = "10";
            }
            else if (this.cbbTypeC.SelectedIndex == 3)
            {
                str = "12";
            }
            else if (this.cbbTypeC.SelectedIndex == 4)
            {
                str = "7";
            }
            else if(this.cbbTypeC.SelectedIndex==5)
            {
                str = "9";
            }
            else if(this.cbbTypeC.SelectedIndex==6)
            {
                str = "11";
            }
            else if(this.cbbTypeC.SelectedIndex==7)
            {
                str = "13";
            }
            var chuInv = new InvChuRuKuDanType();
            chuInv.Mark = str;
            IList<InvChuRuKuDanType> chuList = new List<InvChuRuKuDanType>();
            chuList = this.ServiceManager.InvChuRuKuDanTypeService.FindAll(chuInv);
            // When no type matches the Mark, ChuRuKuDanTypeId is left at its default on the
            // filter.
            if (chuList.Count != 0 )
            {
                chu.ChuRuKuDanTypeId = chuList[0].ChuRuKuDanTypeId;
            }
           
            if (string.IsNullOrEmpty(dtiFromC.Text))
            {
                dtiFromC.Text = "1900-01-01";
            }
            // A To date equal to today's short date would parse as midnight and exclude today's
            // bills. Replacing it with the current time-only string makes Convert.ToDateTime give
            // today at the current time. For example, a query at 15:30 ends at today 15:30.
            if (string.IsNullOrEmpty(dtiToC.Text) || dtiToC.Text.ToString()==DateTime.Now.ToShortDateString())
            {
                dtiToC.Text = DateTime.Now.ToLongTimeString();
            }

            chu.StartTime = Convert.ToDateTime(dtiFromC.Text);
            chu.EndTime = Convert.ToDateTime(dtiToC.Text);
            // Both the initial load and each query restrict in/out bills to this warehouse.
            chu.WarehouseId = base.CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseId;
            return chu;
        }
    }
}
