using WELRONIA.Models.GoodsManage;

namespace WELRONIA.BLL.Interfaces.GoodsManage
{
    /// <summary>
    /// 商品系列操作接口
    /// </summary>
    public interface IInvSeriesService : IService<InvSeries>
    {
    }
}
