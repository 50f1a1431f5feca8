using WELRONIA.Models.FreeCardManage;

namespace WELRONIA.BLL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 免费卡类别的项目操作接口
    /// </summary>
    public interface ICardSaleProjectService : IService<CardSaleProject>
    {
    }
}
