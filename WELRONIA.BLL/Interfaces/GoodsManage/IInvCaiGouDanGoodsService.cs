using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 要货单商品操作接口
    /// </summary>
    public interface IInvCaiGouDanGoodsService : IService<InvCaiGouDanGoods>
    {
    }
}
