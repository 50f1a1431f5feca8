using WELRONIA.Models.ProjectManage;

namespace WELRONIA.DAL.Interfaces.ProjectManage
{
    /// <summary>
    /// 套餐
    /// </summary>
    public interface ICombosDao : IDao<Combos>
    {
    }
}
