using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    ///表Inv_CaiGouDan的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IInvCaiGouDanService:IService<InvCaiGouDan>
    {
        /// <summary>
        /// 获取采购列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvCaiGouDan> FindAllInfo(InvCaiGouDan condition);

        /// <summary>
        /// 获取采购总共条数
        /// </summary>
        /// <param name="codition"></param>
        /// <returns></returns>
        int GetInfoCount(InvCaiGouDan codition);

        /// <summary>
        /// 入库保存
        /// </summary>
        /// <param name="pullSignalHeaders"></param>
        /// <param name="goodsList"></param>
        /// <returns></returns>
        ResultMessage PullSignal(InvCaiGouDan pullSignalHeaders, List<InvCaiGouDanGoods> goodsList);

        /// <summary>
        /// 采购单插入
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        ResultMessage InsertInvCaiGouDan(InvCaiGouDan condition);

        /// <summary>
        /// 采购单编辑
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        ResultMessage EditInvCaiGouDan(InvCaiGouDan condition);
        
    }
}
