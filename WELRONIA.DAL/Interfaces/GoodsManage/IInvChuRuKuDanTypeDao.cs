using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    /// <summary>
    /// 出入库单类型
    /// </summary>
    public interface IInvChuRuKuDanTypeDao : IDao<InvChuRuKuDanType>
    {
    }
}
