/*
 * Holds two lists, Employee records and StaffPercentageTable rows, for the cash form; it has no
 * behavior of its own.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.BLL.CashManage;
using WELRONIA.Models.CashManage;
using WELRONIA.UIProcess;
using WELRONIA.Utility;
using WELRONIA.Models.SysManager;
using WELRONIA.BLL.SysManager;
using DevComponents.DotNetBar;

namespace WELRONIA.UI.CashManage
{
    public partial class FrmMainCash : BaseForm
    {
        /// <summary>
        /// Neither list is initialized here, so both stay null until a caller assigns them.
        /// </summary>
        public class StaffPercentageCopyInfo
        {
            /// <summary>
            /// 计入营销人员列表
            /// </summary>
            public List<Employee> Employees { get; set; }
            /// <summary>
            /// 员工提成列表
            /// </summary>
            public List<StaffPercentageTable> StaffPercentageTable { get; set; }
        }
    }
}
