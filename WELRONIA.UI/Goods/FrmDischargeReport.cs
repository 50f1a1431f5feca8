/*
 * Handles the form's load event, filling the report and handing it to a preview control.
 */
using System;
using System.Windows.Forms;
using grproLib;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Goods
{
    public partial class FrmDischargeReport : BaseForm
    {
        /// <summary>
        /// 读取单据、按单据类型载入报表模板（模板会清空记录，故先载模板再填记录），然后交给预览控件显示
        /// </summary>
        private void FrmDischargeReport_Load(object sender, EventArgs e)
        {
            getGridReport();
            ReportFetchRecord();
            // Assigned only after both calls above, so the control is given the report with its
            // records in place.
            grvDischarge.Report = _gridppReport;
        }
    }
}
