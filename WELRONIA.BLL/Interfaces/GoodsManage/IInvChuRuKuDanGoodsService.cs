using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 货品出入库单列表操作接口
    /// </summary>
    public interface IInvChuRuKuDanGoodsService : IService<InvChuRuKuDanGoods>
    {
        /// <summary>
        /// 根据条件查询商品出入库单
        /// </summary>
        /// <param name="condition">商品出入库单对象</param>
        /// <returns>商品出入库单列表</returns>
        IList<InvChuRuKuDanGoods> FindAllInfo(InvChuRuKuDanGoods condition);

        /// <summary>
        /// 查询商品出入库单条数
        /// </summary>
        /// <param name="condition">商品出入库单对象</param>
        /// <returns>商品出入库单条数</returns>
        int GetInfoCount(InvChuRuKuDanGoods condition);
    }
}
