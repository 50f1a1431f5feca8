using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    ///<summary>
    /// 接口层
    ///</summary>
    public interface IInvCaiGouDanDao : IDao<InvCaiGouDan>
    {
        /// <summary>
        /// 查询所有采购单列表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>采购单列表</returns>
        IList<InvCaiGouDan> FindAllInfo(InvCaiGouDan condition);
        /// <summary>
        /// 采购单拉汇总信号
        /// </summary>
        /// <param name="pullSignalHeaders"></param>
        /// <param name="goodsList"></param>
        /// <returns></returns>
        ResultMessage PullSignal(InvCaiGouDan pullSignalHeaders, List<InvCaiGouDanGoods> goodsList);

        /// <summary>
        /// 添加采购单
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        ResultMessage InsertInvCaiGouDan(InvCaiGouDan condition);

        /// <summary>
        /// 编辑采购单
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        ResultMessage EditInvCaiGouDan(InvCaiGouDan condition);
    }
}
