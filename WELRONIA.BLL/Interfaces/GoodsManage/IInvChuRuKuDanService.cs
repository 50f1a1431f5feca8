using System.Collections.Generic;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Common;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 货品出入库操作接口
    /// </summary>
    public interface IInvChuRuKuDanService : IService<InvChuRuKuDan>
    {
        /// <summary>
        /// 根据条件查询商品出入库
        /// </summary>
        /// <param name="condition">商品出入库对象</param>
        /// <returns>商品出入库列表</returns>
        IList<InvChuRuKuDan> FindAllInfo(InvChuRuKuDan condition);
        
        /// <summary>
        /// 出库操作
        /// </summary>
        /// <param name="invChuRuKuDan">商品出入库对象</param>
        /// <returns>消息结果</returns>
        ResultMessage Discharge(InvChuRuKuDan invChuRuKuDan);

        /// <summary>
        /// 查询商品出入库商品条数
        /// </summary>
        /// <param name="condition">商品出入库对象</param>
        /// <returns>商品出入库商品条数</returns>
        int GetInfoCount(InvChuRuKuDan condition);

        /// <summary>
        /// 出库调拨操作
        /// </summary>
        /// <param name="invChuRuKuDan">商品出入库对象</param>
        /// <param name="allocationType">调拨类型</param>
        /// <returns>消息结果</returns>
        ResultMessage DischargeAllocation(InvChuRuKuDan invChuRuKuDan, int allocationType);
        
        /// <summary>
        ///  出库调拨选取操作
        /// </summary>
        /// <param name="condition">商品出入库对象</param>
        /// <returns>商品出入库调拨列表</returns>
        IList<InvChuRuKuDan> FindChooseAllocationInfo(InvChuRuKuDan condition);

         /// <summary>
        /// 条件查询调拨操作
        /// </summary>
        /// <param name="condition">商品出入库对象</param>
        /// <returns>商品出入库调拨条数</returns>
        int GetAllocationInfoCount(InvChuRuKuDan condition);

        /// <summary>
        /// 硬删除，出库操作
        /// </summary>
        /// <param name="invChuRuKuDan">商品出入库对象</param>
        /// <returns>消息结果</returns>
        ResultMessage ExDischarge(InvChuRuKuDan invChuRuKuDan);

        /// <summary>
        /// 草稿出库修改
        /// </summary>
        /// <param name="invChuRuKuDan">商品出入库对象</param>
        /// <returns>消息结果</returns>
        ResultMessage DischargeEdit(InvChuRuKuDan invChuRuKuDan);
    }
}
