using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 出入库单类型操作接口
    /// </summary>
    public interface IInvChuRuKuDanTypeService : IService<InvChuRuKuDanType>
    {
    }
}
