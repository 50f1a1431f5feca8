using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    ///<summary>
    /// 接口层
    ///</summary>
    public interface IInvChuRuKuDanDao : IDao<InvChuRuKuDan>
    {
      
        /// <summary>
        /// 查询出入库单列表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>出入库单信息集合</returns>
        IList<InvChuRuKuDan> FindAllInfo(InvChuRuKuDan condition);

        /// <summary>
        /// 出入库
        /// </summary>
        /// <param name="invChuRuKuDan"></param>
        /// <returns></returns>
        ResultMessage Discharge(InvChuRuKuDan invChuRuKuDan);

        /// <summary>
        /// 编辑出入仓
        /// </summary>
        /// <param name="invChuRuKuDan"></param>
        /// <returns></returns>
        ResultMessage DischargeEdit(InvChuRuKuDan invChuRuKuDan);

        /// <summary>
        /// 货物调拨交易
        /// </summary>
        /// <param name="invChuRuKuDan"></param>
        /// <param name="allocationType">调拨类型，入站仓、出站仓</param>
        /// <returns></returns>
        ResultMessage DischargeAllocation(InvChuRuKuDan invChuRuKuDan, int allocationType);

        /// <summary>
        /// 查找可调拨的某仓库的交易记录
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvChuRuKuDan> FindChooseAllocationInfo(InvChuRuKuDan condition);

        /// <summary>
        /// 报废
        /// </summary>
        /// <param name="invChuRuKuDan"></param>
        /// <returns></returns>
        ResultMessage ExDischarge(InvChuRuKuDan invChuRuKuDan);
    }

}
