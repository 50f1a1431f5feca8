using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.MemberManager
{
    ///<summary>
    /// 接口层
    ///</summary>
   
    public interface IMemberCardInfoDao : IDao<MemberCardInfo>
    {
        /// <summary>
        /// 搜索会员卡信息
        /// </summary>
        /// <param name="condition">搜索条件</param>
        /// <returns>返回会员卡信息列表</returns>
        IList<MemberCardInfo> FindInfoForSearch(MemberCardInfo condition);

        /// <summary>
        /// 新开卡(先插会员卡信息，然后再插会员卡名称表)
        /// </summary>
        /// <param name="newCardSet">开卡实体</param>
        /// <returns>返回消息</returns>
        ResultMessage NewCard(NewCardSet newCardSet);

        /// <summary>
        /// 会员退卡
        /// </summary>
        /// <param name="backFundSet"></param>
        /// <returns></returns>
        ResultMessage BackFund(BackFundSet backFundSet);

        /// <summary>
        /// 会员卡升级
        /// </summary>
        /// <param name="LvUpMembercard"></param>
        /// <returns></returns>
        ResultMessage LevelUp(MemberCardInfo LvUpMembercard);

        /// <summary>
        /// 转换该会员卡的持有人
        /// </summary>
        /// <param name="TransferCard">转换的会员卡信息</param>
        /// <param name="OldCardProjects">旧会员卡信息</param>
        /// <param name="TransferCardProjects">新会员卡信息</param>
        /// <param name="ChargeTransfer">交易信息</param>
        /// <param name="Staffs">美容师信息</param>
        /// <param name="TransferGoods">转换的卡内库存商品</param>
        /// <param name="serialTable">转换产生的销售记录</param>
        /// <returns></returns>
        ResultMessage Transfer(MemberCardInfo TransferCard, List<MemberCardProject> OldCardProjects, List<MemberCardProject> TransferCardProjects, ChargeHistoryTable ChargeTransfer, List<StaffPercentageTable> Staffs, List<InvGoods> TransferGoods, CashManageSerialTable serialTable);



        /// <summary>
        /// 符合条件的记录数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        Int32 GetFindAllCount(MemberCardInfo condition);
       

        /// <summary>
        /// 办综合卡
        /// </summary>
        ResultMessage NewSyntheticalCard(NewCardSet newCardSet);

        /// <summary>
        /// 转卡（含套餐项目）
        /// </summary>
        ResultMessage Transfer(MemberCardInfo TransferCard, List<MemberCardProject> OldCardProjects, List<MemberCardProject> TransferCardProjects, List<MemberCardProject> TransferCardCombosProjects, ChargeHistoryTable ChargeTransfer, List<StaffPercentageTable> Staffs, List<InvGoods> TransferGoods, CashManageSerialTable serialTable);

        /// <summary>
        /// 会员领取赠品
        /// </summary>
        ResultMessage MemberReceiveGifts(MemberCardInfo MemberCard, CashManageSerialTable CashManage, List<GiftInfo> TheGifts, List<StaffPercentageTable> staffs, MemberOperationHistory OperationHistory);
    }
}
