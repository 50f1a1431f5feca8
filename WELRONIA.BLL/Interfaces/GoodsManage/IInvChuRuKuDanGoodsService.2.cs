using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    ///表Inv_ChuRuKuDanGoods的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IInvChuRuKuDanGoodsService:IService<InvChuRuKuDanGoods>
    {
        /// <summary>
        /// 获取出入库详情列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvChuRuKuDanGoods> FindAllInfo(InvChuRuKuDanGoods condition);
        /// <summary>
        /// 获取出入库详情总数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetInfoCount(InvChuRuKuDanGoods condition);
    }
}
