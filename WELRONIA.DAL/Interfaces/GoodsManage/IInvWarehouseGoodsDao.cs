using System;
using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    ///<summary>
    /// 接口层
    ///</summary>
    public interface IInvWarehouseGoodsDao : IDao<InvWarehouseGoods>
    {
        /// <summary>
        /// 符合条件的对象列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvWarehouseGoods> FindAllInfo(InvWarehouseGoods condition);

        /// <summary>
        ///符合条件的记录数量
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        Int32 GetAllInfoCount(InvWarehouseGoods condition);

        /// <summary>
        /// 查询项目信息（供美容院项目划扣选择项目）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvWarehouseGoods> FindSaleInfo(InvWarehouseGoods condition);
    }
}
