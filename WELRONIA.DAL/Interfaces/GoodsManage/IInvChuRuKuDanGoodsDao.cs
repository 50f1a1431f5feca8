using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    ///<summary>
    /// 出入库单商品信息表接口类
    ///</summary>
    public interface IInvChuRuKuDanGoodsDao : IDao<InvChuRuKuDanGoods>
    {
        /// <summary>
        /// 查询出入库单商品信息
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>出入库单商品信息集合</returns>
        IList<InvChuRuKuDanGoods> FindAllInfo(InvChuRuKuDanGoods condition);
    }
}
