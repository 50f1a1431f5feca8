/*
 * Lets the user tick several usable combos and returns them in Tag on OK. Load sets up the
 * columns, inserts the checkbox column, and binds every combo whose Status is "USABLE". OK drops
 * the placeholder row that appears in an empty grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.ProjectManage;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Project
{
    /// <summary>
    /// 挑选套餐（勾选多个）：确定后 Tag 为选中的套餐 List&lt;Combos&gt;，取消时 Tag 为 null
    /// </summary>
    public partial class FrmChooseCombos : BaseForm
    {
        public FrmChooseCombos()
        {
            InitializeComponent();
        }

        private void FrmChooseCombos_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(GvCombos, new List<GridColumnEntity>
            {
                new GridColumnEntity("编号", "CombosCode"),
                new GridColumnEntity("套餐名称", "CombosName"),
                new GridColumnEntity("单价", "UnitPrice"),
                new GridColumnEntity("综合次数", "SynthesizeTimes")
            });
            // Goes in at index 0, ahead of the four data columns set up just above.
            ChooseColumn.Add(GvCombos);
            // Only combos with Status "USABLE" are offered.
            GridBind<Combos>.BindGridView(GvCombos, ServiceManager.CombosService.FindAll(new Combos { Status = "USABLE" }));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // 空表的占位行不算
            this.Tag = ChooseColumn.Checked<Combos>(GvCombos).Where(c => c.CombosId > 0).ToList();
            // With nothing ticked, Tag is an empty list rather than null.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Tag is not set here.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
