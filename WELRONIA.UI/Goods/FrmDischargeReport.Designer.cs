using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using grproLib;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Goods
{
    partial class FrmDischargeReport : BaseForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDischargeReport));
            this.grvDischarge = new AxgrproLib.AxGRPrintViewer();
            ((System.ComponentModel.ISupportInitialize)(this.grvDischarge)).BeginInit();
            this.SuspendLayout();
            // 
            // grvDischarge
            // 
            this.grvDischarge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvDischarge.Enabled = true;
            this.grvDischarge.Location = new System.Drawing.Point(0, 0);
            this.grvDischarge.Name = "grvDischarge";
            this.grvDischarge.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grvDischarge.OcxState")));
            this.grvDischarge.Size = new System.Drawing.Size(1120, 522);
            this.grvDischarge.TabIndex = 0;
            // 
            // FrmDischargeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 522);
            this.Controls.Add(this.grvDischarge);
            WELRONIA.UIProcess.SystemHotKey systemHotKey1 = new WELRONIA.UIProcess.SystemHotKey();
            this.Hotkey = systemHotKey1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDischargeReport";
            this.ShowInTaskbar = false;
            this.Text = "报表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDischargeReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grvDischarge)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private AxgrproLib.AxGRPrintViewer grvDischarge;
        private readonly GridppReport _gridppReport = new GridppReport();

        //采购单报表明细
        IList<InvCaiGouDanGoods> _danReportDetail = new List<InvCaiGouDanGoods>();
        //出入库单报表明细
        IList<InvChuRuKuDanGoods> _chuRuKuDanDetail = new List<InvChuRuKuDanGoods>();
        //物品list报表
        IList<InvGoods> _goodsListDetail = new List<InvGoods>();
        InvChuRuKuDan _danReport = new InvChuRuKuDan();
        private string _danType = "";
        //填制单位的电话
        private string _creatPhoneNum = "";
        //发送单位的联系方式
        private string _contactPhoneNum = "";
        private string _sender = "";
        private int _type = 0;
        public FrmDischargeReport()
        {
            InitializeComponent();
        }

        private void ReportFetchRecord()
        {
            if (_danReportDetail.Count > 0)
            {
                FillRecord(_gridppReport, _danReportDetail);
            }
            else if (_chuRuKuDanDetail.Count > 0)
            {
                FillRecord(_gridppReport, _chuRuKuDanDetail);
            }
            else if (_goodsListDetail.Count > 0)
            {
                if (_type <= 0)
                {
                    FillRecord(_gridppReport, _goodsListDetail);
                }
                else
                {
                    FillRecord(_gridppReport, _goodsListDetail, _type);
                }                
            }
        }

        private void FillRecord(GridppReport report, IList<InvCaiGouDanGoods> theDetail)
        {
            if (theDetail.Count <= 0)
            {
                report.DetailGrid.Recordset.Append();
                report.FieldByDBName("DanType").AsString = _danType;
                report.FieldByDBName("DanNo").AsString = _danReport.DanNo;
                report.FieldByDBName("CreatTime").AsDateTime = _danReport.CreatTime;
                report.FieldByDBName("ChuRuKuDanTypeId").AsString = _danReport.VirtualChuRuKuDanTypeName;
                report.FieldByDBName("GetDept").AsString = CurrentUser.DepartmentName;
                report.FieldByDBName("SendDept").AsString = _danReport.VirtualSendGoodsDeptName;
                report.FieldByDBName("GetWarehouse").AsString = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseName;
                report.FieldByDBName("SendWarehouse").AsString = _danReport.VirtualSendWarehouseName;
                report.FieldByDBName("Creator").AsString = _danReport.VirtualCreatorName;
                report.FieldByDBName("Description").AsString = _danReport.Description;
                report.FieldByDBName("CreatPhoneNum").AsString = _creatPhoneNum;
                report.FieldByDBName("ContactPhoneNum").AsString = _contactPhoneNum;
                report.FieldByDBName("Sender").AsString = _sender;
                report.DetailGrid.Recordset.Post();
            }
            else
            {


                foreach (InvCaiGouDanGoods danReport in theDetail)
                {
                    report.DetailGrid.Recordset.Append();
                    report.FieldByDBName("DanType").AsString = _danType;
                    report.FieldByDBName("DanNo").AsString = _danReport.DanNo;
                    report.FieldByDBName("CreatTime").AsDateTime = _danReport.CreatTime;
                    report.FieldByDBName("ChuRuKuDanTypeId").AsString = _danReport.VirtualChuRuKuDanTypeName;
                    report.FieldByDBName("GetDept").AsString = CurrentUser.DepartmentName;
                    report.FieldByDBName("SendDept").AsString = _danReport.VirtualSendGoodsDeptName;
                    report.FieldByDBName("GetWarehouse").AsString = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseName;
                    report.FieldByDBName("SendWarehouse").AsString = _danReport.VirtualSendWarehouseName;
                    report.FieldByDBName("Creator").AsString = _danReport.VirtualCreatorName;
                    report.FieldByDBName("Description").AsString = _danReport.Description;
                    report.FieldByDBName("CreatPhoneNum").AsString = _creatPhoneNum;
                    report.FieldByDBName("ContactPhoneNum").AsString = _contactPhoneNum;
                    report.FieldByDBName("Sender").AsString = _sender;

                    foreach (IGRField field in report.DetailGrid.Recordset.Fields)
                    {
                        switch (field.RunningDBField)
                        {
                            case "GoodsName":
                                field.Value = danReport.VirtualGoods[0].GoodsName;
                                break;
                            case "ArtNo":
                                field.Value = danReport.VirtualGoods[0].ArtNo;
                                break;
                            case "GoodsType":
                                field.Value = danReport.VirtualGoods[0].VirtualGoodsTypeName;
                                break;
                            case "Series":
                                field.Value = danReport.VirtualGoods[0].VirtualSerieName;
                                break;
                            case "Specification":
                                field.Value = danReport.VirtualGoods[0].Specification;
                                break;
                            case "Unit":
                                field.Value = danReport.VirtualGoods[0].VirtualGoodsUnitName;
                                break;
                            case "PriceCurrentRetail":
                                field.Value = danReport.VirtualGoods[0].PriceCurrentRetail;
                                break;
                            case "Quantity":
                                field.Value = danReport.CaiGouShu;
                                break;
                            case "SendNum":
                                field.Value = danReport.QueRenShu;
                                break;


                        }
                    }
                    report.DetailGrid.Recordset.Post();
                }
            }

        }

        private void FillRecord(GridppReport report, IList<InvChuRuKuDanGoods> theDetail)
        {
            if (theDetail.Count <= 0)
            {
                report.DetailGrid.Recordset.Append();
                report.FieldByDBName("DanType").AsString = _danType;
                report.FieldByDBName("DanNo").AsString = _danReport.DanNo;
                report.FieldByDBName("CreatTime").AsDateTime = _danReport.CreatTime;
                report.FieldByDBName("ChuRuKuDanTypeId").AsString = _danReport.VirtualChuRuKuDanTypeName;
                report.FieldByDBName("GetDept").AsString = CurrentUser.DepartmentName;
                report.FieldByDBName("SendDept").AsString = _danReport.VirtualSendGoodsDeptName;
                report.FieldByDBName("GetWarehouse").AsString = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseName;
                report.FieldByDBName("SendWarehouse").AsString = _danReport.VirtualSendWarehouseName;
                report.FieldByDBName("Creator").AsString = _danReport.VirtualCreatorName;
                report.FieldByDBName("Description").AsString = _danReport.Description;
                report.FieldByDBName("CreatPhoneNum").AsString = _creatPhoneNum;
                report.FieldByDBName("ContactPhoneNum").AsString = _contactPhoneNum;
                report.FieldByDBName("Sender").AsString = _sender;
                report.DetailGrid.Recordset.Post();
            }
            else
            {


                foreach (InvChuRuKuDanGoods danReport in theDetail)
                {
                    report.DetailGrid.Recordset.Append();
                    report.FieldByDBName("DanType").AsString = _danType;
                    report.FieldByDBName("DanNo").AsString = _danReport.DanNo;
                    report.FieldByDBName("CreatTime").AsDateTime = _danReport.CreatTime;
                    report.FieldByDBName("ChuRuKuDanTypeId").AsString = _danReport.VirtualChuRuKuDanTypeName;
                    report.FieldByDBName("GetDept").AsString = CurrentUser.DepartmentName;
                    report.FieldByDBName("SendDept").AsString = _danReport.VirtualSendGoodsDeptName;
                    report.FieldByDBName("GetWarehouse").AsString = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseName;
                    report.FieldByDBName("SendWarehouse").AsString = _danReport.VirtualSendWarehouseName;
                    report.FieldByDBName("Creator").AsString = _danReport.VirtualCreatorName;
                    report.FieldByDBName("Description").AsString = _danReport.Description;
                    report.FieldByDBName("CreatPhoneNum").AsString = _creatPhoneNum;
                    report.FieldByDBName("ContactPhoneNum").AsString = _contactPhoneNum;
                    report.FieldByDBName("Sender").AsString = _sender;
                    foreach (IGRField field in report.DetailGrid.Recordset.Fields)
                    {
                        switch (field.RunningDBField)
                        {
                            case "GoodsName":
                                field.Value = danReport.VirtualGoods[0].GoodsName;
                                break;
                            case "ArtNo":
                                field.Value = danReport.VirtualGoods[0].ArtNo;
                                break;
                            case "Specification":
                                field.Value = danReport.VirtualGoods[0].Specification;
                                break;
                            case "Unit":
                                field.Value = danReport.VirtualGoods[0].Unit;
                                break;
                            case "Quantity":
                                field.Value = danReport.ChuRuKuShu;
                                break;
                            case "Series":
                                field.Value = danReport.VirtualGoodsSeries;
                                break;

                        }
                    }
                    report.DetailGrid.Recordset.Post();
                }
            }

        }

        private void FillRecord(GridppReport report, IList<InvGoods> theDetail)
        {
            string state = "";
            if (_danReport.State == 0)
            {
                state = "已发货";
            }
            else if (_danReport.State == 1)
            {
                state = "调配成功";
            }
            if (theDetail.Count <= 0)
            {
                report.DetailGrid.Recordset.Append();
                report.FieldByDBName("DanType").AsString = _danType;
                report.FieldByDBName("DanNo").AsString = _danReport.DanNo;
                report.FieldByDBName("CreatTime").AsDateTime = _danReport.CreatTime;
                report.FieldByDBName("ChuRuKuDanTypeId").AsString = _danReport.VirtualChuRuKuDanTypeName;
                report.FieldByDBName("GetDept").AsString = CurrentUser.DepartmentName;
                report.FieldByDBName("SendDept").AsString = _danReport.VirtualSendGoodsDeptName;
                report.FieldByDBName("GetWarehouse").AsString = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseName;
                report.FieldByDBName("SendWarehouse").AsString = _danReport.VirtualSendWarehouseName;
                report.FieldByDBName("Creator").AsString = _danReport.VirtualCreatorName;
                report.FieldByDBName("Description").AsString = _danReport.Description;
                report.FieldByDBName("State").AsString = state;
                report.FieldByDBName("CreatPhoneNum").AsString = _creatPhoneNum;
                report.FieldByDBName("ContactPhoneNum").AsString = _contactPhoneNum;
                report.FieldByDBName("Sender").AsString = _sender;

                report.DetailGrid.Recordset.Post();
            }
            else
            {


                foreach (InvGoods danReport in theDetail)
                {
                    report.DetailGrid.Recordset.Append();
                    report.FieldByDBName("DanType").AsString = _danType;
                    report.FieldByDBName("DanNo").AsString = _danReport.DanNo;
                    report.FieldByDBName("CreatTime").AsDateTime = _danReport.CreatTime;
                    report.FieldByDBName("ChuRuKuDanTypeId").AsString = _danReport.VirtualChuRuKuDanTypeName;
                    report.FieldByDBName("GetDept").AsString = CurrentUser.DepartmentName;
                    report.FieldByDBName("SendDept").AsString = _danReport.VirtualSendGoodsDeptName;
                    report.FieldByDBName("GetWarehouse").AsString = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseName;
                    report.FieldByDBName("SendWarehouse").AsString = _danReport.VirtualSendWarehouseName;
                    report.FieldByDBName("Creator").AsString = _danReport.VirtualCreatorName;
                    report.FieldByDBName("Description").AsString = _danReport.Description;
                    report.FieldByDBName("State").AsString = state;
                    report.FieldByDBName("CreatPhoneNum").AsString = _creatPhoneNum;
                    report.FieldByDBName("ContactPhoneNum").AsString = _contactPhoneNum;
                    report.FieldByDBName("Sender").AsString = _sender;
                    foreach (IGRField field in report.DetailGrid.Recordset.Fields)
                    {
                        switch (field.RunningDBField)
                        {
                            case "GoodsName":
                                field.Value = danReport.GoodsName;
                                break;
                            case "ArtNo":
                                field.Value = danReport.ArtNo;
                                break;
                            case "Specification":
                                field.Value = danReport.Specification;
                                break;
                            case "Unit":
                                field.Value = danReport.VirtualUnitName;
                                break;
                            case "Quantity":
                                field.Value = danReport.VirtualPurchaseGoodsNum;
                                break;
                            case "GetGoodsNum":
                                field.Value = danReport.VirtualGetGoodsNum;
                                break;
                            case "SendGoodsNum":
                                field.Value = danReport.VirtualSendGoodsNum;
                                break;
                            case "Series":
                                field.Value = danReport.VirtualGoodsSeries;
                                break;
                        }
                    }
                    report.DetailGrid.Recordset.Post();
                }
            }

        }

        private void FillRecord(GridppReport report, IList<InvGoods> theDetail,int type)
        {
            string state = "";
            if (_danReport.State == 0)
            {
                state = "已发货";
            }
            else if (_danReport.State == 1)
            {
                state = "调配成功";
            }
            if (theDetail.Count <= 0)
            {
                report.DetailGrid.Recordset.Append();
                report.FieldByDBName("DanType").AsString = _danType;
                report.FieldByDBName("DanNo").AsString = _danReport.DanNo;
                report.FieldByDBName("CreatTime").AsDateTime = _danReport.CreatTime;
                report.FieldByDBName("ChuRuKuDanTypeId").AsString = _danReport.VirtualChuRuKuDanTypeName;
                report.FieldByDBName("GetDept").AsString = CurrentUser.DepartmentName;
                report.FieldByDBName("SendDept").AsString = _danReport.VirtualSendGoodsDeptName;
                report.FieldByDBName("GetWarehouse").AsString = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseName;
                report.FieldByDBName("SendWarehouse").AsString = _danReport.VirtualSendWarehouseName;
                report.FieldByDBName("Creator").AsString = _danReport.VirtualCreatorName;
                report.FieldByDBName("Description").AsString = _danReport.Description;
                report.FieldByDBName("State").AsString = state;
                report.FieldByDBName("FromWho").AsString = _danReport.FromWho;
                report.FieldByDBName("CreatPhoneNum").AsString = _creatPhoneNum;
                report.FieldByDBName("ContactPhoneNum").AsString = _contactPhoneNum;
                report.FieldByDBName("Sender").AsString = _sender;

                report.DetailGrid.Recordset.Post();
            }
            else
            {


                foreach (InvGoods danReport in theDetail)
                {
                    report.DetailGrid.Recordset.Append();
                    report.FieldByDBName("DanType").AsString = _danType;
                    report.FieldByDBName("DanNo").AsString = _danReport.DanNo;
                    report.FieldByDBName("CreatTime").AsDateTime = _danReport.CreatTime;
                    report.FieldByDBName("ChuRuKuDanTypeId").AsString = _danReport.VirtualChuRuKuDanTypeName;
                    report.FieldByDBName("GetDept").AsString = CurrentUser.DepartmentName;
                    report.FieldByDBName("SendDept").AsString = _danReport.VirtualSendGoodsDeptName;
                    report.FieldByDBName("GetWarehouse").AsString = CurrentUser.VirtualDepartment[0].DefautInvWarehouse.WarehouseName;
                    report.FieldByDBName("SendWarehouse").AsString = _danReport.VirtualSendWarehouseName;
                    report.FieldByDBName("Creator").AsString = _danReport.VirtualCreatorName;
                    report.FieldByDBName("Description").AsString = _danReport.Description;
                    report.FieldByDBName("State").AsString = state;
                    report.FieldByDBName("FromWho").AsString = _danReport.FromWho;
                    report.FieldByDBName("CreatPhoneNum").AsString = _creatPhoneNum;
                    report.FieldByDBName("ContactPhoneNum").AsString = _contactPhoneNum;
                    report.FieldByDBName("Sender").AsString = _sender;
                    foreach (IGRField field in report.DetailGrid.Recordset.Fields)
                    {
                        switch (field.RunningDBField)
                        {
                            case "GoodsName":
                                field.Value = danReport.GoodsName;
                                break;
                            case "ArtNo":
                                field.Value = danReport.ArtNo;
                                break;
                            case "Specification":
                                field.Value = danReport.Specification;
                                break;
                            case "Unit":
                                field.Value = danReport.VirtualUnitName;
                                break;
                            case "PriceCurrentRetail":
                                field.Value = danReport.PriceCurrentRetail;
                                break;
                            case "Quantity":
                                field.Value = danReport.VirtualPurchaseGoodsNum;
                                break;
                            case "GetGoodsNum":
                                field.Value = danReport.VirtualGetGoodsNum;
                                break;
                            case "SendGoodsNum":
                                field.Value = danReport.VirtualSendGoodsNum;
                                break;
                            case "Series":
                                field.Value = danReport.VirtualGoodsSeries;
                                break;
                        }
                    }
                    report.DetailGrid.Recordset.Post();
                }
            }

        }
        private void getInfo()
        {
            string[] danInfo = new string[2];
            try
            {
                danInfo = (string[])Tag;
                _danType = danInfo[0];
            }
            catch
            {
                _danType = "";
            }

            if (_danType=="要货入库单据")
            {
                getPurchaseIntoDetail();
            }
            else if (_danType == "调货入库单据")
            {
                getAllocationInDetail();
            }
            else if (_danType == "调货出库单据")
            {
                getAllocationOutDetail();
            }
            else if (_danType == "领用退货单据")
            {
                getReceiveInDetail();
            }
            else if (_danType == "领用出库单据")
            {
                getReceiveOutDetail();
            }
            else if (_danType == "顾客退货单据")
            {
                getReturnBackDetail();
            }
            else if (_danType == "报废出库单据")
            {
                getScrapOutDetail();
            }
            else if (_danType == "员工换劵单据")
            {
                getForSecuritiesDetail();
            }
            else
            { ViewBeforSave(); }
        }
        private void getGridReport()
        {
            getInfo();
            Enumeration getpath = new Enumeration();
            #region 隶属于的对应   二期报表

            //要货入库：{13,PURCHASEINTOPATH}
            //调货入库：{11,ALLOCATIONINPATH}
            //调货出库：{10,ALLOCATIONOUTPATH}
            //领用退货：{9,RECEIVEINPATH}
            //领用出库：{8,RECEIVEOUTPATH}
            //顾客退货：{7,RETURNBACKPATH}
            //报废出库：{12,SCRAPOUTPATH}
            //员工换劵：{15,FORSECURITIESPATH}

            #endregion
            switch (_danType)
            {
                case "要货入库单据":
                    getpath.EnumValue = "PURCHASEINTOPATH";
                    break;
                case "调货入库单据":
                    getpath.EnumValue = "ALLOCATIONINPATH";
                    break;
                case "调货出库单据":
                    getpath.EnumValue = "ALLOCATIONOUTPATH";
                    break;
                case "领用退货单据":
                    getpath.EnumValue = "RECEIVEINPATH";
                    break;
                case "领用出库单据":
                    getpath.EnumValue = "RECEIVEOUTPATH";
                    break;
                case "顾客退货单据":
                    getpath.EnumValue = "RETURNBACKPATH";
                    break;
                case "报废出库单据":
                    getpath.EnumValue = "SCRAPOUTPATH";
                    break;
                case "员工换劵单据":
                    getpath.EnumValue = "FORSECURITIESPATH";
                    break;
            }
            List<Models.SysManager.Enumeration> locationList = SysEnumerations.Where(p => p.EnumValue == getpath.EnumValue).ToList();
            _gridppReport.LoadFromFile(AppDomain.CurrentDomain.BaseDirectory + locationList[0].Remarks);
        }

        #region 对应单据的部门信息
        
        private void getPurchaseIntoDetail()
        {
            string[] danInfo = new string[2];
            danInfo = (string[])Tag;
            //赋值一张入出库单信息
            _danReport = ServiceManager.InvChuRuKuDanService.FindById(Convert.ToInt32(danInfo[1]));
            //发货仓库
            if (_danReport.VirtualSendWarehouseName == null)
            {
                InvWarehouse invwareh = ServiceManager.InvWarehouseService.FindById(_danReport.ExWarehouseId);
                _danReport.VirtualSendWarehouseName = invwareh.WarehouseName;
                _danReport.VirtualSendGoodsDeptName = ServiceManager.SysDepartmentService.FindById(invwareh.LiShuYuDept).Depname;
            }
            IList<InvCaiGouDan> danList = ServiceManager.InvCaiGouDanService.FindAll(new InvCaiGouDan() { CaiGouDanId = _danReport.CaiGouDanId });
            if (danList.Count == 1)
            {
                IList<SysUser> userlist = ServiceManager.SysUserService.FindAll(new SysUser() { Userid = danList[0].Creator});
                if (userlist.Count == 1)
                {
                    _sender = userlist[0].Truename;
                }
            }
            IList<InvWarehouse> invwarehouseList = ServiceManager.InvWarehouseService.FindAll(new InvWarehouse() { WarehouseId= _danReport.FromWhich });
            if (invwarehouseList.Count > 0)
            {
                IList<SysDepartment> depList = ServiceManager.SysDepartmentService.FindAll(new SysDepartment() { Id = invwarehouseList[0].LiShuYuDept,IsStore=-1,ParentId=-1});
                if (depList.Count > 0)
                {
                    //显示发送单位的联系方式
                    _contactPhoneNum = depList[0].Telephone;
                }
            }
            //赋值一张采购单信息
            var danReportDetail = new InvCaiGouDanGoods();
            danReportDetail.CaiGouDanId = _danReport.CaiGouDanId;
            _danReportDetail = ServiceManager.InvCaiGouDanGoodsService.FindAll(danReportDetail);
        }

        private void getAllocationOutDetail()
        {
            string[] danInfo = new string[2];
            danInfo = (string[])Tag;
            //赋值一张入出库单信息
            var danList = ServiceManager.InvChuRuKuDanService.FindAllInfo(new InvChuRuKuDan() { ChuRuKuDanId = Convert.ToInt32(danInfo[1]) });
            if (danList.Count > 0)
            {
                _danReport = danList[0];
                _chuRuKuDanDetail = _danReport.VirtualInvChuRuKuDanGoods;
                List<InvGoods> theList = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
                _goodsListDetail = theList;
            }
            IList<InvWarehouse> invwarehouseList = ServiceManager.InvWarehouseService.FindAll(new InvWarehouse() { WarehouseId = _danReport.FromWhich });
            if (invwarehouseList.Count > 0)
            {
                IList<SysDepartment> depList = ServiceManager.SysDepartmentService.FindAll(new SysDepartment() { Id = invwarehouseList[0].LiShuYuDept, IsStore = -1, ParentId = -1 });
                if (depList.Count > 0)
                {
                    //显示发送单位的联系方式
                    _contactPhoneNum = depList[0].Telephone;
                }
            }
            _chuRuKuDanDetail.Clear();
        }

        private void getAllocationInDetail()
        {
            string[] danInfo = new string[2];
            danInfo = (string[])Tag;
            //赋值一张入出库单信息
            var danList = ServiceManager.InvChuRuKuDanService.FindAllInfo(new InvChuRuKuDan() { ChuRuKuDanId = Convert.ToInt32(danInfo[1]) });
            if (danList.Count > 0)
            {
                _danReport = danList[0];
                _chuRuKuDanDetail = _danReport.VirtualInvChuRuKuDanGoods;
                List<InvGoods> theList = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
                _goodsListDetail = theList;
            }
            IList<InvWarehouse> invwarehouseList = ServiceManager.InvWarehouseService.FindAll(new InvWarehouse() { WarehouseId= _danReport.ExWarehouseId});
            if (invwarehouseList.Count > 0)
            {
                IList<SysDepartment> depList = ServiceManager.SysDepartmentService.FindAll(new SysDepartment() { Id = invwarehouseList[0].LiShuYuDept, IsStore = 1, ParentId = -1});
                if (depList.Count > 0)
                {
                    //显示发送单位的联系方式
                    _contactPhoneNum = depList[0].Telephone;
                }
            }
            _chuRuKuDanDetail.Clear();
        }

        private void getReturnBackDetail()
        {
            string[] danInfo = new string[2];
            danInfo = (string[])Tag;
            //赋值一张入出库单信息
            var danList = ServiceManager.InvChuRuKuDanService.FindAllInfo(new InvChuRuKuDan() { ChuRuKuDanId = Convert.ToInt32(danInfo[1]) });
            if (danList.Count > 0)
            {
                _danReport = danList[0];
                _chuRuKuDanDetail = _danReport.VirtualInvChuRuKuDanGoods;
                List<InvGoods> theList = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
                _goodsListDetail = theList;
            }
            _sender = _danReport.FromWho;
            _contactPhoneNum = _danReport.Remark;
            _type = 1;
            _chuRuKuDanDetail.Clear();
        }

        private void getReceiveInDetail()
        {
            string[] danInfo = new string[2];
            danInfo = (string[])Tag;
            //赋值一张入出库单信息
            var danList = ServiceManager.InvChuRuKuDanService.FindAllInfo(new InvChuRuKuDan() { ChuRuKuDanId = Convert.ToInt32(danInfo[1]) });
            if (danList.Count > 0)
            {
                _danReport = danList[0];
                _chuRuKuDanDetail = _danReport.VirtualInvChuRuKuDanGoods;
                List<InvGoods> theList = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
                _goodsListDetail = theList;
            }
            _sender = _danReport.FromWho;
            IList<InvWarehouse> invwarehouseList = ServiceManager.InvWarehouseService.FindAll(new InvWarehouse() { WarehouseId= _danReport.ExWarehouseId});
            if (invwarehouseList.Count > 0)
            {
                IList<SysDepartment> depList = ServiceManager.SysDepartmentService.FindAll(new SysDepartment() { Id = invwarehouseList[0].LiShuYuDept, IsStore =1, ParentId = -1});
                if (depList.Count > 0)
                {
                    //显示发送单位的联系方式
                    _contactPhoneNum = depList[0].Telephone;
                }
            }
            _type = 1;
            _chuRuKuDanDetail.Clear();
        }

        private void getReceiveOutDetail()
        {
            string[] danInfo = new string[2];
            danInfo = (string[])Tag;
            //赋值一张入出库单信息
            var danList = ServiceManager.InvChuRuKuDanService.FindAllInfo(new InvChuRuKuDan() { ChuRuKuDanId = Convert.ToInt32(danInfo[1]) });
            if (danList.Count > 0)
            {
                _danReport = danList[0];
                _chuRuKuDanDetail = _danReport.VirtualInvChuRuKuDanGoods;
                List<InvGoods> theList = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
                _goodsListDetail = theList;
            }
            _sender = _danReport.FromWho;
            IList<InvWarehouse> invwarehouseList = ServiceManager.InvWarehouseService.FindAll(new InvWarehouse() { WarehouseId= _danReport.ExWarehouseId});
            if (invwarehouseList.Count > 0)
            {
                IList<SysDepartment> depList = ServiceManager.SysDepartmentService.FindAll(new SysDepartment() { Id = invwarehouseList[0].LiShuYuDept , IsStore = 1, ParentId = -1});
                if (depList.Count > 0)
                {
                    //显示发送单位的联系方式
                    _contactPhoneNum = depList[0].Telephone;
                }
            }
            _type = 1;
            _chuRuKuDanDetail.Clear();
        }

        private void getScrapOutDetail()
        {
            string[] danInfo = new string[2];
            danInfo = (string[])Tag;
            //赋值一张入出库单信息
            var danList = ServiceManager.InvChuRuKuDanService.FindAllInfo(new InvChuRuKuDan() { ChuRuKuDanId = Convert.ToInt32(danInfo[1]) });
            if (danList.Count > 0)
            {
                _danReport = danList[0];
                _chuRuKuDanDetail = _danReport.VirtualInvChuRuKuDanGoods;
                List<InvGoods> theList = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
                _goodsListDetail = theList;
            }
            _type = 1;
            _chuRuKuDanDetail.Clear();
        }

        private void getForSecuritiesDetail()
        {
            string[] danInfo = new string[2];
            danInfo = (string[])Tag;
            //赋值一张入出库单信息
            var danList = ServiceManager.InvChuRuKuDanService.FindAllInfo(new InvChuRuKuDan() { ChuRuKuDanId = Convert.ToInt32(danInfo[1]) });
            if (danList.Count > 0)
            {
                _danReport = danList[0];
                _chuRuKuDanDetail = _danReport.VirtualInvChuRuKuDanGoods;
                List<InvGoods> theList = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
                _goodsListDetail = theList;
            }
            _sender = _danReport.FromWho;
            _type = 1;
            _chuRuKuDanDetail.Clear();
        }
        #endregion

        private void ViewBeforSave()
        {
            InvChuRuKuDan danReport = (InvChuRuKuDan)Tag;
            InvChuRuKuDanType chuRuKuDanType = ServiceManager.InvChuRuKuDanTypeService.FindAll(new InvChuRuKuDanType
            {
                ChuRuKuDanTypeId = danReport.ChuRuKuDanTypeId
            })[0];
            var mark = chuRuKuDanType.Mark;
            switch (mark)
            {
                //要货入库
                case "13":
                    _danType = "要货入库单据";
                    PurchaseIntoPreview();
                    break;
                //调货入库
                case "11":
                    _danType = "调货入库单据";
                    AllocationInPreview();
                    break;
                //调货出库
                case "10":
                    _danType = "调货出库单据";
                    AllocationOutPreview();
                    break;
                //领用退货
                case "9":
                    _danType = "领用退货单据";
                    ReceiveInPreview();
                    break;
                //领用出库
                case "8":
                    _danType = "领用出库单据";
                    ReceiveOutPreview();
                    break;
                //顾客退货
                case "7":
                    _danType = "顾客退货单据";
                    ReturnBackPreview();
                    break;
                //报废出库
                case "12":
                    _danType = "报废出库单据";
                    ScrapOutPreview();
                    break;
                //员工换劵
                case "15":
                    _danType = "员工换劵单据";
                    ForSecuritiesPreview();
                    break;
            }
        }
        private void PurchaseIntoPreview()
        {
            InvChuRuKuDan danReport = (InvChuRuKuDan)Tag;
            _danReport = danReport;
            if (danReport.CaiGouDanId != 0)
            {
                _danReportDetail = ServiceManager.InvCaiGouDanGoodsService.FindAll(new InvCaiGouDanGoods() { CaiGouDanId = danReport.CaiGouDanId });
            }
            else
            {
                _danReportDetail.Add(new InvCaiGouDanGoods());
            }

        }

        private void AllocationOutPreview()
        {
            InvChuRuKuDan danReport = (InvChuRuKuDan)Tag;
            _danReport = danReport;
            _chuRuKuDanDetail = danReport.VirtualInvChuRuKuDanGoods;
            _goodsListDetail =  ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
            if (_goodsListDetail.Count == 0)
            {
                _goodsListDetail.Add(new InvGoods());
            }
            _chuRuKuDanDetail.Clear();
        }

        private void AllocationInPreview()
        {
            InvChuRuKuDan danReport = (InvChuRuKuDan)Tag;
            _danReport = danReport;
            _chuRuKuDanDetail = danReport.VirtualInvChuRuKuDanGoods;
            _goodsListDetail = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
            if (_goodsListDetail.Count == 0)
            {
                _goodsListDetail.Add(new InvGoods());
            }
            _chuRuKuDanDetail.Clear();
        }

        private void ReceiveInPreview()
        {
            InvChuRuKuDan danReport = (InvChuRuKuDan)Tag;
            _danReport = danReport;
            _chuRuKuDanDetail = danReport.VirtualInvChuRuKuDanGoods;
            _goodsListDetail = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
            if (_goodsListDetail.Count == 0)
            {
                _goodsListDetail.Add(new InvGoods());
            }
            _chuRuKuDanDetail.Clear();
            _type = 1;
        }

        private void ReceiveOutPreview()
        {
            InvChuRuKuDan danReport = (InvChuRuKuDan)Tag;
            _danReport = danReport;
            _chuRuKuDanDetail = danReport.VirtualInvChuRuKuDanGoods;
            _goodsListDetail = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
            if (_goodsListDetail.Count == 0)
            {
                _goodsListDetail.Add(new InvGoods());
            }
            _chuRuKuDanDetail.Clear();
            _type = 1;
        }

        private void ScrapOutPreview()
        {
            InvChuRuKuDan danReport = (InvChuRuKuDan)Tag;
            _danReport = danReport;
            _chuRuKuDanDetail = danReport.VirtualInvChuRuKuDanGoods;
            _goodsListDetail = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
            if (_goodsListDetail.Count == 0)
            {
                _goodsListDetail.Add(new InvGoods());
            }
            _chuRuKuDanDetail.Clear();
            _type = 1;
        }

        private void ReturnBackPreview()
        {
            InvChuRuKuDan danReport = (InvChuRuKuDan)Tag;
            _danReport = danReport;
            _chuRuKuDanDetail = danReport.VirtualInvChuRuKuDanGoods;
            _goodsListDetail = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
            if (_goodsListDetail.Count == 0)
            {
                _goodsListDetail.Add(new InvGoods());
            }
            _chuRuKuDanDetail.Clear();
            _type = 1;
        }

        private void ForSecuritiesPreview()
        {
            InvChuRuKuDan danReport = (InvChuRuKuDan)Tag;
            _danReport = danReport;
            _chuRuKuDanDetail = danReport.VirtualInvChuRuKuDanGoods;
            _goodsListDetail = ConvertInvChuRuKuDanGoods2InvGoods(_chuRuKuDanDetail);
            if (_goodsListDetail.Count == 0)
            {
                _goodsListDetail.Add(new InvGoods());
            }
            _chuRuKuDanDetail.Clear();
            _type = 1;
        }



        private List<InvGoods> ConvertInvChuRuKuDanGoods2InvGoods(IEnumerable<InvChuRuKuDanGoods> invChuRuKuDanGoods)
        {
            return invChuRuKuDanGoods.Select(invChuRuKuDanGood => new InvGoods
            {
                GoodsId = invChuRuKuDanGood.GoodsId,
                ArtNo = invChuRuKuDanGood.VirtualGoodsArtNo,
                GoodsName = invChuRuKuDanGood.VirtualGoodsName,
                Specification = invChuRuKuDanGood.VirtualGoodsSpecification,
                VirtualUnitName = invChuRuKuDanGood.VirtualGoodsUnit,
                VirtualGetGoodsNum = invChuRuKuDanGood.VirtualRealChuRuKuShu,
                VirtualSendGoodsNum = invChuRuKuDanGood.VirtualRealExWareHouseNum,
                VirtualPurchaseGoodsNum = invChuRuKuDanGood.ChuRuKuShu,
                VirtualGoodsSeries = invChuRuKuDanGood.VirtualGoodsSeries
            }).ToList();
        }
    }
}
