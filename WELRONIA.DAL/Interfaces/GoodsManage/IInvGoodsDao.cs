using System.Collections.Generic;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    ///<summary>
    /// 接口层
    ///</summary>
    public interface IInvGoodsDao : IDao<InvGoods>
    {
        /// <summary>
        /// 查询符合条件的数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvGoods> FindAllInfo(InvGoods condition);

        /// <summary>
        /// 查询可选项目(供会员卡)
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvGoods> FindAllChooseInfo(InvGoods condition);

        /// <summary>
        /// 查询可选项目(供设置销售提成)
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<InvGoods> FindAllMyChooseInfo(InvGoods condition);
    }
}
