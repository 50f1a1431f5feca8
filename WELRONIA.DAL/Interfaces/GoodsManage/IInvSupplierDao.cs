using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    /// <summary>
    /// 供应商
    /// </summary>
    public interface IInvSupplierDao : IDao<InvSupplier>
    {
    }
}
