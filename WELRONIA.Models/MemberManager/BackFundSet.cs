/*
 * Groups a member card's details, lists of staff percentage, off-credit and loss records, and one
 * operation history into a single object. Every member is an untracked auto-property, so no
 * MarkUpdated calls happen here, and the lists stay null until assigned.
 */
using WELRONIA.Models.CashManage;
using System;
using System.Collections.Generic;

namespace WELRONIA.Models.MemberManager
{
    /// <summary>
    /// 会员退款
    /// </summary>
    [Serializable]
    public class BackFundSet : ModelBase
    {
        /// <summary>
        /// Empty, with no MarkNew call, unlike the goods constructor.
        /// </summary>
        public BackFundSet()
        {
        }

        /// <summary>
        /// 会员卡详情
        /// </summary>
        public MemberCardInfo memberCardInfo { get; set; }

        /// <summary>
        /// 提成
        /// </summary>
        public IList<StaffPercentageTable> staffPercentageTable { get; set; }

        /// <summary>
        /// 欠款
        /// </summary>
        public IList<OffCreditRecordTable> offCreditRecordList { get; set; }


        /// <summary>
        ///损耗
        /// </summary>
        public IList<LossesRecordTable> lossRecordList { get; set; }


        /// <summary>
        /// 操作历史
        /// </summary>
        public MemberOperationHistory operationHistory { get; set; }

        public override void CancelEdit()
        {
            throw new NotImplementedException();
        }
    }
}
