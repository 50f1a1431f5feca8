/*
 * Data access for free cards, adding a search by condition object and a sale call taking employee,
 * non-member customer and sale record.
 */
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.SysManager;

namespace WELRONIA.DAL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 免费卡
    /// </summary>
    public interface IFreeCardDao : IDao<FreeCard>
    {
        IList<FreeCard> FindInfoForSearch(FreeCard condition);
        ResultMessage FreeCardSale(Employee theGuide, MemberNotInfo theCustomer, CardSaleRecord theSaleRecord);
    }
}
