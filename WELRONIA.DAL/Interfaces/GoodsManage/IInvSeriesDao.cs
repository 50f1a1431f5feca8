using WELRONIA.Models.GoodsManage;

namespace WELRONIA.DAL.Interfaces.GoodsManage
{
    /// <summary>
    /// 商品系列
    /// </summary>
    public interface IInvSeriesDao : IDao<InvSeries>
    {
    }
}
