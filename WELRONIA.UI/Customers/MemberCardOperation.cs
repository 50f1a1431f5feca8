/*
 * Helpers shared by card operations: pick a card through a dialog, describe it, check that it is
 * in the state an operation needs, then save it with a history entry. CheckState and Save both
 * return null on success and a message otherwise, so a caller can show whatever text comes back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.UI.Customers
{
    /// <summary>
    /// 挂失、停用、重置和修改密码共用：卡要在规定状态才能操作；保存卡后记一条会员卡操作历史
    /// </summary>
    internal static class MemberCardOperation
    {
        /// <summary>
        /// 用选卡对话框选一张卡，取消时返回 null
        /// </summary>
        internal static MemberCardInfo ChooseCard()
        {
            var frm = new FrmChooseMemberCard();
            // The chooser hands back the chosen card through its Tag, so the cast happens only on
            // an OK result.
            return frm.ShowDialog() == DialogResult.OK ? (MemberCardInfo)frm.Tag : null;
        }

        /// <summary>
        /// 卡的持卡人、卡种、卡类型和状态，显示在卡号下面
        /// </summary>
        internal static string Describe(MemberCardInfo card)
        {
            return string.Format("姓名：{0}    卡种：{1}    卡类型：{2}    状态：{3}", card.VirtualMemberInfoName,
                card.VirtualSaleCardTypeName, card.VirtualMemberCardTypeName, card.VirtualStateName);
        }

        /// <summary>
        /// 没选卡或卡不在 state 状态时返回提示，否则返回 null
        /// </summary>
        internal static string CheckState(MemberCardInfo card, string state)
        {
            if (card == null || card.MemberCardId == 0)
            {
                return "请选择会员卡！";
            }
            // The state is compared as a plain string, so it must match the stored value exactly,
            // including case.
            if (card.State != state)
            {
                return "该卡当前状态为“" + card.VirtualStateName + "”，不能进行此操作！";
            }
            return null;
        }

        /// <summary>
        /// 保存卡，再记一条操作历史；成功返回 null，否则返回错误
        /// </summary>
        internal static string Save(MemberCardInfo card, string operation, string remark, SysUser user)
        {
            ServiceLoader services = ServiceLoader.Instance();
            ResultMessage result = services.MemberCardInfoService.Update(card);
            // The history row is written only after the card update succeeds. If the insert then
            // fails, the card change stays saved and the insert's first error is returned.
            if (result.IsOk)
            {
                result = services.MemberOperationHistoryService.Insert(new MemberOperationHistory
                {
                    MemberCardId = card.MemberCardId,
                    Operation = operation,
                    Remark = remark,
                    Time = DateTime.Now,
                    LastedTime = DateTime.Now,
                    OperatorId = user.Userid
                });
            }
            return result.IsOk ? null : result.Errors.Values.First();
        }
    }
}
