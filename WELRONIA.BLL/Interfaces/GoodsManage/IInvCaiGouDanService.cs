using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 采购操作接口
    /// </summary>
    public interface IInvCaiGouDanService : IService<InvCaiGouDan>
    {
        /// <summary>
        /// 根据条件查询采购单
        /// </summary>
        /// <param name="condition">采购单对象</param>
        /// <returns>采购单列表</returns>
        IList<InvCaiGouDan> FindAllInfo(InvCaiGouDan condition);

        /// <summary>
        /// 查询商品采购单条数
        /// </summary>
        /// <param name="codition">采购单对象</param>
        /// <returns>商品采购单条数</returns>
        int GetInfoCount(InvCaiGouDan codition);

        /// <summary>
        /// 领用操作
        /// </summary>
        /// <param name="pullSignalHeaders">货品采购单对象</param>
        /// <param name="goodsList">库存采购单货品列表</param>
        /// <returns>消息结果</returns>
        ResultMessage PullSignal(InvCaiGouDan pullSignalHeaders, List<InvCaiGouDanGoods> goodsList);

        /// <summary>
        /// 库存采购单新增操作
        /// </summary>
        /// <param name="condition">库存采购单对象</param>
        /// <returns>消息结果</returns>
        ResultMessage InsertInvCaiGouDan(InvCaiGouDan condition);

        /// <summary>
        /// 库存采购单更改操作
        /// </summary>
        /// <param name="condition">库存采购单对象</param>
        /// <returns>消息结果</returns>
        ResultMessage EditInvCaiGouDan(InvCaiGouDan condition);

    }
}
