using WELRONIA.Models.FreeCardManage;

namespace WELRONIA.DAL.Interfaces.FreeCardManage
{
    /// <summary>
    /// 免费卡类别
    /// </summary>
    public interface IFreeCardCategoryDao : IDao<FreeCardCategory>
    {
    }
}
