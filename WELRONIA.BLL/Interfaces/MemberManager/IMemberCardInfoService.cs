using System.Collections.Generic;
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.SysManager;


namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    /// 会员卡操作接口
    /// </summary>
    public interface IMemberCardInfoService : IService<MemberCardInfo>
    {
        /// <summary>
        /// 开卡
        /// </summary>
        /// <param name="newCardSet">新卡结构</param>
        /// <returns>消息结果</returns>
        ResultMessage NewSyntheticalCard(NewCardSet newCardSet);

        /// <summary>
        /// 建卡
        /// </summary>
        /// <param name="newcCardSet">新卡结构</param>
        /// <returns>操作结果</returns>
         ResultMessage NewCard(NewCardSet newcCardSet);

        /// <summary>
        /// 转入操作
        /// </summary>
        /// <param name="backFundSet">转入卡结构</param>
        /// <returns>操作结果</returns>
         ResultMessage BackFund(BackFundSet backFundSet);

        /// <summary>
        /// 会员卡升级操作
        /// </summary>
        ///  <param name="LvUpMembercard">会员卡对象</param>
        /// <returns>消息结果</returns>
        ResultMessage LevelUp(MemberCardInfo LvUpMembercard);

        /// <summary>
        /// 会员卡转让操作
        /// </summary>
        /// <param name="TransferCard">会员卡对象</param>
        /// <param name="OldCardProjects">原卡项目列表</param>
        /// <param name="TransferCardProjects">转让卡项目列表</param>
        /// <param name="TransferCardCombosProjects">转让会员卡套餐列表</param>
        /// <param name="ChargeTransfer">充值历史记录</param>
        /// <param name="Staffs">业绩信息列表</param>
        /// <param name="TransferGoods">关联商品列表</param>
        /// <param name="serialTable">消费单</param>
        /// <returns>操作结果</returns>
        ResultMessage Transfer(MemberCardInfo TransferCard, List<MemberCardProject> OldCardProjects,
            List<MemberCardProject> TransferCardProjects, List<MemberCardProject> TransferCardCombosProjects,
            ChargeHistoryTable ChargeTransfer, List<StaffPercentageTable> Staffs, List<InvGoods> TransferGoods,
            CashManageSerialTable serialTable);

        /// <summary>
        /// 会员领取礼品操作
        /// </summary>
        /// <param name="MemberCard">会员卡对象</param>
        /// <param name="CashManage">销售消费单</param>
        /// <param name="TheGifts">礼品列表</param>
        /// <param name="staffs">员工业绩列表</param>
        /// <param name="OperationHistory">会员操作历史〈操作〉</param>
        /// <returns>消息结果</returns>
        ResultMessage MemberReceiveGifts(MemberCardInfo MemberCard, CashManageSerialTable CashManage, List<GiftInfo> TheGifts, List<StaffPercentageTable> staffs, MemberOperationHistory OperationHistory);

        /// <summary>
        /// 查询销售消费赠送的礼品
        /// </summary>
        /// <param name="serivesInfo">销售消费信息表</param>
        /// <returns>礼品列表</returns>
        List<GiftInfo> FindSomeDocumentsGifts(SerivesInfoTable serivesInfo);

        /// <summary>
        /// 查询充值赠送礼品
        /// </summary>
        /// <param name="chargeDetail">充值详细历史记录</param>
        /// <returns>礼品列表</returns>
        List<GiftInfo> FindSomeDocumentsGifts(ChargeDetailsTable chargeDetail);

        /// <summary>
        /// 将礼品信息与销售零时数据结构信息绑定
        /// </summary>
        /// <param name="theGifts">查询出的礼品信息</param>
        /// <param name="serivesInfo">销售消费信息表</param>
        void BindGifts(List<GiftInfo> theGifts, ref SerivesInfoTable serivesInfo);

        /// <summary>
        /// 将礼品信息与充值零时数据结构信息绑定
        /// </summary>
        /// <param name="theGifts">查询出的礼品信息</param>
        /// <param name="chargeDetail">充值详细历史记录</param>
        void BindGifts(List<GiftInfo> theGifts, ref ChargeDetailsTable chargeDetail);


        /// <summary>
        /// 领取礼品信息操作
        /// </summary>
        /// <param name="memberCard">会员卡对象</param> 
        /// <param name="gifts">礼品集合</param>
        /// <param name="cashManage">销售消费单</param>
        /// <param name="staffs">员工业绩</param>
        /// <returns>消息结果</returns>
        ResultMessage SubmitGiftsInfo(MemberCardInfo memberCard, List<GiftInfo> gifts, CashManageSerialTable cashManage, List<StaffPercentageTable> staffs);

        /// <summary>
        /// 重办会员卡操作
        /// </summary>
        /// <param name="MemberCard">会员卡对象</param>
        /// <returns>消息结果</returns>
        ResultMessage Apply4AnotherCard(MemberCardInfo MemberCard);

        /// <summary>
        /// 退充值操作
        /// </summary>
        /// <param name="CardInfo">会员卡对象</param>
        /// <param name="OldCardProjects">会员卡项目</param>
        /// <param name="ChargeBackHist">充值历史表</param>
        /// <param name="CancelGoods">关联商品</param>
        /// <param name="BackBalance">退款</param>
        /// <param name="Currentuser">当前操作员</param>
        /// <param name="danseri">流水号</param>
        /// <returns>消息结果</returns>
        ResultMessage ChargeBack(MemberCardInfo CardInfo, List<MemberCardProject> OldCardProjects,
                        ChargeHistoryTable ChargeBackHist, List<InvGoods> CancelGoods, decimal BackBalance,
                        SysUser Currentuser,string danseri);
    }
}
