using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    ///表inv_warehouse_goods的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IInvWarehouseGoodsService:IService<InvWarehouseGoods>
    {
        /// <summary>
        /// 获取库存列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvWarehouseGoods> FindAllInfo(InvWarehouseGoods condition);

        /// <summary>
        /// 获取库存总条数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetInfoCount(InvWarehouseGoods condition);

        /// <summary>
        /// A second count for stock records, separate from GetInfoCount. Keep each count paired
        /// with the list query that shares its filter, so a page total never comes from the wrong
        /// query.
        /// </summary>
        int GetAllInfoCount(InvWarehouseGoods condition);
        /// <summary>
        /// 库存商品及项目查询销售单货品用
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvWarehouseGoods> FindSaleInfo(InvWarehouseGoods condition);
    }
}
