using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 仓库操作接口
    /// </summary>
    public interface IInvWarehouseService : IService<InvWarehouse>
    {
    }
}
