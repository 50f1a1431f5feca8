/*
 * Shows the projects attached to one free card, chosen by the card number passed to the
 * constructor, and lets the user tick several of them. On load the card is looked up by number,
 * its sale projects are fetched by that card's FreeCardId, and the list is bound with a check
 * column. OK returns the ticked projects whose ProjectId is above zero in Tag, as a
 * List<FreeCardSaleProject>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.UI.Project;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 挑选体验卡上的项目（勾选多个）：确定后 Tag 为选中的 List&lt;FreeCardSaleProject&gt;
    /// </summary>
    public partial class FrmChooseFreeCardProject : BaseForm
    {
        /// <summary>
        /// Set once by the constructor and read only in the Load handler to find the card.
        /// </summary>
        private readonly string _freeCardNo;

        public FrmChooseFreeCardProject(string freeCardNo)
        {
            InitializeComponent();
            _freeCardNo = freeCardNo;
        }

        private void FrmChooseFreeCardProject_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(GvProjects, new List<GridColumnEntity>
            {
                new GridColumnEntity("编号", "VirtualProjectCode"),
                new GridColumnEntity("项目名称", "VirtualProjectName"),
                new GridColumnEntity("类别", "VirtualProjecTypeName"),
                new GridColumnEntity("单价", "VirtualUnitPrice"),
                new GridColumnEntity("剩余次数", "LastedNum")
            });
            // The check column is added to GvProjects here, and btnOk_Click later reads the ticks
            // back from the same grid through ChooseColumn.Checked.
            ChooseColumn.Add(GvProjects);
            var projects = new List<FreeCardSaleProject>();
            IList<FreeCard> cards = ServiceManager.FreeCardService.FindAll(new FreeCard { FreeCardNo = _freeCardNo });
            // If no card matches, the grid is bound to an empty list. If several match, only the
            // first one's projects are shown.
            if (cards.Count > 0)
            {
                projects.AddRange(ServiceManager.FreeCardSaleProjectService.FindAll(new FreeCardSaleProject { FreeCardId = cards[0].FreeCardId }));
            }
            GridBind<FreeCardSaleProject>.BindGridView(GvProjects, projects);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // 空表的占位行不算
            this.Tag = ChooseColumn.Checked<FreeCardSaleProject>(GvProjects).Where(p => p.ProjectId > 0).ToList();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
