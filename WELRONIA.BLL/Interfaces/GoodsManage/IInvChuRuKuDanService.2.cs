using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;
namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    ///表Inv_ChuRuKuDan的IService
    /// 若有自己的方法，请扩展
    /// 若要覆盖一些方法请使用new
    /// </summary>
    public partial interface IInvChuRuKuDanService:IService<InvChuRuKuDan>
    {
        /// <summary>
        /// 调拨申请列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvChuRuKuDan> FindAllInfo(InvChuRuKuDan condition);
        /// <summary>
        /// 发货
        /// </summary>
        /// <param name="invChuRuKuDan"></param>
        /// <returns></returns>
        ResultMessage Discharge(InvChuRuKuDan invChuRuKuDan);
        /// <summary>
        /// Total number of transfer request rows matching the condition. It pairs with FindAllInfo
        /// for paging, so both must read the same filter fields from the condition object or the
        /// page count will drift from the list. It is separate from GetAllocationInfoCount, which
        /// counts the allocation selection list.
        /// </summary>
        int GetInfoCount(InvChuRuKuDan condition);
        /// <summary>
        /// 发货、物流
        /// </summary>
        /// <param name="invChuRuKuDan"></param>
        /// <param name="allocationType"></param>
        /// <returns></returns>
        ResultMessage DischargeAllocation(InvChuRuKuDan invChuRuKuDan, int allocationType);
        /// <summary>
        /// 调拨选择申请列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvChuRuKuDan> FindChooseAllocationInfo(InvChuRuKuDan condition);
        /// <summary>
        /// 调拨选择申请总数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        int GetAllocationInfoCount(InvChuRuKuDan condition);
        /// <summary>
        /// 发货
        /// </summary>
        /// <param name="invChuRuKuDan"></param>
        /// <returns></returns>
        ResultMessage ExDischarge(InvChuRuKuDan invChuRuKuDan);
        /// <summary>
        /// 发货修改
        /// </summary>
        /// <param name="invChuRuKuDan"></param>
        /// <returns></returns>
        ResultMessage DischargeEdit(InvChuRuKuDan invChuRuKuDan);
    }
}
