/*
 * Fills and shows the 要货单 print report, using either an order id or an InvCaiGouDan object that
 * the caller puts in Tag before the form loads. On Load, the template path is looked up in the
 * system enumerations and the template file is loaded into the shared _gridppReport.
 * ReportFetchRecord then picks the FillRecord overload from the runtime type of Tag. Both
 * overloads write the order's header values into every detail record they append, plus goods
 * columns per line, and finally the report is handed to the viewer control. The four string fields
 * are scratch state that each FillRecord call sets before it writes rows.
 */
#region 引用
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using WELRONIA.Utility;
using grproLib;
using MessageBox=System.Windows.Forms.MessageBox;

#endregion 引用

namespace WELRONIA.UI.Goods
{
    /// <summary>
    /// 要货单打印报表
    /// </summary>
    public partial class FrmOrderReport : BaseForm
    {
        /// <summary>
        /// The one report instance used by Load, both FillRecord overloads and the viewer. Rows are
        /// appended to its DetailGrid recordset, so it must already hold a loaded template when
        /// filling starts.
        /// </summary>
        private readonly GridppReport _gridppReport = new GridppReport();
        #region 私有变量
        /// <summary>
        /// 要货人的联系方式
        /// </summary>
        private string CreatPhoneNum = "";
        /// <summary>
        /// 联系人的联系方式
        /// </summary>
        private string ContactPhoneNum="";
        /// <summary>
        /// 制单人的名字
        /// </summary>
        private string CreatorName="";
        /// <summary>
        /// 联系人
        /// </summary>
        private string Sender="";
        #endregion 私有变量

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmOrderReport()
        {
            InitializeComponent();
        }
        #endregion 构造函数

        #region 窗体事件处理
        /// <summary>
        /// 载入要货单报表模板（模板会清空记录，故先载模板再填记录），然后交给预览控件显示
        /// </summary>
        private void FrmOrderReport_Load(object sender, EventArgs e)
        {
            // Finds the enumeration entry whose EnumValue is "PURCHASEPATH". With LINQ First, a
            // missing entry throws here, before any template is loaded.
            Enumeration path = SysEnumerations.First(p => p.EnumValue == "PURCHASEPATH");
            // Remarks is joined straight onto the application base directory with no separator
            // added, so it must hold a path relative to that directory.
            _gridppReport.LoadFromFile(AppDomain.CurrentDomain.BaseDirectory + path.Remarks);
            // Records are filled after LoadFromFile, so the template load cannot wipe the rows
            // just added.
            ReportFetchRecord();
            // The viewer gets the report only after it is filled, so the first preview already
            // shows the order data.
            axGRPrintViewer1.Report = _gridppReport;
        }

        private void ReportFetchRecord()
        {
            // Tag must be set before the form loads. A null Tag makes GetType throw, and the form
            // shows no report.
            Type tip = Tag.GetType();
            // This is an exact type test on the boxed value. An int Tag such as 42 goes to the id
            // overload, which reads order 42 from the service layer.
            if (tip == typeof (int))
            {
                FillRecord(_gridppReport, (int) Tag);
            }
            else
            {
               
                // Any non-int Tag is cast to InvCaiGouDan. A Tag of any other type throws
                // InvalidCastException at this cast.
                InvCaiGouDan axphAccessory = (InvCaiGouDan)Tag;
                FillRecord(_gridppReport, axphAccessory);
            }
        }
        #endregion 窗体事件处理

