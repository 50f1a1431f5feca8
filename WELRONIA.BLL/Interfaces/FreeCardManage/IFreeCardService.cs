using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.BLL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 计次卡管理业务层接口
    /// </summary>
    public interface IFreeCardService : IService<FreeCard>
    {
        /// <summary>
        /// 查找计次卡
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>计次卡列表</returns>
        IList<FreeCard> FindInfoForSearch(FreeCard condition);

        /// <summary>
        /// 购卡
        /// </summary>
        /// <param name="theGuide">导购员</param>
        /// <param name="theCustomer">会员</param>
        /// <param name="theSaleRecord">销售记录</param>
        /// <returns>处理结果（ResultMessage）</returns>
        ResultMessage FreeCardSale(Employee theGuide, MemberNotInfo theCustomer, CardSaleRecord theSaleRecord);

        /// <summary>
        /// 多人拼团购卡
        /// </summary>
        /// <param name="theGuide">销售人员</param>
        /// <param name="theCustomer">客户</param>
        /// <param name="theSaleRecord">销售成交记录</param>
        /// <param name="theFreeCard">计次卡</param>
        ResultMessage GroupBuying(SysUser theGuide, MemberNotInfo theCustomer, CardSaleRecord theSaleRecord, FreeCard theFreeCard, FreeCardCategory freeCardCategory, int creatorId);

    }
}
