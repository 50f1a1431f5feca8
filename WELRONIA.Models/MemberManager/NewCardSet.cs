/*
 * Groups everything a single card sale carries. That includes member or non-member details, the
 * new card with its projects and combos, staff percentages, the charge header with its detail
 * lines, an operation history entry and a card sale record.
 */
using System;
using System.Collections.Generic;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
namespace WELRONIA.Models.MemberManager
{
    [Serializable]
    public class NewCardSet : ModelBase
    {
        /// <summary>
        /// Every property is a plain auto-property with no validation. Neither the constructor nor
        /// any setter calls MarkNew or MarkUpdated, so filling this set registers no change on it;
        /// the contained models keep their own tracking.
        /// </summary>
        public NewCardSet() { }
        public bool isMember { get; set; }
        public string cardSaleType { get; set; }
        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberInfo memberInfo { get; set; }
        /// <summary>
        /// 非会员信息
        /// </summary>
        public MemberNotInfo memberNotInfo { get; set; }
        /// <summary>
        /// 新建会员卡信息
        /// </summary>
        public MemberCardInfo memberCardInfo { get; set; }
        /// <summary>
        /// 会员卡服务项目
        /// </summary>
        public IList<MemberCardProject> memberCardProjectList { get; set; }
        /// <summary>
        /// 会员卡组合项目
        /// </summary>
        public IList<ProjectCombos> projectCombosList { get; set; }
        /// <summary>
        /// 会员卡业绩比
        /// </summary>
        public IList<StaffPercentageTable> staffPercentageTable { get; set; }
        /// <summary>
        /// 交易帐单
        /// </summary>
        public ChargeHistoryTable historyTable { get; set; }
        /// <summary>
        /// 交易明细帐单
        /// </summary>
        public IList<ChargeDetailsTable> chargeDetailsTable { get; set; }
        /// <summary>
        /// 虚拟服务项目
        /// </summary>
        public virtual IList<Combos> VirtualCombos { get; set; }
        /// <summary>
        /// 会员操作历史
        /// </summary>
        public MemberOperationHistory operationHistory { get; set; }
        /// <summary>
        /// 虚拟的仓库id
        /// </summary>
        public virtual int VirtualWarehouseId { get; set; }
        /// <summary>
        /// 免卡销售记录
        /// </summary>
        public virtual CardSaleRecord VirtualCardSaleRecord { get; set; }

        /// <summary>
        /// Always throws NotSupportedException, so the set cannot be rolled back as a whole.
        /// </summary>
        public override void CancelEdit()
        {
            throw new NotSupportedException();
        }
    }
}
