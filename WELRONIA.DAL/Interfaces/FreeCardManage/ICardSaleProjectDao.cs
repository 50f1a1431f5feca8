using WELRONIA.Models.FreeCardManage;

namespace WELRONIA.DAL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 免费卡类别的项目
    /// </summary>
    public interface ICardSaleProjectDao : IDao<CardSaleProject>
    {
    }
}
