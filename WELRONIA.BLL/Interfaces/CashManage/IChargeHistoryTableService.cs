using System.Collections.Generic;
using WELRONIA.Models.CashManage;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;

namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    /// 充值历史操作接口
    /// </summary>
    public interface IChargeHistoryTableService : IService<ChargeHistoryTable>
    {
        /// <summary>
        /// 充值多个项目操作（充值历史、消费记录[多个]、营销方案[多个]、会员卡详细信息[多个]、消费记录）
        /// </summary>
        /// <param name="_chargehistory">充值历史记录</param>
        /// <param name="_chargeDetiallist">充值详细历史列表</param>
        /// <param name="StaffPercentage">员工业绩列表</param>
        /// <param name="CardInfo">会员卡信息</param>
        /// <param name="CardProjectlist">会员项目列表</param>
        /// <param name="_lossesRecordTable">会员消费记录</param>
        /// <param name="_memberOperationHistory">会员操作历史</param>
        /// <param name="_memberCombosList">会员套餐列表</param>
        /// <param name="_invWarehouseId">仓库ID信息</param>
        /// <returns>消息结果</returns>
        ResultMessage ChargeInsert(ChargeHistoryTable _chargehistory, List<ChargeDetailsTable> _chargeDetiallist,List<StaffPercentageTable> StaffPercentage,MemberCardInfo CardInfo, List<MemberCardProject> CardProjectlist, IList<MemberCardProject> cardProjListExist, LossesRecordTable _lossesRecordTable,List<MemberOperationHistory> _memberOperationHistory, List<MemberCombos> _memberCombosList, int _invWarehouseId);
    }
}
