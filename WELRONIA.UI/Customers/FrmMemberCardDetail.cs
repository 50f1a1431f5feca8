/*
 * Shows one member card read-only. Load fetches the card by the id given to the constructor and
 * fills the labels with card and holder fields. It then sets up three grids and binds them to the
 * card's remaining projects, its combos and its operation history. Every query is filtered by that
 * same id, passed as MemberCardId on an otherwise empty example object. If the card is not found,
 * the form shows a message and closes before any grid is set up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Models.MemberManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 会员卡详情：卡、持卡人、剩余项目和套餐、操作记录
    /// </summary>
    public partial class FrmMemberCardDetail : BaseForm
    {
        /// <summary>
        /// Set once in the constructor and used by every query in Load, so the form never switches
        /// to another card.
        /// </summary>
        private readonly int _memberCardId;

        public FrmMemberCardDetail(int memberCardId)
        {
            InitializeComponent();
            _memberCardId = memberCardId;
        }

        private void FrmMemberCardDetail_Load(object sender, EventArgs e)
        {
            MemberCardInfo card = ServiceManager.MemberCardInfoService.FindById(_memberCardId);
            if (card == null)
            {
                MessageBox.Show("会员卡不存在！", "提示");
                Close();
                // The return is needed because Close does not end this handler, and the code below
                // reads fields of card.
                return;
            }
            lblCardNo.Text = "卡号：" + card.MemberCardNo;
            lblSaleType.Text = "卡种：" + card.VirtualSaleCardTypeName;
            lblCardType.Text = "级别：" + card.VirtualMemberCardTypeName;
            lblState.Text = "状态：" + card.VirtualStateName;
            lblBalance.Text = "余额：" + card.Balance;
            lblArrearage.Text = "欠款：" + card.Arrearage;
            lblPoints.Text = "积分：" + card.Points;
            lblDiscount.Text = "折扣：" + card.Discount;
            lblInsertDate.Text = "办卡日期：" + card.InsertDateTime.ToShortDateString();
            // Only the first VirtualMemberInfo entry is shown as the holder. With a null or empty
            // list, the three holder labels keep the text they already had.
            if (card.VirtualMemberInfo != null && card.VirtualMemberInfo.Count > 0)
            {
                lblMemberName.Text = "持卡人：" + card.VirtualMemberInfo[0].MemberName;
                lblMemberNo.Text = "会员编号：" + card.VirtualMemberInfo[0].MemberNo;
                lblTellPhone.Text = "手机：" + card.VirtualMemberInfo[0].TellPhone;
            }

            // Each GridColumnEntity pairs a header with the name of the model property it reads,
            // so these strings must match the property names exactly.
            MyGridView.InitGridView(gvProjects, new List<GridColumnEntity>
                {
                    new GridColumnEntity("项目编号", "VirtualProjectCode"),
                    new GridColumnEntity("项目名称", "VirtualProjectName"),
                    new GridColumnEntity("所属套餐", "VirtualCombosName"),
                    new GridColumnEntity("单价", "Price"),
                    new GridColumnEntity("总次数", "Times"),
                    new GridColumnEntity("剩余次数", "LeavingTimes"),
                    new GridColumnEntity("到期日", "Deadline"),
                });
            MyGridView.InitGridView(gvCombos, new List<GridColumnEntity>
                {
                    new GridColumnEntity("套餐名称", "VirtualcombsName"),
                    new GridColumnEntity("剩余次数", "SynthesizeTimes"),
                    new GridColumnEntity("是否用完", "IsFinished"),
                });
            MyGridView.InitGridView(gvHistory, new List<GridColumnEntity>
                {
                    new GridColumnEntity("时间", "Time"),
                    new GridColumnEntity("操作", "Operation"),
                    new GridColumnEntity("说明", "Remark"),
                });
            GridBind<MemberCardProject>.BindGridView(gvProjects,
                ServiceManager.MemberCardProjectService.FindAll(new MemberCardProject { MemberCardId = _memberCardId }));
            // Combos are loaded into a list first because each one needs its VirtualcombsName
            // filled from CombosService before binding. That costs one FindById per combo, so
            // three combos mean three extra lookups.
            IList<MemberCombos> combos = ServiceManager.MemberCombosService.FindAll(new MemberCombos { MemberCardId = _memberCardId });
            foreach (MemberCombos memberCombos in combos)
            {
                memberCombos.VirtualcombsName = ServiceManager.CombosService.FindById(memberCombos.CombosId).CombosName;
            }
            GridBind<MemberCombos>.BindGridView(gvCombos, combos);
            GridBind<MemberOperationHistory>.BindGridView(gvHistory,
                ServiceManager.MemberOperationHistoryService.FindAll(new MemberOperationHistory { MemberCardId = _memberCardId }));
        }
    }
}
