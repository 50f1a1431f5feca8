using System.Collections.Generic;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.CashManage
{
    /// <summary>
    ///表ChargeHistory_Table的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IChargeHistoryTableService:IService<ChargeHistoryTable>
    {
        /// <summary>
        /// 提成  -新卡开卡
        /// </summary>
        /// <param name="_chargehistory">主表</param>
        /// <param name="StaffPercentage">提成表</param>
        /// <param name="CardInfo">会员信息</param>
        /// <param name="CardProjectlist">会员项目</param>
        /// <param name="_lossesRecordTable">财务损失</param>
        /// <param name="_memberOperationHistory">会员历史</param>
        /// <param name="_memberCombosList">会员套餐增加</param>
        /// <param name="_invWarehouseId">仓库ID</param>
        /// <returns></returns>
        ResultMessage ChargeInsert(ChargeHistoryTable _chargehistory,
                                                    List<ChargeDetailsTable> _chargeDetiallist,
                                                    List<StaffPercentageTable> StaffPercentage,
                                                    MemberCardInfo CardInfo,
                                                    List<MemberCardProject> CardProjectlist,
                                                    IList<MemberCardProject> cardProjListExist,
                                                    LossesRecordTable _lossesRecordTable,
                                                    List<MemberOperationHistory> _memberOperationHistory,
                                                    List<MemberCombos> _memberCombosList,
                                                    int _invWarehouseId
                                                    );
    }
}
