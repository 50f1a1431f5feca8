using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    /// <summary>
    /// 仓库
    /// </summary>
    public interface IInvWarehouseDao : IDao<InvWarehouse>
    {
    }
}
