/*
 * Declares warehouse-goods operations on top of the generic IService members: condition-based
 * listing and counting, a sale-oriented listing, and a goods-quantity update that returns a
 * ResultMessage.
 */
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 仓库物品业务层接口
    /// </summary>
    public interface IInvWarehouseGoodsService : IService<InvWarehouseGoods>
    {
        IList<InvWarehouseGoods> FindAllInfo(InvWarehouseGoods condition);
        int GetInfoCount(InvWarehouseGoods condition);
        int GetAllInfoCount(InvWarehouseGoods condition);
        IList<InvWarehouseGoods> FindSaleInfo(InvWarehouseGoods condition);
        ResultMessage UpdateGoodsNum(InvWarehouseGoods condition);
    }
}
