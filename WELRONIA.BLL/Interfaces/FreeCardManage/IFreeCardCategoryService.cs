using WELRONIA.Models.FreeCardManage;

namespace WELRONIA.BLL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 免费卡类别操作接口
    /// </summary>
    public interface IFreeCardCategoryService : IService<FreeCardCategory>
    {
    }
}
