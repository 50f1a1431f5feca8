using WELRONIA.Models.FreeCardManage;

namespace WELRONIA.DAL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 免费卡的项目
    /// </summary>
    public interface IFreeCardSaleProjectDao : IDao<FreeCardSaleProject>
    {
    }
}
