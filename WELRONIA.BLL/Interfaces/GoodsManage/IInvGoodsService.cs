using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 货品操作接口
    /// </summary>
    public interface IInvGoodsService : IService<InvGoods>
    {
        /// <summary>
        /// 根据条件查询商品
        /// </summary>
        /// <param name="condition">商品对象</param>
        /// <returns>商品列表</returns>
        IList<InvGoods> FindAllInfo(InvGoods condition);

        /// <summary>
        /// 查询商品条数
        /// </summary>
        /// <param name="condition">商品对象</param>
        /// <returns>商品条数</returns>
        int GetInfoCount(InvGoods condition);

        /// <summary>
        /// 销售选取商品列表
        /// </summary>
        /// <param name="condition">商品对象</param>
        /// <returns>商品列表</returns>
        IList<InvGoods> FindAllChooseInfo(InvGoods condition);

        /// <summary>
        /// 销售选取商品总条数
        /// </summary>
        /// <param name="condition">商品对象</param>
        /// <returns>商品总条数</returns>
        int GetChooseInfoCount(InvGoods condition);

        /// <summary>
        /// 销售选取我的商品列表
        /// </summary>
        /// <param name="condition">商品对象</param>
        /// <returns>商品列表</returns>
        IList<InvGoods> FindAllMyChooseInfo(InvGoods condition);

        /// <summary>
        /// 销售选取我的商品总条数
        /// </summary>
        /// <param name="condition">商品对象</param>
        /// <returns>商品总条数</returns>
        int GetChooseMyInfoCount(InvGoods condition);
    }
}
