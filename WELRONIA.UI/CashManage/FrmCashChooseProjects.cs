/*
 * Lets the cashier tick several projects that a member card can still pay for, in one of two modes
 * fixed by the constructor. The normal mode lists the card's projects with times left and skips
 * those already on the bill. The gift mode lists gift projects with a remaining count and does not
 * look at the bill. Load picks the loader and adds a check column to the grid. OK puts the ticked
 * ProjectInfo objects in Tag before closing with an OK result, so the caller should read Tag only
 * after OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.UI.Project;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.CashManage
{
    /// <summary>
    /// 收银挑选会员卡上的项目（勾选多个）：按次卡、套餐卡剩余的项目，或卡上剩余的赠送项目。
    /// 确定后 Tag 为选中的 List&lt;ProjectInfo&gt;，带着套餐、会员套餐、剩余次数（赠送时还有赠送 Id）。
    /// </summary>
    public partial class FrmCashChooseProjects : BaseForm
    {
        private readonly MemberCardInfo _card;

        /// <summary>
        /// 单据上已有的项目，这些项目（同项目同会员套餐）不再列出
        /// </summary>
        private readonly List<ProjectInfo> _chosen = new List<ProjectInfo>();

        private readonly bool _gift;

        public FrmCashChooseProjects(List<ProjectInfo> chosen, MemberCardInfo card)
        {
            InitializeComponent();
            // Replaces the empty default list. The gift constructor does not set this field, and
            // the gift loader does not read it.
            _chosen = chosen;
            _card = card;
        }

        /// <summary>
        /// 挑选卡上的赠送项目（isGift 为 1）
        /// </summary>
        public FrmCashChooseProjects(MemberCardInfo card, int isGift)
        {
            InitializeComponent();
            _card = card;
            // Any value other than 1 leaves the form in the normal mode, though the caption still
            // changes.
            _gift = isGift == 1;
            this.Text = "选择赠送项目";
        }

        private void FrmCashChooseProjects_Load(object sender, EventArgs e)
        {
            MyGridView.InitGridView(GvProjects, new List<GridColumnEntity>
            {
                new GridColumnEntity("编号", "ProjectCode"),
                new GridColumnEntity("项目名称", "ProjectName"),
                new GridColumnEntity("所属套餐", "VirtualCombosName"),
                new GridColumnEntity("单价", "UnitPrice"),
                new GridColumnEntity("剩余次数", "VirtualLeavingTimes")
            });
            ChooseColumn.Add(GvProjects);
            GridBind<ProjectInfo>.BindGridView(GvProjects, _gift ? LoadGiftProjects() : LoadCardProjects());
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // 空表的占位行不算
            this.Tag = ChooseColumn.Checked<ProjectInfo>(GvProjects).Where(p => p.ProjectId > 0).ToList();
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 卡上还有剩余次数的项目（套餐项目带套餐的综合次数）
        /// </summary>
        private List<ProjectInfo> LoadCardProjects()
        {
            var projects = new List<ProjectInfo>();
            foreach (MemberCardProject mcp in ServiceManager.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = _card.MemberCardId }))
            {
                // A project counts as already chosen only when both the project id and the member
                // combo id match. For example, project 5 already taken from member combo 3 still
                // shows when the card also holds project 5 under member combo 7.
                if (mcp.LeavingTimes <= 0 || _chosen.Any(c => c.ProjectId == mcp.ProjectId && c.VirtualMemberCombosId == mcp.MemberCombosId))
                {
                    continue;
                }
                // Takes the first project info attached to the card project and fills its Virtual
                // fields with the combo and the remaining times shown in the grid.
                ProjectInfo project = mcp.VirtualProjectInfo[0];
                project.VirtualCombosId = mcp.CombosId;
                project.VirtualCombosName = mcp.VirtualCombosName;
                project.VirtualMemberCombosId = mcp.MemberCombosId;
                project.VirtualLeavingTimes = mcp.LeavingTimes;
                // Combined times are looked up only for card projects that belong to a member
                // combo; for the others this method does not set VirtualSynthesizeTimes.
                if (mcp.MemberCombosId > 0)
                {
                    project.VirtualSynthesizeTimes = ServiceManager.MemberCombosService.FindById(mcp.MemberCombosId).SynthesizeTimes;
                }
                projects.Add(project);
            }
            return projects;
        }

        /// <summary>
        /// 卡上还有剩余次数的赠送项目（不含赠送的商品）
        /// </summary>
        private List<ProjectInfo> LoadGiftProjects()
        {
            var projects = new List<ProjectInfo>();
            foreach (MemberCardProject mcp in ServiceManager.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = _card.MemberCardId }))
            {
                foreach (GiftInfo gift in ServiceManager.GiftInfoService.FindAll(new GiftInfo { MemberCardProjectId = mcp.MemberCardProjectId }))
                {
                    // A gift with no project id is not a project gift, and one with no remaining
                    // number cannot be used; both are skipped.
                    if (gift.ProjectId <= 0 || gift.LastedNum <= 0)
                    {
                        continue;
                    }
                    ProjectInfo project = ServiceManager.ProjectInfoService.FindById(gift.ProjectId);
                    // Carries the gift id and the gift's own combo ids. The remaining count shown
                    // is the gift's LastedNum, not the card project's times.
                    project.VirtualGiftInfoId = gift.GiftInfoId;
                    project.VirtualCombosId = gift.CombosId;
                    project.VirtualMemberCombosId = gift.MemberCombosId;
                    project.VirtualLeavingTimes = gift.LastedNum;
                    projects.Add(project);
                }
            }
            return projects;
        }
    }
}
