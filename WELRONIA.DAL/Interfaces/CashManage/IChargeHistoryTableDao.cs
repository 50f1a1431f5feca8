using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.GoodsManage;
namespace WELRONIA.DAL.Interfaces.CashManage
{
    ///<summary>
    /// 充值消费流水主表接口类
    ///</summary>
    public interface IChargeHistoryTableDao : IDao<ChargeHistoryTable>
    {
        /// <summary>
        /// 会员卡充值事务
        /// </summary>
        /// <param name="chargehistory">充值消费流水主表实体</param>
        /// <param name="chargeDetiallist"> 充值消费流水明细表实体</param>
        /// <param name="staffPercentageTable">产品分配明细表</param>
        /// <param name="memberCardInfo">会员卡表实体</param>
        /// <param name="CardProjectlist">会员卡产品表实体（只包含新增的项目）</param>
        /// <param name="cardProjListExist">会员卡产品表实体（只包含已有的项目）</param>
        /// <param name="_lossesRecordTable">会员卡内库存扣减时，使用_lossesRecordTable</param>
        /// <param name="_memberOperationHistory">会员操作历史表</param>
        /// <param name="_memberCombosList">会员卡套餐，不更改余额</param>
        /// <param name="_invWarehouseId">会员卡内库存扣减时的仓库ID</param>
        /// <returns></returns>
        ResultMessage ChargeInsert(ChargeHistoryTable chargehistory, 
                                                List<ChargeDetailsTable> chargeDetiallist, 
                                                List<StaffPercentageTable> staffPercentageTable, 
                                                MemberCardInfo memberCardInfo,
                                                List<MemberCardProject> CardProjectlist, 
                                                IList<MemberCardProject> cardProjListExist,
                                                LossesRecordTable _lossesRecordTable,
                                                List<MemberOperationHistory> _memberOperationHistory,
                                                List<MemberCombos> _memberCombosList,
                                                int _invWarehouseId);
    }
}
