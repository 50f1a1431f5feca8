using WELRONIA.Models.FreeCardManage;

namespace WELRONIA.BLL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 免费卡的项目操作接口
    /// </summary>
    public interface IFreeCardSaleProjectService : IService<FreeCardSaleProject>
    {
    }
}
