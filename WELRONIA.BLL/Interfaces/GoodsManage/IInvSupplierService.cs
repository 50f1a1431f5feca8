using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 供应商操作接口
    /// </summary>
    public interface IInvSupplierService : IService<InvSupplier>
    {
    }
}
