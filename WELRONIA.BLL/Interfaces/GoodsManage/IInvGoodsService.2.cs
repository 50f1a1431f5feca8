using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    ///表Inv_Goods的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IInvGoodsService:IService<InvGoods>
    {
        /// <summary>
        /// 获取货品分配列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvGoods> FindAllInfo(InvGoods condition);
        /// <summary>
        /// 获取货品库存总条数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetInfoCount(InvGoods condition);
        /// <summary>
        /// 获取货品初始化列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvGoods> FindAllChooseInfo(InvGoods condition);
        /// <summary>
        /// 获取货品初始化总数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetChooseInfoCount(InvGoods condition);
        /// <summary>
        /// 获取仓库自己选择库存
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvGoods> FindAllMyChooseInfo(InvGoods condition);
        /// <summary>
        /// 获取自己选择库存
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetChooseMyInfoCount(InvGoods condition);
    }
}
