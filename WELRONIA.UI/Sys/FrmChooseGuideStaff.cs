/*
 * Narrows the staff picker to guide staff and caps the selection at the given count. It uses the
 * base parameterless constructor, so nothing is preselected and no position id is set.
 */
using System.Collections.Generic;
using System.Linq;
using WELRONIA.Models.SysManager;

namespace WELRONIA.UI.Sys
{
    /// <summary>
    /// 选择导购：本店职位为店长（1017）或前台（1033）的员工，Tag 返回 List&lt;Employee&gt;
    /// </summary>
    public class FrmChooseGuideStaff : FrmChooseCurrentOrgStaff
    {
        /// <param name="staffNumbers">最多可选的导购人数</param>
        public FrmChooseGuideStaff(int staffNumbers)
        {
            MaxCount = staffNumbers;
            Text = "选择导购";
        }

        /// <summary>
        /// An employee qualifies only by their first position code. Someone with no positions
        /// yields null and is dropped.
        /// </summary>
        protected override IList<Employee> FindStaff()
        {
            // 收银台默认导购也只认这两个职位（FrmMainCash.DefaultStaff）
            return base.FindStaff().Where(s => new[] { "1017", "1033" }.Contains(s.VirtualSysPositionInfo.Select(p => p.PositionCode).FirstOrDefault())).ToList();
        }
    }
}
