using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    /// <summary>
    /// 要货单商品
    /// </summary>
    public interface IInvCaiGouDanGoodsDao : IDao<InvCaiGouDanGoods>
    {
    }
}
