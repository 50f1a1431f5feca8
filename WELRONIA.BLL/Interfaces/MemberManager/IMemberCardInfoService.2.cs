using System.Collections.Generic;
using WELRONIA.Models.MemberManager;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.GoodsManage;
namespace WELRONIA.BLL.Interfaces.MemberManager
{
    /// <summary>
    ///表T_MemberCardInfo的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IMemberCardInfoService:IService<MemberCardInfo>
    {
        /// <summary>
        /// 查询会员账户
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<MemberCardInfo> FindInfoForSearch(MemberCardInfo condition);

        /// <summary>
        /// 查询会员账户总数
        /// </summary>
        /// <param name="codition"></param>
        /// <returns></returns>
        int GetInfoCount(MemberCardInfo codition);

        /// <summary>
        /// 开卡，产生提成
        /// </summary>
        /// <param name="newcCardSet"></param>
        /// <returns></returns>
        ResultMessage NewCard(NewCardSet newcCardSet);



        /// <summary>
        /// 退项目
        /// </summary>
        /// <param name="backFundSet"></param>
        /// <returns></returns>
        ResultMessage BackFund(BackFundSet backFundSet);

        /// <summary>
        /// 升级
        /// </summary>
        /// <param name="LvUpMembercard"></param>
        /// <returns></returns>
        ResultMessage LevelUp(MemberCardInfo LvUpMembercard);
        /// <summary>
        /// 转卡
        /// </summary>
        /// <param name="TransferCard">转卡会员账户信息</param>
        /// <param name="OldCardProjects">旧账户项目</param>
        /// <param name="TransferCardProjects">转卡账户项目</param>
        /// <param name="ChargeTransfer">转卡单主表</param>
        /// <param name="Staffs">转卡单提成</param>
        /// <returns></returns>
        ResultMessage Transfer(MemberCardInfo TransferCard, List<MemberCardProject> OldCardProjects, List<MemberCardProject> TransferCardProjects, ChargeHistoryTable ChargeTransfer, List<StaffPercentageTable> Staffs,List<InvGoods>TransferGoods,CashManageSerialTable serialTable);
        /// <summary>
        /// Counts member accounts for the full listing, separate from GetInfoCount, which backs
        /// FindInfoForSearch. Mixing the two up gives wrong page totals.
        /// </summary>
        int GetFindAllCount(MemberCardInfo condition);
    }
}