        #region 自定义方法
        private void FillRecord(GridppReport report, InvCaiGouDan invCaiGouDan)//用于在打印报表前初始化报表状态
        {

            // Maps the stored state code to the label printed in the State column. For example,
            // "2" becomes 待入库. Any code other than "0" to "3" leaves the label empty.
            string state = "";
            if (invCaiGouDan.State == "0")
            {
                state = "草稿";
            }
            else if (invCaiGouDan.State == "1")
            {
                state = "待审核";
            }
            else if (invCaiGouDan.State == "2")
            {
                state = "待入库";
            }
            else if (invCaiGouDan.State == "3")
            {
                state = "已入库";
            }

            Sender = invCaiGouDan.AboutPeople;
            ContactPhoneNum = invCaiGouDan.Tel;
            // The 要货人 phone comes from the logged-in user's first department, not from the order.
            CreatPhoneNum = CurrentUser.VirtualDepartment[0].Telephone;
            // Looks up the creator by example, using a SysUser with only Userid set. CreatorName
            // changes only when exactly one user matches; otherwise it keeps its earlier value,
            // which starts as "".
            IList<SysUser> creater = ServiceManager.SysUserService.FindAll(new SysUser() { Userid = invCaiGouDan.Creator });
            if (creater.Count == 1)
            {
                CreatorName = creater[0].Truename;
            }
            if (invCaiGouDan != null)
            {
                // An order with no goods lines still gets one record, so the header fields have a
                // row to print on.
                if (invCaiGouDan.VirtualInvCaiGouDanGoods.Count <= 0)
                {
                    report.DetailGrid.Recordset.Append();
                    report.FieldByDBName("CaiGouDanNo").AsString = invCaiGouDan.CaiGouDanNo;
                    report.FieldByDBName("CreatTime").AsDateTime = invCaiGouDan.CreatTime;
                    report.FieldByDBName("Warehouse").AsString = invCaiGouDan.VirtualDeptName;
                    report.FieldByDBName("WarehouseName").AsString = invCaiGouDan.VirtualWarehouseName;
                    report.FieldByDBName("LiSuYuDept").AsString = invCaiGouDan.VirtualGetGoodsDeptName;
                    report.FieldByDBName("SendDept").AsString = invCaiGouDan.VirtualSendGoodsDeptName;
                    report.FieldByDBName("AboutPeople").AsString = invCaiGouDan.AboutPeople;
                    report.FieldByDBName("Tel").AsString = invCaiGouDan.Tel;

                    report.FieldByDBName("Remark").AsString = invCaiGouDan.Description;
                    report.FieldByDBName("Creator").AsString = CreatorName;
                    report.FieldByDBName("State").AsString = state;

                    report.FieldByDBName("CreatPhoneNum").AsString = CreatPhoneNum;
                    report.FieldByDBName("ContactPhoneNum").AsString = ContactPhoneNum;
                    report.FieldByDBName("Sender").AsString = Sender;
                }
                else
                {
                    if (invCaiGouDan.VirtualInvCaiGouDanGoods.Count > 0)
                    {
                        // Appends one record per item. Every record repeats the same header
                        // values, so an order with 3 items gives 3 rows that each carry the order
                        // number, departments, contacts and state.
                        foreach (var vg in invCaiGouDan.VirtualInvGoodsGoods)
                        {
                            report.DetailGrid.Recordset.Append();
                            report.FieldByDBName("CaiGouDanNo").AsString = invCaiGouDan.CaiGouDanNo;
                            report.FieldByDBName("CreatTime").AsDateTime = invCaiGouDan.CreatTime;
                            report.FieldByDBName("Warehouse").AsString = invCaiGouDan.VirtualDeptName;
                            report.FieldByDBName("WarehouseName").AsString = invCaiGouDan.VirtualWarehouseName;
                            report.FieldByDBName("LiSuYuDept").AsString = invCaiGouDan.VirtualGetGoodsDeptName;
                            report.FieldByDBName("SendDept").AsString = invCaiGouDan.VirtualSendGoodsDeptName;
                            report.FieldByDBName("AboutPeople").AsString = invCaiGouDan.AboutPeople;
                            report.FieldByDBName("Tel").AsString = invCaiGouDan.Tel;

                            report.FieldByDBName("Remark").AsString = invCaiGouDan.Description;
                            report.FieldByDBName("Creator").AsString = CreatorName;
                            report.FieldByDBName("State").AsString = state;

                            report.FieldByDBName("CreatPhoneNum").AsString = CreatPhoneNum;
                            report.FieldByDBName("ContactPhoneNum").AsString = ContactPhoneNum;
                            report.FieldByDBName("Sender").AsString = Sender;
                            // Goods columns are matched by each field's RunningDBField name.
                            // Fields whose names are not in the switch keep whatever the
                            // FieldByDBName writes above set, or stay empty.
                            foreach (IGRField fl in report.DetailGrid.Recordset.Fields)
                            {
                                switch (fl.RunningDBField)
                                {
                                    case "GoodsName":
                                        fl.Value = vg.GoodsName;
                                        break;
                                    case "ArtNo":
                                        fl.Value = vg.ArtNo;
                                        break;
                                    case "Specification":
                                        fl.Value = vg.Specification;
                                        break;
                                    case "Model":
                                        fl.Value = vg.Model;
                                        break;
                                    case "Unit":
                                        fl.Value = vg.VirtualGoodsUnitName;
                                        break;
                                    case "PriceCurrentRetail":
                                        fl.Value = vg.PriceCurrentRetail;
                                        break;
                                    case "Cost":
                                        fl.Value = vg.Cost;
                                        break;
                                    case "Quantity":
                                        fl.Value = vg.VirtualPurchaseGoodsNum;
                                        break;
                                }
                            }
                            // Post commits the appended record to the recordset before the next
                            // Append starts a new one.
                            report.DetailGrid.Recordset.Post();
                        }
                    }
                }
               
               
            }
        }
        private void FillRecord(GridppReport report, int id)//用于在打印报表前初始化报表状态
        {
            // Reloads the order by id, so the report reflects the stored order rather than any
            // unsaved object.
            InvCaiGouDan invCaiGouDan = ServiceManager.InvCaiGouDanService.FindById(id);

            // A query-by-example object with only CaiGouDanId set. FindAll on it fetches the goods
            // lines that belong to this order.
            InvCaiGouDanGoods invCaiGouDanGoods = new InvCaiGouDanGoods();
            invCaiGouDanGoods.CaiGouDanId = invCaiGouDan.CaiGouDanId;

            IList<InvCaiGouDanGoods> invAllocateOrderItemList =
                ServiceManager.InvCaiGouDanGoodsService.FindAll(invCaiGouDanGoods);

            // Same creator lookup as the object overload. The name is kept only when exactly one
            // user matches the creator id.
            IList<SysUser> creater = ServiceManager.SysUserService.FindAll(new SysUser(){Userid = invCaiGouDan.Creator});
            if(creater.Count==1)
            {
                CreatorName = creater[0].Truename;
            }
            string state = "";
            if (invCaiGouDan.State == "0")
            {
                state = "草稿";
            }
            else if (invCaiGouDan.State == "1")
            {
                state = "待审核";
            }
            else if (invCaiGouDan.State == "2")
            {
                state = "待入库";
            }
            else if (invCaiGouDan.State == "3")
            {
                state = "已入库";
            }

            Sender = invCaiGouDan.AboutPeople;
            ContactPhoneNum = invCaiGouDan.Tel;
            // As in the object overload, the 要货人 phone is the current user's first department
            // telephone.
            CreatPhoneNum = CurrentUser.VirtualDepartment[0].Telephone;
            // An order with no stored lines gets one posted header-only record, so the report
            // still prints the order header.
            if (invAllocateOrderItemList.Count <= 0)
            {
                report.DetailGrid.Recordset.Append();
                report.FieldByDBName("CaiGouDanNo").AsString = invCaiGouDan.CaiGouDanNo;
                report.FieldByDBName("CreatTime").AsDateTime = invCaiGouDan.CreatTime;
                report.FieldByDBName("Warehouse").AsString = invCaiGouDan.VirtualDeptName;
                report.FieldByDBName("WarehouseName").AsString = invCaiGouDan.VirtualWarehouseName;
                report.FieldByDBName("LiSuYuDept").AsString = invCaiGouDan.VirtualGetGoodsDeptName;
                report.FieldByDBName("SendDept").AsString = invCaiGouDan.VirtualSendGoodsDeptName;
                report.FieldByDBName("AboutPeople").AsString = invCaiGouDan.AboutPeople;
                report.FieldByDBName("Tel").AsString = invCaiGouDan.Tel;

                report.FieldByDBName("Remark").AsString = invCaiGouDan.Description;
                report.FieldByDBName("Creator").AsString = CreatorName;
                report.FieldByDBName("State").AsString = state;

                report.FieldByDBName("CreatPhoneNum").AsString = CreatPhoneNum;
                report.FieldByDBName("ContactPhoneNum").AsString = ContactPhoneNum;
                report.FieldByDBName("Sender").AsString = Sender;
                report.DetailGrid.Recordset.Post();
            }
            // Appends one record per stored line, repeating the order header on each row so that
            // the template can show it beside every goods row.
            foreach (var invgoods in invAllocateOrderItemList)
            {
                report.DetailGrid.Recordset.Append();
                report.FieldByDBName("CaiGouDanNo").AsString = invCaiGouDan.CaiGouDanNo;
                // This path prints the order's CreatTime as the creation time.
                report.FieldByDBName("CreatTime").AsDateTime = invCaiGouDan.CreatTime;
                report.FieldByDBName("Warehouse").AsString = invCaiGouDan.VirtualDeptName;
                report.FieldByDBName("WarehouseName").AsString = invCaiGouDan.VirtualWarehouseName;
                report.FieldByDBName("LiSuYuDept").AsString = invCaiGouDan.VirtualGetGoodsDeptName;
                report.FieldByDBName("SendDept").AsString = invCaiGouDan.VirtualSendGoodsDeptName;
                report.FieldByDBName("AboutPeople").AsString = invCaiGouDan.AboutPeople;
                report.FieldByDBName("Tel").AsString = invCaiGouDan.Tel;

                report.FieldByDBName("Remark").AsString = invCaiGouDan.Description;
                report.FieldByDBName("Creator").AsString = CreatorName;
                report.FieldByDBName("State").AsString = state;

                report.FieldByDBName("CreatPhoneNum").AsString = CreatPhoneNum;
                report.FieldByDBName("ContactPhoneNum").AsString = ContactPhoneNum;
                report.FieldByDBName("Sender").AsString = Sender;
                // Goods details are written by RunningDBField name. Fields not named in the switch
                // are not touched for this row.
                foreach (IGRField fl in report.DetailGrid.Recordset.Fields)
                {
                    switch (fl.RunningDBField)
                    {
                        case "GoodsName":
                            // Name, article number, specification, model, unit, retail price and
                            // cost come from the first entry in the line's VirtualGoods list.
                            fl.Value = invgoods.VirtualGoods[0].GoodsName;
                            break;
                        case "ArtNo":
                            fl.Value = invgoods.VirtualGoods[0].ArtNo;
                            break;
                        case "Specification":
                            fl.Value = invgoods.VirtualGoods[0].Specification;
                            break;
                        case "Model":
                            fl.Value = invgoods.VirtualGoods[0].Model;
                            break;
                        case "Unit":
                            fl.Value = invgoods.VirtualGoods[0].VirtualGoodsUnitName;
                            break;
                        case "PriceCurrentRetail":
                            fl.Value = invgoods.VirtualGoods[0].PriceCurrentRetail;
                            break;
                        case "Cost":
                            fl.Value = invgoods.VirtualGoods[0].Cost;
                            break;
                        case "Quantity":
                            // Quantity is taken from the line itself (CaiGouShu), not from the
                            // goods record, so it shows the amount ordered on this line.
                            fl.Value = invgoods.CaiGouShu;
                            break;
                        
                    }
                }
                // Commits this line's record before the loop appends the next one.
                report.DetailGrid.Recordset.Post();
            }
        }

        #endregion 自定义方法
    }
}
